// Stand-in for Microsoft's ADOX COM library (the catalog: tables, columns, indexes, keys, views, procedures, users,
// groups and permissions) over the Jet stand-in (JetDatabase.cs): only the members that the programs here call.
// Tables, columns, indexes and views are real SQLite objects; counters, generated GUIDs and relations are SQLite
// triggers; what SQLite cannot say is kept in the stand-in's table JetStandIn.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using JetStandIn;

namespace ADOX
{
    public enum DataTypeEnum
    {
        adEmpty = 0,
        adSmallInt = 2,
        adInteger = 3,
        adSingle = 4,
        adDouble = 5,
        adCurrency = 6,
        adDate = 7,
        adBoolean = 11,
        adIUnknown = 13,
        adGUID = 72,
        adWChar = 130,
        adVarWChar = 202,
        adLongVarWChar = 203
    }

    public enum KeyTypeEnum
    {
        adKeyPrimary = 1,
        adKeyForeign = 2
    }

    public enum RuleEnum
    {
        adRINone = 0,
        adRICascade = 1
    }

    public enum ObjectTypeEnum
    {
        adPermObjTable = 1
    }

    public enum ActionEnum
    {
        adAccessSet = 2
    }

    public enum InheritTypeEnum
    {
        adInheritNone = 0
    }

    [Flags]
    public enum RightsEnum
    {
        adRightNone = 0,
        adRightDrop = 0x100,
        adRightExclusive = 0x200,
        adRightReadDesign = 0x400,
        adRightWriteDesign = 0x800,
        adRightWithGrant = 0x1000,
        adRightReference = 0x2000,
        adRightCreate = 0x4000,
        adRightInsert = 0x8000,
        adRightDelete = 0x10000,
        adRightReadPermissions = 0x20000,
        adRightWritePermissions = 0x40000,
        adRightWriteOwner = 0x80000,
        adRightFull = 0x10000000,
        adRightExecute = 0x20000000,
        adRightUpdate = 0x40000000,
        adRightRead = unchecked((int)0x80000000)
    }

    /// <summary>Its collections are read from the database once per connection, as ADOX reads them until a Refresh.</summary>
    public class Catalog
    {
        ADODB.Connection connection;
        Tables tables;
        Views views;
        Procedures procedures;
        Groups groups;
        Users users;

        public object ActiveConnection
        {
            get { return connection; }
            // Only a Connection object is taken here; a connection string, which ADOX also
            // accepts, fails the cast.
            set { Connect((ADODB.Connection)value); }
        }

        void Connect(ADODB.Connection value)
        {
            connection = value;
            tables = null;
            views = null;
            procedures = null;
            groups = null;
            users = null;
        }

        internal JetDatabase Database
        {
            get
            {
                if (connection == null)
                    throw new COMException("Operation is not allowed when the object is closed.");
                return connection.OpenDatabase;
            }
        }

        /// <summary>Creates the database file (refused where it exists) and makes it the active connection.</summary>
        public object Create(string ConnectionString)
        {
            var created = new ADODB.Connection { ConnectionString = ConnectionString };
            created.Database = JetDatabase.Create(ConnectionString);
            Connect(created);
            return created;
        }

        public Tables Tables
        {
            get { return tables ?? (tables = new Tables(this)); }
        }

        public Views Views
        {
            get { return views ?? (views = new Views(this)); }
        }

        public Procedures Procedures
        {
            get { return procedures ?? (procedures = new Procedures(this)); }
        }

        public Groups Groups
        {
            get { return groups ?? (groups = new Groups(this)); }
        }

        public Users Users
        {
            get { return users ?? (users = new Users(this, null)); }
        }

        internal void Touch(string table)
        {
            Database.SetValue("Table", table, "DateModified", DateTime.Now);
        }
    }

    public class Tables : NamedCollection<Table>
    {
        readonly Catalog catalog;

