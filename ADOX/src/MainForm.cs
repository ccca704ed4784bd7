/*
 * A Windows Forms test bench in which each button runs one self-contained experiment against Jet
 * .mdb files. The tools are ADOX catalogs, ADODB connections and recordsets, the JRO JetEngine for
 * compacting, and ADO.NET OleDbConnection.GetSchema. Each handler opens its own connection, does
 * its work and closes it again, so handlers share no database state, only the list boxes and the
 * grid they write into. Several buttons depend on earlier ones having run: the Kundenstammdaten
 * table from Button3 must exist before Button4, 5, 6 and 22 look it up. The indexes of Button5
 * also need the columns Button3 appended.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using ADOX;
using ADODB;
using JRO;

namespace ADOX
{
	/// <summary>
	/// Form whose controls and click wiring are all built in InitializeComponent; the handlers
	/// below are the only behaviour it adds.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Output list for the buttons on the analysis tab; each of those handlers clears it first,
		/// so it shows only the latest listing.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		internal System.Windows.Forms.Button Button19;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.Button Button18;
		internal System.Windows.Forms.Button Button17;
		internal System.Windows.Forms.Button Button16;
		internal System.Windows.Forms.Button Button15;
		internal System.Windows.Forms.Button Button14;
		private System.Windows.Forms.Button button23;
		internal System.Windows.Forms.Button Button10;
		/// <summary>
		/// Output list for Button21; nothing clears it, so repeated clicks append further rows.
		/// </summary>
		private System.Windows.Forms.ListBox listBox2;
		internal System.Windows.Forms.Button Button22;
		internal System.Windows.Forms.Button Button21;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.Button Button20;
		internal System.Windows.Forms.Button Button11;
		internal System.Windows.Forms.Button Button9;
		internal System.Windows.Forms.Button Button8;
		internal System.Windows.Forms.Button Button7;
		internal System.Windows.Forms.Button Button6;
		internal System.Windows.Forms.Button Button13;
		internal System.Data.OleDb.OleDbConnection oleDbConnection1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.Button Button5;
		internal System.Windows.Forms.Button Button4;
		internal System.Windows.Forms.Button Button3;
		internal System.Windows.Forms.Button Button2;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.Button Button12;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// All controls must exist and be wired before any handler can run, which
		/// InitializeComponent ensures here.
		/// </summary>
		public MainForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		

		/// <summary>
		/// Catalog.Create builds a new empty database file and leaves the catalog holding an open
		/// connection to it. ActiveConnection is exposed as a plain object, so it is cast to
		/// ADODB.Connection to be closed.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();

			myCat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb");
			((ADODB.Connection)myCat.ActiveConnection).Close();
		}

		/// <summary>
		/// Attaches an already opened ADODB connection to a catalog instead of creating a file. The
		/// null first argument to Open leaves the connection string set on the property in force.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb;";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;
			myCon.Close();
		}

		/// <summary>
		/// Builds the Kundenstammdaten table in memory with two variable-length Unicode text
		/// columns of at most 50 characters, then writes it to the file.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			Table myTab = new Table();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			myTab.Name = "Kundenstammdaten";
			myTab.Columns.Append("Nachname", DataTypeEnum.adVarWChar, 50);
			myTab.Columns.Append("Vorname", DataTypeEnum.adVarWChar, 50);

			// Only this Append writes the table to the database; until then the Table object and
			// its columns exist only in memory.
			myCat.Tables.Append(myTab);
			myCon.Close();
		}

		/// <summary>
		/// Shows the DataTypeEnum of the Nachname column by its enum name. The Table created on the
		/// next lines is replaced by the lookup, which needs Button3 to have run first.
		/// </summary>
		private void Button4_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			Table myTab = new Table();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;
			myTab = myCat.Tables["Kundenstammdaten"];

			MessageBox.Show(myTab.Columns["Nachname"].Type.ToString());
			myCon.Close();

		}

		/// <summary>
		/// Extends Kundenstammdaten with an auto-increment Id column, a primary-key index on Id,
		/// and a unique index over Nachname plus Vorname.
		/// </summary>
		private void Button5_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			Table myTab = new Table();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;
			myTab = myCat.Tables["Kundenstammdaten"];

			// Zählerfeld anfügen
			Column myCol = new Column();
			// The column must know its catalog before its provider-specific properties, such as
			// AutoIncrement below, can be read or set.
			myCol.ParentCatalog = myCat;
			myCol.Name = "Id";
			myCol.Type = DataTypeEnum.adInteger;
			// Id may not be null or zero-length, and Jet numbers it automatically for each new
			// row.
			myCol.Properties["Nullable"].Value = false;
			myCol.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
			myCol.Properties["AutoIncrement"].Value = true;
			// Because a Column object is passed, it carries its own name and type; the type and
			// size arguments only matter when a bare name is appended.
			myTab.Columns.Append(myCol, DataTypeEnum.adIUnknown, 0);

			// Primärschlüssel und Index für die Id anlegen
			Index myInd = new Index();
			myInd.Name = "PrimaryKey";
			myInd.PrimaryKey = true;
			// The index column copies the table column's type and size, which works only because
			// Id was appended to the table just above.
			myInd.Columns.Append("Id", myTab.Columns["Id"].Type, myTab.Columns["Id"].DefinedSize);
			// The index already holds its columns, so no column argument is passed to
			// Indexes.Append.
			myTab.Indexes.Append(myInd, null);

			// A fresh Index is needed because the previous object is now attached to the table.
			myInd = new Index();
			myInd.Name = "NachnameVorname";
			// Unique applies to the pair: two rows may share a Nachname as long as their Vorname
			// differs.
			myInd.Unique = true;
			myInd.Columns.Append("Nachname", myTab.Columns["Nachname"].Type, myTab.Columns["nachname"].DefinedSize);
			myInd.Columns.Append("Vorname", myTab.Columns["Vorname"].Type, myTab.Columns["Vorname"].DefinedSize);
			myTab.Indexes.Append(myInd, null);
			myCon.Close();

		}

		/// <summary>
		/// Adds a plain, non-unique index on Nachname alone; it sits alongside any index Button5
		/// created over the same column.
		/// </summary>
		private void Button6_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			Table myTab = new Table();
			Index myInd = new Index();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;
			myTab = myCat.Tables["Kundenstammdaten"];

			myInd.Name = "Nachname";
			myInd.Columns.Append("Nachname", myTab.Columns["Nachname"].Type, myTab.Columns["Nachname"].DefinedSize);
			myTab.Indexes.Append(myInd, null);
			myCon.Close();
		}

		/// <summary>
		/// Saves the SELECT as a view in the catalog under the given name. adCmdText marks the
		/// command text as SQL.
		/// </summary>
		private void Button7_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			ADODB.Command myCmd = new ADODB.Command();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			myCmd.CommandText = "SELECT * FROM Kundenstammdaten;";
			myCmd.CommandType = ADODB.CommandTypeEnum.adCmdText;

			myCat.Views.Append("Abfrage_Test_1", myCmd);
			myCon.Close();
		}

		/// <summary>
		/// The PARAMETERS clause makes this a parameter query, so it goes into Procedures rather
		/// than Views; Button17 lists its parameter.
		/// </summary>
		private void Button8_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			ADODB.Command myCmd = new ADODB.Command();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			myCmd.CommandText = "PARAMETERS [name] Text; SELECT * FROM Kundenstammdaten WHERE nachname = [name];";
			myCmd.CommandType = ADODB.CommandTypeEnum.adCmdText;

			myCat.Procedures.Append("Abfrage_Test_2", myCmd);
			myCon.Close();
		
		}

		/// <summary>
		/// Defines a foreign key from Personen.RaumID to Raeume.Id. Both tables and these columns
		/// must already exist in the file.
		/// </summary>
		private void Button9_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			ADODB.Command myCmd = new ADODB.Command();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			Key myKey = new Key();
			myKey.Name = "RaumPerson";
			myKey.Type = KeyTypeEnum.adKeyForeign;
			myKey.RelatedTable = "Raeume";
			// The key column takes its type and size from the existing Personen column so the
			// definition matches the table.
			myKey.Columns.Append("RaumID", myCat.Tables["Personen"].Columns["RaumID"].Type, myCat.Tables["Personen"].Columns["RaumID"].DefinedSize);
			// RelatedColumn names the column in RelatedTable that this key column refers to.
			myKey.Columns["RaumId"].RelatedColumn = "Id";
			// With cascade, deleting a Raeume row also deletes the Personen rows whose RaumID
			// refers to it.
			myKey.DeleteRule = RuleEnum.adRICascade;


			// The Key object already carries type, related table and columns, so the remaining
			// Append arguments are left null.
			myCat.Tables["Personen"].Keys.Append(myKey, KeyTypeEnum.adKeyForeign, null, null, null);
			myCon.Close();

		}

		/// <summary>
		/// Creates test.mdb tied to a workgroup information file, which is where Jet keeps users
		/// and groups. The relative path is resolved against the process's current directory.
		/// </summary>
		private void Button10_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();

			myCat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\test.mdb;JET OLEDB:System Database=.\\SYSTEM.MDW");
			((ADODB.Connection)myCat.ActiveConnection).Close();
		}

		/// <summary>
		/// Creates a group and three users with empty passwords through a connection that names a
		/// workgroup file; the user and group collections work against that file.
		/// </summary>
		private void Button11_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\test.mdb;Jet OLEDB:System database=C:\\Dokumente und Einstellungen\\Administrator\\Anwendungsdaten\\Microsoft\\Access\\SYSTEM.MDW";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			myCat.Groups.Append("Buchhalter");
			myCat.Users.Append("Müller", "");
			myCat.Users.Append("Braun", "");
			myCat.Users.Append("Chef", "");

			// The old password is empty because the user was created with an empty password two
			// lines above.
			myCat.Users["Chef"].ChangePassword("","pwChef");
			myCon.Close();
		}

		/// <summary>
		/// Puts two of the users created by Button11 into the group, then sets rights on the
		/// Gehälter table, which must already exist: one user gets full rights, the group gets read
		/// rights.
		/// </summary>
		private void Button12_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\test.mdb;Jet OLEDB:System database=C:\\Dokumente und Einstellungen\\Administrator\\Anwendungsdaten\\Microsoft\\Access\\SYSTEM.MDW";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			myCat.Groups["Buchhalter"].Users.Append("Müller", "");
			myCat.Groups["Buchhalter"].Users.Append("Braun", "");

			// adAccessSet replaces the user's existing rights on the table rather than adding to
			// them, and adInheritNone keeps the rights from passing to other objects.
			myCat.Users["Braun"].SetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, ActionEnum.adAccessSet, RightsEnum.adRightFull, InheritTypeEnum.adInheritNone, null);

			myCat.Groups["Buchhalter"].SetPermissions("Gehälter", ObjectTypeEnum.adPermObjTable, ActionEnum.adAccessSet, RightsEnum.adRightRead, InheritTypeEnum.adInheritNone, null);
			myCon.Close();
		}

		/// <summary>
		/// Compacts test.mdb into an encrypted copy with the same password, then swaps the copy in.
		/// The order is: remove the old copy, compact, remove the original only if the copy exists,
		/// copy back, and delete the copy only if the original is back.
		/// </summary>
		private void Button13_Click(object sender, System.EventArgs e)
		{
			JetEngine jet = new JetEngineClass();

			// CompactDatabase writes a new file, so a leftover copy from an earlier run is removed
			// first.
			if (System.IO.File.Exists("c:\\Test_BCK.mdb"))
				System.IO.File.Delete("c:\\Test_BCK.mdb");

			jet.CompactDatabase("Data Source=c:\\test.mdb;Jet OLEDB:Database Password=test;",
				"Data Source=c:\\Test_BCK.mdb;Jet OLEDB:Encrypt Database=True;Jet OLEDB:Database Password=test");

			if (System.IO.File.Exists("c:\\Test_BCK.mdb"))
				System.IO.File.Delete("c:\\test.mdb");

			// Copy rather than Move, so the compacted file remains until the check below confirms
			// the original is in place.
			System.IO.File.Copy("c:\\Test_BCK.mdb", "c:\\test.mdb");

			if (System.IO.File.Exists("c:\\test.mdb"))
				System.IO.File.Delete("c:\\Test_BCK.mdb");

		}

		/// <summary>
		/// Lists every property of the open ADODB connection as name and value.
		/// </summary>
		private void Button14_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			listBox1.Items.Clear();
			// Properties auflisten
			for (int i = 0; i < myCon.Properties.Count; i++)
			{
				// Reading a property value can throw, or the value can be null and make ToString
				// throw; such entries are skipped so one bad property does not end the listing.
				try
				{
					listBox1.Items.Add(myCon.Properties[i].Name + ": " + myCon.Properties[i].Value.ToString());
				}
				catch
				{
				}
			}
			myCon.Close();
		}

		/// <summary>
		/// Prints each table with its type, creation and change dates, provider properties,
		/// columns, indexes and keys, indenting each section under the table name.
		/// </summary>
		private void Button15_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			listBox1.Items.Clear();
			myCat.ActiveConnection = myCon;

			// Tabellen auflisten
			for (int i = 0; i < myCat.Tables.Count; i++)
			{
				// Tabellennamen
				listBox1.Items.Add(myCat.Tables[i].Name);
				listBox1.Items.Add("    Typ        : " + myCat.Tables[i].Type);
				listBox1.Items.Add("    Erstellt am: " + myCat.Tables[i].DateCreated);
				listBox1.Items.Add("    Änderung am: " + myCat.Tables[i].DateModified);

				listBox1.Items.Add("    Properties : ");
				for (int j = 0; j < myCat.Tables[i].Properties.Count; j++)
				{
					try
					{
						// Value is concatenated without ToString, so a null value prints as empty;
						// only a failure to read the value itself is skipped.
						listBox1.Items.Add("        " + myCat.Tables[i].Properties[j].Name + ": " + myCat.Tables[i].Properties[j].Value);
					}
					catch
					{
					}
				}

				listBox1.Items.Add("    Spalten : ");
				for (int j = 0; j < myCat.Tables[i].Columns.Count; j++)
				{
					listBox1.Items.Add("        " + myCat.Tables[i].Columns[j].Name);
				}

				listBox1.Items.Add("    Indizes : ");
				for (int j = 0; j < myCat.Tables[i].Indexes.Count; j++)
				{
					string myIndexColumns = "";
					// Spalten des Indexes bestimmen
					for (int k = 0; k < myCat.Tables[i].Indexes[j].Columns.Count; k++)
					{
						myIndexColumns += myCat.Tables[i].Indexes[j].Columns[k].Name + " ";
					}
					// Index columns are joined with trailing spaces and trimmed; after Button5
					// this prints a line such as "NachnameVorname -> [Nachname Vorname]".
					listBox1.Items.Add("        " + myCat.Tables[i].Indexes[j].Name + " -> [" + myIndexColumns.Trim() + "]");
				}

				listBox1.Items.Add("    Schlüssel: ");
				for (int j = 0; j < myCat.Tables[i].Keys.Count; j++)
				{
					string myKeyColumns = "";
					// Spalten des Keys bestimmen
					for (int k = 0; k < myCat.Tables[i].Keys[j].Columns.Count; k++)
					{
						myKeyColumns += myCat.Tables[i].Keys[j].Columns[k].Name + " ";
					}
					// Same joining for keys; a single-column key yields one name between the
					// brackets, e.g. "[Id]".
					listBox1.Items.Add("        " + myCat.Tables[i].Keys[j].Name + " -> [" + myKeyColumns.Trim() + "]");
				}
			}
			myCon.Close();
		}

		/// <summary>
		/// Lists each view with its dates and SQL text, followed by the properties of the command
		/// stored behind it.
		/// </summary>
		private void Button16_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			listBox1.Items.Clear();
			myCat.ActiveConnection = myCon;

			// Abfragen auflisten
			for (int i = 0; i < myCat.Views.Count; i++)
			{
				// Abfragenamen
				listBox1.Items.Add(myCat.Views[i].Name);
				listBox1.Items.Add("    Erstellt am: " + myCat.Views[i].DateCreated);
				listBox1.Items.Add("    Änderung am: " + myCat.Views[i].DateModified);
				// View.Command is typed as object, so it is cast to Command to reach CommandText
				// and Properties.
				listBox1.Items.Add("    SQL        : " + (myCat.Views[i].Command as Command).CommandText);

				for (int j = 0; j < (myCat.Views[i].Command as Command).Properties.Count; j++)
				{
					try
					{
						listBox1.Items.Add("      Property (" + (myCat.Views[i].Command as Command).Properties[j].Name + ") : " + (myCat.Views[i].Command as Command).Properties[j].Value.ToString());
					}
					catch
					{
					}
				}
			}
			myCon.Close();
		}

		/// <summary>
		/// Same listing as Button16 for procedures, adding each command parameter; Abfrage_Test_2
		/// from Button8 would show its name parameter here.
		/// </summary>
		private void Button17_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			listBox1.Items.Clear();
			myCat.ActiveConnection = myCon;

			// Abfragen auflisten
			for (int i = 0; i < myCat.Procedures.Count; i++)
			{
				// Abfragenamen
				listBox1.Items.Add(myCat.Procedures[i].Name);
				listBox1.Items.Add("    Erstellt am: " + myCat.Procedures[i].DateCreated);
				listBox1.Items.Add("    Änderung am: " + myCat.Procedures[i].DateModified);
				listBox1.Items.Add("    Properties : ");
				listBox1.Items.Add("    SQL        : " + (myCat.Procedures[i].Command as Command).CommandText);

				for (int j = 0; j < (myCat.Procedures[i].Command as Command).Properties.Count; j++)
				{
					try
					{
						listBox1.Items.Add("      Property (" + (myCat.Procedures[i].Command as Command).Properties[j].Name + ") : " + (myCat.Procedures[i].Command as Command).Properties[j].Value.ToString());
					}
					catch
					{
					}
				}
				// Parameter values may not be readable before execution; such rows are skipped by
				// the empty catch.
				for (int j = 0; j < (myCat.Procedures[i].Command as Command).Parameters.Count; j++)
				{
					try
					{
						listBox1.Items.Add("      Parameter (" + (myCat.Procedures[i].Command as Command).Parameters[j].Name + ") : " + (myCat.Procedures[i].Command as Command).Parameters[j].Value.ToString());
					}
					catch
					{
					}
				}
			}
			myCon.Close();
		}

		/// <summary>
		/// Prints each group name followed by its members prefixed with " --&gt; ", with a blank
		/// line after each group.
		/// </summary>
		private void Button18_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			listBox1.Items.Clear();
			myCat.ActiveConnection = myCon;

			for (int i = 0; i < myCat.Groups.Count; i++)
			{
				listBox1.Items.Add(myCat.Groups[i].Name);
				for (int j = 0; j < myCat.Groups[i].Users.Count; j++)
				{
					listBox1.Items.Add(" --> " + myCat.Groups[i].Users[j].Name);
				}
				listBox1.Items.Add("");
			}
			myCon.Close();

		}

		/// <summary>
		/// Compacts a database into name + ".BAK" and moves the result back over the original name;
		/// e.g. c:\x.mdb is compacted into c:\x.mdb.BAK and then renamed back.
		/// </summary>
		private void RepairAndCompact(string name)
		{
			JetEngine jet = new JetEngineClass();

			// The compact target must be free, so a leftover .BAK is deleted first.
			if (System.IO.File.Exists(name + ".BAK")) System.IO.File.Delete(name + ".BAK");

			jet.CompactDatabase("Data Source=" + name, "Data Source=" + name + ".BAK");

			// The original is deleted only once the compacted file exists, because File.Move
			// throws when its destination still exists.
			if (System.IO.File.Exists(name + ".BAK")) System.IO.File.Delete(name);

			System.IO.File.Move(name + ".BAK", name);

		}
		/// <summary>
		/// Reads the rights that user Admin and group Admins hold on the Mitarbeiter table and
		/// prints one True/False line per right checked.
		/// </summary>
		private void Button19_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			listBox1.Items.Clear();
			myCat.ActiveConnection = myCon;

			listBox1.Items.Add("Admin");
			RightsEnum myPerms = myCat.Users["Admin"].GetPermissions("Mitarbeiter", ObjectTypeEnum.adPermObjTable, null);
			// Each line masks myPerms with one flag and compares against that flag, so it is True
			// only when all of the flag's bits are set; e.g. rights of Insert and Delete only
			// print True for those two lines and False for the other three.
			listBox1.Items.Add("   adRightReadDesign: " + ((((int) myPerms) & (int) RightsEnum.adRightReadDesign) == ((int) RightsEnum.adRightReadDesign)).ToString());
			listBox1.Items.Add("   adRightWriteDesign: " + ((((int) myPerms) & (int) RightsEnum.adRightWriteDesign) == ((int) RightsEnum.adRightWriteDesign)).ToString());
			listBox1.Items.Add("   adRightCreate: " + ((((int) myPerms) & (int) RightsEnum.adRightCreate) == ((int) RightsEnum.adRightCreate)).ToString());
			listBox1.Items.Add("   adRightDelete: " + ((((int) myPerms) & (int) RightsEnum.adRightDelete) == ((int) RightsEnum.adRightDelete)).ToString());
			listBox1.Items.Add("   adRightInsert: " + ((((int) myPerms) & (int) RightsEnum.adRightInsert) == ((int) RightsEnum.adRightInsert)).ToString());
			listBox1.Items.Add("");
			listBox1.Items.Add("Admins");
			myPerms = myCat.Groups["Admins"].GetPermissions("Mitarbeiter", ObjectTypeEnum.adPermObjTable, null);
			listBox1.Items.Add("   adRightReadDesign: " + ((((int) myPerms) & (int) RightsEnum.adRightReadDesign) == ((int) RightsEnum.adRightReadDesign)).ToString());
			listBox1.Items.Add("   adRightWriteDesign: " + ((((int) myPerms) & (int) RightsEnum.adRightWriteDesign) == ((int) RightsEnum.adRightWriteDesign)).ToString());
			listBox1.Items.Add("   adRightCreate: " + ((((int) myPerms) & (int) RightsEnum.adRightCreate) == ((int) RightsEnum.adRightCreate)).ToString());
			listBox1.Items.Add("   adRightDelete: " + ((((int) myPerms) & (int) RightsEnum.adRightDelete) == ((int) RightsEnum.adRightDelete)).ToString());
			listBox1.Items.Add("   adRightInsert: " + ((((int) myPerms) & (int) RightsEnum.adRightInsert) == ((int) RightsEnum.adRightInsert)).ToString());
			listBox1.Items.Add("");
			myCon.Close();
		}

		/// <summary>
		/// Shows the ADO library version; this works on a connection that is never opened.
		/// </summary>
		private void Button20_Click(object sender, System.EventArgs e)
		{
			ADODB.Connection myCon = new ADODB.Connection();

			MessageBox.Show(myCon.Version.ToString());
		}

		/// <summary>
		/// Reads a provider-specific schema rowset and adds a computer line and a login line for
		/// each row to listBox2.
		/// </summary>
		private void Button21_Click(object sender, System.EventArgs e)
		{
			Recordset myRs;

			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			// adSchemaProviderSpecific needs the schema to be named by the third argument; no
			// restrictions are passed, so all rows come back.
			myRs = myCon.OpenSchema(ADODB.SchemaEnum.adSchemaProviderSpecific, null, "{947bb102-5d43-11d1-bdbf-00c04fb92675}");
			while (!myRs.EOF)
			{
				try
				{
					listBox2.Items.Add("Computer: " + myRs.Fields["COMPUTER_NAME"].Value.ToString());
					listBox2.Items.Add("  Login: " + myRs.Fields["LOGIN_NAME"].Value.ToString());
				}
				catch
				{
				}
				// MoveNext sits outside the try, so a row whose fields fail to read is still
				// passed over and the loop still reaches EOF.
				myRs.MoveNext();
			}
			myRs.Close();
			myCon.Close();
		}


		/// <summary>
		/// Adds a GUID column to Kundenstammdaten whose values Jet fills in for new rows; as in
		/// Button5, ParentCatalog must be set before the provider property is touched.
		/// </summary>
		private void Button22_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();
			Table myTab = new Table();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;
			myTab = myCat.Tables["Kundenstammdaten"];

			// GUID-Feld anfügen
			Column myCol = new Column();
			myCol.ParentCatalog = myCat;
			myCol.Name = "GUIDId";
			myCol.Type = DataTypeEnum.adGUID;
			myCol.Properties["Jet OLEDB:AutoGenerate"].Value = true;
			// As with the counter column, the Column object carries its type, so adEmpty and 0
			// only fill the unused arguments.
			myTab.Columns.Append(myCol, DataTypeEnum.adEmpty, 0);
			myCon.Close();

		}


		/// <summary>
		/// Changes a database password by compacting it: the source is opened with oldpwd and the
		/// compacted .BAK file gets newpwd, then replaces the original. E.g. oldpwd "" and newpwd
		/// "x" give an unprotected file a password.
		/// </summary>
		private void SetNewDatabasePwd(string dbname, string oldpwd, string newpwd)
		{
			//
			// parameters
			// 		dbname	-	database name to set
			// 		oldpwd	-	old password, "" = no old password
			// 		newpwd	-	new password. "" = no new password
			//
			JetEngine jet = new JetEngineClass();

			if (System.IO.File.Exists(dbname + ".BAK"))
				System.IO.File.Delete(dbname + ".BAK");

			// The password in the destination string becomes the password of the new file, which
			// is what makes this a password change.
			jet.CompactDatabase("Data Source=" + dbname + ";Jet OLEDB:Database Password=" + oldpwd,
				"Data Source=" + dbname + ".BAK; Jet OLEDB:Database Password=" + newpwd);

			// As in RepairAndCompact, the original is removed only once the new file exists, so
			// that the Move can succeed.
			if (System.IO.File.Exists(dbname + ".BAK"))
				System.IO.File.Delete(dbname);

			System.IO.File.Move(dbname + ".BAK", dbname);
		}

		/// <summary>
		/// Shows the Description property of the Gehalt column in the Mitarbeiter table, opened
		/// through a workgroup file. Both the table and the column must exist.
		/// </summary>
		private void button23_Click(object sender, System.EventArgs e)
		{
			Catalog myCat = new Catalog();
			ADODB.Connection myCon = new ADODB.Connection();

			myCon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb;JET OLEDB:System Database=c:\\SYSTEM.MDW";
			myCon.Open(null, null, null, 0);

			myCat.ActiveConnection = myCon;

			MessageBox.Show(myCat.Tables["Mitarbeiter"].Columns["Gehalt"].Properties["Description"].Value.ToString());
			myCon.Close();


		}

		private void TabPage3_Click(object sender, System.EventArgs e)
		{

		}

		private void button24_Click_1(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Fetches the MetaDataCollections table, which lists the collection names the provider
		/// accepts in GetSchema, and binds it to the grid.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// Eine Verbindung zur testdb.mdb herstellen
			OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb");

			// Notwendig zum Speichern der von GetSchema zurückgelieferten Tabelle
			DataTable schemaTable = null;

	       try
	       {
			  // Verbindung aufbauen	      
			  myConnection.Open();
			  // Die "MetaDataCollections"-Tabelle für die aktuelle Datenbank holen
			  schemaTable = myConnection.GetSchema("MetaDataCollections");
	       }
		   catch (Exception E)
		   {
			  // Fehlermeldung
			  MessageBox.Show("Fehler: " + E.Message);
			  // The finally block still runs after this return, so the connection is closed and
			  // the grid keeps its previous contents.
			  return;
	       }
		   finally
		   {
			   // Wichtig, immer die Verbindung auf jeden Fall wieder schließen
			   myConnection.Close();
		   }

			// Die Daten im DataGrid anzeigen
			dataGridView1.DataSource = schemaTable;
		}

		/// <summary>
		/// Same pattern as toolStripButton1, fetching the Tables collection.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			// Eine Verbindung zur testdb.mdb herstellen
			OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb");

			// Notwendig zum Speichern der von GetSchema zurückgelieferten Tabelle
			DataTable schemaTable = null;

			try
			{
				// Verbindung aufbauen	      
				myConnection.Open();
				// Die "Tables"-Tabelle für die aktuelle Datenbank holen
				schemaTable = myConnection.GetSchema("Tables");
			}
			catch (Exception E)
			{
				// Fehlermeldung
				MessageBox.Show("Fehler: " + E.Message);
				return;
			}
			finally
			{
				// Wichtig, immer die Verbindung auf jeden Fall wieder schließen
				myConnection.Close();
			}

			// Die Daten im DataGrid anzeigen
			dataGridView1.DataSource = schemaTable;
		}

		/// <summary>
		/// Same pattern with the Columns collection, narrowed to a single table through
		/// restrictions.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Eine Verbindung zur testdb.mdb herstellen
			OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb");

			// Notwendig zum Speichern der von GetSchema zurückgelieferten Tabelle
			DataTable schemaTable = null;

			// Die Restrictions zum Eingrenzen der Suche
			string[] restrictions = new string[4];
			// For Columns the restriction slots are catalog, schema, table and column name; only
			// slot 2, the table name, is set, and null slots do not filter.
			restrictions[2]  = "Kundenstammdaten";

			try
			{
				// Verbindung aufbauen	      
				myConnection.Open();
				// Die "Columns"-Tabelle für die aktuelle Datenbank holen
				schemaTable = myConnection.GetSchema("Columns", restrictions);
			}
			catch (Exception E)
			{
				// Fehlermeldung
				MessageBox.Show("Fehler: " + E.Message);
				return;
			}
			finally
			{
				// Wichtig, immer die Verbindung auf jeden Fall wieder schließen
				myConnection.Close();
			}

			// Die Daten im DataGrid anzeigen
			dataGridView1.DataSource = schemaTable;
		}

		/// <summary>
		/// Fetches whichever collection is selected in the combo box. With nothing selected the
		/// cast yields null, which is passed to GetSchema inside the try.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			// Eine Verbindung zur testdb.mdb herstellen
			OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\testdb.mdb");

			// Notwendig zum Speichern der von GetSchema zurückgelieferten Tabelle
			DataTable schemaTable = null;

			// Den Namen des gewünschten Schemas aus der ComboBox holen
			string sSchemaName = (string)toolStripComboBox1.SelectedItem;

			try
			{
				// Verbindung aufbauen	      
				myConnection.Open();
				// Die gewählte Schema-Tabelle für die aktuelle Datenbank holen
				schemaTable = myConnection.GetSchema(sSchemaName);
			}
			catch (Exception E)
			{
				// Fehlermeldung
				MessageBox.Show("Fehler: " + E.Message);
				return;
			}
			finally
			{
				// Wichtig, immer die Verbindung auf jeden Fall wieder schließen
				myConnection.Close();
			}

			// Die Daten im DataGrid anzeigen
			dataGridView1.DataSource = schemaTable;
		}

		private void button24_Click(object sender, System.EventArgs e)
		{

		}

		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		private void tabPage5_Click(object sender, EventArgs e)
		{

		}

		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		/// <summary>
		/// Holds a fixed list of collection names that toolStripButton4 passes to GetSchema.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.TabPage tabPage5;
		/// <summary>
		/// Each ADO.NET button replaces its DataSource with the DataTable just fetched; GetSchema
		/// returns a filled table, so it still displays after the connection closes.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;

		private void button24_Click_2(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not from a finalizer;
			// base.Dispose then releases the form and its controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.Button19 = new System.Windows.Forms.Button();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.Button18 = new System.Windows.Forms.Button();
			this.Button17 = new System.Windows.Forms.Button();
			this.Button16 = new System.Windows.Forms.Button();
			this.Button15 = new System.Windows.Forms.Button();
			this.Button14 = new System.Windows.Forms.Button();
			this.button23 = new System.Windows.Forms.Button();
			this.Button10 = new System.Windows.Forms.Button();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.Button22 = new System.Windows.Forms.Button();
			this.Button21 = new System.Windows.Forms.Button();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.Button20 = new System.Windows.Forms.Button();
			this.Button11 = new System.Windows.Forms.Button();
			this.Button9 = new System.Windows.Forms.Button();
			this.Button8 = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button13 = new System.Windows.Forms.Button();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.Button12 = new System.Windows.Forms.Button();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(184, 8);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(248, 212);
			this.listBox1.TabIndex = 23;
			// 
			// Button19
			// 
			this.Button19.Location = new System.Drawing.Point(8, 128);
			this.Button19.Name = "Button19";
			this.Button19.Size = new System.Drawing.Size(168, 24);
			this.Button19.TabIndex = 22;
			this.Button19.Text = "Rechte abfragen";
			this.Button19.Click += new System.EventHandler(this.Button19_Click);
			// 
			// TabPage3
			// 
			this.TabPage3.Controls.Add(this.listBox1);
			this.TabPage3.Controls.Add(this.Button19);
			this.TabPage3.Controls.Add(this.Button18);
			this.TabPage3.Controls.Add(this.Button17);
			this.TabPage3.Controls.Add(this.Button16);
			this.TabPage3.Controls.Add(this.Button15);
			this.TabPage3.Controls.Add(this.Button14);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(520, 306);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "Analysieren";
			this.TabPage3.Visible = false;
			this.TabPage3.Click += new System.EventHandler(this.TabPage3_Click);
			// 
			// Button18
			// 
			this.Button18.Location = new System.Drawing.Point(8, 104);
			this.Button18.Name = "Button18";
			this.Button18.Size = new System.Drawing.Size(168, 24);
			this.Button18.TabIndex = 21;
			this.Button18.Text = "Nutzer und Gruppen";
			this.Button18.Click += new System.EventHandler(this.Button18_Click);
			// 
			// Button17
			// 
			this.Button17.Location = new System.Drawing.Point(8, 80);
			this.Button17.Name = "Button17";
			this.Button17.Size = new System.Drawing.Size(168, 24);
			this.Button17.TabIndex = 19;
			this.Button17.Text = "Parameterabfragen bestimmen";
			this.Button17.Click += new System.EventHandler(this.Button17_Click);
			// 
			// Button16
			// 
			this.Button16.Location = new System.Drawing.Point(8, 56);
			this.Button16.Name = "Button16";
			this.Button16.Size = new System.Drawing.Size(168, 24);
			this.Button16.TabIndex = 18;
			this.Button16.Text = "Abfragen bestimmen";
			this.Button16.Click += new System.EventHandler(this.Button16_Click);
			// 
			// Button15
			// 
			this.Button15.Location = new System.Drawing.Point(8, 32);
			this.Button15.Name = "Button15";
			this.Button15.Size = new System.Drawing.Size(168, 24);
			this.Button15.TabIndex = 17;
			this.Button15.Text = "Tabellen bestimmen";
			this.Button15.Click += new System.EventHandler(this.Button15_Click);
			// 
			// Button14
			// 
			this.Button14.Location = new System.Drawing.Point(8, 8);
			this.Button14.Name = "Button14";
			this.Button14.Size = new System.Drawing.Size(168, 23);
			this.Button14.TabIndex = 16;
			this.Button14.Text = "Datenbankeigenschaften";
			this.Button14.Click += new System.EventHandler(this.Button14_Click);
			// 
			// button23
			// 
			this.button23.Location = new System.Drawing.Point(8, 86);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(136, 23);
			this.button23.TabIndex = 5;
			this.button23.Text = "Beschreibung";
			this.button23.Click += new System.EventHandler(this.button23_Click);
			// 
			// Button10
			// 
			this.Button10.Location = new System.Drawing.Point(8, 8);
			this.Button10.Name = "Button10";
			this.Button10.Size = new System.Drawing.Size(160, 24);
			this.Button10.TabIndex = 4;
			this.Button10.Text = "Datenbank erzeugen";
			this.Button10.Click += new System.EventHandler(this.Button10_Click);
			// 
			// listBox2
			// 
			this.listBox2.Location = new System.Drawing.Point(152, 8);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(360, 290);
			this.listBox2.TabIndex = 4;
			// 
			// Button22
			// 
			this.Button22.Location = new System.Drawing.Point(8, 56);
			this.Button22.Name = "Button22";
			this.Button22.Size = new System.Drawing.Size(136, 24);
			this.Button22.TabIndex = 3;
			this.Button22.Text = "GUID-Feld";
			this.Button22.Click += new System.EventHandler(this.Button22_Click);
			// 
			// Button21
			// 
			this.Button21.Location = new System.Drawing.Point(8, 32);
			this.Button21.Name = "Button21";
			this.Button21.Size = new System.Drawing.Size(136, 24);
			this.Button21.TabIndex = 1;
			this.Button21.Text = "Aktive Nutzer";
			this.Button21.Click += new System.EventHandler(this.Button21_Click);
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add(this.button23);
			this.TabPage4.Controls.Add(this.listBox2);
			this.TabPage4.Controls.Add(this.Button22);
			this.TabPage4.Controls.Add(this.Button21);
			this.TabPage4.Controls.Add(this.Button20);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(520, 306);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Tipps";
			this.TabPage4.Visible = false;
			// 
			// Button20
			// 
			this.Button20.Location = new System.Drawing.Point(8, 8);
			this.Button20.Name = "Button20";
			this.Button20.Size = new System.Drawing.Size(136, 24);
			this.Button20.TabIndex = 0;
			this.Button20.Text = "ADO-Version";
			this.Button20.Click += new System.EventHandler(this.Button20_Click);
			// 
			// Button11
			// 
			this.Button11.Location = new System.Drawing.Point(8, 32);
			this.Button11.Name = "Button11";
			this.Button11.Size = new System.Drawing.Size(160, 24);
			this.Button11.TabIndex = 5;
			this.Button11.Text = "Nutzer erstellen";
			this.Button11.Click += new System.EventHandler(this.Button11_Click);
			// 
			// Button9
			// 
			this.Button9.Location = new System.Drawing.Point(8, 200);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(144, 24);
			this.Button9.TabIndex = 17;
			this.Button9.Text = "Relation erzeugen";
			this.Button9.Click += new System.EventHandler(this.Button9_Click);
			// 
			// Button8
			// 
			this.Button8.Location = new System.Drawing.Point(8, 176);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(144, 24);
			this.Button8.TabIndex = 16;
			this.Button8.Text = "Erstelle Procedure";
			this.Button8.Click += new System.EventHandler(this.Button8_Click);
			// 
			// Button7
			// 
			this.Button7.Location = new System.Drawing.Point(8, 152);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(144, 24);
			this.Button7.TabIndex = 15;
			this.Button7.Text = "Erstelle View";
			this.Button7.Click += new System.EventHandler(this.Button7_Click);
			// 
			// Button6
			// 
			this.Button6.Location = new System.Drawing.Point(8, 128);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(144, 24);
			this.Button6.TabIndex = 14;
			this.Button6.Text = "Index erzeugen";
			this.Button6.Click += new System.EventHandler(this.Button6_Click);
			// 
			// Button13
			// 
			this.Button13.Location = new System.Drawing.Point(8, 88);
			this.Button13.Name = "Button13";
			this.Button13.Size = new System.Drawing.Size(160, 24);
			this.Button13.TabIndex = 7;
			this.Button13.Text = "Datei verschlüsseln";
			this.Button13.Click += new System.EventHandler(this.Button13_Click);
			// 
			// TabPage1
			// 
			this.TabPage1.Controls.Add(this.Button9);
			this.TabPage1.Controls.Add(this.Button8);
			this.TabPage1.Controls.Add(this.Button7);
			this.TabPage1.Controls.Add(this.Button6);
			this.TabPage1.Controls.Add(this.Button5);
			this.TabPage1.Controls.Add(this.Button4);
			this.TabPage1.Controls.Add(this.Button3);
			this.TabPage1.Controls.Add(this.Button2);
			this.TabPage1.Controls.Add(this.Button1);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Size = new System.Drawing.Size(520, 306);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Erstellen";
			// 
			// Button5
			// 
			this.Button5.Location = new System.Drawing.Point(8, 104);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(144, 24);
			this.Button5.TabIndex = 13;
			this.Button5.Text = "Zählerfeld einfügen";
			this.Button5.Click += new System.EventHandler(this.Button5_Click);
			// 
			// Button4
			// 
			this.Button4.Location = new System.Drawing.Point(8, 80);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(144, 24);
			this.Button4.TabIndex = 12;
			this.Button4.Text = "Datentyp ermitteln";
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			// 
			// Button3
			// 
			this.Button3.Location = new System.Drawing.Point(8, 56);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(144, 24);
			this.Button3.TabIndex = 11;
			this.Button3.Text = "Tabelle erstellen";
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			// 
			// Button2
			// 
			this.Button2.Location = new System.Drawing.Point(8, 32);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(144, 24);
			this.Button2.TabIndex = 10;
			this.Button2.Text = "Connection zuordnen";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(8, 8);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(144, 24);
			this.Button1.TabIndex = 9;
			this.Button1.Text = "Datenbank erstellen";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.tabPage5);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(0, 0);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(528, 332);
			this.TabControl1.TabIndex = 18;
			// 
			// TabPage2
			// 
			this.TabPage2.Controls.Add(this.Button13);
			this.TabPage2.Controls.Add(this.Button12);
			this.TabPage2.Controls.Add(this.Button11);
			this.TabPage2.Controls.Add(this.Button10);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Size = new System.Drawing.Size(520, 306);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Sicherheit";
			this.TabPage2.Visible = false;
			// 
			// Button12
			// 
			this.Button12.Location = new System.Drawing.Point(8, 56);
			this.Button12.Name = "Button12";
			this.Button12.Size = new System.Drawing.Size(160, 24);
			this.Button12.TabIndex = 6;
			this.Button12.Text = "Gruppen zuordnen";
			this.Button12.Click += new System.EventHandler(this.Button12_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.toolStrip2);
			this.tabPage5.Controls.Add(this.dataGridView1);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(520, 306);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "ADO.NET 2.0";
			this.tabPage5.UseVisualStyleBackColor = true;
			this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripComboBox1,
            this.toolStripButton4});
			this.toolStrip2.Location = new System.Drawing.Point(3, 3);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(514, 25);
			this.toolStrip2.TabIndex = 31;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(62, 22);
			this.toolStripButton1.Text = "MetaData";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(45, 22);
			this.toolStripButton2.Text = "Tables";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(59, 22);
			this.toolStripButton3.Text = "Columns";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripComboBox1
			// 
			this.toolStripComboBox1.Items.AddRange(new object[] {
            "MetaDataCollections",
            "DataSourceInformation",
            "DataTypes",
            "Restrictions",
            "ReservedWords",
            "Tables",
            "Columns",
            "Procedures",
            "Views",
            "Indexes"});
			this.toolStripComboBox1.Name = "toolStripComboBox1";
			this.toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(120, 22);
			this.toolStripButton4.Text = "ComboBox-Auswahl";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataGridView1.Location = new System.Drawing.Point(3, 31);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(514, 272);
			this.dataGridView1.TabIndex = 26;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(528, 332);
			this.Controls.Add(this.TabControl1);
			this.Name = "MainForm";
			this.Text = "ADOX-Experimente";
			this.TabPage3.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
