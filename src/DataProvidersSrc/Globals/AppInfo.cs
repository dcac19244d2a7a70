/*
 * Maps a system component type to its display name, and returns the enum member name for any value
 * without a case, such as an integer cast to SystemType.
 */
using QuaneRen.MP2003.Globals;

namespace QuaneRen.Globals
{
    /// <summary>
    /// Сведения о приложениях системы
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// Возвращает название приложения
        /// </summary>
        /// <param name="systemType">Тип системного компонента</param>
        public static string GetAppName(SystemType systemType)
        {
            switch(systemType)
            {
                case SystemType.DataServer:
                    return "Сервер данных";
                case SystemType.ReportBuilder:
                    return "Конструктор отчетов";
                case SystemType.ScaleManager:
                    return "Менеджер весов";
                default:
                    return systemType.ToString();
            }
        }
    }
}
