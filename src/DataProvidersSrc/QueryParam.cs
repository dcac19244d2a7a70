/*
 * Named query parameter whose value starts as null and can be set only from within the assembly,
 * as QueryParamCollection.SetValue does; MPDataBase binds the value to the command under Name.
 */
namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// Параметр запроса
    /// </summary>
    public class QueryParam
    {
        /// <summary>
        /// Префикс имени параметра в тексте запроса
        /// </summary>
        public const string ParamsPref = "@";

        private string name;
        private object value;

        /// <param name="tableName">Таблица, к полю которой относится параметр</param>
        /// <param name="fieldName">Поле, к которому относится параметр</param>
        /// <param name="name">Имя параметра</param>
        public QueryParam(string tableName, string fieldName, string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Имя параметра
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Значение параметра, задается через набор параметров
        /// </summary>
        public object Value
        {
            get { return value; }
            internal set { this.value = value; }
        }
    }
}
