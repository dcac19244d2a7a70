/*
 * Pairs a query text with its parameter collection, stored by reference, so values set through
 * SetValue after construction are the ones MPDataBase binds when it executes the query.
 */
namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// Подготовленный запрос с параметрами
    /// </summary>
    public class PrepQuery
    {
        private string commandText;
        private QueryParamCollection parameters;

        /// <param name="commandText">Текст запроса</param>
        /// <param name="parameters">Параметры запроса</param>
        public PrepQuery(string commandText, QueryParamCollection parameters)
        {
            this.commandText = commandText;
            this.parameters = parameters;
        }

        /// <summary>
        /// Текст запроса
        /// </summary>
        public string CommandText
        {
            get { return commandText; }
        }

        /// <summary>
        /// Параметры запроса
        /// </summary>
        public QueryParamCollection Parameters
        {
            get { return parameters; }
        }
    }
}
