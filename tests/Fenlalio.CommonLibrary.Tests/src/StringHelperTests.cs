// Covers the CCE special character check and removal of StringHelper, which must leave every valid
// XML character of the Basic Multilingual Plane alone, not only those up to 0xFF.
using Fenlalio.CommonLibrary.Helpers;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class StringHelperTests
    {
        [Test]
        public void EuroSignEmDashAndGreekAreNotSpecialCharacters()
        {
            const string text = "Preço: 10 € — Ω";

            Assert.IsFalse(StringHelper.CheckSpecialCharactersCCE(text));
            Assert.AreEqual(text, text.RemoveSpecialCharactersCCE());
        }
    }
}
