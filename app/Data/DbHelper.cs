/*
 * Runs parameterised SQL on the PostgreSQL database through Npgsql. Each public call opens its own
 * connection from ConnectionString and disposes of it before returning, so no connection or
 * transaction spans two calls. Command binds the values by position, and GetDataSet, Execute and
 * Scalar differ only in how they run that command.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace DataAccessLayer
{
    /// <summary>Runs SQL against the application's PostgreSQL database; values go in as @p0, @p1, ... parameters.</summary>
    public static class DbHelper
    {
        /// <summary>
        /// The TA_DB environment variable, when it is set and not empty, takes precedence over the
        /// TA connection string of the configuration file.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                string fromEnvironment = Environment.GetEnvironmentVariable("TA_DB");
                return string.IsNullOrEmpty(fromEnvironment) ? ConfigurationManager.ConnectionStrings["TA"].ConnectionString : fromEnvironment;
            }
        }

        static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // The parameter name is the position: values[0] binds @p0, values[1] binds @p1. A
                // null goes in as DBNull, so the SQL sees NULL.
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>One DataTable per statement of the SQL, named Table, Table1, ...</summary>
        public static DataSet GetDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(connection, sql, values)))
            {
                // Fill opens and closes the connection itself, which is why this method never
                // calls Open.
                adapter.Fill(ds);
            }
            return ds;
        }

        public static int Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (NpgsqlCommand command = Command(connection, sql, values))
                {
                    return command.ExecuteNonQuery();
                }
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (NpgsqlCommand command = Command(connection, sql, values))
                {
                    object result = command.ExecuteScalar();
                    // A NULL column and a query with no rows both reach the caller as null, so
                    // callers test for null rather than DBNull.
                    return result == DBNull.Value ? null : result;
                }
            }
        }

        /// <summary>The pages double quotes for the SQL text they once built; a parameter takes the text as typed.</summary>
        public static string Unquote(string text)
        {
            // For example, O''Neil becomes O'Neil; null stays null.
            return text == null ? null : text.Replace("''", "'");
        }
    }
}