        internal Tables(Catalog catalog) : base(t => t.Name)
        {
            this.catalog = catalog;
            // SQLite's own tables and the stub's catalog table are left out, so no system tables
            // appear, unlike ADOX over Jet, which lists the MSys tables.
            foreach (DataRow row in catalog.Database.Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name <> ? ORDER BY name", JetDatabase.CatalogTable).Rows)
                Items.Add(new Table { Name = (string)row[0], Catalog = catalog });
        }

        /// <summary>Creates the table with its columns as a SQLite table.</summary>
        public void Append(object Item)
        {
            var table = (Table)Item;
            JetDatabase database = catalog.Database;
            database.Execute("CREATE TABLE " + JetDatabase.Quote(table.Name) + " (" +
                string.Join(", ", table.Columns.Items.Select(c => c.Definition(true))) + ")");
            database.SetValue("Table", table.Name, "DateCreated", DateTime.Now);
            catalog.Touch(table.Name);
            foreach (Column column in table.Columns.Items)
                column.Save(catalog, table.Name);
            table.Catalog = catalog;
            Items.Add(table);
        }
    }

    public class Table
    {
        internal Catalog Catalog;
        Columns columns;
        Indexes indexes;
        Keys keys;

        public string Name { get; set; }

        /// <summary>
        /// Fixed to TABLE in this stub, whereas ADOX also reports other types such as SYSTEM TABLE
        /// or VIEW.
        /// </summary>
        public string Type
        {
            get { return "TABLE"; }
        }

        public object DateCreated
        {
            get { return Catalog == null ? null : Catalog.Database.GetDate("Table", Name, "DateCreated"); }
        }

        public object DateModified
        {
            get { return Catalog == null ? null : Catalog.Database.GetDate("Table", Name, "DateModified"); }
        }

        public Columns Columns
        {
            get { return columns ?? (columns = new Columns(this)); }
        }

        public Indexes Indexes
        {
            get { return indexes ?? (indexes = new Indexes(this)); }
        }

        public Keys Keys
        {
            get { return keys ?? (keys = new Keys(this)); }
        }

        /// <summary>
        /// A new collection with fixed false values is built on each read, so a value set on it is
        /// lost, whereas ADOX gives the table's actual settings.
        /// </summary>
        public ADODB.Properties Properties
        {
            get
            {
                var properties = new ADODB.Properties();
                properties.Add("Temporary Table", false);
                properties.Add("Jet OLEDB:Table Hidden In Access", false);
                return properties;
            }
        }
    }

    public class Columns : NamedCollection<Column>
    {
        readonly Table table;

        internal Columns(Table table) : base(c => c.Name)
        {
            this.table = table;
            if (table != null && table.Catalog != null)
                foreach (DataRow row in table.Catalog.Database.Query("PRAGMA table_info(" + JetDatabase.Quote(table.Name) + ")").Rows)
                    Items.Add(Column.Load(table.Catalog, table.Name, (string)row["name"], Convert.ToString(row["type"]), Convert.ToInt32(row["notnull"]) == 1));
        }

        /// <summary>Adds a column; on a table of the catalog it is added to the SQLite table as well.</summary>
        public void Append(object Item, DataTypeEnum Type, int DefinedSize)
        {
            Column column = Item as Column ?? new Column { Name = (string)Item, Type = Type, DefinedSize = DefinedSize };
            if (table != null && table.Catalog != null)
            {
                JetDatabase database = table.Catalog.Database;
                database.Execute("ALTER TABLE " + JetDatabase.Quote(table.Name) + " ADD COLUMN " + column.Definition(false));
                column.Save(table.Catalog, table.Name);
                column.FillExistingRows(database, table.Name);
                table.Catalog.Touch(table.Name);
            }
            Items.Add(column);
        }
    }

    public class Column
    {
        static readonly string[] providerProperties =
            { "Autoincrement", "Default", "Description", "Nullable", "Fixed Length", "Jet OLEDB:Allow Zero Length", "Jet OLEDB:AutoGenerate" };
        Catalog parentCatalog;
        ADODB.Properties properties;

        public string Name { get; set; }
        public DataTypeEnum Type { get; set; }
        public int DefinedSize { get; set; }
        public string RelatedColumn { get; set; }

        /// <summary>Only a column tied to a catalog has the provider's properties.</summary>
        public Catalog ParentCatalog
        {
            get { return parentCatalog; }
            set
            {
                parentCatalog = value;
                if (properties == null)
                {
                    properties = new ADODB.Properties();
                    foreach (string name in providerProperties)
                        properties.Add(name, name == "Default" || name == "Description" ? null : (object)(name == "Nullable"));
                }
            }
        }

        public ADODB.Properties Properties
        {
            get { return properties ?? new ADODB.Properties(); }
        }

        bool Flag(string property)
        {
            return properties != null && Convert.ToBoolean(properties[property].Value);
        }

        bool AutoIncrement
        {
            get { return Flag("Autoincrement"); }
        }

