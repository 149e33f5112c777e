// Stand-in for System.Data.OleDb, whose classes throw NotImplementedException on Mono, and for the
// Access engine behind it, which this machine cannot have. It holds only the members the program
// calls and hands the work to SQLite through Mono.Data.Sqlite: the connection string's Data Source
// names a SQLite file, and each "?" is bound by position as OLE DB does.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public class OleDbConnection
    {
        internal SqliteConnection Database;

        public string ConnectionString { get; set; }

        public void Open()
        {
            if (Database != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            string source = Regex.Match(ConnectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            string path = Path.GetFullPath(source.Trim().Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }
            SqliteConnection database = new SqliteConnection("Data Source=" + path);
            database.Open();
            Database = database;
        }

        public void Close()
        {
            if (Database != null)
            {
                Database.Close();
                Database = null;
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OLE DB matches parameters by position; the name is not used.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value ?? DBNull.Value);
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Prepare().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                return command.ExecuteNonQuery();
            }
        }

        internal SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Database == null)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            SqliteCommand command = Connection.Database.CreateCommand();
            command.CommandText = CommandText;
            foreach (object value in Parameters.Values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[int ordinal] => reader[ordinal];

        public object this[string name] => reader[name];

        public bool Read()
        {
            return reader.Read();
        }
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.Prepare())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Mono's DataGridView makes no column for a byte[] column, so a picture column
                    // is typed object; its values stay byte[].
                    Type type = reader.GetFieldType(i);
                    dataTable.Columns.Add(reader.GetName(i), type == typeof(byte[]) ? typeof(object) : type);
                }
                int rows = 0;
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    dataTable.Rows.Add(values);
                    rows++;
                }
                return rows;
            }
        }
    }
}
