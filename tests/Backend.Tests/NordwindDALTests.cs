/*
 * Tests the customer data-access class against a copy of the repository's Jet database. xUnit
 * builds a new instance for each test, so each test copies the .mdb to its own temporary file. The
 * constructor opens the DAL on that copy, and Dispose closes it and deletes the file, so changes
 * never reach the shipped file. The Kunde helper reads the whole customer table again after each
 * change.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using NordwindDAL;
using Xunit;

namespace Backend.Tests
{
    public class NordwindDALTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "Nordwind-" + Guid.NewGuid().ToString("N") + ".mdb");
        readonly CKundenDAL dal = new CKundenDAL();

        public NordwindDALTests()
        {
            File.Copy(Path.Combine(ProgramRunner.RepositoryRoot(), "NordwindDAL", "Nordwind.mdb"), file);
            dal.OpenConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
        }

        public void Dispose()
        {
            dal.CloseConnection();
            File.Delete(file);
        }

        DataRow Kunde(string code)
        {
            // Returns null when no row has the code; SingleOrDefault throws if two rows share it.
            return dal.GetAllKunden().Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["KundenCode"] == code);
        }

        [Fact]
        public void OpeningAMissingFileFails()
        {
            var other = new CKundenDAL();
            // Uses a second DAL so the fixture's open connection is untouched; the exception type
            // is checked by its full name.
            Exception e = Assert.ThrowsAny<Exception>(() => other.OpenConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ".fehlt"));
            Assert.Equal("System.Data.OleDb.OleDbException", e.GetType().FullName);
        }

        [Fact]
        public void GetAllKundenReturnsEveryCustomer()
        {
            DataTable kunden = dal.GetAllKunden();
            Assert.Equal(new[] { "KundenCode", "Firma", "Kontaktperson", "Funktion" }, kunden.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Expects exactly these four codes, in this order, from the copied database file.
            Assert.Equal(new[] { "ALFKI", "BLAUS", "DRACD", "KOENE" }, kunden.Rows.Cast<DataRow>().Select(r => (string)r["KundenCode"]));
        }

        [Fact]
        public void InsertKundeStoresNullFieldsAsEmptyText()
        {
            dal.InsertKunde(new CKunde { KundenCode = "NEUKU", Firma = "Neukunde GmbH" });
            DataRow kunde = Kunde("NEUKU");
            Assert.Equal("Neukunde GmbH", kunde["Firma"]);
            Assert.Equal("", kunde["Kontaktperson"]);
            Assert.Equal("", kunde["Funktion"]);
        }

        [Fact]
        public void UpdateKundeChangesOnlyTheNamedCustomerAndIgnoresAnUnknownCode()
        {
            dal.UpdateKunde(new CKunde { KundenCode = "BLAUS", Firma = "Blauer See", Kontaktperson = "Hanna Moos", Funktion = "Inhaberin" });
            Assert.Equal(new object[] { "BLAUS", "Blauer See", "Hanna Moos", "Inhaberin" }, Kunde("BLAUS").ItemArray);
            Assert.Equal(new object[] { "ALFKI", "Alfreds Futterkiste", "Maria Anders", "Vertriebsmitarbeiterin" }, Kunde("ALFKI").ItemArray);

            DataTable before = dal.GetAllKunden();
            dal.UpdateKunde(new CKunde { KundenCode = "XXXXX", Firma = "Niemand" });
            // An update for a code that no row has must leave every field of every row as it was;
            // rows are compared by their ItemArray values.
            Assert.Equal(before.Rows.Cast<DataRow>().Select(r => r.ItemArray), dal.GetAllKunden().Rows.Cast<DataRow>().Select(r => r.ItemArray));
        }

        [Fact]
        public void DeleteKundeRemovesACustomerButNotOneWithOrders()
        {
            dal.DeleteKunde("DRACD");
            Assert.Null(Kunde("DRACD"));

            // ALFKI has orders, so the delete fails: the DAL throws a plain Exception with this
            // message that wraps the OleDbException, and the row remains.
            Exception e = Assert.Throws<Exception>(() => dal.DeleteKunde("ALFKI"));
            Assert.Equal("Kunde darf nicht gelöscht werden!", e.Message);
            Assert.Equal("System.Data.OleDb.OleDbException", e.InnerException.GetType().FullName);
            Assert.NotNull(Kunde("ALFKI"));
        }
    }
}
