// Part of the Jet stand-in (see OleDb.cs). A database file is UTF-8 text: for each table a line
// "TABLE <name> <column>:<kind> ...", kind being counter, text or binary, then a line
// "ROW<tab><value><tab>..." for each row in the order written; binary values are Base64, a null
// value is "~". The statements understood are SELECT * FROM t [WHERE c = v], INSERT INTO t (c, ...)
// VALUES (v, ...) and UPDATE t SET c = v WHERE c = v, where v is a 'literal' or a parameter
// (@name or ?), parameters binding by position as in Jet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal class JetDatabase
    {
        private class Table
        {
            public string Name;
            public List<string> Columns = new List<string>();
            public List<string> Kinds = new List<string>();
            public List<object[]> Rows = new List<object[]>();

            public int Column(string name)
            {
                int index = Columns.FindIndex(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
                if (index < 0)
                {
                    throw new InvalidOperationException("No column " + name + " in " + Name + ".");
                }
                return index;
            }
        }

        private readonly string path;
        private readonly List<Table> tables = new List<Table>();

        private JetDatabase(string path)
        {
            this.path = path;
        }

        public static JetDatabase Load(string path)
        {
            JetDatabase db = new JetDatabase(path);
            Table table = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (line.StartsWith("TABLE "))
                {
                    string[] words = line.Split(' ');
                    table = new Table { Name = words[1] };
                    for (int i = 2; i < words.Length; i++)
                    {
                        table.Columns.Add(words[i].Split(':')[0]);
                        table.Kinds.Add(words[i].Split(':')[1]);
                    }
                    db.tables.Add(table);
                }
                else if (parts[0] == "ROW" && table != null)
                {
                    object[] row = new object[table.Columns.Count];
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = Parse(table.Kinds[i], parts[i + 1]);
                    }
                    table.Rows.Add(row);
                }
            }
            return db;
        }

        private void Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (Table table in tables)
            {
                text.Append("TABLE ").Append(table.Name);
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    text.Append(' ').Append(table.Columns[i]).Append(':').Append(table.Kinds[i]);
                }
                text.Append('\n');
                foreach (object[] row in table.Rows)
                {
                    text.Append("ROW");
                    for (int i = 0; i < row.Length; i++)
                    {
                        text.Append('\t').Append(Format(table.Kinds[i], row[i]));
                    }
                    text.Append('\n');
                }
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }

        private static object Parse(string kind, string value)
        {
            if (value == "~")
            {
                return DBNull.Value;
            }
            switch (kind)
            {
                case "counter":
                    return int.Parse(value);
                case "binary":
                    return Convert.FromBase64String(value);
                default:
                    return value;
            }
        }

        private static string Format(string kind, object value)
        {
            if (value == null || value is DBNull)
            {
                return "~";
            }
            return kind == "binary" ? Convert.ToBase64String((byte[])value) : value.ToString();
        }

        private Table Find(string name)
        {
            Table table = tables.Find(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            if (table == null)
            {
                throw new InvalidOperationException("No table " + name + ".");
            }
            return table;
        }

        const string Value = @"('(?:[^']|'')*'|@\w+|\?)";

        /// <summary>
        /// Gives each value in order of appearance: a literal as its text, a parameter as the
        /// next parameter's value.
        /// </summary>
        private class Binder
        {
            private readonly OleDbParameterCollection parameters;
            private int next;

            public Binder(OleDbParameterCollection parameters)
            {
                this.parameters = parameters;
            }

            public object Bind(string token)
            {
                if (token.StartsWith("'"))
                {
                    return token.Substring(1, token.Length - 2).Replace("''", "'");
                }
                return parameters[next++].Value ?? DBNull.Value;
            }
        }

        private static string Clean(string sql)
        {
            return Regex.Replace(sql.Trim().TrimEnd(';'), @"\s+", " ").Trim();
        }

        public List<KeyValuePair<string, object>[]> Select(string sql, OleDbParameterCollection parameters)
        {
            // Any other statement shape throws NotSupportedException, where Jet would run it; this
            // includes a column list, ORDER BY or a second condition.
            Match m = Regex.Match(Clean(sql), @"^SELECT \* FROM (\w+)(?: WHERE (\w+) = " + Value + ")?$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new NotSupportedException(sql);
            }
            Table table = Find(m.Groups[1].Value);
            List<KeyValuePair<string, object>[]> result = new List<KeyValuePair<string, object>[]>();
            int column = m.Groups[2].Success ? table.Column(m.Groups[2].Value) : -1;
            object key = column < 0 ? null : new Binder(parameters).Bind(m.Groups[3].Value);
            foreach (object[] row in table.Rows)
            {
                // Compares by object equality. A parameter left null binds as DBNull, so it
                // matches null cells, whereas in Jet a comparison with Null is never true. Text
                // also compares case-sensitively here, unlike Jet's default text comparison.
                if (column >= 0 && !Equals(row[column], key))
                {
                    continue;
                }
                KeyValuePair<string, object>[] fields = new KeyValuePair<string, object>[row.Length];
                for (int i = 0; i < row.Length; i++)
                {
                    fields[i] = new KeyValuePair<string, object>(table.Columns[i], row[i]);
                }
                result.Add(fields);
            }
            return result;
        }

        public int Execute(string sql, OleDbParameterCollection parameters)
        {
            string text = Clean(sql);
            Binder binder = new Binder(parameters);
            Match insert = Regex.Match(text, @"^INSERT INTO (\w+) ?\(([^)]*)\) VALUES ?\((.*)\)$", RegexOptions.IgnoreCase);
            Match update = Regex.Match(text, @"^UPDATE (\w+) SET (\w+) = " + Value + @" WHERE (\w+) = " + Value + "$", RegexOptions.IgnoreCase);
            int count = 0;
            if (insert.Success)
            {
                Table table = Find(insert.Groups[1].Value);
                string[] columns = insert.Groups[2].Value.Split(',');
                MatchCollection values = Regex.Matches(insert.Groups[3].Value, Value);
                object[] row = new object[table.Columns.Count];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = DBNull.Value;
                    if (table.Kinds[i] == "counter")
                    {
                        int last = 0;
                        foreach (object[] other in table.Rows)
                        {
                            last = Math.Max(last, (int)other[i]);
                        }
                        row[i] = last + 1;
                    }
                }
                for (int i = 0; i < columns.Length; i++)
                {
                    row[table.Column(columns[i].Trim())] = binder.Bind(values[i].Value);
                }
                table.Rows.Add(row);
                count = 1;
            }
            else if (update.Success)
            {
                Table table = Find(update.Groups[1].Value);
                int set = table.Column(update.Groups[2].Value);
                object value = binder.Bind(update.Groups[3].Value);
                int where = table.Column(update.Groups[4].Value);
                object key = binder.Bind(update.Groups[5].Value);
                foreach (object[] row in table.Rows)
                {
                    // Uses the same equality as Select, so a null key updates the rows holding
                    // null and a text key matches case-sensitively, which Jet does not do.
                    if (Equals(row[where], key))
                    {
                        row[set] = value;
                        count++;
                    }
                }
            }
            else
            {
                throw new NotSupportedException(sql);
            }
            Save();
            return count;
        }
    }
}
