using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace ZenleZo.DAL
{
    /// <summary>
    /// The dealership database: connections from the "Radar" connection string and parameterised SQL,
    /// whose values bind to @p0, @p1 and so on in their order.
    /// </summary>
    public static class RadarDatabase
    {
        public static NpgsqlConnection Open()
        {
            var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Radar"].ConnectionString);
            connection.Open();
            return connection;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = CreateCommand(connection, sql, values))
            {
                var table = new DataTable();
                using (var reader = command.ExecuteReader())
                    table.Load(reader);
                return table;
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = CreateCommand(connection, sql, values))
                return command.ExecuteScalar();
        }

        public static int Execute(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = CreateCommand(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        public static NpgsqlCommand CreateCommand(NpgsqlConnection connection, string sql, params object[] values)
        {
            var command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return command;
        }
    }
}
