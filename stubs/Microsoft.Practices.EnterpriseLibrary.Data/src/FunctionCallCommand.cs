// Stand-in for Enterprise Library Data: a small working replacement over ADO.NET provider factories; only the members this project calls.
// The command a non-SqlClient Database hands out, wrapping the provider's command. Its Parameters take
// any DbParameter (a SqlParameter too); when it runs, foreign ones are copied into provider parameters
// (name, DbType, value, direction, size), and a stored procedure runs as a function call,
// SELECT * FROM dbo.Proc("Id" := @Id, ...), whose first row fills the output parameters. So it works
// the same run by a Database or directly (cmd.Connection = conn; conn.Open(); cmd.ExecuteReader()).
// A table-valued parameter (SqlDbType.Structured) of one column goes as an array of its values; one of
// several columns (IEnumerable<SqlDataRecord> or DataTable) as a json array of objects keyed by the
// records' field names, passed as @Name::jsonb (the function reads it with jsonb_populate_recordset).
// Text commands (T-SQL sent through GetSqlStringCommand) have their [Name] quoting read as "Name" and
// their table hint WITH(NOLOCK) read as nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    internal sealed class FunctionCallCommand : DbCommand
    {
        private readonly DbCommand inner;
        private readonly Type providerParameterType;
        private readonly ParameterList parameters = new ParameterList();

        public FunctionCallCommand(DbCommand inner)
        {
            this.inner = inner;
            providerParameterType = inner.CreateParameter().GetType();
        }

        public override string CommandText { get; set; }
        public override CommandType CommandType { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
        protected override DbConnection DbConnection { get { return inner.Connection; } set { inner.Connection = value; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            Loaded().Prepare();
        }

        public override int ExecuteNonQuery()
        {
            if (CommandType != CommandType.StoredProcedure)
                return Loaded().ExecuteNonQuery();
            // A function reports the rows it affected by returning one row for each.
            using (DbDataReader reader = Loaded().ExecuteReader())
            {
                int rows = 0;
                if (reader.Read()) { rows++; FillOutputParameters(ColumnNames(reader), reader.GetValue); }
                while (reader.Read()) rows++;
                return rows;
            }
        }

        public override object ExecuteScalar()
        {
            if (CommandType != CommandType.StoredProcedure)
                return Loaded().ExecuteScalar();
            using (DbDataReader reader = Loaded().ExecuteReader())
            {
                if (!reader.Read()) return null;
                FillOutputParameters(ColumnNames(reader), reader.GetValue);
                return reader.GetValue(0);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Loaded().ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        // Output parameters of a stored procedure take the value of the first-row column of the same
        // name (case-insensitive).
        internal void FillOutputParameters(string[] columns, Func<int, object> valueAt)
        {
            if (CommandType != CommandType.StoredProcedure) return;
            foreach (DbParameter parameter in parameters)
            {
                if (parameter.Direction != ParameterDirection.Output && parameter.Direction != ParameterDirection.InputOutput) continue;
                int i = Array.FindIndex(columns, c => string.Equals(c, TrimName(parameter.ParameterName), StringComparison.OrdinalIgnoreCase));
                if (i >= 0) parameter.Value = valueAt(i);
            }
        }

        internal static string ProcedureName(string name)
        {
            return name.Replace("[", "").Replace("]", "");
        }

        // The provider's command with this command's parameters and text; a stored procedure becomes
        // SELECT * FROM schema.Proc("Name" := @Name, ...) over its input parameters.
        private DbCommand Loaded()
        {
            inner.Parameters.Clear();
            foreach (DbParameter parameter in parameters)
                inner.Parameters.Add(ProviderParameter(parameter));
            inner.CommandType = CommandType == CommandType.StoredProcedure ? CommandType.Text : CommandType;
            inner.CommandText = CommandType == CommandType.Text ? QuotedIdentifiers(CommandText) : CommandText;
            if (CommandType == CommandType.StoredProcedure)
            {
                var arguments = parameters.Cast<DbParameter>()
                    .Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                    .Select(p => "\"" + TrimName(p.ParameterName) + "\" := @" + TrimName(p.ParameterName) + (IsJsonTable(p) ? "::jsonb" : ""));
                inner.CommandText = "SELECT * FROM " + ProcedureName(CommandText) + "(" + string.Join(", ", arguments) + ")";
            }
            return inner;
        }

        private static readonly Regex NoLockHint = new Regex(@"\G\bWITH\s*\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);

        // T-SQL text reads [Name] as a quoted identifier: here it becomes "Name" (case kept, as a PostgreSQL
        // quoted identifier; ]] inside stands for ]). The table hint WITH(NOLOCK) (any case, spaces or not) is
        // left out: PostgreSQL reads committed rows and has no such hint. String literals and "quoted"
        // identifiers are passed over; nothing else in the text is changed. Unqualified names resolve through
        // the database's search_path, as T-SQL's resolve through the user's default schema.
        internal static string QuotedIdentifiers(string text)
        {
            if (text == null || (text.IndexOf('[') < 0 && text.IndexOf("NOLOCK", StringComparison.OrdinalIgnoreCase) < 0)) return text;
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'' || c == '"')
                {
                    int end = i + 1;
                    while (end < text.Length)
                    {
                        if (text[end] != c) end++;
                        else if (end + 1 < text.Length && text[end + 1] == c) end += 2;
                        else break;
                    }
                    result.Append(text, i, Math.Min(end + 1, text.Length) - i);
                    i = end;
                }
                else if (c == '[')
                {
                    var name = new StringBuilder();
                    int end = i + 1;
                    for (; end < text.Length; end++)
                    {
                        if (text[end] != ']') name.Append(text[end]);
                        else if (end + 1 < text.Length && text[end + 1] == ']') name.Append(text[++end]);
                        else break;
                    }
                    if (end >= text.Length) { result.Append(text, i, text.Length - i); break; }
                    result.Append('"').Append(name.ToString().Replace("\"", "\"\"")).Append('"');
                    i = end;
                }
                else if ((c == 'W' || c == 'w') && NoLockHint.IsMatch(text, i))
                    i += NoLockHint.Match(text, i).Length - 1;
                else result.Append(c);
            }
            return result.ToString();
        }

        private DbParameter ProviderParameter(DbParameter parameter)
        {
            if (providerParameterType.IsInstanceOfType(parameter)) return parameter;
            SqlParameter sqlParameter = parameter as SqlParameter;
            if (sqlParameter != null && sqlParameter.SqlDbType == SqlDbType.Structured)
                return IsSingleColumn(sqlParameter.Value) ? ArrayParameter(sqlParameter) : JsonParameter(sqlParameter);
            DbParameter copy = inner.CreateParameter();
            copy.ParameterName = parameter.ParameterName;
            copy.DbType = parameter.DbType;
            copy.Direction = parameter.Direction;
            copy.Size = parameter.Size;
            // An enum value goes as its number, as SqlClient sends it.
            copy.Value = parameter.Value is Enum ? Convert.ChangeType(parameter.Value, Enum.GetUnderlyingType(parameter.Value.GetType())) : parameter.Value ?? DBNull.Value;
            return copy;
        }

        // A table-valued parameter of one column (a list of ids, as EntityIdListDataRecord) or none at all.
        private static bool IsSingleColumn(object value)
        {
            var records = value as IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>;
            return value == null || value == DBNull.Value || (records != null && records.All(record => record.FieldCount == 1));
        }

        // Such a parameter goes as an array of its values (a function parameter such as "ItemIds" bigint[]);
        // no list, or an empty one, as NULL.
        private DbParameter ArrayParameter(SqlParameter parameter)
        {
            var records = parameter.Value as IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>;
            List<object> values = records == null ? new List<object>() : records.Select(record => record.GetValue(0)).ToList();
            Array array = values.Count == 0 ? null : Array.CreateInstance(values[0].GetType(), values.Count);
            for (int i = 0; i < values.Count; i++) array.SetValue(values[i], i);
            DbParameter copy = inner.CreateParameter();
            copy.ParameterName = parameter.ParameterName;
            copy.Value = (object)array ?? DBNull.Value;
            return copy;
        }

        private static bool IsJsonTable(DbParameter parameter)
        {
            SqlParameter sqlParameter = parameter as SqlParameter;
            return sqlParameter != null && sqlParameter.SqlDbType == SqlDbType.Structured && !IsSingleColumn(sqlParameter.Value);
        }

        // A table of several columns goes as the text of a json array, one object per row, each field under
        // its name; DBNull as null.
        private DbParameter JsonParameter(SqlParameter parameter)
        {
            var json = new StringBuilder("[");
            foreach (IDataRecord record in Rows(parameter.Value))
            {
                json.Append(json.Length > 1 ? ",{" : "{");
                for (int i = 0; i < record.FieldCount; i++)
                    json.Append(i > 0 ? "," : "").Append(JsonText(record.GetName(i))).Append(':').Append(JsonValue(record.GetValue(i)));
                json.Append('}');
            }
            DbParameter copy = inner.CreateParameter();
            copy.ParameterName = parameter.ParameterName;
            copy.Value = json.Append(']').ToString();
            return copy;
        }

        private static IEnumerable<IDataRecord> Rows(object value)
        {
            var table = value as DataTable;
            if (table == null)
            {
                foreach (IDataRecord record in (IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>)value) yield return record;
                yield break;
            }
            using (DataTableReader reader = table.CreateDataReader())
                while (reader.Read()) yield return reader;
        }

        private static string JsonValue(object value)
        {
            if (value == null || value == DBNull.Value) return "null";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is byte || value is short || value is int || value is long || value is decimal || value is float || value is double)
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (value is DateTime) return JsonText(((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture));
            if (value is byte[]) return JsonText("\\x" + BitConverter.ToString((byte[])value).Replace("-", ""));
            return JsonText(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        private static string JsonText(string text)
        {
            var result = new StringBuilder("\"");
            foreach (char c in text)
            {
                if (c == '"' || c == '\\') result.Append('\\').Append(c);
                else if (c < ' ') result.Append("\\u").Append(((int)c).ToString("x4"));
                else result.Append(c);
            }
            return result.Append('"').ToString();
        }

        private static string TrimName(string name)
        {
            return name.TrimStart('@', ':');
        }

        private static string[] ColumnNames(DbDataReader reader)
        {
            return Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
        }

        // A list of parameters of any provider; a name finds its parameter with or without the @ prefix,
        // case-insensitive.
        private sealed class ParameterList : DbParameterCollection
        {
            private readonly List<DbParameter> items = new List<DbParameter>();

            public override int Count { get { return items.Count; } }
            public override object SyncRoot { get { return items; } }
            public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
            public override void AddRange(Array values) { foreach (object value in values) Add(value); }
            public override void Clear() { items.Clear(); }
            public override bool Contains(object value) { return IndexOf(value) >= 0; }
            public override bool Contains(string value) { return IndexOf(value) >= 0; }
            public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
            public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
            public override int IndexOf(object value) { return items.IndexOf(value as DbParameter); }
            public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(TrimName(p.ParameterName), TrimName(parameterName), StringComparison.OrdinalIgnoreCase)); }
            public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
            public override void Remove(object value) { items.Remove((DbParameter)value); }
            public override void RemoveAt(int index) { items.RemoveAt(index); }
            public override void RemoveAt(string parameterName) { items.RemoveAt(Find(parameterName)); }
            protected override DbParameter GetParameter(int index) { return items[index]; }
            protected override DbParameter GetParameter(string parameterName) { return items[Find(parameterName)]; }
            protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
            protected override void SetParameter(string parameterName, DbParameter value) { items[Find(parameterName)] = value; }

            private int Find(string parameterName)
            {
                int index = IndexOf(parameterName);
                if (index < 0) throw new IndexOutOfRangeException("No parameter named '" + parameterName + "'.");
                return index;
            }
        }
    }
}
