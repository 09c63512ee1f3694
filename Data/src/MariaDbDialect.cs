/*
 * Swaps in a schema reader for SchemaUpdate. Everything else comes from MySQL5Dialect, while the
 * index lists and index columns are read from information_schema.STATISTICS with a parameterised
 * query.
 */
using System.Data;
using System.Data.Common;
using NHibernate.Dialect;
using NHibernate.Dialect.Schema;

namespace Data;

/// <summary>
/// MySQL5Dialect for MariaDB: MySql.Data's schema collection "Indexes" fails on MariaDB
/// (InvalidCastException), which stops SchemaUpdate on an existing database, so the index
/// metadata is read from information_schema instead.
/// </summary>
public class MariaDbDialect : MySQL5Dialect
{
    public override IDataBaseSchema GetDataBaseSchema(DbConnection connection) => new MariaDbDataBaseSchema(connection);

    private class MariaDbDataBaseSchema(DbConnection connection) : MySQLDataBaseSchema(connection)
    {
        /// <summary>
        /// STATISTICS has one row per column of each index, so DISTINCT reduces the result to one
        /// row per index.
        /// </summary>
        public override DataTable GetIndexInfo(string catalog, string schemaPattern, string tableName) =>
            Statistics("SELECT DISTINCT INDEX_NAME, TABLE_NAME, NON_UNIQUE", catalog, tableName, null);

        /// <summary>
        /// One row per column of the index, in the order of its columns.
        /// </summary>
        public override DataTable GetIndexColumns(string catalog, string schemaPattern, string tableName, string indexName) =>
            Statistics("SELECT INDEX_NAME, COLUMN_NAME, SEQ_IN_INDEX", catalog, tableName, indexName);

        private DataTable Statistics(string select, string catalog, string tableName, string indexName)
        {
            using var command = Connection.CreateCommand();
            // A null catalog falls back to the connection's current database. The index filter and
            // the column order are added only when a single index is asked for.
            command.CommandText = select + " FROM information_schema.STATISTICS"
                + " WHERE TABLE_SCHEMA = COALESCE(@catalog, DATABASE()) AND TABLE_NAME = @table"
                + (indexName == null ? "" : " AND INDEX_NAME = @index ORDER BY SEQ_IN_INDEX");
            AddParameter(command, "@catalog", catalog);
            AddParameter(command, "@table", tableName);
            if (indexName != null)
                AddParameter(command, "@index", indexName);
            // DataTable.Load reads every row; the reader and the command are disposed when the
            // method ends.
            var table = new DataTable();
            using var reader = command.ExecuteReader();
            table.Load(reader);
            return table;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // A null value is sent as DBNull.Value, so the COALESCE sees SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }
}
