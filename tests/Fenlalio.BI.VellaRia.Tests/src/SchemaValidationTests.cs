// The check the integration makes on each transformed report entry before it is queued in
// DBFenlalio (SchemaValidation against the operation's schema set): an entry that breaks the
// schema is refused with the reasons, and its file stays out of the archive.
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Fenlalio.BI.VellaRia.Schemas;
using NUnit.Framework;

namespace Fenlalio.BI.VellaRia.Tests
{
    [TestFixture]
    public class SchemaValidationTests
    {
        private const string Schema =
            @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:element name=""Procedimento""><xs:complexType><xs:sequence>
                  <xs:element name=""RequestID"" type=""xs:string"" />
                  <xs:element name=""Valor"" type=""xs:decimal"" />
                </xs:sequence></xs:complexType></xs:element>
              </xs:schema>";

        [TestCase("<Procedimento><RequestID>R1</RequestID><Valor>10.5</Valor></Procedimento>", true, "")]
        [TestCase("<Procedimento><RequestID>R1</RequestID><Valor>ten</Valor></Procedimento>", false, "Valor")]
        [TestCase("<Procedimento><Valor>10.5</Valor></Procedimento>", false, "RequestID")]
        public void EntryIsAcceptedOnlyWhenItKeepsToTheSchemaOtherwiseTheBreachIsReported(string entry, bool valid, string reasonNames)
        {
            var schemas = new XmlSchemaSet();
            schemas.Add(null, XmlReader.Create(new StringReader(Schema)));
            var validation = new SchemaValidation();

            Assert.AreEqual(valid, validation.XmlSchemaValidation(entry, ref schemas));
            if (valid)
                Assert.AreEqual("", validation.ErrorMessage);
            else
                StringAssert.Contains(reasonNames, validation.ErrorMessage);
        }
    }
}
