/*
 * Starts a fresh form through FormHarness in each test and checks its tabs, its ADO version, its
 * ADODB connection and its toolbar of OLE DB schema collections. Tests that need data first run
 * CreateTestDatabase, and the schema checks rely on exactly the table and columns it leaves
 * behind.
 */
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Backend.Tests
{
    // The ADOX form's base: it starts, ADODB connections and the OLE DB provider's schema collections.
    public class AdoxFormTests
    {
        /// <summary>
        /// Button1 must come first: Button3 needs the database file that Button1 creates.
        /// </summary>
        static void CreateTestDatabase(FormHarness form)
        {
            form.Click("Button1");
            form.Click("Button3");
        }

        [Fact]
        public void FormOpensWithItsFiveTabs()
        {
            using (var form = new FormHarness())
            {
                var tabs = form.Field<TabControl>("TabControl1").TabPages.Cast<TabPage>().Select(t => t.Text);
                Assert.Equal(new[] { "Erstellen", "Sicherheit", "Analysieren", "Tipps", "ADO.NET 2.0" }, tabs);
            }
        }

        [Fact]
        public void AdoVersionShowsTheStandInsVersion()
        {
            using (var form = new FormHarness())
                Assert.Equal(new[] { typeof(ADODB.Connection).Assembly.GetName().Version.ToString(2) }, form.Click("Button20"));
        }

        [Fact]
        public void ConnectionOpensAnExistingDatabaseAndFailsOnAMissingOne()
        {
            using (var form = new FormHarness())
            {
                // No database file exists yet, so connecting must fail; after Button1 the same
                // click must succeed.
                Assert.Throws<COMException>(() => form.Click("Button2"));
                form.Click("Button1");
                form.Click("Button2");
            }
        }

        [Fact]
        public void DatabasePropertiesListOneLinePerPropertyOfTheOpenConnection()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                form.Click("Button14");
                var lines = form.ListItems("listBox1");
                Assert.Contains(@"Data Source: c:\testdb.mdb", lines);
                Assert.Contains("Provider Name: Microsoft.Jet.OLEDB.4.0", lines);
                // A size of 0 would mean the property was not read from a real file.
                Assert.Contains(lines, l => l.StartsWith("File Size: ") && l != "File Size: 0");
            }
        }

        [Fact]
        public void SchemaButtonsFillTheGridAndEveryComboBoxCollectionAnswers()
        {
            using (var form = new FormHarness())
            {
                CreateTestDatabase(form);
                var grid = form.Field<DataGridView>("dataGridView1");

                form.Click("toolStripButton1");
                var collections = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["CollectionName"]).ToList();
                Assert.Contains("Restrictions", collections);
                Assert.Contains("Procedures", collections);

                form.Click("toolStripButton2");
                // Exactly one table, because CreateTestDatabase creates only Kundenstammdaten and
                // no system tables may be listed.
                Assert.Equal(new[] { "Kundenstammdaten" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["TABLE_NAME"]));

                form.Click("toolStripButton3");
                Assert.Equal(new[] { "Nachname", "Vorname" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["COLUMN_NAME"]));

                var combo = form.Field<ToolStripComboBox>("toolStripComboBox1");
                // Every collection offered in the combo box must load without a message, and each
                // click must replace the grid's table with a new one. The NotSame check catches a
                // click that silently leaves the old table in place.
                foreach (string collection in combo.Items)
                {
                    combo.SelectedItem = collection;
                    object before = grid.DataSource;
                    Assert.Empty(form.Click("toolStripButton4"));
                    Assert.IsType<DataTable>(grid.DataSource);
                    Assert.NotSame(before, grid.DataSource);
                }
            }
        }

        [Fact]
        public void SchemaOnAMissingDatabaseOrNoChoiceShowsTheErrorAndKeepsTheGrid()
        {
            using (var form = new FormHarness())
            {
                var grid = form.Field<DataGridView>("dataGridView1");
                // Without a database the click must give exactly one message starting "Fehler: "
                // and leave the grid unset.
                Assert.StartsWith("Fehler: ", form.Click("toolStripButton1").Single());
                Assert.Null(grid.DataSource);

                CreateTestDatabase(form);
                form.Click("toolStripButton2");
                object shown = grid.DataSource;
                // Nothing is chosen in the combo box, so the click fails the same way and the
                // table shown before must stay in the grid.
                Assert.StartsWith("Fehler: ", form.Click("toolStripButton4").Single());
                Assert.Same(shown, grid.DataSource);
            }
        }
    }
}
