/*
 * Exercises the generated entity classes of the EDM namespace in memory, with no context or
 * database. The first test checks the static Create factories and the change events around a
 * setter. The second links objects along each relationship from one side and checks that the other
 * side sees the link. Related reads an end through the RelationshipManager rather than through a
 * typed property.
 */
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using EDM;
using Xunit;

namespace Backend.Tests
{
    public class NorthwindEntityTests
    {
        [Fact]
        public void CreateMethodsSetValuesAndChangesAreReported()
        {
            // Arguments go to OrderID, ProductID, UnitPrice, Quantity and Discount in that order,
            // as the asserts below read them back.
            OrderDetails detail = OrderDetails.CreateOrderDetails(10248, 11, 14m, 12, 0.1f);
            Assert.Equal(10248, detail.OrderID);
            Assert.Equal(11, detail.ProductID);
            Assert.Equal(14m, detail.UnitPrice);
            Assert.Equal(12, detail.Quantity);
            Assert.Equal(0.1f, detail.Discount);

            Products product = Products.CreateProducts(1, "Chai", false);
            var changing = new List<string>();
            var changed = new List<string>();
            product.PropertyChanging += (s, e) => changing.Add(e.PropertyName);
            product.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // One assignment raises exactly one PropertyChanging and one PropertyChanged, both
            // naming ProductName.
            product.ProductName = "Chang";
            Assert.Equal(new[] { "ProductName" }, changing);
            Assert.Equal(new[] { "ProductName" }, changed);
            Assert.Equal("Chang", product.ProductName);
        }

        [Fact]
        public void EveryRelationshipStaysInStepOnBothSides()
        {
            Orders order = Orders.CreateOrders(1);
            OrderDetails byReference = OrderDetails.CreateOrderDetails(1, 1, 1m, 1, 0f);
            OrderDetails byCollection = OrderDetails.CreateOrderDetails(1, 2, 1m, 1, 0f);
            byReference.Orders = order;
            order.OrderDetails.Add(byCollection);
            // The collection lists details in the order they were linked, whichever side made the
            // link.
            Assert.Equal(new[] { byReference, byCollection }, order.OrderDetails.ToArray());
            Assert.Same(order, byCollection.Orders);

            Products product = Products.CreateProducts(1, "Chai", false);
            byReference.Products = product;
            Assert.Same(byReference, product.OrderDetails.Single());

            Suppliers supplier = Suppliers.CreateSuppliers(1, "Exotic Liquids");
            supplier.Products.Add(product);
            Assert.Same(supplier, product.Suppliers);

            var category = new Categories { CategoryID = 1 };
            product.Categories = category;
            // The category side is read by relationship and end name through Related.
            Assert.Same(product, Related<Products>(category, "FK_Products_1", "Products").Single());

            var customer = new Customers { CustomerID = "ALFKI" };
            order.Customers = customer;
            Assert.Same(order, Related<Orders>(customer, "FK_Orders_0", "Orders").Single());

            InternationalOrders international = InternationalOrders.CreateInternationalOrders(1, "Tee", 1m);
            international.Orders = order;
            Assert.Same(international, order.InternationalOrders);

            Regions region = Regions.CreateRegions(1, "Eastern");
            Territories territory = Territories.CreateTerritories(1, "Boston", 1);
            territory.Regions = region;
            Assert.Same(territory, region.Territories.Single());

            var employee = new Employees { EmployeeID = 1 };
            Territories second = Territories.CreateTerritories(2, "New York", 1);
            // Territories and employees link many to many: one employee added to two territories
            // shows both of them, in order, from the employee's side.
            territory.Employees.Add(employee);
            second.Employees.Add(employee);
            Assert.Equal(new[] { territory, second }, Related<Territories>(employee, "EmployeesTerritories", "Territories").ToArray());
        }

        static EntityCollection<T> Related<T>(IEntityWithRelationships entity, string relationship, string end) where T : class, IEntityWithRelationships
        {
            // Relationship names are qualified with the northwindModel namespace; end is the role
            // name of the wanted side.
            return entity.RelationshipManager.GetRelatedCollection<T>("northwindModel." + relationship, end);
        }
    }
}
