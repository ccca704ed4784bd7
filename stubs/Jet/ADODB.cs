// Stand-in for Microsoft's ADODB COM library over the Jet stand-in (JetDatabase.cs): only the members that the
// programs here call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using JetStandIn;

namespace JetStandIn
{
    /// <summary>A COM-style collection: items by position or by name, names matched without regard to case.</summary>
    public class NamedCollection<T> : IEnumerable where T : class
    {
        internal readonly List<T> Items = new List<T>();
        readonly Func<T, string> nameOf;

        internal NamedCollection(Func<T, string> nameOf)
        {
            this.nameOf = nameOf;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[object Index]
        {
            get
            {
                T item = null;
                if (Index is int)
                    item = (int)Index >= 0 && (int)Index < Items.Count ? Items[(int)Index] : null;
                else
                    item = Items.Find(i => string.Equals(nameOf(i), Convert.ToString(Index), StringComparison.OrdinalIgnoreCase));
                if (item == null)
                    throw new COMException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
                return item;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}

namespace ADODB
{
    public enum CommandTypeEnum
    {
        adCmdText = 1
    }

    public enum SchemaEnum
    {
        adSchemaProviderSpecific = -1
    }

    public class Property
    {
        public Property(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; set; }
    }

    public class Properties : NamedCollection<Property>
    {
        internal Properties() : base(p => p.Name)
        {
        }

        internal void Add(string name, object value)
        {
            Items.Add(new Property(name, value));
        }
    }

    public class Connection
    {
        internal JetDatabase Database;

        public string ConnectionString { get; set; }

        /// <summary>The version of this stand-in, read from its assembly.</summary>
        public string Version
        {
            get { return typeof(Connection).Assembly.GetName().Version.ToString(2); }
        }

        /// <summary>
        /// UserID, Password and Options are not read in this stub, whereas ADO passes the user and
        /// password on to the provider.
        /// </summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            if (!string.IsNullOrEmpty(ConnectionString))
                this.ConnectionString = ConnectionString;
            Database = JetDatabase.Open(this.ConnectionString);
        }

        /// <summary>
        /// Closing a connection that is not open ends in a NullReferenceException here, where ADO
        /// raises a COM error that the operation is not allowed when the object is closed.
        /// </summary>
        public void Close()
        {
            Database.Dispose();
            Database = null;
        }

        internal JetDatabase OpenDatabase
        {
            get
            {
                if (Database == null)
                    throw new COMException("Operation is not allowed when the object is closed.");
                return Database;
            }
        }

        /// <summary>The properties of the open connection, taken from its settings and its file.</summary>
        public Properties Properties
        {
            get
            {
                JetDatabase database = OpenDatabase;
                var properties = new Properties();
                properties.Add("Provider Name", database.Provider);
                properties.Add("Data Source", database.DataSource);
                properties.Add("User ID", database.UserId);
                properties.Add("Jet OLEDB:System database", database.SystemDatabase);
                properties.Add("DBMS Name", "Jet stand-in over SQLite");
                properties.Add("DBMS Version", database.Connection.ServerVersion);
                properties.Add("File Size", new FileInfo(database.DataSource).Length);
                properties.Add("Date Created", database.GetDate("Database", "", "DateCreated"));
                properties.Add("Jet OLEDB:Encrypt Database", Convert.ToBoolean(database.GetValue("Database", "", "Encrypt")));
                return properties;
            }
        }

        /// <summary>Only Jet's user roster: one row per connection open on this connection's file.</summary>
        public Recordset OpenSchema(SchemaEnum Schema, object Restrictions, object SchemaID)
        {
            if (Schema != SchemaEnum.adSchemaProviderSpecific || !JetDatabase.UserRosterSchema.Equals(Convert.ToString(SchemaID), StringComparison.OrdinalIgnoreCase))
                throw new COMException("Object or provider is not capable of performing requested operation.");
            var roster = new DataTable();
            roster.Columns.Add("COMPUTER_NAME");
            roster.Columns.Add("LOGIN_NAME");
            roster.Columns.Add("CONNECTED", typeof(bool));
            roster.Columns.Add("SUSPECT_STATE");
            foreach (JetDatabase open in OpenDatabase.Roster())
                roster.Rows.Add(Environment.MachineName, open.UserId, true, null);
            return new Recordset(roster);
        }
    }

    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class Parameters : NamedCollection<Parameter>
    {
        internal Parameters() : base(p => p.Name)
        {
        }
    }

    public class Command
    {
        readonly Parameters parameters = new Parameters();
        readonly Properties properties = new Properties();

        public string CommandText { get; set; }
        public CommandTypeEnum CommandType { get; set; }

        public Parameters Parameters
        {
            get { return parameters; }
        }

        public Properties Properties
        {
            get { return properties; }
        }
    }

    public class Field
    {
        internal Field(object value)
        {
            // A null field gives null here, whereas ADO through COM interop gives DBNull.Value.
            Value = value is DBNull ? null : value;
        }

        public object Value { get; private set; }
    }

    public class Fields
    {
        readonly DataRow row;

        internal Fields(DataRow row)
        {
            this.row = row;
        }

        public Field this[object Index]
        {
            // An unknown name or position throws the DataRow's own exception here, not the COM
            // error that ADO raises for an item it cannot find.
            get { return new Field(Index is int ? row[(int)Index] : row[Convert.ToString(Index)]); }
        }
    }

    public class Recordset
    {
        DataTable rows;
        int position;

        internal Recordset(DataTable rows)
        {
            this.rows = rows;
        }

        DataTable OpenRows
        {
            get
            {
                if (rows == null)
                    throw new COMException("Operation is not allowed when the object is closed.");
                return rows;
            }
        }

        public bool EOF
        {
            get { return position >= OpenRows.Rows.Count; }
        }

        public Fields Fields
        {
            get
            {
                if (EOF)
                    throw new COMException("Either BOF or EOF is True, or the current record has been deleted.");
                return new Fields(rows.Rows[position]);
            }
        }

        public void MoveNext()
        {
            // Moving past the end only raises the position here, whereas ADO raises an error when
            // MoveNext is called with EOF already True.
            position++;
        }

        /// <summary>Releases the rows; the recordset can't be read after it.</summary>
        public void Close()
        {
            rows = null;
        }
    }
}
