// Stand-in for the maker's QuavoVio.Data.SqlContext: calls the named stored procedure
// on MariaDB through MySqlConnector, with the same parameters and values.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MySqlConnector;

namespace QuavoVio.Data
{
    public class Table<T> : List<T>
    {
    }

    public class SqlContext
    {
        private readonly string connectionString;

        public SqlContext(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DataTable ExecuteDataTable(string procedure, SqlParameter[] parameters, CommandType commandType, bool useTransaction, int? timeout)
        {
            return Execute(procedure, parameters, commandType, useTransaction, timeout, reader =>
            {
                var table = new DataTable(procedure);
                table.Load(reader);
                return table;
            });
        }

        public T ExecuteEntity<T>(string procedure, SqlParameter[] parameters, CommandType commandType, int? timeout) where T : IEntity, new()
        {
            return Execute(procedure, parameters, commandType, false, timeout, reader =>
            {
                if (!reader.Read())
                    return default(T);
                var entity = new T();
                entity.Load(reader);
                return entity;
            });
        }

        public Table<T> ExecuteTable<T>(string procedure, SqlParameter[] parameters, CommandType commandType, bool useTransaction, int? timeout) where T : IEntity, new()
        {
            return Execute(procedure, parameters, commandType, useTransaction, timeout, reader =>
            {
                var table = new Table<T>();
                while (reader.Read())
                {
                    var entity = new T();
                    entity.Load(reader);
                    table.Add(entity);
                }
                return table;
            });
        }

        public T ExecuteScalar<T>(string procedure, SqlParameter[] parameters, CommandType commandType, bool useTransaction, int? timeout)
        {
            return ExecuteList<T>(procedure, parameters, commandType, useTransaction, timeout).FirstOrDefault();
        }

        public List<T> ExecuteList<T>(string procedure, SqlParameter[] parameters, CommandType commandType, bool useTransaction, int? timeout)
        {
            return Execute(procedure, parameters, commandType, useTransaction, timeout, reader =>
            {
                var list = new List<T>();
                while (reader.Read())
                    list.Add((T)Entity.Convertir(reader.GetValue(0), typeof(T)));
                return list;
            });
        }

        public void ExecuteNonQuery(string procedure, SqlParameter[] parameters, CommandType commandType, bool useTransaction, int? timeout)
        {
            Execute(procedure, parameters, commandType, useTransaction, timeout, reader => reader.RecordsAffected);
        }

        private TResult Execute<TResult>(string procedure, SqlParameter[] parameters, CommandType commandType, bool useTransaction, int? timeout, Func<IDataReader, TResult> read)
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                using (var transaction = useTransaction ? connection.BeginTransaction() : null)
                using (var command = new MySqlCommand(procedure, connection, transaction) { CommandType = commandType })
                {
                    if (timeout.HasValue)
                        command.CommandTimeout = timeout.Value;
                    foreach (var parameter in parameters ?? new SqlParameter[0])
                        command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
                    TResult result;
                    using (var reader = command.ExecuteReader())
                        result = read(reader);
                    transaction?.Commit();
                    return result;
                }
            }
        }
    }
}
