/*
 * Runs the form's security buttons and then checks, through ADOX catalogs and JRO, what ended up
 * in the database and in the workgroup file. Which workgroup a catalog sees depends on the
 * settings appended to the connection string, so each check passes the file the buttons used.
 * Names keeps the collection order, which makes the order in which users and groups were added
 * part of what is tested.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ADOX;
using JRO;
using Xunit;

namespace Backend.Tests
{
    // Users, groups and permissions in the workgroup and database files, compaction with a password, the user roster.
    public class AdoxSecurityTests
    {
        /// <summary>
        /// Workgroup file that the catalog must be opened with to see the users and groups made by
        /// Button11 and Button12.
        /// </summary>
        const string Workgroup = @"C:\Dokumente und Einstellungen\Administrator\Anwendungsdaten\Microsoft\Access\SYSTEM.MDW";
        /// <summary>
        /// Compared through &amp; so that extra rights Braun may hold do not fail the check; only
        /// these five bits must all be set.
        /// </summary>
        const RightsEnum ReadDesignToInsert = RightsEnum.adRightReadDesign | RightsEnum.adRightWriteDesign | RightsEnum.adRightCreate |
            RightsEnum.adRightDelete | RightsEnum.adRightInsert;

        static Catalog OpenCatalog(string database, string settings = "")
        {
            // settings is appended directly after the path, so it must begin with ";" as in ";Jet
            // OLEDB:Database Password=test".
            var connection = new ADODB.Connection { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + settings };
            connection.Open(null, null, null, 0);
            return new Catalog { ActiveConnection = connection };
        }

        static string[] Names<T>(JetStandIn.NamedCollection<T> items, Func<T, string> name) where T : class
        {
            return items.Cast<T>().Select(name).ToArray();
        }

        [Fact]
        public void DatabaseIsCreatedWithItsDefaultWorkgroup()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button10");
                Assert.True(File.Exists(form.File(@"c:\test.mdb")));
                Assert.True(File.Exists(form.File(@".\SYSTEM.MDW")));
                // The relative .\SYSTEM.MDW that Button10 created must hold only Admin, the groups
                // Admins and Users, and Admin inside Admins.
                Catalog catalog = OpenCatalog(@"c:\test.mdb", @";Jet OLEDB:System database=.\SYSTEM.MDW");
                Assert.Equal(new[] { "Admin" }, Names(catalog.Users, u => u.Name));
                Assert.Equal(new[] { "Admins", "Users" }, Names(catalog.Groups, g => g.Name));
                Assert.Equal(new[] { "Admin" }, Names(catalog.Groups["Admins"].Users, u => u.Name));
            }
        }

        [Fact]
        public void UsersGroupsPasswordsAndPermissions()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button10");
                form.Click("Button11");
                form.Click("Button12");
                Catalog catalog = OpenCatalog(@"c:\test.mdb", ";Jet OLEDB:System database=" + Workgroup);
                Assert.Equal(new[] { "Admin", "Müller", "Braun", "Chef" }, Names(catalog.Users, u => u.Name));
                Assert.Equal(new[] { "Müller", "Braun" }, Names(catalog.Groups["buchhalter"].Users, u => u.Name));
                // Adding a user whose name already exists must be refused.
                Assert.Throws<COMException>(() => catalog.Users.Append("Braun", ""));

                // ChangePassword needs the current password: an empty one fails and "pwChef"
                // works.
                Assert.Throws<COMException>(() => catalog.Users["Chef"].ChangePassword("", "neu"));
                catalog.Users["Chef"].ChangePassword("pwChef", "neu");

                User braun = catalog.Users["Braun"];
                // The group is looked up as "Buchhalter" here and "buchhalter" above, so group
                // lookup must ignore case. Müller gets no rights of his own even though his group
                // can read.
                Assert.Equal(RightsEnum.adRightRead, catalog.Groups["Buchhalter"].GetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, null));
                Assert.Equal(RightsEnum.adRightNone, catalog.Users["Müller"].GetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, null));
                Assert.Equal(ReadDesignToInsert, braun.GetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, null) & ReadDesignToInsert);
                // adAccessSet replaces the rights rather than adding to them, so afterwards only
                // adRightInsert is left of the five checked before.
                braun.SetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, ActionEnum.adAccessSet, RightsEnum.adRightInsert, InheritTypeEnum.adInheritNone, null);
                Assert.Equal(RightsEnum.adRightInsert, braun.GetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, null));
            }
        }

        [Fact]
        public void EncryptionCompactsIntoACopyThatNeedsThePassword()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button10");
                form.Click("Button13");
                // The temporary compaction copy must not be left behind.
                Assert.False(File.Exists(form.File(@"c:\Test_BCK.mdb")));
                // After encryption, opening without a password or with a wrong one must fail; only
                // "test" opens it.
                Assert.Throws<COMException>(() => OpenCatalog(@"c:\test.mdb"));
                Assert.Throws<COMException>(() => OpenCatalog(@"c:\test.mdb", ";Jet OLEDB:Database Password=falsch"));
                Catalog catalog = OpenCatalog(@"c:\test.mdb", ";Jet OLEDB:Database Password=test");
                var properties = ((ADODB.Connection)catalog.ActiveConnection).Properties;
                Assert.Equal(true, properties["Jet OLEDB:Encrypt Database"].Value);

                form.Click("Button1");
                byte[] before = File.ReadAllBytes(form.File(@"c:\testdb.mdb"));
                JetEngine jet = new JetEngineClass();
                // Compacting onto an existing target must fail and leave the source file byte for
                // byte as it was.
                Assert.Throws<COMException>(() => jet.CompactDatabase(@"Data Source=c:\testdb.mdb", @"Data Source=c:\test.mdb"));
                Assert.Equal(before, File.ReadAllBytes(form.File(@"c:\testdb.mdb")));
            }
        }

        [Fact]
        public void GroupsWithUsersAndDefaultRightsOfAdminAndAdmins()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                AdoxCatalogTests.LoadSampleTables();
                form.Click("Button18");
                // Each group is listed with its members prefixed " --> ", and a blank line follows
                // each group.
                Assert.Equal(new[] { "Admins", " --> Admin", "", "Users", " --> Admin", "" }, form.ListItems("listBox1"));

                // Admin gets only ReadDesign and Insert on Mitarbeiter, so Button19 must show True
                // for exactly those two, while Admins keeps all five.
                OpenCatalog(@"c:\testdb.mdb").Users["Admin"].SetPermissions("Mitarbeiter", ObjectTypeEnum.adPermObjTable,
                    ActionEnum.adAccessSet, RightsEnum.adRightReadDesign | RightsEnum.adRightInsert, InheritTypeEnum.adInheritNone, null);
                form.Click("Button19");
                Assert.Equal(new[]
                {
                    "Admin", "   adRightReadDesign: True", "   adRightWriteDesign: False", "   adRightCreate: False", "   adRightDelete: False", "   adRightInsert: True", "",
                    "Admins", "   adRightReadDesign: True", "   adRightWriteDesign: True", "   adRightCreate: True", "   adRightDelete: True", "   adRightInsert: True", ""
                }, form.ListItems("listBox1"));
            }
        }

        [Fact]
        public void ActiveUsersListsEachConnectionThatIsOpen()
        {
            using (var form = new FormHarness())
            {
                form.Click("Button1");
                form.Click("Button3");
                var other = new ADODB.Connection { ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\testdb.mdb;User ID=Gast" };
                other.Open(null, null, null, 0);
                // Open now: the other one and Button21's own; each earlier click closed its connection.
                form.Click("Button21");
                // Substring(9) removes the nine-character prefix "  Login: " (two spaces, "Login:"
                // and one space). Gast comes first because its connection was opened before the
                // click.
                Assert.Equal(new[] { "Gast", "Admin" }, form.ListItems("listBox2").Where(l => l.StartsWith("  Login: ")).Select(l => l.Substring(9)));
                Assert.Equal("Computer: " + Environment.MachineName, form.ListItems("listBox2")[0]);

                other.Close();
                form.Click("Button21");
                // After other.Close the second listing must still show Gast and now show Admin
                // twice.
                Assert.Equal(new[] { "Gast", "Admin", "Admin" },
                    form.ListItems("listBox2").Where(l => l.StartsWith("  Login: ")).Select(l => l.Substring(9)));
            }
        }
    }
}
