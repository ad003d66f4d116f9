/*
 * Runs parameterised SQL against PostgreSQL through Npgsql. Query, Query<T>, Scalar and Execute
 * each open their own connection with Open, build the command with CreateCommand and dispose both
 * before returning, so these calls share no connection or transaction. Query<T> reads through
 * Query into a DataTable, then maps each row onto a new object by reflection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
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

        /// <summary>
        /// Reads a query's rows as objects: each column sets the property of its name without underscores, ignoring case.
        /// </summary>
        public static List<T> Query<T>(string sql, params object[] values) where T : new()
        {
            var properties = typeof(T).GetProperties();
            return Query(sql, values).Rows.Cast<DataRow>().Select(row =>
            {
                var item = new T();
                foreach (DataColumn column in row.Table.Columns)
                {
                    // A column with no matching property makes First throw, so a SELECT * fails
                    // when the table has a column the model lacks. For example, store_id becomes
                    // storeid and matches StoreId.
                    var property = properties.First(p => string.Equals(p.Name, column.ColumnName.Replace("_", ""), StringComparison.OrdinalIgnoreCase));
                    // DBNull is turned into null, so a nullable property such as DepartmentId can
                    // take it. Otherwise the value's type must suit the property, or SetValue
                    // throws.
                    property.SetValue(item, row[column] == DBNull.Value ? null : row[column]);
                }
                return item;
            }).ToList();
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
            // Values bind by position, so values[0] is @p0. A null value is sent as DBNull.Value,
            // which makes that parameter SQL NULL.
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return command;
        }
    }
}
