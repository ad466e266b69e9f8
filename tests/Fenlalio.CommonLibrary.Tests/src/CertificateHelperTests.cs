// Covers how CertificateHelper reads one attribute of a distinguished name, as the signature
// pages and receipts do with a certificate's subject.
using Fenlalio.CommonLibrary.Helpers;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class CertificateHelperTests
    {
        [Test]
        public void TheTitleIsNotTakenFromTheStateAttribute()
        {
            string title = CertificateHelper.GetSubjectDN("CN=John, ST=Lisboa, T=Eng, C=PT", CertificateHelper.DomainNames.T);

            Assert.AreEqual("Eng", title);
        }
    }
}
