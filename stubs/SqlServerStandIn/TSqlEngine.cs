// Stand-in for Microsoft SQL Server's query engine: rewrites the T-SQL forms that L4NDashSqlServerProvider's
// DbStatements use into SQLite's and runs them, so every answer is computed from the log table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class StatementResult
    {
        public string[] Names;
        public string[] Types;
        public List<object[]> Rows = new List<object[]>();
        public int RecordsAffected;
        public bool IsQuery { get { return Names != null; } }
    }

    public class TSqlEngine
    {
        private static readonly Regex StatementStart = new Regex(@"^\s*(Create|Insert|Select|Execute|Exec|Delete|Update|Drop)\b", RegexOptions.IgnoreCase);
        private static readonly Regex InsertWithoutSource = new Regex(@"^\s*Insert\s+(Into\s+)?#?\w+\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex DateText = new Regex(@"^\d{4}-\d\d-\d\d[ T]\d\d:\d\d:\d\d(\.\d+)?$");

        private readonly SqliteConnection mConnection;

        public TSqlEngine(string dbPath)
        {
            mConnection = new SqliteConnection("Data Source=" + dbPath);
            mConnection.Open();
        }

        /// <summary>
        /// The log table as log4net's ADO.NET appender writes it, filled by the user's script
        /// </summary>
        public static void CreateLogTable(string dbPath, string table, string script)
        {
            if (!Regex.IsMatch(table, @"^\w+$"))
                throw new ArgumentException("Invalid table name: " + table);
            TSqlEngine engine = new TSqlEngine(dbPath);
            engine.Run("CREATE TABLE " + table + " (Id INTEGER PRIMARY KEY AUTOINCREMENT, Date DATETIME NOT NULL, Thread NVARCHAR(255), " +
                "Level NVARCHAR(50), Logger NVARCHAR(255), Message NVARCHAR(4000), Exception NVARCHAR(2000))", null);
            engine.Run("CREATE INDEX IX_" + table + "_Date ON " + table + " (Date)", null);
            if (script != null)
                engine.Execute(script);
            engine.mConnection.Close();
        }

        /// <summary>
        /// A pooled connection is reset: its temporary tables go
        /// </summary>
        public void Reset()
        {
            foreach (object[] row in Run("SELECT name FROM sqlite_temp_master WHERE type = 'table'", null).Rows)
                Run("DROP TABLE temp." + row[0], null);
        }

        /// <summary>
        /// Runs a batch of T-SQL statements, one result for each
        /// </summary>
        public List<StatementResult> Execute(string batch)
        {
            List<StatementResult> results = new List<StatementResult>();
            foreach (string statement in Split(batch))
            {
                Match spaceused = Regex.Match(statement, @"^\s*Exec(ute)?\s+sp_spaceused\s+'?(\w+)'?\s*$", RegexOptions.IgnoreCase);
                results.Add(spaceused.Success ? SpaceUsed(spaceused.Groups[2].Value) : Run(Translate(statement), null));
            }
            return results;
        }

        /// <summary>
        /// Splits a batch whose statements have no separators: a statement starts on a line that starts with a
        /// statement keyword, except the Select of an "Insert #T" line before it
        /// </summary>
        public static List<string> Split(string batch)
        {
            // SQL Server parses a batch by its grammar, so statements may share a line. Here a
            // statement starts only at a line whose first word is a StatementStart keyword, so two
            // statements on one line are run as one.
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            foreach (string line in batch.Replace("\r\n", "\n").Split('\n'))
            {
                string text = line.TrimEnd(';', ' ', '\t');
                if (StatementStart.IsMatch(text) && current.ToString().Trim().Length > 0 && !InsertWithoutSource.IsMatch(current.ToString()))
                {
                    statements.Add(current.ToString());
                    current.Clear();
                }
                current.Append(text).Append('\n');
            }
            if (current.ToString().Trim().Length > 0)
                statements.Add(current.ToString());
            return statements;
        }

        /// <summary>
        /// T-SQL forms into SQLite's: #temporary tables, Select Top N, Insert #T Values/Select, Select ... Into #T From
        /// </summary>
        public static string Translate(string statement)
        {
            string sql = statement.Trim();
            sql = Regex.Replace(sql, @"^Create\s+Table\s+#", "CREATE TEMP TABLE #", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^Insert\s+(?!Into\b)", "INSERT INTO ", RegexOptions.IgnoreCase);

            Match into = Regex.Match(sql, @"^(Select\b.*?)\bInto\s+(#\w+)\s+(From\b.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (into.Success)
                sql = "CREATE TEMP TABLE " + into.Groups[2].Value + " AS " + into.Groups[1].Value + into.Groups[3].Value;

            Match top = Regex.Match(sql, @"^Select\s+Top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;

            return Regex.Replace(sql, @"#(\w+)", "temp_$1");
        }

        /// <summary>
        /// sp_spaceused for a table: name, rows, reserved, data, index_size, unused as "N KB": the bytes of the stored values
        /// of the table and of its indexes, in pages of SQLite's page size
        /// </summary>
        private StatementResult SpaceUsed(string table)
        {
            Dictionary<string, object> p = new Dictionary<string, object> { { "$table", table } };
            // SQL Server counts its own 8 KB pages and allocated extents. Here the sizes come from
            // the byte lengths of the stored values, plus 8 bytes a row for each index, rounded up
            // to SQLite's page size. The figures therefore only approximate what SQL Server
            // reports.
            long pageSize = Convert.ToInt64(Run("PRAGMA page_size", null).Rows[0][0]);
            long rows = Convert.ToInt64(Run("SELECT COUNT(*) FROM " + Regex.Match(table, @"^\w+$").Value, null).Rows[0][0]);
            long dataBytes = StoredBytes(table, Run("SELECT name FROM pragma_table_info($table)", p));
            long indexBytes = 0, indexPages = 0;
            foreach (object[] index in Run("SELECT name FROM sqlite_master WHERE type = 'index' AND tbl_name = $table", p).Rows)
            {
                long bytes = StoredBytes(table, Run("SELECT name FROM pragma_index_info($index)", new Dictionary<string, object> { { "$index", index[0] } })) + 8 * rows;
                indexBytes += bytes;
                indexPages += (bytes + pageSize - 1) / pageSize;
            }
            long dataPages = (dataBytes + pageSize - 1) / pageSize;
            long unused = dataPages * pageSize - dataBytes + indexPages * pageSize - indexBytes;

            StatementResult result = new StatementResult();
            result.Names = new[] { "name", "rows", "reserved", "data", "index_size", "unused" };
            result.Types = new[] { "nvarchar", "nvarchar", "nvarchar", "nvarchar", "nvarchar", "nvarchar" };
            result.Rows.Add(new object[] { table, rows.ToString(CultureInfo.InvariantCulture), Kb((dataPages + indexPages) * pageSize),
                Kb(dataBytes), Kb(indexPages * pageSize), Kb(unused) });
            return result;
        }

        // The bytes of the values of the named columns (names from SQLite's catalog) over all rows
        private long StoredBytes(string table, StatementResult columns)
        {
            StringBuilder sum = new StringBuilder("0");
            foreach (object[] col in columns.Rows)
                sum.Append(" + COALESCE(length(\"").Append(col[0]).Append("\"), 0)");
            return Convert.ToInt64(Run("SELECT COALESCE(SUM(" + sum + "), 0) FROM " + Regex.Match(table, @"^\w+$").Value, null).Rows[0][0]);
        }

        private static string Kb(long bytes)
        {
            return ((bytes + 1023) / 1024).ToString(CultureInfo.InvariantCulture) + " KB";
        }

        /// <summary>
        /// Runs one SQLite statement; columns are typed as SqlClient reads them: whole numbers int, date texts datetime, the rest nvarchar
        /// </summary>
        private StatementResult Run(string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand cmd = mConnection.CreateCommand())
            {
                cmd.CommandText = sql;
                if (parameters != null)
                    foreach (KeyValuePair<string, object> p in parameters)
                        cmd.Parameters.AddWithValue(p.Key, p.Value);
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    StatementResult result = new StatementResult();
                    if (rd.FieldCount == 0)
                    {
                        result.RecordsAffected = rd.RecordsAffected;
                        return result;
                    }
                    result.Names = new string[rd.FieldCount];
                    result.Types = new string[rd.FieldCount];
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        result.Names[i] = rd.GetName(i);
                        try { result.Types[i] = TypeOfDeclared(rd.GetDataTypeName(i)); }
                        catch (InvalidOperationException) { result.Types[i] = "nvarchar"; }
                    }
                    while (rd.Read())
                    {
                        object[] row = new object[rd.FieldCount];
                        rd.GetValues(row);
                        result.Rows.Add(row);
                    }
                    for (int i = 0; i < result.Names.Length; i++)
                        TypeColumn(result, i);
                    return result;
                }
            }
        }

        private static string TypeOfDeclared(string declared)
        {
            declared = declared.ToUpperInvariant();
            if (declared.Contains("INT"))
                return "int";
            if (declared.Contains("DATE"))
                return "datetime";
            return "nvarchar";
        }

        /// <summary>
        /// SQL Server takes a column's type from the table or the expression. Here any column that
        /// comes out nvarchar is typed again from its non-null values. So a text column that holds
        /// only whole numbers is sent as int, and a column with only nulls stays nvarchar.
        /// </summary>
        private static void TypeColumn(StatementResult result, int col)
        {
            string type = result.Types[col];
            if (type == "nvarchar")
            {
                bool any = false, allLongs = true, allDoubles = true, allDates = true;
                foreach (object[] row in result.Rows)
                {
                    object v = row[col];
                    if (v == null || v is DBNull)
                        continue;
                    any = true;
                    allLongs &= v is long;
                    allDoubles &= v is double;
                    allDates &= v is string && DateText.IsMatch((string)v);
                }
                if (any)
                    type = allLongs ? "int" : allDoubles ? "float" : allDates ? "datetime" : "nvarchar";
            }
            result.Types[col] = type;

            foreach (object[] row in result.Rows)
            {
                object v = row[col];
                if (v == null || v is DBNull)
                    row[col] = null;
                else if (type == "datetime")
                    row[col] = DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                else if (type == "int")
                    row[col] = Convert.ToInt32(v);
                else if (type == "nvarchar")
                    row[col] = Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }
    }
}
