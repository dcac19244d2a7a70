/*
 * Writes log entries to standard error as a local-time stamp, the optional message, then the
 * exception's ToString text, separated by spaces.
 */
using System;

namespace QuaneRen.Globals
{
    /// <summary>
    /// Журнал системы: записи выводятся в стандартный поток ошибок
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Записывает в журнал исключение
        /// </summary>
        /// <param name="e">Исключение</param>
        /// <param name="message">Сообщение к записи, может отсутствовать</param>
        public static void Write(Exception e, string message)
        {
            string entry = DateTimeHelper.ToLogDate(DateTime.Now);
            // A null or empty message is left out, so no double space appears between stamp and
            // exception.
            if(!string.IsNullOrEmpty(message))
                entry += " " + message;
            Console.Error.WriteLine(entry + " " + e);
        }
    }
}
