/*
 * Checks that import/export column mappings survive a round trip through XML: each test fills an
 * ImpExpConfig's Mappings, serialises them with ConvertToXml into XmlDefinition, then reads that
 * text back into a collection. The second test checks ordering by OrderNumber, and the third
 * passes a dotted property path to the entity-property reader.
 */
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities.Importexport;


namespace Fenlalio.CommonLibrary.EntitiesBase.Tests.Importexport
{
    [TestFixture]
    public class ImpExpConfigTests
    {
        private const string Marketplace_ASSEMBLY = "AlneDex.Entities.Marketplace";

        [Test]
        public void XmlConverter()
        {
            var importConfig1 = new ImpExpConfig();
            var mapping = new ImpExpConfigMapping();
            mapping.IsUsedToMatch = true;
            mapping.IsMandatory = true;
            mapping.EntityPropertyName = "EntityName";
            mapping.ExternalColumnName = "ExternalColumnName";
            importConfig1.Mappings.Add(mapping);

            // The XML is stored on the config so the read side starts only from serialised text,
            // not from the live mapping objects.
            importConfig1.XmlDefinition = ImpExpConfigMapping.ConvertToXml(importConfig1.Mappings);

            var importConfig2 = new ImpExpConfig();
            // Reading into a new config's empty Mappings means index 0 can only be the
            // deserialised mapping; if nothing is read, the indexer throws and the test fails.
            ImpExpConfigMapping.ConvertFromXml(importConfig1.XmlDefinition, importConfig2.Mappings);
            Assert.AreEqual(importConfig1.Mappings[0].EntityPropertyName, importConfig2.Mappings[0].EntityPropertyName);
        }

        [Test]
        public void XmlConverterOrderBy()
        {
            var importConfig1 = new ImpExpConfig();

            var mapping1 = new ImpExpConfigMapping();
            mapping1.IsUsedToMatch = true;
            mapping1.IsMandatory = true;
            mapping1.OrderNumber = 2;
            mapping1.EntityPropertyName = "EntityName";
            mapping1.ExternalColumnName = "ExternalColumnName";
            importConfig1.Mappings.Add(mapping1);

            var mapping2 = new ImpExpConfigMapping();
            mapping2.IsUsedToMatch = true;
            mapping2.IsMandatory = true;
            mapping2.OrderNumber = 1;
            mapping2.EntityPropertyName = "EntityName2";
            mapping2.ExternalColumnName = "ExternalColumnName2";
            importConfig1.Mappings.Add(mapping2);

            importConfig1.XmlDefinition = ImpExpConfigMapping.ConvertToXml(importConfig1.Mappings);

            var importConfig2 = new ImpExpConfig();
            ImpExpConfigMapping.ConvertFromXml(importConfig1.XmlDefinition, importConfig2.Mappings);
            // Mapping1 (OrderNumber 2) was added before mapping2 (OrderNumber 1), so the first
            // elements differ only if the round trip reorders entries; ascending order, for
            // example, would put OrderNumber 1 first.
            Assert.AreNotEqual(importConfig1.Mappings[0].OrderNumber, importConfig2.Mappings[0].OrderNumber);
        }

        [Test]
        public void BuildPropertiesTree()
        {
            var importConfig = new ImpExpConfig();

            var mapping = new ImpExpConfigMapping();
            mapping.IsUsedToMatch = true;
            mapping.IsMandatory = true;
            mapping.OrderNumber = 2;
            mapping.EntityPropertyName = "PropName.SubPropName.SubSubPropName";
            mapping.ExternalColumnName = "ExternalColumnName";
            importConfig.Mappings.Add(mapping);

            importConfig.XmlDefinition = ImpExpConfigMapping.ConvertToXml(importConfig.Mappings);

            // No assertion follows; the test passes as long as reading the three-level dotted path
            // into EntityProperties throws no exception.
            ImpExpConfigEntityProperty.ConvertFromXml(importConfig.XmlDefinition, importConfig.EntityProperties);
        }
    }
}
