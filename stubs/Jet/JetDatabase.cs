// Stand-in for Microsoft's Jet database engine, which exists only on Windows. Each .mdb database and each .mdw
// workgroup file is a SQLite database file, used through Mono.Data.Sqlite, which does the SQL work. What SQLite does
// not keep and Jet does (Jet column types and properties, dates, keys, stored queries, users, groups, passwords,
// permissions) is kept in the table JetStandIn inside the same file, which no listing shows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace JetStandIn
{
    public sealed class JetDatabase : IDisposable
    {
        internal const string CatalogTable = "JetStandIn";
        internal const string UserRosterSchema = "{947bb102-5d43-11d1-bdbf-00c04fb92675}";
        static readonly List<JetDatabase> openDatabases = new List<JetDatabase>();

        internal readonly SqliteConnection Connection;
        internal readonly string DataSource;
        readonly string fullPath;
        internal readonly string SystemDatabase;
        internal readonly string UserId;
        internal readonly string Provider;

        JetDatabase(string file, DbConnectionStringBuilder settings)
        {
            DataSource = file;
            fullPath = Path.GetFullPath(file);
            SystemDatabase = Setting(settings, "Jet OLEDB:System database") ?? "SYSTEM.MDW";
            UserId = Setting(settings, "User ID") ?? "Admin";
            Provider = Setting(settings, "Provider");
            Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ConnectionString);
            Connection.Open();
            Execute("PRAGMA foreign_keys = ON");
            Execute("CREATE TABLE IF NOT EXISTS " + CatalogTable + " (Kind TEXT NOT NULL, Object TEXT NOT NULL COLLATE NOCASE, " +
                "Name TEXT NOT NULL COLLATE NOCASE, Value, PRIMARY KEY (Kind, Object, Name))");
        }

        internal static DbConnectionStringBuilder Parse(string connectionString)
        {
            return new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
        }

        internal static string Setting(DbConnectionStringBuilder settings, string key)
        {
            object value;
            return settings.TryGetValue(key, out value) ? Convert.ToString(value).Trim() : null;
        }

        /// <summary>Opens the database that the connection string names; the file must exist and its password match.</summary>
        public static JetDatabase Open(string connectionString)
        {
            var settings = Parse(connectionString);
            string file = Setting(settings, "Data Source");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new COMException("Could not find file '" + file + "'.");
            var database = new JetDatabase(file, settings);
            string password = Convert.ToString(database.GetValue("Database", "", "Password"));
            if (password != "" && password != (Setting(settings, "Jet OLEDB:Database Password") ?? ""))
            {
                database.Connection.Dispose();
                throw new COMException("Not a valid password.");
            }
            lock (openDatabases) openDatabases.Add(database);
            return database;
        }

        /// <summary>Opens a file without a password check and without counting it as a user's connection.</summary>
        internal static JetDatabase OpenFile(string file)
        {
            return new JetDatabase(file, Parse(""));
        }

        /// <summary>Creates a new database; an existing file is refused, as Jet refuses it.</summary>
        internal static JetDatabase Create(string connectionString)
        {
            string file = Setting(Parse(connectionString), "Data Source");
            if (File.Exists(file))
                throw new COMException("Database already exists.");
            SqliteConnection.CreateFile(file);
            JetDatabase database = Open(connectionString);
            database.SetValue("Database", "", "DateCreated", DateTime.Now);
            database.OpenWorkgroup().Dispose();
            return database;
        }

        /// <summary>
        /// The workgroup file that the connection names (SYSTEM.MDW in the working folder where none is named). A new
        /// one starts as Jet's default does: the user Admin with an empty password in the groups Admins and Users.
        /// </summary>
        internal JetDatabase OpenWorkgroup()
        {
            bool isNew = !File.Exists(SystemDatabase);
            if (isNew)
                SqliteConnection.CreateFile(SystemDatabase);
            JetDatabase workgroup = OpenFile(SystemDatabase);
            if (isNew)
            {
                workgroup.SetValue("User", "Admin", "Password", "");
                foreach (string group in new[] { "Admins", "Users" })
                {
                    workgroup.SetValue("Group", group, "Name", group);
                    workgroup.SetValue("Member", group, "Admin", "");
                }
            }
            return workgroup;
        }

        /// <summary>The databases opened on the same file and not yet closed: Jet's user roster.</summary>
        internal List<JetDatabase> Roster()
        {
            lock (openDatabases)
                return openDatabases.Where(d => d.fullPath == fullPath).ToList();
        }

        public void Dispose()
        {
            lock (openDatabases) openDatabases.Remove(this);
            Connection.Dispose();
        }

        internal static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>A command whose ? placeholders take the values in order.</summary>
        public DbCommand Command(string sql, params object[] values)
        {
            var command = new SqliteCommand(sql, Connection);
            foreach (object value in values)
                command.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            return command;
        }

        internal int Execute(string sql, params object[] values)
        {
            using (DbCommand command = Command(sql, values))
                return command.ExecuteNonQuery();
        }

        internal DataTable Query(string sql, params object[] values)
        {
            var table = new DataTable();
            using (DbCommand command = Command(sql, values))
            using (DbDataReader reader = command.ExecuteReader())
                table.Load(reader);
            return table;
        }

        internal object GetValue(string kind, string owner, string name)
        {
            using (DbCommand command = Command("SELECT Value FROM " + CatalogTable + " WHERE Kind = ? AND Object = ? AND Name = ?", kind, owner, name))
            {
                object value = command.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }

        internal object GetDate(string kind, string owner, string name)
        {
            object value = GetValue(kind, owner, name);
            return value == null ? null : (object)Convert.ToDateTime(value);
        }

        internal void SetValue(string kind, string owner, string name, object value)
        {
            Execute("INSERT OR REPLACE INTO " + CatalogTable + " (Kind, Object, Name, Value) VALUES (?, ?, ?, ?)", kind, owner, name, value);
        }

        /// <summary>Name and value of each entry kept for one object, in the order they were written.</summary>
        internal Dictionary<string, object> GetValues(string kind, string owner)
        {
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            using (DbCommand command = Command("SELECT Name, Value FROM " + CatalogTable + " WHERE Kind = ? AND Object = ? ORDER BY rowid", kind, owner))
            using (DbDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    values[reader.GetString(0)] = reader.IsDBNull(1) ? null : reader.GetValue(1);
            return values;
        }

        /// <summary>The objects of one kind, in the order they were first written.</summary>
        internal List<string> Objects(string kind)
        {
            return Query("SELECT Object FROM " + CatalogTable + " WHERE Kind = ? GROUP BY Object ORDER BY MIN(rowid)", kind)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
        }

        /// <summary>OLE DB's schema collections; the stand-in's own table is left out of them.</summary>
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (string.Equals(collectionName, "Restrictions", StringComparison.OrdinalIgnoreCase))
                return Restrictions();
            if (string.Equals(collectionName, "Procedures", StringComparison.OrdinalIgnoreCase))
                return Procedures();
            DataTable schema = Connection.GetSchema(collectionName, restrictionValues);
            if (schema.Columns.Contains("CollectionName"))
                foreach (string added in new[] { "Restrictions", "Procedures" })
                    if (!schema.Rows.Cast<DataRow>().Any(r => added.Equals(r["CollectionName"])))
                        schema.Rows.Add(added, added == "Restrictions" ? 0 : 3);
            if (schema.Columns.Contains("TABLE_NAME"))
                foreach (DataRow row in schema.Select("TABLE_NAME = '" + CatalogTable + "'"))
                    schema.Rows.Remove(row);
            return schema;
        }

        static DataTable Restrictions()
        {
            var table = new DataTable("Restrictions");
            table.Columns.Add("CollectionName");
            table.Columns.Add("RestrictionName");
            table.Columns.Add("RestrictionDefault");
            table.Columns.Add("RestrictionNumber", typeof(int));
            var restrictions = new Dictionary<string, string[]>
            {
                { "Tables", new[] { "Catalog", "Schema", "Table", "TableType" } },
                { "Columns", new[] { "Catalog", "Schema", "Table", "Column" } },
                { "Views", new[] { "Catalog", "Schema", "Table" } },
                { "Indexes", new[] { "Catalog", "Schema", "Table", "Index" } },
                { "Procedures", new[] { "Catalog", "Schema", "Procedure" } }
            };
            foreach (var collection in restrictions)
                for (int i = 0; i < collection.Value.Length; i++)
                    table.Rows.Add(collection.Key, collection.Value[i], null, i + 1);
            return table;
        }

        DataTable Procedures()
        {
            var table = new DataTable("Procedures");
            table.Columns.Add("PROCEDURE_NAME");
            table.Columns.Add("PROCEDURE_DEFINITION");
            table.Columns.Add("DATE_CREATED", typeof(DateTime));
            table.Columns.Add("DATE_MODIFIED", typeof(DateTime));
            foreach (string name in Objects("Procedure"))
                table.Rows.Add(name, GetValue("Procedure", name, "SQL"), GetDate("Procedure", name, "DateCreated"), GetDate("Procedure", name, "DateModified"));
            return table;
        }
    }
}
