/*
 * Formats timestamps for log entries with the invariant culture, so the separators and the 24-hour
 * HH field do not depend on the thread's culture.
 */
using System;
using System.Globalization;

namespace QuaneRen.Globals
{
    /// <summary>
    /// Преобразования даты и времени
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// Возвращает дату в формате журнала: yyyy-MM-dd HH:mm:ss
        /// </summary>
        /// <param name="dateTime">Дата и время</param>
        public static string ToLogDate(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
