/*
 * Drives the ADOX form through FormHarness button clicks on the Jet test database and checks each
 * result two ways: by SQL through the OLE DB helpers Query and Execute, and through an ADOX
 * Catalog opened on its own ADODB connection. Every test first clicks Button1 to create the
 * database file, then fills it by further clicks or by LoadSampleTables. The later assertions
 * depend on that order of steps. Query and Execute each open and close a connection per call, and
 * a failing statement comes out of them as OleDbException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ADOX;
using Xunit;

namespace Backend.Tests
{
    // The ADOX catalog: tables, columns, indexes, keys, views and procedures made and read through the form's buttons.
    public class AdoxCatalogTests
    {
        /// <summary>
        /// Same path the tests check through form.File, so the SQL helpers, OpenCatalog and the
        /// form's buttons all work on one database.
        /// </summary>
        const string TestDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";

        /// <summary>
        /// Opens a fresh connection for each call, binds the values, hands the command to the
        /// callback and then disposes command and connection. Whatever the callback returns must
        /// therefore already hold its data; a reader returned unread would outlive its connection.
        /// </summary>
        static T Run<T>(string sql, object[] values, Func<OleDbCommand, T> run)
        {
            using (var connection = new OleDbConnection(TestDb))
            {
                connection.Open();
                using (var command = new OleDbCommand(sql, connection))
                {
                    // Bound by position, so order matters: in the insert with "Mayer", "Alexander"
                    // the first value fills the first ? (Nachname) and the second fills Vorname.
                    // The "?" name is not used for binding.
                    foreach (object value in values)
                        command.Parameters.AddWithValue("?", value);
                    return run(command);
                }
            }
        }

        /// <summary>
        /// DataTable.Load reads the whole reader inside the callback, so the rows are still there
        /// after Run has closed the connection.
        /// </summary>
        internal static DataTable Query(string sql, params object[] values)
        {
            return Run(sql, values, command =>
            {
                var table = new DataTable();
                table.Load(command.ExecuteReader());
                return table;
            });
        }

        /// <summary>
        /// The affected-row count is dropped; only a thrown OleDbException tells the caller the
        /// statement failed.
        /// </summary>
        internal static void Execute(string sql, params object[] values)
        {
            Run(sql, values, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// The whole script file goes in as one command text, read from the ADOX folder under the
        /// repository root.
        /// </summary>
        internal static void LoadSampleTables()
        {
            Execute(File.ReadAllText(Path.Combine(ProgramRunner.RepositoryRoot(), "ADOX", "Beispieltabellen.sql")));
        }

        /// <summary>
        /// Each call opens a new ADODB connection and builds a new Catalog on it, so the catalog
        /// reads what has been stored up to that point.
        /// </summary>
        static Catalog OpenCatalog()
        {
            var connection = new ADODB.Connection { ConnectionString = TestDb };
            connection.Open(null, null, null, 0);
            return new Catalog { ActiveConnection = connection };
        }

        [Fact]
        public void DatabaseAndTableAreCreatedWithTheirTypesAndAnExistingFileIsRefused()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                Assert.True(File.Exists(form.File(@"c:\testdb.mdb")));
                // A second Button1 must fail with COMException because the file from the first
                // click already exists.
                Assert.Throws<COMException>(() => form.Click("Button1"));

                form.Click("Button3");
                Assert.Equal(new[] { "adVarWChar" }, form.Click("Button4"));
                // Table and column are looked up in a different case than the one used in SQL
                // ("KUNDENSTAMMDATEN", "vorname"), so the test also requires case-insensitive
                // lookup.
                Column vorname = OpenCatalog().Tables["KUNDENSTAMMDATEN"].Columns["vorname"];
                Assert.Equal(DataTypeEnum.adVarWChar, vorname.Type);
                Assert.Equal(50, vorname.DefinedSize);
            }
        }

        [Fact]
        public void CounterPrimaryKeyAndUniqueIndexNumberRowsAndRefuseDuplicates()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                form.Click("Button3");
                // This row is inserted before Button5 and Button6 run, so the counter column must
                // also number rows that already exist.
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES ('Alt', 'Eintrag')");
                form.Click("Button5");
                form.Click("Button6");
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES (?, ?)", "Mayer", "Alexander");
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES (?, ?)", "Mayer", "Thomas");
                // Trace: 'Alt' gets Id 1, then Mayer/Alexander gets 2 and Mayer/Thomas gets 3. The
                // ids are read back as long, even though the catalog reports the column as
                // adInteger.
                Assert.Equal(new long[] { 1, 2, 3 }, Query("SELECT Id FROM Kundenstammdaten ORDER BY Id").Rows.Cast<DataRow>().Select(r => (long)r[0]));
                // A second Mayer/Thomas pair breaks the unique NachnameVorname index, so the
                // insert must fail.
                Assert.Throws<OleDbException>(() => Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES (?, ?)", "Mayer", "Thomas"));

                Column id = OpenCatalog().Tables["Kundenstammdaten"].Columns["Id"];
                Assert.Equal(DataTypeEnum.adInteger, id.Type);
                Assert.Equal(true, id.Properties["autoincrement"].Value);
                Assert.Equal(false, id.Properties["Nullable"].Value);

                form.Click("Button15");
                var lines = form.ListItems("listBox1");
                Assert.Equal("Kundenstammdaten", lines[0]);
                Assert.Equal("    Typ        : TABLE", lines[1]);
                Assert.NotEqual("    Erstellt am: ", lines[2]);
                Assert.Contains("        PrimaryKey -> [Id]", lines);
                Assert.Contains("        NachnameVorname -> [Nachname Vorname]", lines);
                Assert.Contains("        Nachname -> [Nachname]", lines);
                // The column list between the "Spalten" and "Indizes" headers keeps the order the
                // columns were added in, so Id, which came later, is last.
                Assert.Equal(new[] { "        Nachname", "        Vorname", "        Id" },
                    lines.SkipWhile(l => l != "    Spalten : ").Skip(1).TakeWhile(l => l != "    Indizes : "));
                // Only the primary key appears under "Schlüssel", and nothing follows it. The
                // unique indexes appear in the listing, but not among the keys.
                Assert.Equal(new[] { "        PrimaryKey -> [Id]" }, lines.SkipWhile(l => l != "    Schlüssel: ").Skip(1));
            }
        }

        [Fact]
        public void ViewAndParameterQueryAreStoredListedAndTheViewCanBeSelected()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                form.Click("Button3");
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES ('Lehmann', 'Walter')");
                form.Click("Button7");
                form.Click("Button8");
                // Storing the same procedure a second time must be refused.
                Assert.Throws<COMException>(() => form.Click("Button8"));
                // The stored view has to be usable as a table in plain SQL, not only visible in
                // the catalog.
                Assert.Equal("Walter", Query("SELECT Vorname FROM Abfrage_Test_1").Rows[0][0]);

                form.Click("Button16");
                var views = form.ListItems("listBox1");
                Assert.Equal("Abfrage_Test_1", views[0]);
                Assert.Equal("    SQL        : SELECT * FROM Kundenstammdaten;", views[3]);

                form.Click("Button17");
                var procedures = form.ListItems("listBox1");
                Assert.Equal("Abfrage_Test_2", procedures[0]);
                Assert.Equal("    SQL        : PARAMETERS [name] Text; SELECT * FROM Kundenstammdaten WHERE nachname = [name];", procedures[4]);
                // The lower-case "abfrage_test_2" must still find the procedure. [name] occurs in
                // both the PARAMETERS clause and the WHERE clause, yet it must give exactly one
                // parameter.
                var command = (ADODB.Command)OpenCatalog().Procedures["abfrage_test_2"].Command;
                Assert.Equal("name", command.Parameters[0].Name);
                Assert.Equal(1, command.Parameters.Count);
            }
        }

        [Fact]
        public void RelationCascadesDeletesAndNeedsTheRelatedRow()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                LoadSampleTables();
                form.Click("Button9");
                Key key = OpenCatalog().Tables["Personen"].Keys["RaumPerson"];
                Assert.Equal("Raeume", key.RelatedTable);
                // The column is looked up as "raumid", which is lower case, while the insert below
                // spells it RaumID.
                Assert.Equal("Id", key.Columns["raumid"].RelatedColumn);

                // Deleting room 1 must cascade to the Personen rows that point at it, which leaves
                // only Krause.
                Execute("DELETE FROM Raeume WHERE Id = ?", 1);
                Assert.Equal(new[] { "Krause" }, Query("SELECT Name FROM Personen").Rows.Cast<DataRow>().Select(r => (string)r[0]));
                // RaumID 7 has no matching Raeume row in the sample data this test expects, so the
                // relation must refuse the insert.
                Assert.Throws<OleDbException>(() => Execute("INSERT INTO Personen (Id, Name, RaumID) VALUES (9, 'Neu', 7)"));
            }
        }

        [Fact]
        public void GuidFieldGivesEachRowItsOwnGuid()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                form.Click("Button3");
                // This row exists before Button22 runs, so it must also get a GUID; with the two
                // rows inserted after, that makes three distinct values.
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES ('Vorher', 'Da')");
                form.Click("Button22");
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES ('Nachher', 'Neu')");
                Execute("INSERT INTO Kundenstammdaten (Nachname, Vorname) VALUES ('Nachher', 'Zwei')");
                // Going through ToString before Guid.Parse lets the check accept the value whether
                // the reader gives a Guid or a string.
                var guids = Query("SELECT GUIDId FROM Kundenstammdaten").Rows.Cast<DataRow>().Select(r => Guid.Parse(r[0].ToString())).ToList();
                Assert.Equal(3, guids.Distinct().Count());
                Assert.Equal(DataTypeEnum.adGUID, OpenCatalog().Tables["Kundenstammdaten"].Columns["GUIDId"].Type);
            }
        }

        [Fact]
        public void DescriptionShowsTheColumnsDescription()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                LoadSampleTables();
                // The control name is lower case here, unlike the other buttons; the expected text
                // is the description of a column from the sample tables.
                Assert.Equal(new[] { "Monatliches Bruttogehalt in Euro" }, form.Click("button23"));
            }
        }
    }
}
