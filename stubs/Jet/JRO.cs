// Stand-in for Microsoft's JRO COM library (Jet replication objects) over the Jet stand-in (JetDatabase.cs): only
// CompactDatabase, which the programs here call.
using System;
using System.IO;
using System.Runtime.InteropServices;
using JetStandIn;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    public class JetEngineClass : JetEngine
    {
        /// <summary>
        /// Writes a compacted copy of the source (opened with its password) to a new file, with the password and
        /// encryption setting that the destination names. An existing destination is refused; the source is never changed.
        /// Encryption is recorded: the system's SQLite has no cipher.
        /// </summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            var destination = JetDatabase.Parse(Destconnection);
            string file = JetDatabase.Setting(destination, "Data Source");
            using (JetDatabase source = JetDatabase.Open(SourceConnection))
            {
                if (File.Exists(file))
                    throw new COMException("Database already exists.");
                source.Execute("VACUUM INTO ?", file);
            }
            using (JetDatabase copy = JetDatabase.OpenFile(file))
            {
                copy.SetValue("Database", "", "Password", JetDatabase.Setting(destination, "Jet OLEDB:Database Password") ?? "");
                copy.SetValue("Database", "", "Encrypt", string.Equals(JetDatabase.Setting(destination, "Jet OLEDB:Encrypt Database"), "True", StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
