/*
 * Thin static wrappers around the TSA and archive clients that request timestamps, set the
 * timestamp provider for a contract notice, and inspect returned tokens. A timestamp is requested
 * either for a stored file, whose SHA-256 hash is fetched from the archive first, or for raw data.
 * In both cases TSAClient.GenerateTSA receives the unused member of the data and hash pair as an
 * empty string. Returned tokens are parsed with BouncyCastle to extract a certificate, and XML
 * content can be hashed into a Base64 string.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509.Store;
using AlneDex.Community.TSA;
using AlneDex.Community.TSA.Client;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Helpers
{
    public class TSAHelper
    {
        public static TimestampResult GenerateTSAFromFile(string providerName, string tsaEventUniqueId, string portal, string market, string companyCode, string procedureUniqueIdentifier, string fileId, ApplicationNamesEnum application, string currentCompanyCode, string currentUsercode, string documentUniqueIdentifier, string documentType, string buyerProcessCode, string supplierProcessCode, string catalogName = "")
        {
            TimestampResult result = null;
            ClientArchive clientArchive = new ClientArchive();
            // The hash is requested from the archive by file id, so the file content is not loaded
            // here; it is passed to GenerateTSA in the hash position, with the data argument left
            // empty.
            string documenthash = clientArchive.GetFileHash(fileId, AlneDex.Services.Archive.SignatureHelperHashType.SHA256);
            // Arguments are reordered for the client: company code, data, procedure id, hash, then
            // market before portal and catalog name before the event id.
            result = TSAClient.GenerateTSA(providerName, companyCode, "", procedureUniqueIdentifier, documenthash, market, portal, catalogName, tsaEventUniqueId, application, currentCompanyCode, currentUsercode, documentUniqueIdentifier, documentType, buyerProcessCode, supplierProcessCode);
            return result;
        }

        public static TimestampResult GenerateTSAFromData(string providerName, string tsaEventUniqueId, string portal, string market, string companyCode, string procedureUniqueIdentifier, string data, ApplicationNamesEnum application, string currentCompanyCode, string currentUsercode, string documentUniqueIdentifier, string documentType, string buyerProcessCode, string supplierProcessCode, string catalogName = "")
        {
            TimestampResult result = null;
            // Data goes in the data position and the hash position gets an empty string, the
            // reverse of GenerateTSAFromFile.
            result = TSAClient.GenerateTSA(providerName, companyCode, data, procedureUniqueIdentifier, "", market, portal, catalogName, tsaEventUniqueId, application, currentCompanyCode, currentUsercode, documentUniqueIdentifier, documentType, buyerProcessCode, supplierProcessCode);
            return result;
        }

        public static bool SetContractNoticeTSAProvider(string tsaEventUniqueId, string portal, string market, string catalogName, string companyCode, string procedureUniqueIdentifier, ApplicationNamesEnum application, string currentCompanyCode, string currentUsercode)
        {
            bool result = false;
            result = TSAClient.SetContractNoticeTSAProvider(companyCode, procedureUniqueIdentifier, market, portal, catalogName, tsaEventUniqueId, application, currentCompanyCode, currentUsercode);
            return result;
        }

        /// <summary>
        /// Decodes the Base64 token, parses it as CMS signed data and returns the first certificate
        /// its store yields, rebuilt from its encoded bytes as an X509Certificate2. Returns null
        /// when the token carries no certificates; invalid Base64 makes Convert.FromBase64String
        /// throw FormatException.
        /// </summary>
        public static X509Certificate2 GetTimestampCertificate(string timestampToken)
        {
            X509Certificate2 cert = null;

            TimeStampToken t = new TimeStampToken(new Org.BouncyCastle.Cms.CmsSignedData(Convert.FromBase64String(timestampToken)));
            IX509Store x509Certs = t.GetCertificates("Collection");

            if (x509Certs.GetMatches(null).Count > 0)
            {
                foreach (Org.BouncyCastle.X509.X509Certificate x509cert in x509Certs.GetMatches(null))
                {
                    cert = new X509Certificate2(x509cert.GetEncoded());
                    break;
                }
            }

            return cert;
        }

        public static string GetHashFromXML(string xml)
        {
            return GetHashFromXML(Encoding.UTF8.GetBytes(xml));
        }

        public static string GetHashFromXML(byte[] xml)
        {
            string hash = "";
            // The bytes, or the UTF-8 bytes of the string overload, are hashed with the SHA1 hash
            // type and the digest is returned as Base64, so identical input always yields the same
            // string.
            hash = Convert.ToBase64String(SignatureHelper.GenerateHash(xml, SignatureHelper.HashType.SHA1));
            return hash;
        }
    }
}
