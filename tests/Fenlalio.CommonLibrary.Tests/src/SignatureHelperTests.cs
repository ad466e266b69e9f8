// Covers SignatureHelper.ValidateTimestamp, which checks an RFC 3161 timestamp token against the
// certificate of the authority that signed it.
using System;
using System.Collections;
using Fenlalio.CommonLibrary.Helpers;
using NUnit.Framework;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;

namespace Fenlalio.CommonLibrary.Tests
{
    /// <summary>
    /// The test makes its own timestamping authority, so the only thing under test is how
    /// ValidateTimestamp treats a token that lacks the signer certificate.
    /// </summary>
    [TestFixture]
    public class SignatureHelperTests
    {
        [Test]
        public void ATokenWithoutTheSignerCertificateIsNotValid()
        {
            // A fresh RSA key pair is both the key that signs the token and the key in the
            // authority's certificate.
            var keys = new RsaKeyPairGenerator();
            keys.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new SecureRandom(), 1024));
            var pair = keys.GenerateKeyPair();

            var certGen = new X509V3CertificateGenerator();
            certGen.SetSerialNumber(BigInteger.One);
            certGen.SetIssuerDN(new X509Name("CN=TSA"));
            certGen.SetSubjectDN(new X509Name("CN=TSA"));
            certGen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certGen.SetNotAfter(DateTime.UtcNow.AddDays(1));
            certGen.SetPublicKey(pair.Public);
            // The timestamping extended key usage is marked critical because BouncyCastle's token
            // generator refuses a signer certificate without it.
            certGen.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.IdKPTimeStamping));
            var cert = certGen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));

            // No certificates are added to the generator, so the encoded token carries the
            // signature but not the authority's certificate.
            var tokenGen = new TimeStampTokenGenerator(pair.Private, cert, TspAlgorithms.Sha256, "1.2.3");
            var request = new TimeStampRequestGenerator().Generate(TspAlgorithms.Sha256, new byte[32]);
            var token = tokenGen.Generate(request, BigInteger.Two, DateTime.UtcNow);

            // Only the base64 token is passed in, so no certificate is at hand to check the
            // signature against and the result must be false.
            Assert.IsFalse(SignatureHelper.ValidateTimestamp(Convert.ToBase64String(token.GetEncoded())));
        }
    }
}
