using System;

namespace QuaneRen.MP2003
{
    /// <summary>
    /// Исключение системы MP2003
    /// </summary>
    public class MPException : Exception
    {
        /// <param name="message">Сообщение об ошибке</param>
        public MPException(string message) : base(message)
        {
        }
    }
}
