// Small working replacement of the TSA product's time-stamping authority (the AlneDex Community TSA
// service is not served anywhere): it answers TSAClient.GetTimestamp with a real RFC 3161 time-stamp
// token for the given hash, signed with BouncyCastle by an RSA key and a self-signed time-stamping
// certificate this replacement makes itself when the process first asks for a time stamp.
using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace AlneDex.Community.TSA.Client
{
    internal static class TimeStampAuthority
    {
        /// <summary>The provider name given when the caller names none.</summary>
        internal const string ProviderName = "Local TSA";

        private const string Policy = "1.2";
        private static readonly object sync = new object();
        private static readonly SecureRandom random = new SecureRandom();
        private static AsymmetricKeyParameter privateKey;
        private static X509Certificate certificate;
        private static long serial;

        /// <summary>
        /// Time-stamps a Base64 hash; its length says the algorithm (SHA-1, SHA-256, SHA-384, SHA-512).
        /// Answers the Base64 DER time-stamp token (CMS signed data carrying the certificate) and its time,
        /// or null, as the callers expect of the service, for a hash that is no such digest.
        /// </summary>
        internal static TSATimestamp Stamp(string hash)
        {
            byte[] digest;
            try
            {
                digest = Convert.FromBase64String(hash ?? string.Empty);
            }
            catch (FormatException)
            {
                return null;
            }
            string algorithm;
            switch (digest.Length)
            {
                case 20: algorithm = TspAlgorithms.Sha1; break;
                case 32: algorithm = TspAlgorithms.Sha256; break;
                case 48: algorithm = TspAlgorithms.Sha384; break;
                case 64: algorithm = TspAlgorithms.Sha512; break;
                default: return null;
            }

            lock (sync)
            {
                if (certificate == null)
                {
                    MakeKeyAndCertificate();
                }
                TimeStampTokenGenerator generator = new TimeStampTokenGenerator(privateKey, certificate, algorithm == TspAlgorithms.Sha1 ? TspAlgorithms.Sha1 : TspAlgorithms.Sha256, Policy);
                generator.SetCertificates(X509StoreFactory.Create("CERTIFICATE/COLLECTION", new X509CollectionStoreParameters(new[] { certificate })));
                TimeStampRequestGenerator requestGenerator = new TimeStampRequestGenerator();
                requestGenerator.SetCertReq(true);
                TimeStampRequest request = requestGenerator.Generate(algorithm, digest);
                TimeStampToken token = generator.Generate(request, BigInteger.ValueOf(++serial), DateTime.UtcNow);
                return new TSATimestamp
                {
                    GeneratedTime = token.TimeStampInfo.GenTime,
                    TimeStampToken = Convert.ToBase64String(token.GetEncoded())
                };
            }
        }

        private static void MakeKeyAndCertificate()
        {
            RsaKeyPairGenerator keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = keyGenerator.GenerateKeyPair();

            X509Name name = new X509Name("CN=" + ProviderName + ", O=Fenlalio");
            X509V3CertificateGenerator certificateGenerator = new X509V3CertificateGenerator();
            certificateGenerator.SetSerialNumber(BigInteger.ProbablePrime(64, random));
            certificateGenerator.SetIssuerDN(name);
            certificateGenerator.SetSubjectDN(name);
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddYears(5));
            certificateGenerator.SetPublicKey(keys.Public);
            // RFC 3161 2.3: the TSA's certificate has the one, critical, extended key usage id-kp-timeStamping.
            certificateGenerator.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.IdKPTimeStamping));
            certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));
            privateKey = keys.Private;
        }
    }
}
