// Stand-in for the Jet OLE DB provider as System.Data.OleDb (Mono's throws NotImplementedException), over the Jet
// stand-in (JetDatabase.cs). Each project that uses it compiles this file itself, so that these types take the
// place of System.Data's (warning CS0436); only the members that the programs here call.
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using System.Runtime.InteropServices;
using JetStandIn;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        OleDbException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>Runs a provider call; its faults come as OleDbException.</summary>
        internal static T Wrap<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (Exception e) when (e is COMException || e is DbException || e is ArgumentException)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }

    /// <summary>
    /// System.Data's OleDbConnection derives from DbConnection, and so also offers State,
    /// CreateCommand and BeginTransaction. This one implements only IDisposable and holds just the
    /// connection string and the open JetDatabase.
    /// </summary>
    public sealed class OleDbConnection : IDisposable
    {
        JetDatabase database;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal JetDatabase Database
        {
            get
            {
                if (database == null)
                    throw new InvalidOperationException("The connection is not open.");
                return database;
            }
        }

        /// <summary>
        /// A second Open replaces the current JetDatabase without closing it. System.Data's
        /// OleDbConnection throws InvalidOperationException when Open is called on an open
        /// connection.
        /// </summary>
        public void Open()
        {
            database = OleDbException.Wrap(() => JetDatabase.Open(ConnectionString));
        }

        public void Close()
        {
            if (database != null)
                database.Dispose();
            database = null;
        }

        public void Dispose()
        {
            Close();
        }

        public DataTable GetSchema(string collectionName)
        {
            return GetSchema(collectionName, new string[0]);
        }

        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return OleDbException.Wrap(() => Database.GetSchema(collectionName, restrictionValues));
        }
    }

    /// <summary>Values for the ? placeholders, bound by position; the names are not used.</summary>
    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            // If Connection is null, this throws NullReferenceException; System.Data's
            // OleDbCommand throws InvalidOperationException when no connection is set.
            using (DbCommand command = Connection.Database.Command(CommandText, parameters.Values.ToArray()))
                return OleDbException.Wrap(() => command.ExecuteNonQuery());
        }

        public OleDbDataReader ExecuteReader()
        {
            DbCommand command = Connection.Database.Command(CommandText, parameters.Values.ToArray());
            return new OleDbDataReader(OleDbException.Wrap(() => command.ExecuteReader()));
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        readonly DbDataReader reader;

        internal OleDbDataReader(DbDataReader reader)
        {
            this.reader = reader;
        }

        public override void Close() { reader.Close(); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return reader[ordinal]; } }
        public override object this[string name] { get { return reader[name]; } }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return reader.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return reader.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
        public override object GetValue(int ordinal) { return reader.GetValue(ordinal); }
        public override int GetValues(object[] values) { return reader.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override bool NextResult() { return reader.NextResult(); }
        public override bool Read() { return OleDbException.Wrap(() => reader.Read()); }
    }
}
