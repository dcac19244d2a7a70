namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// Имена таблиц и полей базы данных
    /// </summary>
    public static class SyncConst
    {
        /// <summary>
        /// Таблица активных станций
        /// </summary>
        public static class ActiveStation
        {
            /// <summary>Имя таблицы</summary>
            public const string TableName = "ActiveStation";
            /// <summary>Идентификатор станции</summary>
            public const string StationID = "StationID";
            /// <summary>Тип системного компонента станции</summary>
            public const string StationType = "StationType";
            /// <summary>Время последней активности</summary>
            public const string ActivityTime = "ActivityTime";
            /// <summary>Наибольшая длина идентификатора станции</summary>
            public const int StationIDMaxLength = 50;
        }
    }
}
