/*
 * Tests the entity classes and embedded model of the Kapitelbeispiel namespace. The first test
 * links members, clubs and vehicles in memory. The second loads the model through EntityModel and
 * checks its sets, associations, vehicle type hierarchy and function imports.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Kapitelbeispiel;
using Xunit;

namespace Backend.Tests
{
    public class VereinModelTests
    {
        [Fact]
        public void MembersClubsAndVehiclesLinkOnBothSides()
        {
            Mitglieder anna = Mitglieder.CreateMitglieder(1, "Anna", "Schmidt");
            Mitglieder bernd = Mitglieder.CreateMitglieder(2, "Bernd", "Meier");
            Vereine verein = Vereine.CreateVereine(1);
            Vereine club = Vereine.CreateVereine(2);

            // Chairmanship is one to many: setting Vorsitzender on a club and adding a club to a
            // member's VereinsVorsitze both update the other side.
            verein.Vorsitzender = anna;
            anna.VereinsVorsitze.Add(club);
            Assert.Equal(new[] { verein, club }, anna.VereinsVorsitze.ToArray());
            Assert.Same(anna, club.Vorsitzender);
            // Giving club another chairman takes it out of anna's collection, leaving only verein.
            club.Vorsitzender = bernd;
            Assert.Equal(new[] { verein }, anna.VereinsVorsitze.ToArray());

            verein.Mitgliedsliste.Add(anna);
            // Membership is many to many and can be linked from either side: verein ends up with
            // anna and bernd, club with only bernd.
            bernd.VereinsMitgliedschaften.Add(verein);
            bernd.VereinsMitgliedschaften.Add(club);
            Assert.Equal(new[] { anna, bernd }, verein.Mitgliedsliste.ToArray());
            Assert.Equal(new[] { bernd }, club.Mitgliedsliste.ToArray());
            Assert.Equal(new[] { verein }, anna.VereinsMitgliedschaften.ToArray());

            // Each derived vehicle type's factory sets the Id that is read here through the
            // Fahrzeuge base type.
            Fahrzeuge[] fahrzeuge = { Kleinwagen.CreateKleinwagen(1, "a"), Mittelklasse.CreateMittelklasse(2, "b"), Van.CreateVan(3, "c") };
            Assert.Equal(new[] { 1, 2, 3 }, fahrzeuge.Select(f => f.Id));
        }

        [Fact]
        public void ShippedModelLoadsAndMapsSetsHierarchyAndFunctionImports()
        {
            var model = new EntityModel(typeof(VereinDBEntities).Assembly, "VereinModel");
            Assert.Equal("VereinDBEntities", model.Container.Name);
            Assert.Equal(new[] { "Fahrzeuge", "Mitglieder", "TestTabelle", "Vereine" }, model.SetNames<EntitySet>());
            Assert.Equal(new[] { "FK_Vereine_Mitglieder", "Mitgliedsliste" }, model.SetNames<AssociationSet>());
            model.MatchesClassesOf(typeof(VereinDBEntities));

            // Fahrzeuge is abstract and is the direct base type of each of the three vehicle
            // types.
            var fahrzeuge = model.Conceptual.GetItem<EntityType>("VereinDBModel.Fahrzeuge");
            Assert.True(fahrzeuge.Abstract);
            foreach (string derived in new[] { "Kleinwagen", "Mittelklasse", "Van" })
                Assert.Same(fahrzeuge, model.Conceptual.GetItem<EntityType>("VereinDBModel." + derived).BaseType);

            var imports = model.Container.FunctionImports.ToDictionary(f => f.Name);
            Assert.Equal(new[] { "AlleMitgliederAbrufen", "Mitgliederanzahl", "TestProcedure" }, imports.Keys.OrderBy(n => n));
            // Each function import returns a collection; these lines check its element type: an
            // entity, a complex result type and Int32.
            Assert.Equal("Mitglieder", ((CollectionType)imports["AlleMitgliederAbrufen"].ReturnParameter.TypeUsage.EdmType).TypeUsage.EdmType.Name);
            Assert.Equal("TestProcedure_Result", ((CollectionType)imports["TestProcedure"].ReturnParameter.TypeUsage.EdmType).TypeUsage.EdmType.Name);
            Assert.Equal("Int32", ((CollectionType)imports["Mitgliederanzahl"].ReturnParameter.TypeUsage.EdmType).TypeUsage.EdmType.Name);
        }
    }
}
