using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    /// <summary>
    /// The receipt's document type as the general info display compares it with text.
    /// </summary>
    [TestFixture]
    public class ReceiptDisplayTests
    {
        // A node equals the enum member its text names; a node without a value, or no node, equals
        // only blank text; != is always the opposite of ==.
        [TestCase(true, "Proposal", true)]
        [TestCase(true, "", false)]
        [TestCase(false, "", true)]
        [TestCase(false, "Proposal", false)]
        public void DocumentTypeComparedWithText(bool hasValue, string text, bool equal)
        {
            var node = new DocumentTypeValueNode();
            if (hasValue)
            {
                node.Value = DocumentTypeDataContract.Proposal;
            }

            Assert.AreEqual(equal, node == text);
            Assert.AreEqual(!equal, node != text);
        }

        [Test]
        public void NoDocumentTypeNode_EqualsNullText()
        {
            DocumentTypeValueNode node = null;

            Assert.IsTrue(node == (string)null);
            Assert.IsFalse(node != (string)null);
        }
    }
}
