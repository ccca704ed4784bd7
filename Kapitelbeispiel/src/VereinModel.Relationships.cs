using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using Kapitelbeispiel;

// The model's metadata for Entity Framework: the entity classes of this assembly belong to the schema, and each
// relationship used by a navigation property is declared with its two ends.
[assembly: EdmSchema]
[assembly: EdmRelationship("VereinDBModel", "FK_Vereine_Mitglieder", "Mitglieder", RelationshipMultiplicity.ZeroOrOne, typeof(Mitglieder), "Vereine", RelationshipMultiplicity.Many, typeof(Vereine))]
[assembly: EdmRelationship("VereinDBModel", "Mitgliedsliste", "Mitglieder", RelationshipMultiplicity.Many, typeof(Mitglieder), "Vereine", RelationshipMultiplicity.Many, typeof(Vereine))]