        bool AutoGenerate
        {
            get { return Flag("Jet OLEDB:AutoGenerate"); }
        }

        internal string Definition(bool newTable)
        {
            string definition = JetDatabase.Quote(Name) + " " + SqlType(Type, DefinedSize);
            bool nullable = properties == null || Convert.ToBoolean(properties["Nullable"].Value);
            return newTable && !nullable && !AutoIncrement && !AutoGenerate ? definition + " NOT NULL" : definition;
        }

        /// <summary>Keeps the Jet type, size and properties, and lets a trigger fill counters and GUIDs of new rows.</summary>
        internal void Save(Catalog catalog, string table)
        {
            JetDatabase database = catalog.Database;
            string key = table + "." + Name;
            database.SetValue("Column", key, "Type", (int)Type);
            database.SetValue("Column", key, "DefinedSize", DefinedSize);
            foreach (ADODB.Property property in Properties)
                if (property.Value != null)
                    database.SetValue("Column", key, property.Name, property.Value);
            // MAX + 1 hands out again the number of a deleted highest row, whereas a Jet counter
            // does not reuse numbers before the file is compacted.
            string value = AutoIncrement ? "(SELECT IFNULL(MAX(" + JetDatabase.Quote(Name) + "), 0) + 1 FROM " + JetDatabase.Quote(table) + ")"
                : AutoGenerate ? "(SELECT '{' || substr(h, 1, 8) || '-' || substr(h, 9, 4) || '-' || substr(h, 13, 4) || '-' || substr(h, 17, 4) || '-' || substr(h, 21) || '}' FROM (SELECT hex(randomblob(16)) AS h))"
                : null;
            if (value != null)
                database.Execute("CREATE TRIGGER " + JetDatabase.Quote(key + ".Fill") + " AFTER INSERT ON " + JetDatabase.Quote(table) +
                    " WHEN NEW." + JetDatabase.Quote(Name) + " IS NULL BEGIN UPDATE " + JetDatabase.Quote(table) + " SET " +
                    JetDatabase.Quote(Name) + " = " + value + " WHERE rowid = NEW.rowid; END");
            parentCatalog = catalog;
        }

        /// <summary>A counter numbers the rows already there, and a generated GUID column gives each one its own.</summary>
        internal void FillExistingRows(JetDatabase database, string table)
        {
            if (!AutoIncrement && !AutoGenerate)
                return;
            int number = 0;
            foreach (DataRow row in database.Query("SELECT rowid FROM " + JetDatabase.Quote(table) + " ORDER BY rowid").Rows)
                database.Execute("UPDATE " + JetDatabase.Quote(table) + " SET " + JetDatabase.Quote(Name) + " = ? WHERE rowid = ?",
                    AutoIncrement ? (object)++number : Guid.NewGuid().ToString("B").ToUpperInvariant(), row[0]);
        }

        internal static Column Load(Catalog catalog, string table, string name, string declaredType, bool notNull)
        {
            Dictionary<string, object> stored = catalog.Database.GetValues("Column", table + "." + name);
            var column = new Column { Name = name };
            column.ParentCatalog = catalog;
            Match size = Regex.Match(declaredType, @"\((\d+)\)");
            column.Type = stored.ContainsKey("Type") ? (DataTypeEnum)Convert.ToInt32(stored["Type"]) : JetType(declaredType);
            column.DefinedSize = stored.ContainsKey("DefinedSize") ? Convert.ToInt32(stored["DefinedSize"]) : size.Success ? int.Parse(size.Groups[1].Value) : 0;
            column.Properties["Nullable"].Value = !notNull;
            foreach (ADODB.Property property in column.Properties)
                if (stored.ContainsKey(property.Name))
                    property.Value = property.Value is bool ? Convert.ToBoolean(stored[property.Name]) : stored[property.Name];
            return column;
        }

        static readonly Dictionary<DataTypeEnum, string> sqlTypes = new Dictionary<DataTypeEnum, string>
        {
            { DataTypeEnum.adSmallInt, "SMALLINT" }, { DataTypeEnum.adInteger, "INTEGER" }, { DataTypeEnum.adSingle, "REAL" },
            { DataTypeEnum.adDouble, "DOUBLE" }, { DataTypeEnum.adCurrency, "CURRENCY" }, { DataTypeEnum.adDate, "DATETIME" },
            { DataTypeEnum.adBoolean, "BIT" }, { DataTypeEnum.adGUID, "GUID" }, { DataTypeEnum.adWChar, "CHAR" },
            { DataTypeEnum.adVarWChar, "VARCHAR" }, { DataTypeEnum.adLongVarWChar, "TEXT" }
        };

