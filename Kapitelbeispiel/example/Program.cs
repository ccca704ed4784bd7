/*
 * Builds two clubs and two members in memory and links them through both relationships of the
 * model: the chair of a club and the many-to-many membership. Each link is set from one end only,
 * and the loops then read it from the other end. Last, three vehicle subclasses are created and
 * printed through their common base type.
 */
using System;

namespace Kapitelbeispiel.Example
{
    /// <summary>
    /// Creates members, clubs and vehicles with their Create methods, links them and prints both sides.
    /// Saving them needs the VereinDB database on SQL Server, which this example does not touch.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Mitglieder anna = Mitglieder.CreateMitglieder(1, "Anna", "Schmidt");
            Mitglieder bernd = Mitglieder.CreateMitglieder(2, "Bernd", "Meier");
            Vereine sportverein = Vereine.CreateVereine(1);
            sportverein.Name = "TSV Musterstadt";
            Vereine schachclub = Vereine.CreateVereine(2);
            schachclub.Name = "Schachclub Springer";

            // Anna chairs both clubs, set once on the club and once through her own collection.
            // The loop below reads verein.Vorsitzender without a null check, so every club in it
            // needs a chair.
            sportverein.Vorsitzender = anna;
            anna.VereinsVorsitze.Add(schachclub);
            sportverein.Mitgliedsliste.Add(anna);
            sportverein.Mitgliedsliste.Add(bernd);
            // Bernd joins the chess club from his side, so its member list shows only him, while
            // the sports club lists both members.
            bernd.VereinsMitgliedschaften.Add(schachclub);

            foreach (Vereine verein in new[] { sportverein, schachclub })
            {
                Console.WriteLine("{0}, Vorsitz: {1} {2}", verein.Name, verein.Vorsitzender.Vorname, verein.Vorsitzender.Nachname);
                foreach (Mitglieder mitglied in verein.Mitgliedsliste)
                    Console.WriteLine("    Mitglied: {0} {1}", mitglied.Vorname, mitglied.Nachname);
            }
            foreach (Mitglieder mitglied in new[] { anna, bernd })
            {
                Console.WriteLine("{0} {1}", mitglied.Vorname, mitglied.Nachname);
                foreach (Vereine verein in mitglied.VereinsVorsitze)
                    Console.WriteLine("    Vorsitz: {0}", verein.Name);
                foreach (Vereine verein in mitglied.VereinsMitgliedschaften)
                    Console.WriteLine("    Mitglied in: {0}", verein.Name);
            }

            Fahrzeuge[] fahrzeuge = { Kleinwagen.CreateKleinwagen(1, "Kleinwagen"), Mittelklasse.CreateMittelklasse(2, "Kombi"), Van.CreateVan(3, "Vereinsbus") };
            // GetType().Name gives each element's runtime class, not Fahrzeuge.
            foreach (Fahrzeuge fahrzeug in fahrzeuge)
                Console.WriteLine("Fahrzeug {0}: {1} ({2})", fahrzeug.Id, fahrzeug.Bezeichnung, fahrzeug.GetType().Name);
        }
    }
}
