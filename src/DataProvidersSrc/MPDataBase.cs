/*
 * Implements the database interfaces on PostgreSQL with one connection that the constructor opens
 * and every call reuses. Every command is built through CreateCommand with the current transaction
 * field, so between BeginTransaction and Commit or Rollback all reads and writes join that
 * transaction. The class takes no locks itself; callers that share it across threads lock the
 * object, as the tests do.
 */
using System.Data;
using Npgsql;

namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// База данных системы на PostgreSQL
    /// </summary>
    /// <remarks>Держит одно открытое соединение; потокобезопасность обеспечивается блокировкой объекта базы данных</remarks>
    public class MPDataBase : IMPDataBase, IMPDbCommandExecuter
    {
        private NpgsqlConnection connection;
        private NpgsqlTransaction transaction;

        /// <param name="connectionString">Строка подключения к PostgreSQL</param>
        public MPDataBase(string connectionString)
        {
            connection = new NpgsqlConnection(connectionString);
            connection.Open();
        }

        public DataTable GetDir(string dirName)
        {
            DataTable dataTable = new DataTable(dirName);
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(CreateCommand("select * from " + dirName));
            // AddWithKey loads the primary key into the table schema, which UpdateDir's command
            // builder needs to generate update and delete statements.
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            adapter.Fill(dataTable);
            return dataTable;
        }

        public void UpdateDir(DataTable dataTable)
        {
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(CreateCommand("select * from " + dataTable.TableName));
            // The builder attaches itself to the adapter on construction, so Update can generate
            // insert, update and delete commands even though the variable is not read again.
            NpgsqlCommandBuilder commandBuilder = new NpgsqlCommandBuilder(adapter);
            adapter.Update(dataTable);
        }

        public void ClearDir(string dirName, bool truncate)
        {
            CreateCommand((truncate ? "truncate table " : "delete from ") + dirName).ExecuteNonQuery();
        }

        public bool InTransaction()
        {
            return transaction != null;
        }

        public void BeginTransaction()
        {
            transaction = connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Requires an open transaction, since with none the field is null and the call throws;
            // clearing the field afterwards sends later commands outside any transaction.
            transaction.Commit();
            transaction = null;
        }

        public void RollbackTransaction()
        {
            transaction.Rollback();
            transaction = null;
        }

        public object GetScalar(PrepQuery query)
        {
            return CreateCommand(query).ExecuteScalar();
        }

        public int ExecuteNonQuery(PrepQuery query)
        {
            return CreateCommand(query).ExecuteNonQuery();
        }

        private NpgsqlCommand CreateCommand(string commandText)
        {
            return new NpgsqlCommand(commandText, connection, transaction);
        }

        private NpgsqlCommand CreateCommand(PrepQuery query)
        {
            NpgsqlCommand command = CreateCommand(query.CommandText);
            foreach(QueryParam queryParam in query.Parameters)
                command.Parameters.AddWithValue(queryParam.Name, queryParam.Value);
            return command;
        }
    }
}
