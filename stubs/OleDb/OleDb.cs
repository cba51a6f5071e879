// Stand-in for the Jet OLE DB provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which this
// machine does not have: the few OleDb members CWordsDatabase calls, handing the work on to SQLite
// through Mono.Data.Sqlite. Compiled into MemorizeIt, where it takes the place of System.Data.dll's
// OleDb types. Each dictionary (.mdb) and template.dat is an SQLite file here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Char, VarChar, Integer, Date }

    public class OleDbConnection
    {
        internal SqliteConnection Connection;
        private readonly string fileName;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    fileName = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        /// <summary>Like Jet, opens only a file that exists: a missing one is never created.</summary>
        public void Open()
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                throw new FileNotFoundException(string.Format("Could not find file '{0}'.", fileName), fileName);
            Connection = new SqliteConnection("Data Source=" + fileName + ";Version=3;Pooling=False");
            Connection.Open();
        }

        public void Close()
        {
            if (Connection != null)
                Connection.Close();
            Connection = null;
        }
    }

    public class OleDbParameter
    {
        internal OleDbType Type;
        public object Value { get; set; }

        internal object SqliteValue()
        {
            if (Value == null || Value == DBNull.Value) return DBNull.Value;
            switch (Type)
            {
                case OleDbType.Integer: return Convert.ToInt32(Value);
                case OleDbType.Date: return Convert.ToDateTime(Value);
                default: return Convert.ToString(Value);
            }
        }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter { Type = type };
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand
    {
        // "@@Identity" is Jet's last inserted id of this connection; any other "@Name" is a
        // positional parameter, bound in the order the parameters were added.
        private static readonly Regex Identity = new Regex("@@Identity", RegexOptions.IgnoreCase);
        private static readonly Regex Placeholder = new Regex(@"(?<!@)@\w+");
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Prepare()
        {
            if (connection == null || connection.Connection == null)
                throw new InvalidOperationException("The connection is not open.");
            string sql = Identity.Replace(CommandText, "last_insert_rowid()");
            int count = Placeholder.Matches(sql).Count;
            SqliteCommand command = new SqliteCommand(Placeholder.Replace(sql, "?"), connection.Connection);
            for (int i = 0; i < count; i++)
                command.Parameters.Add(new SqliteParameter { Value = Parameters[i].SqliteValue() });
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = Prepare())
                return OleDbDataReader.JetValue(command.ExecuteScalar());
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Prepare().ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;
        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read()
        {
            if (reader.Read()) return true;
            reader.Close();
            return false;
        }

        public void Close()
        {
            reader.Close();
        }

        public object this[string name]
        {
            get { return JetValue(reader.GetValue(reader.GetOrdinal(name))); }
        }

        /// <summary>Jet's types: integers and counts as Int32, NULL as DBNull.</summary>
        internal static object JetValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is long) return (int)(long)value;
            return value;
        }
    }
}
