/*
 * Tests the Schüler class and the embedded Entity Framework model of EDM_WPF.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using DataGrid_Bsp;
using Xunit;

namespace Backend.Tests
{
    // WPF does not run under Mono: these tests cover the classes that the windows bind to, not the windows.
    public class WpfProgramTests
    {
        [Fact]
        public void SchuelerRaisesPropertyChangedPerSetterAndPrintsItsName()
        {
            var schueler = new Schüler { Nachname = "Mayer", Vorname = "Alexander" };
            var changed = new List<string>();
            schueler.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            schueler.Nachname = "Müller";
            schueler.Vorname = "Thomas";
            schueler.Geburtstag = new DateTime(2001, 10, 18);
            // Each setter raises one PropertyChanged naming its property, in call order; the
            // initializer's sets run before the handler is attached, so they are not recorded.
            Assert.Equal(new[] { "Nachname", "Vorname", "Geburtstag" }, changed);
            // ToString gives Nachname, then a comma and Vorname.
            Assert.Equal("Müller, Thomas", schueler.ToString());
        }

        [Fact]
        public void NorthwindModelLoadsAndMapsOrdersDetailsAndProducts()
        {
            var model = new EntityModel(typeof(EDM_WPF.NORTHWINDEntities).Assembly, "NORTHWINDModel");
            Assert.Equal("NORTHWINDEntities", model.Container.Name);
            Assert.Equal(new[] { "Order_Details", "Orders", "Products" }, model.SetNames<EntitySet>());
            Assert.Equal(new[] { "FK_Order_Details_Orders", "FK_Order_Details_Products" }, model.SetNames<AssociationSet>());
            model.MatchesClassesOf(typeof(EDM_WPF.NORTHWINDEntities));
            var orders = model.Conceptual.GetItem<EntityType>("NORTHWINDModel.Orders");
            // Checks that the navigation from Orders reaches the Order_Details end of its
            // association.
            Assert.Equal("Order_Details", orders.NavigationProperties["Order_Details"].ToEndMember.Name);
        }
    }
}
