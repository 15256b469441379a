// Stand-in for the Jet (Access) engine that settings.dat and the .ZAC/.GAB files need. There is
// no Jet provider on Linux and Mono does not implement System.Data.OleDb, so these same-named
// types are compiled into the program's assembly, where they take precedence over System.Data's.
// They keep each database's tables in the file that the connection's data source names, in the
// plain text format of JetDatabase, and run the few statement shapes the program uses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Binary = 128,
        VarWChar = 202
    }

    public class OleDbConnection : IDisposable
    {
        internal JetDatabase Database;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Database == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Reads the file named by "data source=" in the connection string; a missing or
        /// unreadable file throws, as Jet does.
        /// </summary>
        public void Open()
        {
            Match m = Regex.Match(ConnectionString ?? "", @"data source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new InvalidOperationException("The connection string names no data source.");
            }
            Database = JetDatabase.Load(m.Groups[1].Value.Trim());
        }

        public void Close()
        {
            Database = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameter
    {
        public string ParameterName;
        public OleDbType OleDbType;
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.ParameterName = name;
            parameter.OleDbType = type;
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
            : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        private JetDatabase Database
        {
            get
            {
                if (Connection == null || Connection.Database == null)
                {
                    throw new InvalidOperationException("The connection is not open.");
                }
                return Connection.Database;
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Database.Select(CommandText, Parameters));
        }

        public int ExecuteNonQuery()
        {
            return Database.Execute(CommandText, Parameters);
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly List<KeyValuePair<string, object>[]> rows;
        private int position = -1;

        internal OleDbDataReader(List<KeyValuePair<string, object>[]> rows)
        {
            this.rows = rows;
        }

        public bool Read()
        {
            position++;
            return position < rows.Count;
        }

        public object GetValue(int ordinal)
        {
            return rows[position][ordinal].Value;
        }

        public object this[string name]
        {
            get
            {
                foreach (KeyValuePair<string, object> field in rows[position])
                {
                    if (string.Equals(field.Key, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return field.Value;
                    }
                }
                throw new IndexOutOfRangeException(name);
            }
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
