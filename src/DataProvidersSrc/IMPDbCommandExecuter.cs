namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// Исполнитель запросов к базе данных
    /// </summary>
    public interface IMPDbCommandExecuter
    {
        /// <summary>
        /// Исполняет запрос и возвращает первое значение первой строки
        /// </summary>
        /// <param name="query">Запрос</param>
        object GetScalar(PrepQuery query);

        /// <summary>
        /// Исполняет запрос и возвращает количество затронутых строк
        /// </summary>
        /// <param name="query">Запрос</param>
        int ExecuteNonQuery(PrepQuery query);
    }
}
