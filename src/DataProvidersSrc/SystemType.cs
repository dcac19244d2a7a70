namespace QuaneRen.MP2003.Globals
{
    /// <summary>
    /// Тип системного компонента
    /// </summary>
    public enum SystemType
    {
        /// <summary>Сервер данных</summary>
        DataServer,
        /// <summary>Конструктор отчетов</summary>
        ReportBuilder,
        /// <summary>Менеджер весов</summary>
        ScaleManager
    }
}
