/*
 * Untyped list of query parameters with a typed Add and a name-based value setter used before the
 * query runs.
 */
using System.Collections;

namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// Набор параметров запроса
    /// </summary>
    public class QueryParamCollection : CollectionBase
    {
        /// <summary>
        /// Добавляет параметр в набор
        /// </summary>
        /// <param name="queryParam">Параметр запроса</param>
        public void Add(QueryParam queryParam)
        {
            List.Add(queryParam);
        }

        /// <summary>
        /// Задает значение параметра с заданным именем
        /// </summary>
        /// <param name="name">Имя параметра</param>
        /// <param name="value">Значение</param>
        public void SetValue(string name, object value)
        {
            // Assigns the value to every parameter whose name matches exactly, duplicates
            // included; an unknown name changes nothing and raises no error.
            foreach(QueryParam queryParam in List)
                if(queryParam.Name == name)
                    queryParam.Value = value;
        }
    }
}
