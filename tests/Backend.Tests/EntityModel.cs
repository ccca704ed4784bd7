using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Reflection;
using System.Xml;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Reads a model's CSDL, SSDL and MSL from the resources of the assembly that embeds them, with EF6's metadata
    /// classes (Mono's Entity Framework cannot load a model), and checks that the mapping is complete.
    /// </summary>
    sealed class EntityModel
    {
        public readonly EdmItemCollection Conceptual;
        public readonly EntityContainer Container;

        public EntityModel(Assembly assembly, string name)
        {
            Conceptual = new EdmItemCollection(new[] { Read(assembly, name + ".csdl") });
            var store = new StoreItemCollection(new[] { Read(assembly, name + ".ssdl") });
            var mapping = new StorageMappingItemCollection(Conceptual, store, new[] { Read(assembly, name + ".msl") });
            var errors = new List<EdmSchemaError>();
            mapping.GenerateViews(errors);
            Assert.True(errors.Count == 0, string.Join("\n", errors.Select(e => e.Message)));
            Container = Conceptual.GetItems<EntityContainer>().Single();
        }

        static XmlReader Read(Assembly assembly, string resource)
        {
            var stream = assembly.GetManifestResourceStream(resource);
            Assert.True(stream != null, resource + " is not embedded in " + assembly.GetName().Name);
            return XmlReader.Create(stream);
        }

        /// <summary>Each entity type of the model has exactly the scalar properties that its class declares.</summary>
        public void MatchesClassesOf(System.Type context)
        {
            foreach (EntityType type in Conceptual.GetItems<EntityType>())
            {
                var entity = context.Assembly.GetType(context.Namespace + "." + type.Name, true);
                var declared = entity.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.IsDefined(typeof(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute), false)).Select(p => p.Name);
                Assert.Equal(declared.OrderBy(n => n), type.DeclaredProperties.Select(p => p.Name).OrderBy(n => n));
            }
        }

        public string[] SetNames<T>() where T : EntitySetBase
        {
            return Container.BaseEntitySets.OfType<T>().Select(s => s.Name).OrderBy(n => n).ToArray();
        }
    }
}
