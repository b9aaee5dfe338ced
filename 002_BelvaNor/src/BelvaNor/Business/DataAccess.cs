using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace BelvaNor.Business
{
    /// <summary>
    /// The one way to the database (a SQLite file, named by the "DatabaseFile" setting or the
    /// BELVANOR_DB environment variable). Values are passed as parameters @p0, @p1, ... in the
    /// order given. Whole-number columns come back as Int32.
    /// </summary>
    public static class DataAccess
    {
        private static readonly object schemaLock = new object();
        private static string readyFile;

        public static string DatabaseFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("BELVANOR_DB");
                if (string.IsNullOrEmpty(file))
                    file = ConfigurationManager.AppSettings["DatabaseFile"];
                return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            }
        }

        private static SqliteConnection Open()
        {
            string file = DatabaseFile;
            lock (schemaLock)
            {
                bool isNew = !File.Exists(file);
                if (isNew)
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
                connection.Open();
                if (readyFile != file)
                {
                    using (SqliteCommand pragma = new SqliteCommand("PRAGMA busy_timeout = 10000;", connection))
                        pragma.ExecuteNonQuery();
                    if (isNew || !TableExists(connection, "tbl_users"))
                    {
                        RunScript(connection, "schema.sql");
                        RunScript(connection, "data.sql");
                    }
                    readyFile = file;
                }
                return connection;
            }
        }

        private static bool TableExists(SqliteConnection connection, string table)
        {
            using (SqliteCommand command = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@p0", connection))
            {
                command.Parameters.AddWithValue("@p0", table);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        private static void RunScript(SqliteConnection connection, string name)
        {
            using (Stream stream = typeof(DataAccess).Assembly.GetManifestResourceStream(name))
            using (StreamReader reader = new StreamReader(stream))
            using (SqliteTransaction transaction = connection.BeginTransaction())
            using (SqliteCommand command = new SqliteCommand(reader.ReadToEnd(), connection, transaction))
            {
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] parameters)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < parameters.Length; i++)
                command.Parameters.AddWithValue("@p" + i, parameters[i] ?? DBNull.Value);
            return command;
        }

        /// <summary>Runs a query and returns its rows; Int64 columns become Int32.</summary>
        public static DataView GetDataView(string sql, params object[] parameters)
        {
            DataTable table = new DataTable();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = reader.GetFieldType(i);
                    if (type == typeof(long)) type = typeof(int);
                    table.Columns.Add(reader.GetName(i), type);
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (values[i] is long)
                            values[i] = Convert.ToInt32(values[i]);
                        else if (values[i] != DBNull.Value && values[i].GetType() != table.Columns[i].DataType)
                            values[i] = Convert.ChangeType(values[i], table.Columns[i].DataType);
                    }
                    table.Rows.Add(values);
                }
            }
            return table.DefaultView;
        }

        /// <summary>Runs a statement and returns the number of rows it changed.</summary>
        public static int Execute(string sql, params object[] parameters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, parameters))
                return command.ExecuteNonQuery();
        }

        /// <summary>Adds a list's leading "select" item (value 0) when includeTextSelect is true.</summary>
        public static DataView WithSelect(DataView view, bool includeTextSelect, string idColumn, string textColumn, string selectText = "")
        {
            if (includeTextSelect)
            {
                DataRow row = view.Table.NewRow();
                row[idColumn] = 0;
                row[textColumn] = string.IsNullOrEmpty(selectText) ? "--Select--" : selectText;
                view.Table.Rows.InsertAt(row, 0);
            }
            return view;
        }

        private static string TableName(Type type)
        {
            return ((TableAttribute)type.GetCustomAttributes(typeof(TableAttribute), true).First()).Name;
        }

        private static List<KeyValuePair<ColumnAttribute, PropertyInfo>> Columns(Type type)
        {
            List<KeyValuePair<ColumnAttribute, PropertyInfo>> columns = new List<KeyValuePair<ColumnAttribute, PropertyInfo>>();
            foreach (PropertyInfo property in type.GetProperties())
            {
                ColumnAttribute column = (ColumnAttribute)property.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault();
                if (column != null)
                    columns.Add(new KeyValuePair<ColumnAttribute, PropertyInfo>(column, property));
            }
            return columns;
        }

        private static string ColumnName(KeyValuePair<ColumnAttribute, PropertyInfo> column)
        {
            return column.Key.Name ?? column.Value.Name;
        }

        /// <summary>
        /// Inserts a DTO into its table. A key of 0 is left to the database and the new key is set
        /// back on the DTO. Returns the key.
        /// </summary>
        public static int Insert(object dto)
        {
            var columns = Columns(dto.GetType());
            var key = columns.First(c => c.Key.IsPrimaryKey);
            bool newKey = Convert.ToInt32(key.Value.GetValue(dto, null)) == 0;
            var written = columns.Where(c => !(c.Key.IsPrimaryKey && newKey)).ToList();
            string sql = "INSERT INTO " + TableName(dto.GetType()) + " (" + string.Join(", ", written.Select(ColumnName)) + ") VALUES ("
                + string.Join(", ", written.Select((c, i) => "@p" + i)) + "); SELECT last_insert_rowid();";
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, written.Select(c => c.Value.GetValue(dto, null)).ToArray()))
            {
                int id = Convert.ToInt32(command.ExecuteScalar());
                if (newKey)
                    key.Value.SetValue(dto, id, null);
                return Convert.ToInt32(key.Value.GetValue(dto, null));
            }
        }

        /// <summary>
        /// Updates the row with the DTO's key from the DTO; the columns named in keep stay as
        /// stored. Returns the number of rows changed.
        /// </summary>
        public static int Update(object dto, params string[] keep)
        {
            var columns = Columns(dto.GetType());
            var key = columns.First(c => c.Key.IsPrimaryKey);
            var written = columns.Where(c => !c.Key.IsPrimaryKey && !keep.Contains(ColumnName(c))).ToList();
            string sql = "UPDATE " + TableName(dto.GetType()) + " SET "
                + string.Join(", ", written.Select((c, i) => ColumnName(c) + " = @p" + i))
                + " WHERE " + ColumnName(key) + " = @p" + written.Count;
            List<object> values = written.Select(c => c.Value.GetValue(dto, null)).ToList();
            values.Add(key.Value.GetValue(dto, null));
            return Execute(sql, values.ToArray());
        }

        /// <summary>
        /// Inserts a record, then each child row that is not null, stamped with the record's new key
        /// in its column linkColumn. Returns the record's key.
        /// </summary>
        public static int InsertWithChildren(object record, string linkColumn, params object[] children)
        {
            int id = Insert(record);
            foreach (object child in children.Where(c => c != null))
            {
                child.GetType().GetProperty(linkColumn).SetValue(child, id, null);
                Insert(child);
            }
            return id;
        }

        /// <summary>
        /// Updates a record by its key, keeping the columns named in keep, and each child row that is
        /// not null by its own key, keeping its link to the record. A child with no key yet is
        /// inserted with that link.
        /// </summary>
        public static void UpdateWithChildren(object record, string[] keep, string linkColumn, params object[] children)
        {
            Update(record, keep);
            int id = Convert.ToInt32(record.GetType().GetProperty(linkColumn).GetValue(record, null));
            foreach (object child in children.Where(c => c != null))
            {
                var key = Columns(child.GetType()).First(c => c.Key.IsPrimaryKey);
                if (Convert.ToInt32(key.Value.GetValue(child, null)) == 0)
                {
                    child.GetType().GetProperty(linkColumn).SetValue(child, id, null);
                    Insert(child);
                }
                else
                    Update(child, linkColumn);
            }
        }

        /// <summary>
        /// Reads the first row of T's table that matches the condition (for example "FLACProfileID = @p0"),
        /// or an empty T when there is none.
        /// </summary>
        public static T Get<T>(string where, params object[] parameters) where T : new()
        {
            T dto = new T();
            var columns = Columns(typeof(T));
            DataView view = GetDataView("SELECT * FROM " + TableName(typeof(T)) + " WHERE " + where + " LIMIT 1", parameters);
            if (view.Count == 0)
                return dto;
            foreach (var column in columns)
            {
                string name = ColumnName(column);
                if (!view.Table.Columns.Contains(name) || view[0][name] == DBNull.Value)
                    continue;
                Type type = Nullable.GetUnderlyingType(column.Value.PropertyType) ?? column.Value.PropertyType;
                column.Value.SetValue(dto, Convert.ChangeType(view[0][name], type), null);
            }
            return dto;
        }

        /// <summary>Reads T's row by its key, or an empty T when there is none.</summary>
        public static T GetByKey<T>(int id) where T : new()
        {
            return Get<T>(ColumnName(Columns(typeof(T)).First(c => c.Key.IsPrimaryKey)) + " = @p0", id);
        }

        /// <summary>
        /// The keys of T's rows in order, of those matching where when it is given (put into the
        /// WHERE clause as it is).
        /// </summary>
        public static DataView GetKeys<T>(string where = null)
        {
            string key = ColumnName(Columns(typeof(T)).First(c => c.Key.IsPrimaryKey));
            return GetDataView("SELECT " + key + " FROM " + TableName(typeof(T)) + (where == null ? "" : " WHERE " + where) + " ORDER BY " + key);
        }
    }
}