        static string SqlType(DataTypeEnum type, int size)
        {
            string sqlType;
            if (!sqlTypes.TryGetValue(type, out sqlType))
                throw new COMException("Type is invalid.");
            return size > 0 && (type == DataTypeEnum.adWChar || type == DataTypeEnum.adVarWChar) ? sqlType + "(" + size + ")" : sqlType;
        }

        /// <summary>The Jet type of a column that the stand-in did not create, from its SQL type.</summary>
        static DataTypeEnum JetType(string declaredType)
        {
            string name = Regex.Replace(declaredType, @"\(.*", "").Trim().ToUpperInvariant();
            if (name == "INT" || name == "LONG" || name == "COUNTER" || name == "AUTOINCREMENT")
                return DataTypeEnum.adInteger;
            if (name == "MONEY")
                return DataTypeEnum.adCurrency;
            if (name == "FLOAT")
                return DataTypeEnum.adDouble;
            if (name == "NVARCHAR")
                return DataTypeEnum.adVarWChar;
            foreach (var sqlType in sqlTypes)
                if (sqlType.Value == name)
                    return sqlType.Key;
            return DataTypeEnum.adVarWChar;
        }
    }

    public class Indexes : NamedCollection<Index>
    {
        readonly Table table;

        internal Indexes(Table table) : base(i => i.Name)
        {
            this.table = table;
            if (table.Catalog == null)
                return;
            JetDatabase database = table.Catalog.Database;
            string prefix = table.Name + ".";
            foreach (string key in database.Objects("Index").Where(k => k.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)))
            {
                Dictionary<string, object> stored = database.GetValues("Index", key);
                var index = new Index { Name = key.Substring(prefix.Length), PrimaryKey = Convert.ToBoolean(stored["PrimaryKey"]), Unique = Convert.ToBoolean(stored["Unique"]) };
                foreach (string column in Convert.ToString(stored["Columns"]).Split('\t'))
                    index.Columns.Append(column, DataTypeEnum.adEmpty, 0);
                Items.Add(index);
            }
            var declaredKey = database.Query("PRAGMA table_info(" + JetDatabase.Quote(table.Name) + ")").Select("pk > 0", "pk");
            if (declaredKey.Length > 0 && !Items.Any(i => i.PrimaryKey))
            {
                var index = new Index { Name = "PrimaryKey", PrimaryKey = true, Unique = true };
                foreach (DataRow row in declaredKey)
                    index.Columns.Append((string)row["name"], DataTypeEnum.adEmpty, 0);
                Items.Add(index);
            }
        }

        /// <summary>Creates the index in SQLite; a primary key is a unique index there.</summary>
        public void Append(object Item, object Columns)
        {
            // Item must be an Index object here and the Columns argument is not read, whereas ADOX
            // also accepts a name in Item with the column names in Columns.
            var index = (Index)Item;
            JetDatabase database = table.Catalog.Database;
            string key = table.Name + "." + index.Name;
            string columns = string.Join(", ", index.Columns.Items.Select(c => JetDatabase.Quote(c.Name)));
            // Unlike a Jet primary key, a unique index accepts NULL in its columns, and SQLite
            // lets several rows hold NULL there.
            database.Execute("CREATE " + (index.Unique || index.PrimaryKey ? "UNIQUE " : "") + "INDEX " + JetDatabase.Quote(key) +
                " ON " + JetDatabase.Quote(table.Name) + " (" + columns + ")");
            database.SetValue("Index", key, "Columns", string.Join("\t", index.Columns.Items.Select(c => c.Name)));
            database.SetValue("Index", key, "PrimaryKey", index.PrimaryKey);
            database.SetValue("Index", key, "Unique", index.Unique || index.PrimaryKey);
            table.Catalog.Touch(table.Name);
            Items.Add(index);
        }
    }

    public class Index
    {
        readonly Columns columns = new Columns(null);

        public string Name { get; set; }
        public bool PrimaryKey { get; set; }
        public bool Unique { get; set; }

        public Columns Columns
        {
            get { return columns; }
        }
    }

    public class Keys : NamedCollection<Key>
    {
        readonly Table table;

