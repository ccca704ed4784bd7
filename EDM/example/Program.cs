/*
 * Creates detached northwind entities in memory and ties them together through their navigation
 * properties. Each link is set from one side only: sometimes through a reference property,
 * sometimes by adding to the other end's collection. The printing loops then read every link from
 * the end it was not set on. The output therefore shows whether both ends of each relationship
 * declared for the model stay in step.
 */
using System;

namespace EDM.Example
{
    /// <summary>
    /// Builds a few northwind entities with their Create methods, links them through the navigation
    /// properties and prints each link from both sides. No database is needed for detached entities.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Orders order = Orders.CreateOrders(10248);
            Suppliers supplier = Suppliers.CreateSuppliers(1, "Exotic Liquids");
            Products chai = Products.CreateProducts(1, "Chai", false);
            Products chang = Products.CreateProducts(2, "Chang", false);
            supplier.Products.Add(chai);
            chang.Suppliers = supplier;

            // The first two arguments repeat the ids of the order and of chai (10248 and 1); for
            // the second detail they are 10248 and 2, the id of chang.
            OrderDetails first = OrderDetails.CreateOrderDetails(10248, 1, 18m, 12, 0f);
            OrderDetails second = OrderDetails.CreateOrderDetails(10248, 2, 19m, 10, 0.05f);
            // The first detail is attached through its two reference properties and the second,
            // below, by adding it to the two collections. The count printed for the order
            // therefore comes from both routes: 2 when both ends are kept in step.
            first.Orders = order;
            first.Products = chai;
            order.OrderDetails.Add(second);
            chang.OrderDetails.Add(second);

            Regions region = Regions.CreateRegions(1, "Eastern");
            Territories boston = Territories.CreateTerritories(2116, "Boston", 1);
            Territories newYork = Territories.CreateTerritories(10019, "New York", 1);
            region.Territories.Add(boston);
            newYork.Regions = region;

            // Reuses the order's id 10248. The last output line compares references, printing True
            // only when order.InternationalOrders returns this same object.
            InternationalOrders international = InternationalOrders.CreateInternationalOrders(10248, "Tee", 2.5m);
            international.Orders = order;

            Console.WriteLine("Order {0}: {1} details", order.OrderID, order.OrderDetails.Count);
            foreach (OrderDetails detail in order.OrderDetails)
                Console.WriteLine("    {0} x {1} (order {2})", detail.Quantity, detail.Products.ProductName, detail.Orders.OrderID);
            Console.WriteLine("Supplier {0}:", supplier.CompanyName);
            foreach (Products product in supplier.Products)
                Console.WriteLine("    {0} (supplied by {1})", product.ProductName, product.Suppliers.CompanyName);
            Console.WriteLine("Region {0}:", region.RegionDescription);
            foreach (Territories territory in region.Territories)
                Console.WriteLine("    {0} (region {1})", territory.TerritoryDescription, territory.Regions.RegionDescription);
            Console.WriteLine("International order {0}: {1}, order {2} has it: {3}", international.OrderID,
                international.CustomsDescription, international.Orders.OrderID, order.InternationalOrders == international);
        }
    }
}
