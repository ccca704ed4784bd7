using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using EDM;

// The model's metadata for Entity Framework: the entity classes of this assembly belong to the schema, and each
// relationship name used by a navigation property is declared once with its two ends.
[assembly: EdmSchema]
[assembly: EdmRelationship("northwindModel", "FK_InternationalOrders_0", "Orders", RelationshipMultiplicity.One, typeof(Orders), "InternationalOrders", RelationshipMultiplicity.ZeroOrOne, typeof(InternationalOrders))]
[assembly: EdmRelationship("northwindModel", "FK_OrderDetails_0", "Products", RelationshipMultiplicity.One, typeof(Products), "OrderDetails", RelationshipMultiplicity.Many, typeof(OrderDetails))]
[assembly: EdmRelationship("northwindModel", "FK_OrderDetails_1", "Orders", RelationshipMultiplicity.One, typeof(Orders), "OrderDetails", RelationshipMultiplicity.Many, typeof(OrderDetails))]
[assembly: EdmRelationship("northwindModel", "FK_Orders_0", "Customers", RelationshipMultiplicity.ZeroOrOne, typeof(Customers), "Orders", RelationshipMultiplicity.Many, typeof(Orders))]
[assembly: EdmRelationship("northwindModel", "FK_Products_0", "Suppliers", RelationshipMultiplicity.ZeroOrOne, typeof(Suppliers), "Products", RelationshipMultiplicity.Many, typeof(Products))]
[assembly: EdmRelationship("northwindModel", "FK_Products_1", "Categories", RelationshipMultiplicity.ZeroOrOne, typeof(Categories), "Products", RelationshipMultiplicity.Many, typeof(Products))]
[assembly: EdmRelationship("northwindModel", "FK_Territories_0", "Regions", RelationshipMultiplicity.One, typeof(Regions), "Territories", RelationshipMultiplicity.Many, typeof(Territories))]
[assembly: EdmRelationship("northwindModel", "EmployeesTerritories", "Employees", RelationshipMultiplicity.Many, typeof(Employees), "Territories", RelationshipMultiplicity.Many, typeof(Territories))]