        internal Keys(Table table) : base(k => k.Name)
        {
            this.table = table;
            if (table.Catalog == null)
                return;
            foreach (Index index in table.Indexes.Items.Where(i => i.PrimaryKey))
            {
                var key = new Key { Name = index.Name, Type = KeyTypeEnum.adKeyPrimary };
                key.Columns.Items.AddRange(index.Columns.Items);
                Items.Add(key);
            }
            JetDatabase database = table.Catalog.Database;
            string prefix = table.Name + ".";
            foreach (string name in database.Objects("Key").Where(k => k.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)))
            {
                Dictionary<string, object> stored = database.GetValues("Key", name);
                var key = new Key { Name = name.Substring(prefix.Length), Type = (KeyTypeEnum)Convert.ToInt32(stored["Type"]),
                    RelatedTable = (string)stored["RelatedTable"], DeleteRule = (RuleEnum)Convert.ToInt32(stored["DeleteRule"]) };
                string[] related = Convert.ToString(stored["RelatedColumns"]).Split('\t');
                string[] columns = Convert.ToString(stored["Columns"]).Split('\t');
                for (int i = 0; i < columns.Length; i++)
                {
                    key.Columns.Append(columns[i], DataTypeEnum.adEmpty, 0);
                    key.Columns[i].RelatedColumn = related[i];
                }
                Items.Add(key);
            }
        }

