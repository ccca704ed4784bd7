using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using EDM_WPF;

// The model's metadata for Entity Framework: the entity classes of this assembly belong to the schema, and the
// two foreign-key relationships used by the navigation properties are declared with their ends.
[assembly: EdmSchema]
[assembly: EdmRelationship("NORTHWINDModel", "FK_Order_Details_Orders", "Orders", RelationshipMultiplicity.One, typeof(Orders), "Order_Details", RelationshipMultiplicity.Many, typeof(Order_Details), true)]
[assembly: EdmRelationship("NORTHWINDModel", "FK_Order_Details_Products", "Products", RelationshipMultiplicity.One, typeof(Products), "Order_Details", RelationshipMultiplicity.Many, typeof(Order_Details), true)]
