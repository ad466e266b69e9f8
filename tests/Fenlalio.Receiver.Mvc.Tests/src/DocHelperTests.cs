using System.Collections.Generic;
using System.Linq;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Mvc.Helpers;
using NUnit.Framework;

namespace Fenlalio.Receiver.Mvc.Tests
{
    [TestFixture]
    public class DocHelperTests
    {
        // A document built from a master file and its detached signatures is signed and carries
        // every signature.
        [Test]
        public void CreateDocument_WithTwoSignatures_KeepsBothSignatures()
        {
            var signatures = new List<FenlalioReceiverSignatureModel>
            {
                DocHelper.CreateSignatureFile("a.p7s", "first", "user", "AA", "sha-a", "File"),
                DocHelper.CreateSignatureFile("b.p7s", "second", "user", "BB", "sha-b", "File"),
            };

            // Two signature models are built first and passed in with the master file's data.
            var document = DocHelper.CreateDocument("offer.pdf", "offer", 1, "user", "CC", "sha-c", 10, "File", 2, signatures);

            // IsSigned is wrapped twice, hence .Value.Value, and the signature names must come
            // back in the order they were given.
            Assert.IsTrue(document.IsSigned.Value.Value);
            CollectionAssert.AreEqual(new[] { "a.p7s", "b.p7s" }, document.Signatures.Value.Select(s => s.Value.Name.Value).ToArray());
        }
    }
}