        /// <summary>
        /// Adds a foreign key as SQLite triggers: a row of this table needs its related row, and deleting a related row
        /// deletes its dependants (adRICascade) or is refused while they exist (adRINone).
        /// </summary>
        public void Append(object Key, KeyTypeEnum Type, object Column, string RelatedTable, string RelatedColumn)
        {
            // Only the Key object is read and the other arguments are ignored, so Item cannot be a
            // name as in ADOX. Every key here becomes foreign-key triggers whatever its Type,
            // whereas ADOX makes a primary or unique key an index.
            var key = (Key)Key;
            JetDatabase database = table.Catalog.Database;
            string name = table.Name + "." + key.Name;
            string child = JetDatabase.Quote(table.Name), parent = JetDatabase.Quote(key.RelatedTable);
            Func<string, string, string> match = (rowOf, side) => string.Join(" AND ", key.Columns.Items.Select(c =>
                (side == "child" ? child + "." + JetDatabase.Quote(c.Name) + " = " + rowOf + JetDatabase.Quote(c.RelatedColumn)
                                 : parent + "." + JetDatabase.Quote(c.RelatedColumn) + " = " + rowOf + JetDatabase.Quote(c.Name))));
            string required = " WHEN NOT EXISTS (SELECT 1 FROM " + parent + " WHERE " + match("NEW.", "parent") +
                ") BEGIN SELECT RAISE(ABORT, 'You cannot add or change a record because a related record is required in table ''" +
                key.RelatedTable.Replace("'", "''") + "''.'); END";
            database.Execute("CREATE TRIGGER " + JetDatabase.Quote(name + ".Insert") + " BEFORE INSERT ON " + child + required);
            database.Execute("CREATE TRIGGER " + JetDatabase.Quote(name + ".Update") + " BEFORE UPDATE ON " + child + required);
            // Only deleting a related row is guarded here; changing its key columns is neither
            // cascaded nor refused, whereas Jet refuses that too while dependants exist, unless
            // updates cascade.
            if (key.DeleteRule == RuleEnum.adRICascade)
                database.Execute("CREATE TRIGGER " + JetDatabase.Quote(name + ".Delete") + " AFTER DELETE ON " + parent +
                    " BEGIN DELETE FROM " + child + " WHERE " + match("OLD.", "child") + "; END");
            else
                database.Execute("CREATE TRIGGER " + JetDatabase.Quote(name + ".Delete") + " BEFORE DELETE ON " + parent +
                    " WHEN EXISTS (SELECT 1 FROM " + child + " WHERE " + match("OLD.", "child") + ") BEGIN SELECT RAISE(ABORT, " +
                    "'The record cannot be deleted or changed because table ''" + table.Name.Replace("'", "''") + "'' includes related records.'); END");
            database.SetValue("Key", name, "Type", (int)key.Type);
            database.SetValue("Key", name, "RelatedTable", key.RelatedTable);
            database.SetValue("Key", name, "Columns", string.Join("\t", key.Columns.Items.Select(c => c.Name)));
            database.SetValue("Key", name, "RelatedColumns", string.Join("\t", key.Columns.Items.Select(c => c.RelatedColumn)));
            database.SetValue("Key", name, "DeleteRule", (int)key.DeleteRule);
            table.Catalog.Touch(table.Name);
            Items.Add(key);
        }
    }

    public class Key
    {
        readonly Columns columns = new Columns(null);

        public string Name { get; set; }
        public KeyTypeEnum Type { get; set; }
        public string RelatedTable { get; set; }
        public RuleEnum DeleteRule { get; set; }

        public Columns Columns
        {
            get { return columns; }
        }
    }

    /// <summary>A stored query: a view (plain SELECT) or a procedure (with PARAMETERS), its SQL and dates.</summary>
    public class View
    {
        internal string Kind;
        internal JetDatabase Database;

        public string Name { get; internal set; }

        public object DateCreated
        {
            get { return Database.GetDate(Kind, Name, "DateCreated"); }
        }

        public object DateModified
        {
            get { return Database.GetDate(Kind, Name, "DateModified"); }
        }

        /// <summary>An ADODB.Command with the stored SQL and the parameters that its PARAMETERS clause declares.</summary>
        public object Command
        {
            get
            {
                string sql = Convert.ToString(Database.GetValue(Kind, Name, "SQL"));
                var command = new ADODB.Command { CommandText = sql, CommandType = ADODB.CommandTypeEnum.adCmdText };
                // Parameters get only their names from the PARAMETERS clause; their declared types
                // are dropped, whereas ADOX also gives each parameter its type.
                Match declared = Regex.Match(sql, @"^\s*PARAMETERS\s+(.*?);", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (declared.Success)
                    foreach (Match parameter in Regex.Matches(declared.Groups[1].Value, @"(\[[^\]]+\]|[^\s,]+)\s+[^,]+"))
                        command.Parameters.Items.Add(new ADODB.Parameter { Name = parameter.Groups[1].Value.Trim('[', ']') });
                return command;
            }
        }
    }

    public class Procedure : View
    {
    }

    /// <summary>The stored queries of one kind: views or procedures.</summary>
    public class StoredQueries<T> : NamedCollection<T> where T : View, new()
    {
        readonly JetDatabase database;
        readonly string kind;

        internal StoredQueries(Catalog catalog, string kind) : base(q => q.Name)
        {
            database = catalog.Database;
            this.kind = kind;
            foreach (string name in database.Objects(kind))
                Items.Add(new T { Kind = kind, Name = name, Database = database });
        }

        /// <summary>Stores the query with its text; a view is created in SQLite as well, so that it can be selected from.</summary>
        public void Append(string Name, object Command)
        {
            string sql = ((ADODB.Command)Command).CommandText;
            if (database.GetValue(kind, Name, "SQL") != null)
                throw new COMException("Object '" + Name + "' already exists.");
            // A procedure is kept only as text, so SQLite has nothing it could run, whereas Jet
            // stores it as a query that can be executed.
            if (kind == "View")
                database.Execute("CREATE VIEW " + JetDatabase.Quote(Name) + " AS " + sql.Trim().TrimEnd(';'));
            database.SetValue(kind, Name, "SQL", sql);
            database.SetValue(kind, Name, "DateCreated", DateTime.Now);
            database.SetValue(kind, Name, "DateModified", DateTime.Now);
            Items.Add(new T { Kind = kind, Name = Name, Database = database });
        }
    }

    public class Views : StoredQueries<View>
    {
        internal Views(Catalog catalog) : base(catalog, "View")
        {
        }
    }

    public class Procedures : StoredQueries<Procedure>
    {
        internal Procedures(Catalog catalog) : base(catalog, "Procedure")
        {
        }
    }

    /// <summary>A user or a group: its permissions are kept in the database file.</summary>
    public abstract class Account
    {
        const RightsEnum fullRights = RightsEnum.adRightFull | RightsEnum.adRightRead | RightsEnum.adRightUpdate | RightsEnum.adRightInsert |
            RightsEnum.adRightDelete | RightsEnum.adRightReadDesign | RightsEnum.adRightWriteDesign | RightsEnum.adRightCreate |
            RightsEnum.adRightDrop | RightsEnum.adRightReadPermissions | RightsEnum.adRightWritePermissions | RightsEnum.adRightWriteOwner |
            RightsEnum.adRightReference | RightsEnum.adRightExclusive;
        internal Catalog Catalog;

        public string Name { get; internal set; }

        string PermissionKey(string name, ObjectTypeEnum objectType)
        {
            return Name + "\t" + (int)objectType + "\t" + name;
        }

        /// <summary>adAccessSet replaces the rights that this account held on the object.</summary>
        public void SetPermissions(string Name, ObjectTypeEnum ObjectType, ActionEnum Action, RightsEnum Rights, InheritTypeEnum Inherit, object ObjectTypeId)
        {
            // Action, Inherit and ObjectTypeId are not read, so every call replaces the stored
            // rights, whereas in ADOX adAccessGrant adds to them and adAccessRevoke removes from
            // them.
            Catalog.Database.SetValue("Permission", PermissionKey(Name, ObjectType), "Rights", (long)(uint)Rights);
        }

        /// <summary>The account's own rights; where none were set, Jet's defaults: full rights for Admin and Admins.</summary>
        public RightsEnum GetPermissions(object Name, ObjectTypeEnum ObjectType, object ObjectTypeId)
        {
            object stored = Catalog.Database.GetValue("Permission", PermissionKey(Convert.ToString(Name), ObjectType), "Rights");
            RightsEnum rights = stored != null ? (RightsEnum)(uint)Convert.ToInt64(stored)
                : this.Name == "Admin" || this.Name == "Admins" ? RightsEnum.adRightFull : RightsEnum.adRightNone;
            return (rights & RightsEnum.adRightFull) != 0 ? rights | fullRights : rights;
        }
    }

    public class User : Account
    {
        /// <summary>Refused unless the old password is the user's current one.</summary>
        public void ChangePassword(string OldPassword, string NewPassword)
        {
            using (JetDatabase workgroup = Catalog.Database.OpenWorkgroup())
            {
                if (Convert.ToString(workgroup.GetValue("User", Name, "Password")) != (OldPassword ?? ""))
                    throw new COMException("Not a valid password.");
                workgroup.SetValue("User", Name, "Password", NewPassword ?? "");
            }
        }
    }

    public class Group : Account
    {
        Users users;

        public Users Users
        {
            get { return users ?? (users = new Users(Catalog, Name)); }
        }
    }

    /// <summary>The users of the workgroup file, or the members of one group.</summary>
    public class Users : NamedCollection<User>
    {
        readonly Catalog catalog;
        readonly string group;

        internal Users(Catalog catalog, string group) : base(u => u.Name)
        {
            this.catalog = catalog;
            this.group = group;
            using (JetDatabase workgroup = catalog.Database.OpenWorkgroup())
            {
                IEnumerable<string> names = group == null ? workgroup.Objects("User") : workgroup.GetValues("Member", group).Keys.ToList();
                foreach (string name in names)
                    Items.Add(new User { Name = name, Catalog = catalog });
            }
        }

        /// <summary>A new user (who joins the group Users, as in Jet), or an existing user joining this group.</summary>
        public void Append(object Item, string Password)
        {
            string name = Convert.ToString(Item);
            using (JetDatabase workgroup = catalog.Database.OpenWorkgroup())
            {
                bool exists = workgroup.GetValue("User", name, "Password") != null;
                if (group == null)
                {
                    if (exists)
                        throw new COMException("The account name already exists.");
                    workgroup.SetValue("User", name, "Password", Password ?? "");
                    workgroup.SetValue("Member", "Users", name, "");
                }
                else
                {
                    if (!exists)
                        throw new COMException("User '" + name + "' does not exist.");
                    workgroup.SetValue("Member", group, name, "");
                }
            }
            Items.Add(new User { Name = name, Catalog = catalog });
        }
    }

    public class Groups : NamedCollection<Group>
    {
        readonly Catalog catalog;

        internal Groups(Catalog catalog) : base(g => g.Name)
        {
            this.catalog = catalog;
            using (JetDatabase workgroup = catalog.Database.OpenWorkgroup())
                foreach (string name in workgroup.Objects("Group"))
                    Items.Add(new Group { Name = name, Catalog = catalog });
        }

        public void Append(object Item)
        {
            string name = Convert.ToString(Item);
            using (JetDatabase workgroup = catalog.Database.OpenWorkgroup())
            {
                if (workgroup.GetValue("Group", name, "Name") != null)
                    throw new COMException("The account name already exists.");
                workgroup.SetValue("Group", name, "Name", name);
            }
            Items.Add(new Group { Name = name, Catalog = catalog });
        }
    }
}
