using System;
using System.Data;
using System.IO;

namespace NordwindDAL.Example
{
    /// <summary>
    /// Does what a caller of CKundenDAL does, on the Nordwind database named as the first argument (by default the
    /// copy beside this program): lists the customers, inserts, updates and deletes one, and tries to delete a
    /// customer that has orders.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Nordwind.mdb");
            var dal = new CKundenDAL();
            dal.OpenConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);

            Print(dal.GetAllKunden());
            dal.InsertKunde(new CKunde { KundenCode = "NEUKU", Firma = "Neukunde GmbH", Kontaktperson = "Eva Neu" });
            Console.WriteLine("Nach InsertKunde:");
            Print(dal.GetAllKunden());
            dal.UpdateKunde(new CKunde { KundenCode = "NEUKU", Firma = "Neukunde AG", Kontaktperson = "Eva Neu", Funktion = "Inhaberin" });
            Console.WriteLine("Nach UpdateKunde:");
            Print(dal.GetAllKunden());
            dal.DeleteKunde("NEUKU");
            Console.WriteLine("Nach DeleteKunde: {0} Kunden", dal.GetAllKunden().Rows.Count);
            try
            {
                dal.DeleteKunde("ALFKI");
            }
            catch (Exception e)
            {
                Console.WriteLine("DeleteKunde(\"ALFKI\"): {0} ({1})", e.Message, e.InnerException.Message);
            }
            dal.CloseConnection();
        }

        static void Print(DataTable kunden)
        {
            foreach (DataRow kunde in kunden.Rows)
                Console.WriteLine("    {0} | {1} | {2} | {3}", kunde["KundenCode"], kunde["Firma"], kunde["Kontaktperson"], kunde["Funktion"]);
        }
    }
}
