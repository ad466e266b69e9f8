/*
 * Reads details out of X.509 certificates and checks whether they are revoked, using .NET
 * certificate types for inspection and BouncyCastle for ASN.1, OCSP and revocation-list parsing.
 * ValidateChain drives validation: when an OCSP request is supplied, ValidateOCSP posts it and
 * checks the signed answer. When OCSP gives no decision, each chain certificate is passed through
 * ValidateCertificate to ValidatePELDAVEL, which finds a list address with GetPELDAVEL and fetches
 * the list from CertificatesPELDAVELCacheManager or the web. GetValidationXML then records
 * whichever evidence was used. The class keeps no state of its own; only the cache manager and
 * LogHelper singletons are shared.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using Org.BouncyCastle.X509;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Fenlalio.CommonLibrary.Caching;
using X509Extension = System.Security.Cryptography.X509Certificates.X509Extension;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Every member is static and works only on its arguments, apart from calls to the shared cache
    /// manager and logger.
    /// </summary>
    public static class CertificateHelper
    {
        #region enums

        /// <summary>
        /// GetDN turns each member into text with Enum.GetName and matches it against "NAME="
        /// prefixes. Spelling and case must therefore match the attribute names in the
        /// distinguished-name string exactly. E and EMAILADDRESS are separate prefixes, so each
        /// finds only its own form.
        /// </summary>
        public enum DomainNames
        {
            C,
            CN,
            DC,
            DNQ,
            DNQUALIFIER,
            E,
            EMAILADDRESS,
            GENERATION,
            GIVENNAME,
            INITIALS,
            L,
            O,
            OU,
            SERIALNUMBER,
            ST,
            STREET,
            SURNAME,
            T,
            TITLE,
            UID,
        }

        /// <summary>
        /// Summary category produced by GetKeyUsage, which never returns All. Other covers both a
        /// missing key usage extension and one with neither signing nor encipherment bits.
        /// </summary>
        public enum KeyUsage
        {
            All,
            Signature,
            Encryption,
            SignatureAndEncryption,
            Other
        }

        /// <summary>
        /// Result of the revocation checks below. Unknown is the starting value everywhere and
        /// stays when no check reaches a decision, for example on network or parse errors.
        /// </summary>
        public enum Validation
        {
            Valid,
            Revoked,
            Expired,
            Unknown,
            NoCertificate
        }

        /// <summary>
        /// The integer values are compared directly with OcspResp.Status, so they must keep the
        /// numbering of OCSP response status codes. ValidateOCSP only tests Successful.
        /// </summary>
        public enum OCSPStatus : int
        {
            Successful = 0,
            MalformedRequest = 1,
            InternalError = 2,
            TryLater = 3,
            NOTUSED = 4,
            SigRequired = 5,
            Unauthorized = 6
        }
        #endregion

        #region methods

        /// <summary>
        /// Reduces the key usage extension to one category. Signing is DigitalSignature or
        /// NonRepudiation, and encipherment is DataEncipherment or KeyEncipherment. For example,
        /// DigitalSignature|KeyEncipherment gives SignatureAndEncryption, while KeyAgreement alone
        /// gives Other. A certificate without the extension also gives Other.
        /// </summary>
        public static KeyUsage GetKeyUsage(X509Certificate2 certificate)
        {
            KeyUsage Result = KeyUsage.Other;
            X509KeyUsageExtension KeyUsageExtension;

            foreach (X509Extension Extension in certificate.Extensions)
            {
                if (Extension.Oid.Value.Equals("2.5.29.15"))
                {
                    // The direct cast depends on .NET exposing this OID as an
                    // X509KeyUsageExtension. If it did not, InvalidCastException would reach the
                    // caller, because nothing here catches it.
                    KeyUsageExtension = (X509KeyUsageExtension)Extension;
                    if (KeyUsageExtension.KeyUsages.HasFlag(X509KeyUsageFlags.DigitalSignature) || KeyUsageExtension.KeyUsages.HasFlag(X509KeyUsageFlags.NonRepudiation))
                    {
                        if (KeyUsageExtension.KeyUsages.HasFlag(X509KeyUsageFlags.DataEncipherment) || KeyUsageExtension.KeyUsages.HasFlag(X509KeyUsageFlags.KeyEncipherment))
                        {
                            Result = KeyUsage.SignatureAndEncryption;
                        }
                        else
                        {
                            Result = KeyUsage.Signature;
                        }
                    }
                    else if (KeyUsageExtension.KeyUsages.HasFlag(X509KeyUsageFlags.DataEncipherment) || KeyUsageExtension.KeyUsages.HasFlag(X509KeyUsageFlags.KeyEncipherment))
                    {
                        Result = KeyUsage.Encryption;
                    }
                    // Only the first key usage extension found is considered.
                    break;
                }
            }

            return Result;
        }

        /// <summary>
        /// Lists the key usages and enhanced key usages of the certificate, separated by "|"
        /// </summary>
        /// <param name="certificate"></param>
        /// <returns>The usages, or "None" when there are none</returns>
        public static string GetKeyUsageToString(X509Certificate2 certificate)
        {
            // Stays "None" when no usage is found, and also whenever an exception is thrown,
            // because Result is only replaced after the loop finishes.
            string Result = "None";

            try
            {
                StringBuilder Usages = new StringBuilder();

                // The flags are tested in this array's order, which fixes their order in the
                // output. For example, NonRepudiation|DigitalSignature comes out as
                // "DigitalSignature|NonRepudiation". Any flag not listed here is never reported.
                X509KeyUsageFlags[] keyUsageFlags = new X509KeyUsageFlags[]
                {
                    X509KeyUsageFlags.CrlSign,
                    X509KeyUsageFlags.DataEncipherment,
                    X509KeyUsageFlags.DecipherOnly,
                    X509KeyUsageFlags.DigitalSignature,
                    X509KeyUsageFlags.EncipherOnly,
                    X509KeyUsageFlags.KeyAgreement,
                    X509KeyUsageFlags.KeyCertSign,
                    X509KeyUsageFlags.KeyEncipherment,
                    X509KeyUsageFlags.NonRepudiation
                };

                // Enhanced key usage OIDs missing from this table are skipped silently rather than
                // printed raw.
                Dictionary<string, string> enhancedKeyUsageNames = new Dictionary<string, string>
                {
                    { "1.3.6.1.5.5.7.3.1", "ServerAuthentication" },
                    { "1.3.6.1.5.5.7.3.2", "ClientAuthentication" },
                    { "1.3.6.1.5.5.7.3.3", "CodeSigning" },
                    { "1.3.6.1.5.5.7.3.4", "EmailProtection" },
                    { "1.3.6.1.5.5.7.3.5", "IPSecEndSystem" },
                    { "1.3.6.1.5.5.7.3.6", "IPSecTunnel" },
                    { "1.3.6.1.5.5.7.3.7", "IPSecUser" },
                    { "1.3.6.1.5.5.7.3.8", "TimeStamping" },
                    { "1.3.6.1.5.5.7.3.9", "OCSPSigning" }
                };

                // Both extensions write into the same builder in the certificate's own extension
                // order. Key usages come before enhanced usages only when that extension appears
                // first.
                foreach (X509Extension Extension in certificate.Extensions)
                {
                    if (Extension.Oid.Value.Equals("2.5.29.15"))
                    {
                        X509KeyUsageFlags Flags = ((X509KeyUsageExtension)Extension).KeyUsages;
                        foreach (X509KeyUsageFlags Flag in keyUsageFlags)
                        {
                            if (Flags.HasFlag(Flag))
                            {
                                AppendUsage(Usages, Flag.ToString());
                            }
                        }
                    }
                    if (Extension.Oid.Value.Equals("2.5.29.37"))
                    {
                        foreach (Oid Usage in ((X509EnhancedKeyUsageExtension)Extension).EnhancedKeyUsages)
                        {
                            string UsageName;
                            // TryGetValue keeps unknown OIDs from throwing. They are simply left
                            // out of the string.
                            if (enhancedKeyUsageNames.TryGetValue(Usage.Value, out UsageName))
                            {
                                AppendUsage(Usages, UsageName);
                            }
                        }
                    }
                }

                if (Usages.Length > 0)
                {
                    Result = Usages.ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and anything already collected is
                // discarded, so the caller sees "None".
                LogHelper.Instance.Error($"Get OCSP Address: Exception - {ex.GetAllMessagesAndStackTrace()}");
            }

            return Result;
        }

        /// <summary>
        /// Adds "|" only when the builder already holds text, so the string never starts or ends
        /// with a separator. "CrlSign" followed by "KeyCertSign" gives "CrlSign|KeyCertSign".
        /// </summary>
        private static void AppendUsage(StringBuilder usages, string usage)
        {
            if (usages.Length > 0)
            {
                usages.Append("|");
            }
            usages.Append(usage);
        }

        /// <summary>
        /// Decode only parses the CMS SignedData bytes and collects the certificates embedded in
        /// them; CheckSignature is never called. Malformed input makes Decode throw
        /// CryptographicException, which reaches the caller.
        /// </summary>
        public static X509Certificate2Collection GetCertificatesFromP7B(byte[] p7b)
        {
            SignedCms Cms = new SignedCms();
            Cms.Decode(p7b);
            return Cms.Certificates;
        }

        /// <summary>
        /// Check if certificate is a form of authority
        /// </summary>
        /// <param name="certificate"></param>
        /// <returns></returns>
        public static bool IsCA(X509Certificate2 certificate)
        {
            // All extensions are scanned with no early exit. Any of the three tests can set true
            // and nothing resets it to false. The OID tests use Contains, so any OID string
            // holding these digits also matches. The text tests search Format(false), the
            // platform's readable rendering, so their outcome follows that formatter's wording.
            bool Result = false;

            foreach (X509Extension Extension in certificate.Extensions)
            {
                if (Extension.Oid.Value.Contains("1.3.6.1.4.1.311.20.2"))
                {
                    // Format(false) is computed up to twice per test. It returns the same text
                    // each time, so only speed is affected.
                    if (Extension.Format(false).Contains("CA") || Extension.Format(false).Contains("AC"))
                    {
                        Result = true;
                    }
                }
                if (Extension.Oid.Value.Contains("1.3.6.1.4.1.311.21.1"))
                {
                    Result = true;
                }
                if (Extension.Oid.Value.Contains("2.5.29.19"))
                {
                    if (Extension.Format(false).Contains("=CA") || Extension.Format(false).Contains("=AC"))
                    {
                        Result = true;
                    }
                }
            }

           
            return Result;
        }

        /// <summary>
        /// Check if certificate is a form of an qualified certificate raw data
        /// </summary>
        /// <param name="certificate"></param>
        /// <returns></returns>
        public static bool IsQualified(X509Certificate2 certificate)
        {
            // Returns true at the first extension that meets a test. The tests are: the OID text
            // appears anywhere in the formatted output, the OID appears in the extension's own
            // OID, or one of three policy identifiers appears in the formatted text of the two
            // policy-style extensions.
            bool Result = false;

            // An empty extension collection returns false without formatting anything.
            if (certificate.Extensions.Count > 0)
            {
                string Format;
                foreach (X509Extension Extension in certificate.Extensions)
                {
                    // Formatting every extension first lets the text search find the OID even when
                    // it sits inside another extension's rendered content.
                    Format = Extension.Format(false);
                    if (Format.Contains("1.3.6.1.5.5.7.1.3"))
                    {
                        Result = true;
                        break;
                    }
                    if (Extension.Oid.Value.Contains("1.3.6.1.5.5.7.1.3"))
                    {
                        Result = true;
                        break;
                    }

                    if (Extension.Oid.Value.Contains("2.5.29.3"))
                    {
                        if (Format.Contains("2.16.840.1.113733.1.7.44.1") ||
                            Format.Contains("2.16.840.1.113733.1.7.44.2") ||
                            Format.Contains("2.16.840.1.113733.1.7.23.2"))
                        {
                            Result = true;
                            break;
                        }
                    }
                    if (Extension.Oid.Value.Contains("2.5.29.32"))
                    {
                        if (Format.Contains("2.16.840.1.113733.1.7.44.1") ||
                            Format.Contains("2.16.840.1.113733.1.7.44.2") ||
                            Format.Contains("2.16.840.1.113733.1.7.23.2"))
                        {
                            Result = true;
                            break;
                        }
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Gets the qualified certificate statements of the certificate
        /// </summary>
        /// <param name="certificate"></param>
        /// <returns></returns>
        public static string GetQualifiedCertificateStatements(X509Certificate2 certificate)
        {
            // Returns the readable text of the first extension that either carries this OID or
            // mentions it in its formatted output. It returns an empty string when there is none,
            // and it never returns the raw bytes.
            string Result = string.Empty;

            if (certificate.Extensions.Count > 0)
            {
                foreach (X509Extension Extension in certificate.Extensions)
                {
                    string Data = Extension.Format(false);
                    // The OID test runs before the text test, but both keep the same formatted
                    // text. They differ only in which extensions qualify.
                    if (Extension.Oid.Value.Contains("1.3.6.1.5.5.7.1.3"))
                    {
                        Result = Data;
                        break;
                    }
                    if (Data.Contains("1.3.6.1.5.5.7.1.3"))
                    {
                        Result = Data;
                        break;
                    }
                }
            }


            return Result;
        }

        /// <summary>
        /// Gets the certificate policies of the certificate
        /// </summary>
        /// <param name="certificate"></param>
        /// <returns></returns>
        public static string GetCertificatePolicy(X509Certificate2 certificate)
        {
            string Result = string.Empty;

            if (certificate.Extensions.Count > 0)
            {
                string Format;
                foreach (X509Extension Extension in certificate.Extensions)
                {
                    Format = Extension.Format(false);
                    if (Extension.Oid.Value.Contains("2.5.29.32"))
                    {
                        Result = Format;
                        break;
                    }
                    if (Extension.Oid.Value.Equals("2.5.29.3"))
                    {
                        Result = Format;
                        break;
                    }
                }
            }

            return Result;
        }

        public static string GetSerialNumber(X509Certificate2 certificate)
        {
            // The serial number comes back as the framework's hexadecimal string.
            return certificate.GetSerialNumberString();
        }

        public static string GetSubject(X509Certificate2 certificate)
        {
            return certificate.Subject;
        }

        public static string GetSubjectDN(X509Certificate2 certificate, DomainNames component)
        {
            // Both subject overloads end in GetDN. This one just takes the subject text from the
            // certificate first.
            return GetSubjectDN(certificate.Subject, component);

        }

        public static string GetSubjectDN(string subject, DomainNames component)
        {
            return GetDN(subject, component);
        }

        public static string GetIssuer(X509Certificate2 certificate)
        {
            return certificate.Issuer;
        }

        public static string GetIssuerDN(X509Certificate2 certificate, DomainNames component)
        {
            // Uses the same parsing as the subject overloads, applied to the issuer name.
            return GetDN(certificate.Issuer, component);
        }

        /// <summary>
        /// Splits the name on every comma, trims each piece, and returns the text after the first
        /// "NAME=" prefix that matches. For example, "CN=Test User, O=Org, C=PT" with O gives
        /// "Org". A value that itself contains a comma is cut at that comma. It returns an empty
        /// string when the component is absent.
        /// </summary>
        private static string GetDN(string dn, DomainNames component)
        {
            string[] dnElements = new string[] { "," };
            string[] nameElements;
            string Result = string.Empty;

            nameElements = dn.Split(dnElements, StringSplitOptions.RemoveEmptyEntries);

            foreach (string data in nameElements)
            {
                // The "=" appended to the name keeps a short name from matching a longer one. C
                // does not match "CN=Test User", and T does not match "TITLE=...". Ordinal
                // comparison makes the match case-sensitive.
                if (data.Trim().StartsWith(Enum.GetName(typeof(DomainNames), component) + "=", StringComparison.Ordinal))
                {
                    // Skips the component name plus the "=". For CN that is 2 + 1 = 3 characters,
                    // so "CN=Test User" yields "Test User".
                    Result = data.Trim().Substring(Enum.GetName(typeof(DomainNames), component).Length + 1);
                    break;
                }
            }

            return Result;
        }

        public static DateTime GetValidFrom(X509Certificate2 certificate)
        {
            return certificate.NotBefore;
        }

        /// <summary>
        /// NotBefore is local time. With utc set it is converted before formatting. In this custom
        /// format "/" and ":" are the current culture's date and time separators, so the text can
        /// differ between machines.
        /// </summary>
        public static string GetValidFromString(X509Certificate2 certificate, bool utc)
        {
            string Result = string.Empty;

            if (utc)
            {
                DateTime UTCDate = certificate.NotBefore.ToUniversalTime();
                Result = UTCDate.ToString("dd/MM/yyyy HH:mm:ss");
            }
            else
            {
                Result = certificate.NotBefore.ToString("dd/MM/yyyy HH:mm:ss");
            }

            return Result;
        }

        public static DateTime GetValidTo(X509Certificate2 certificate)
        {
            return certificate.NotAfter;
        }

        /// <summary>
        /// Same formatting as GetValidFromString, applied to NotAfter, and subject to the same
        /// culture-dependent separators.
        /// </summary>
        public static string GetValidToString(X509Certificate2 certificate, bool utc)
        {
            string Result = string.Empty;

            if (utc)
            {
                DateTime UTCDate = certificate.NotAfter.ToUniversalTime();
                Result = UTCDate.ToString("dd/MM/yyyy HH:mm:ss");
            }
            else
            {
                Result = certificate.NotAfter.ToString("dd/MM/yyyy HH:mm:ss");
            }

            return Result;
        }

        /// <summary>
        /// Also returns true for a certificate that is not yet valid, so "expired" here means
        /// outside the validity window on either side.
        /// </summary>
        public static bool IsExpired(X509Certificate2 certificate)
        {
            bool Result = false;

            if (certificate.NotAfter < DateTime.UtcNow || certificate.NotBefore > DateTime.UtcNow)
            {
                Result = true;
            }

            return Result;
        }

        public static string GetPELDAVEL(X509Certificate2 certificate)
        {
            string Result = string.Empty;
            string peldavelUri = string.Empty;
            string[] splitter = new string[] { "=http" };

            if (certificate.Extensions.Count > 0)
            {
                string[] elements;
                foreach (X509Extension Cert in certificate.Extensions)
                {
                    if (Cert.Oid.Value.Contains("2.5.29.31"))
                    {

                        peldavelUri = Cert.Format(false);
                        elements = peldavelUri.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                        // Starts at 1 because piece 0 is the text before the first "=http" and
                        // cannot hold an address.
                        for (int i = 1; i < elements.Length; i++)
                        {
                            if (elements[i].Contains(".peldavel") && !elements[i].Contains("intranet.example"))
                            {
                                Result = "http" + elements[i].Substring(0, elements[i].IndexOf(".peldavel") + ".peldavel".Length);
                            }
                        }
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Re-parses the certificate with BouncyCastle, reads the authority information access
        /// extension, and returns the location of the last access description whose method is OCSP.
        /// GeneralName.ToString gives the name's text form. The result is empty when the extension
        /// is missing, and also on any error, which is only logged.
        /// </summary>
        public static string GetOCSP(X509Certificate2 certificate)
        {
            string Result = string.Empty;
            try
            {
                //Next up, extract authority information access from the certificate.
                X509CertificateParser certificateParser = new X509CertificateParser();
                // GetRawCertData returns the DER encoding, which BouncyCastle can read directly.
                Org.BouncyCastle.X509.X509Certificate cert = certificateParser.ReadCertificate(certificate.GetRawCertData());

                Asn1Sequence asn1Sequence;

                Asn1Object obj = getExtensionValue(cert, X509Extensions.AuthorityInfoAccess.Id);

                if (obj != null)
                {
                    // The extension value is expected to be a sequence of access descriptions. Any
                    // other structure makes this cast throw, and the catch below handles it.
                    asn1Sequence = ((Asn1Sequence)obj);

                    for (int i = 0; i < asn1Sequence.Count; i++)
                    {
                        Asn1Sequence accessDescription = (Asn1Sequence)asn1Sequence[i];
                        //Match each access description against the OCSP access method to find the OCSP server address
                        AccessDescription ad = AccessDescription.GetInstance(accessDescription);
                        // Two OIDs are equal when their dotted strings compare as 0.
                        if (ad.AccessMethod.Id.CompareTo(AccessDescription.IdADOcsp.Id) == 0)
                        {
                            Result = ad.AccessLocation.Name.ToString();
                        }

                    }
                }
            }
            catch(Exception ex)
            {
                LogHelper.Instance.Error($"Get Key Usage: Exception - {ex.GetAllMessagesAndStackTrace()}");
            }

            return Result;
        }

        /// <summary>
        /// BouncyCastle returns the extension value wrapped in an OCTET STRING. Its contents are
        /// the DER of the real value, which Asn1InputStream parses one more level. The method
        /// returns null when the certificate lacks the extension. Exceptions are passed on to the
        /// caller.
        /// </summary>
        public static Asn1Object getExtensionValue(Org.BouncyCastle.X509.X509Certificate cert, String oid)
        {
            Asn1Object Result = null;

            try
            {
                Asn1OctetString octs = cert.GetExtensionValue(new DerObjectIdentifier(oid));

                if (octs != null)
                {
                    byte[] octets = octs.GetOctets();
                    if (octets == null)
                    {
                        return null;
                    }

                    Asn1InputStream input = new Asn1InputStream(octets);
                    Result = input.ReadObject();
                    
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return Result;
        }

        /// <summary>
        /// Returns true as soon as any one of four addresses is non-empty. The two passed by the
        /// caller count even when the certificate itself names none. Both lookups always run, and
        /// each one logs its own errors.
        /// </summary>
        public static bool HasCRLorOCSP(X509Certificate2 certificate, string peldavelAddress, string OCSPAddress)
        {
            bool Result = false;

            string Data = GetPELDAVEL(certificate);
            string Data1 = GetOCSP(certificate);

            if (!string.IsNullOrEmpty(Data) || !string.IsNullOrEmpty(peldavelAddress) || !string.IsNullOrEmpty(Data1) || !string.IsNullOrEmpty(OCSPAddress))
            {
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Validates the all chain of certificates
        /// </summary>
        /// <param name="chain"></param>
        /// <param name="ocspRequest"></param>
        /// <param name="ocspAddress"></param>
        /// <returns></returns>
        public static Validation ValidateChain(X509Certificate2[] chain, byte[] ocspRequest, string ocspAddress)
        {
            string Report = null;
            // Runs the full check with no "other" validation and throws the XML report away.
            return ValidateChain(chain, ocspRequest, ocspAddress, false, null, out Report);
        }


        /// <summary>
        /// Builds the certificate chain from the user certificate and the issuers XML
        /// </summary>
        /// <param name="certificate">The user certificate, placed first in the chain.</param>
        /// <param name="issuersXML">XML with the base64 issuer certificates.</param>
        /// <param name="validateEntireChainRecognizedCertificate">When false, only the user certificate is returned.</param>
        /// <returns></returns>
        public static X509Certificate2[] GetChain(X509Certificate2 certificate, string issuersXML, bool? validateEntireChainRecognizedCertificate = null)
        {
            // Starts with just the user certificate. This array is returned when the XML is null
            // or empty, and when parsing fails before it is replaced.
            X509Certificate2[] Result = new X509Certificate2[] { certificate };

            try
            {
                if (!string.IsNullOrEmpty(issuersXML))
                {
                    bool validateEntireChain = true;
                    // A null flag counts as true, so only an explicit false limits the result to
                    // the user certificate. The XML is still loaded in that case, so malformed XML
                    // is logged even though the result does not change.
                    if (validateEntireChainRecognizedCertificate != null && !validateEntireChainRecognizedCertificate.Value)
                    {
                        validateEntireChain = false;
                    }

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(issuersXML);

                    if (validateEntireChain)
                    {
                        // GetElementsByTagName finds every "certificate" element at any depth, in
                        // document order. Two elements give an array of length 3, with the user
                        // certificate at index 0 and the issuers after it in XML order.
                        Result = new X509Certificate2[doc.GetElementsByTagName("certificate").Count + 1];
                        Result[0] = certificate;

                        for (int index = 0; index < doc.GetElementsByTagName("certificate").Count; index++)
                        {
                            Result[index + 1] = new X509Certificate2(Convert.FromBase64String(doc.GetElementsByTagName("certificate")[index].InnerText));
                        }
                    }
                    else
                    {
                        Result = new X509Certificate2[1];
                        Result[0] = certificate;
                    }
                }

            }
            catch (Exception e)
            {
                // The XML is attached to the exception data so the log shows which input failed.
                // The exception is not rethrown.
                e.Data.Add("IssuersXML", issuersXML);
                LogHelper.Instance.Error(e);
            }
            return Result;
        }

        /// <summary>
        /// Tries OCSP first when a request is supplied, and accepts any decisive answer, meaning
        /// anything other than Unknown. Otherwise it checks every chain certificate in order
        /// against its revocation list and stops at the first one that is not Valid. The returned
        /// value belongs to the last certificate checked. An empty chain with no OCSP answer stays
        /// Unknown.
        /// </summary>
        public static Validation ValidateChain(X509Certificate2[] chain, byte[] ocspRequest, string ocspAddress, bool other, string otherMessage, out string validationXML)
        {
            Validation Result = Validation.Unknown;
            OcspResp OCSPResponse = null;
            List<X509Crl> PELDAVELChain = null;

            bool checkPELDAVEL = true;

            if (ocspRequest != null)
            {
                Result = ValidateOCSP(ocspRequest, ocspAddress, chain, out OCSPResponse);
                if (Result != Validation.Unknown)
                {
                    // A decisive OCSP result leaves PELDAVELChain null. GetValidationXML relies on
                    // that null to choose the OCSP reference.
                    checkPELDAVEL = false;
                }
            }

            if (checkPELDAVEL)
            {
                // Every parsed list is collected, including the one for the certificate that
                // stopped the loop. The XML therefore shows each list that was consulted.
                PELDAVELChain = new List<X509Crl>();
                X509Crl peldavel = null;

                foreach (X509Certificate2 cert in chain)
                {
                    Result = ValidateCertificate(cert, out peldavel);
                    if (peldavel != null)
                    {
                        PELDAVELChain.Add(peldavel);
                    }

                    if (Result != Validation.Valid)
                    {
                        break;
                    }
                }
            }

            // When the list path ran after an undecided OCSP attempt, both PELDAVELChain and
            // OCSPResponse may be set. GetValidationXML prefers the lists, and a report is
            // produced on every path.
            validationXML = GetValidationXML(PELDAVELChain, OCSPResponse, other, otherMessage);

            return Result;
        }

        /// <summary>
        /// Validate a certificate
        /// << Uses cache>>
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <param name="peldavel">Result PELDAVEL.</param>
        /// <returns></returns>
        public static Validation ValidateCertificate(X509Certificate2 certificate, out X509Crl peldavel)
        {
            // Always validates against the list, through the cache-enabled path.
            return ValidateCertificate(certificate, true, out peldavel);
        }

        /// <summary>
        /// Validate a certificate
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <param name="usePELDAVEL">validate against the PELDAVEL</param>
        /// <param name="peldavel">Result PELDAVEL.</param>
        /// <returns></returns>
        public static Validation ValidateCertificate(X509Certificate2 certificate, bool usePELDAVEL, out X509Crl peldavel)
        {
            // With usePELDAVEL false no check runs: the result is Unknown and peldavel is null.
            Validation Result = Validation.Unknown;
            peldavel = null;

            if(usePELDAVEL)
                Result = ValidatePELDAVEL(certificate, out peldavel);

            return Result;
        }

        /// <summary>
        /// Validate a certificate
        /// <<Uses cache>>
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <param name="peldavel">Result PELDAVEL.</param>
        /// <returns></returns>
        public static Validation ValidatePELDAVEL(X509Certificate2 certificate, out X509Crl peldavel)
        {
            // The address comes only from the certificate's own extension. An empty string means
            // none was found, and that still goes through the date and CA rules below.
            string peldavelAddress = GetPELDAVEL(certificate);
            
            return ValidatePELDAVEL(certificate, peldavelAddress, out peldavel);
        }

        /// <summary>
        /// Validate a certificate
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <param name="peldavelAddress">PELDAVEL address.</param>
        /// <param name="peldavel">Result PELDAVEL.</param>
        /// <param name="useCache">use cache manager</param>
        /// <returns></returns>
        public static Validation ValidatePELDAVEL(X509Certificate2 certificate, string peldavelAddress, out X509Crl peldavel, bool useCache = true)
        {
            // Possible outcomes: with extensions and an address, the list is fetched and parsed,
            // giving Revoked, Expired, Valid, or Unknown on error. With extensions and no address,
            // the result is Expired or Unknown. With no extensions, the dates alone decide. After
            // that, a CA certificate with no address is decided by its dates.
            LogHelper.Instance.Info($"ValidatePELDAVEL: Begin validation with address - {peldavelAddress}");

            Validation Result = Validation.Unknown;
            peldavel = null;
            byte[] peldavelResult = null;
            bool isCA = false;
            bool hasPeldavel = false;

            // Precondition: the address must not be null. Reading Length happens before any try
            // block, so a null address throws to the caller.
            if (peldavelAddress.Length > 0)
                {
                    hasPeldavel = true;
                }
                if (certificate.Extensions.Count > 0)
                {
                    // isCA is only computed when the certificate has extensions, and stays false
                    // otherwise.
                    isCA = IsCA(certificate);


                    if (hasPeldavel)
                    {
                        try
                        {
                            // The cached path asks the cache manager for the bytes stored under
                            // the address, and the address is the only cache key.
                            if (useCache)
                            {
                                LogHelper.Instance.Info("ValidatePELDAVEL: get PELDAVEL from cache");

                                //check in cache first
                                peldavelResult = CertificatesPELDAVELCacheManager.Instance.Get(peldavelAddress);

                                // A null cache answer removes that entry. The null bytes then
                                // reach the parser, and the resulting exception ends in the catch
                                // below.
                                if (peldavelResult == null)
                                {
                                    //not in cache, remove entry in cache so that it is there later
                                    CertificatesPELDAVELCacheManager.Instance.RemoveSingleEntry(peldavelAddress);
                                }
                            }
                            else
                            {
                                LogHelper.Instance.Info("ValidatePELDAVEL: force download PELDAVEL from web");

                                // The forced path downloads the list directly and stores nothing
                                // in the cache. A failed download returns null and ends in the
                                // catch below, leaving Unknown.
                                peldavelResult = downloadPELDAVEL(peldavelAddress);
                            }

                            X509CrlParser parser = new X509CrlParser();
                            X509Crl Content = parser.ReadCrl(peldavelResult);

                            // peldavel is set before the revocation test. The caller gets the
                            // parsed list even when a later step throws.
                            peldavel = Content;

                            LogHelper.Instance.Info("ValidatePELDAVEL: Read PELDAVEL");

                            // The .NET certificate is re-parsed into BouncyCastle form because
                            // IsRevoked takes that type. A revoked entry takes precedence over the
                            // date check.
                            if (Content.IsRevoked(new X509CertificateParser().ReadCertificate(certificate.RawData)))
                            {
                                Result = Validation.Revoked;
                            }
                            else
                            {
                                if (IsExpired(certificate))
                                {
                                    Result = Validation.Expired;
                                }
                                else
                                {
                                    Result = Validation.Valid;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // The exception is only logged with the address attached. Result stays
                            // Unknown and the caller is not told why.
                            e.Data.Add("PELDAVEL", peldavelAddress);

                            LogHelper.Instance.Error($"ValidatePELDAVEL: Exception - {e.GetAllMessagesAndStackTrace()}");
                        }
                    }
                    else
                    {
                        // Without an address, only an out-of-date certificate gets a decision
                        // here. An in-date one stays Unknown unless the CA rule below applies.
                        if (IsExpired(certificate))
                        {
                            Result = Validation.Expired;
                        }
                    }
                }
                else
                {
                    // A certificate with no extensions is judged on its dates alone and is never
                    // Unknown.
                    if (IsExpired(certificate))
                    {
                        Result = Validation.Expired;
                    }
                    else
                    {
                        Result = Validation.Valid;
                    }
                }
           

            // This override runs after every branch. For example, a CA certificate with no list
            // address that is within its dates becomes Valid instead of Unknown.
            if(!hasPeldavel)
            {
                if (isCA)
                {
                    if (IsExpired(certificate))
                    {
                        Result = Validation.Expired;
                    }
                    else
                    {
                        Result = Validation.Valid;
                    }
                }
            }
            LogHelper.Instance.Info($"ValidatePELDAVEL: PELDAVEL validation result - {Result}");

            return Result;
        }

        /// <summary>
        /// Downloads the list with a plain WebClient GET. It returns null on any failure, which is
        /// logged under the same "ValidatePELDAVEL" prefix as the caller's errors.
        /// </summary>
        private static byte[] downloadPELDAVEL(string peldavelAddress)
        {
            byte[] peldavelResult = null;

            try
            {
                WebClient client = new WebClient();
                peldavelResult = client.DownloadData(new Uri(peldavelAddress));
                client.Dispose();
            }
            catch (Exception e)
            {
                e.Data.Add("PELDAVEL", peldavelAddress);

                LogHelper.Instance.Error($"ValidatePELDAVEL: Exception - {e.GetAllMessagesAndStackTrace()}");
            }

            return peldavelResult;
        }

        /// <summary>
        /// Generates an OCSP request for a certificate
        /// </summary>
        /// <param name="userCertificate">The user certificate</param>
        /// <param name="issuerCertificate">The issuer certificate</param>
        public static byte[] GenerateOCSPRequest(X509Certificate2 userCertificate, X509Certificate2 issuerCertificate)
        {
            // Builds an unsigned OCSP request for one certificate. The ID combines SHA-1 hashes of
            // the issuer's name and key with the user certificate's serial number, so the issuer
            // passed in must be the user certificate's real issuer. The result is the DER encoding
            // that ValidateOCSP posts.
            Org.BouncyCastle.X509.X509Certificate issuerBouncy = null;
            Org.BouncyCastle.X509.X509Certificate userBouncy = null;

            X509CertificateParser cp = new X509CertificateParser();

            issuerBouncy = cp.ReadCertificate(issuerCertificate.GetRawCertData());
            userBouncy = cp.ReadCertificate(userCertificate.GetRawCertData());

            CertificateID id = new CertificateID(CertificateID.HashSha1, issuerBouncy, userBouncy.SerialNumber);

            // basic request generation
            OcspReqGenerator generator = new OcspReqGenerator();
            generator.AddRequest(id);

            // create details for nonce extension
            // a nonce is sent with the request so that old responses cannot be replayed
            BigInteger nonce = BigInteger.ValueOf(DateTime.UtcNow.Ticks);

            System.Collections.ArrayList extOids = new System.Collections.ArrayList();
            System.Collections.ArrayList extValues = new System.Collections.ArrayList();

            extOids.Add(OcspObjectIdentifiers.PkixOcspNonce);
            // false marks the nonce extension as non-critical. ToByteArray gives the big-endian
            // bytes of the tick value.
            extValues.Add(new Org.BouncyCastle.Asn1.X509.X509Extension(
                false, new DerOctetString(nonce.ToByteArray())));

            generator.SetRequestExtensions(new X509Extensions(extOids, extValues));

            OcspReq ocspReq = generator.Generate();
            return ocspReq.GetEncoded();
        }

        /// <summary>
        /// Parses the request bytes and returns the certificates the request carries. It does not
        /// build or verify a chain.
        /// </summary>
        public static Org.BouncyCastle.X509.X509Certificate[] GetChainFromOCSP(byte[] ocspRequest)
        {
            Org.BouncyCastle.X509.X509Certificate[] Result = null;

            OcspReq ocspReq = new OcspReq(ocspRequest);

            Result = ocspReq.GetCerts();

            return Result;
        }

        /// <summary>
        /// Writes the request's certificates as base64 DER inside "certificate" elements under a
        /// "certificates" root. This is the same shape GetChain reads back, so the two can be used
        /// as a round trip.
        /// </summary>
        public static string GetXmlChainFromOCSP(byte[] ocspRequest)
        {
            string Result = string.Empty;

            XmlDocument Doc = new XmlDocument();
            XmlElement Root = Doc.CreateElement("certificates");

            Org.BouncyCastle.X509.X509Certificate[] chain = GetChainFromOCSP(ocspRequest);

            XmlElement CertificateElement;
            XmlText Data;

            // The loop keeps the request's certificate order, which becomes the issuer order when
            // GetChain reads the XML.
            foreach (Org.BouncyCastle.X509.X509Certificate cert in chain)
            {
                CertificateElement = Doc.CreateElement("certificate");
                Data = Doc.CreateTextNode(Convert.ToBase64String(cert.GetEncoded()));
                CertificateElement.AppendChild(Data);
                Root.AppendChild(CertificateElement);
            }

            Doc.AppendChild(Root);
            Result = Doc.OuterXml;

            return Result;
        }
        /// <summary>
        /// Validates a certificate against an OCSP responder 
        /// </summary>
        /// <param name="ocspRequest">The OCSP request</param>
        /// <param name="ocspAddress">The OCSP responder address</param>
        /// <param name="chain">The certificates chain</param>
        /// <param name="ocspResponse">The OCSP response</param>
        public static Validation ValidateOCSP(byte[] ocspRequest, string ocspAddress, X509Certificate2[] chain, out OcspResp ocspResponse)
        {
            // Makes no network call and returns Unknown when the address is null or empty.
            // Otherwise it posts the DER request, parses the reply, and accepts only a Successful,
            // signed, basic response. Only answers for certificate IDs that appear in the request
            // are used, and later answers overwrite earlier ones.
            Validation Result = Validation.Unknown;
            ocspResponse = null;

            // The buffer starts as the request bytes for the POST and is then reused to hold the
            // response.
            byte[] binaryResp = ocspRequest;

            try
            {
                if (ocspAddress != null && ocspAddress.Length > 0)
                {

                    //HTTP POST to OCSP even for small request mesage above 512 bytes 	
                    WebRequest webRequest = WebRequest.Create(ocspAddress);
                    webRequest.Method = "POST";
                    // OCSP responders expect this content type on POST requests.
                    webRequest.ContentType = "application/ocsp-request";
                    Stream os = webRequest.GetRequestStream();
                    os.Write(binaryResp, 0, binaryResp.Length);
                    os.Flush();
                    os.Close();
                    //send OCSP request and receive the response
                    WebResponse webResponse = webRequest.GetResponse();
                    os = webResponse.GetResponseStream();

                    List<byte> data = new List<byte>();
                    BinaryReader binaryReader = new BinaryReader(os);
                    // Reads up to ContentLength bytes. ReadBytes returns fewer when the stream
                    // ends early.
                    data.AddRange(binaryReader.ReadBytes(Convert.ToInt32(webResponse.ContentLength)));
                    binaryReader.Close();

                    binaryResp = data.ToArray();

                    if (binaryResp.Length > 0)
                    {
                        OcspResp response = new OcspResp(binaryResp);
                        // The parsed response is handed out even when its status is not
                        // Successful, so the caller may get a response with Result still Unknown.
                        ocspResponse = response;

                        if (response.Status == (int)OCSPStatus.Successful)
                        {

                            // A Successful response is assumed to carry a basic response object.
                            // Any other type makes the cast throw, which the catch below handles.
                            BasicOcspResp bs = (BasicOcspResp)response.GetResponseObject();
                            // The answer is used only when the response holds at least one single
                            // response and its signature traces back to the given chain, as
                            // decided by IsSignedByChain.
                            if (bs != null && bs.Responses.Length > 0 && IsSignedByChain(bs, chain))
                            {
                                List<CertificateID> requestedIds = GetRequestedIds(ocspRequest);

                                foreach (SingleResp r in bs.Responses)
                                {
                                    // Relies on CertificateID value equality, so an answer about a
                                    // certificate that was not requested is ignored.
                                    if (!requestedIds.Contains(r.GetCertID()))
                                    {
                                        continue;
                                    }

                                    // In BouncyCastle a null certificate status means "good". The
                                    // result is Valid unless a date check below finds a problem.
                                    if (r.GetCertStatus() == null)
                                    {
                                        Result = Validation.Valid;

                                        //check by date
                                        foreach (X509Certificate2 cert in chain)
                                        {
                                            // Every certificate in the chain is date-checked, not
                                            // only the one asked about. An out-of-date issuer
                                            // therefore also gives Expired.
                                            if (IsExpired(cert))
                                            {
                                                Result = Validation.Expired;
                                                break;
                                            }
                                        }
                                    }
                                    else if ((r.GetCertStatus() is RevokedStatus))
                                    {
                                        RevokedStatus rs = (RevokedStatus)(r.GetCertStatus());
                                        // Only reason codes 0 and 6 change the result here. Any
                                        // other revocation reason leaves Result as earlier answers
                                        // set it, which is Unknown if there were none.
                                        if (rs.RevocationReason == 0)
                                        {
                                            Result = Validation.Revoked;
                                        }
                                        else if (rs.RevocationReason == 6)
                                        {
                                            Result = Validation.Expired;
                                        }

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty response body is logged, and the method returns Unknown with no
                        // response object.
                        LogHelper.Instance.Error(string.Format("Error validating OCSP: array length is zero. ocspAddress: {0}", ocspAddress));
                    }
                }

            }
            catch (Exception ex)
            {
                // The address is attached to the exception before logging, and Unknown is
                // returned. ocspResponse may already be set by then.
                ex.Data.Add("OCSP", ocspAddress);
                LogHelper.Instance.Error(ex);
            }

            return Result;
        }

        /// <summary>
        /// Re-parses the original request and collects one certificate ID per entry. A request from
        /// GenerateOCSPRequest yields exactly one.
        /// </summary>
        private static List<CertificateID> GetRequestedIds(byte[] ocspRequest)
        {
            List<CertificateID> ids = new List<CertificateID>();
            foreach (Req item in new OcspReq(ocspRequest).GetRequestList())
            {
                ids.Add(item.GetCertID());
            }
            return ids;
        }

        /// <summary>
        /// Walks the chain in order. A response counts as signed by the chain when a chain
        /// certificate's key verifies it directly. It also counts when a responder certificate
        /// embedded in the response was issued by that chain certificate, lists OCSP signing, and
        /// verifies the response with its own key. Any exception counts as no match, and false
        /// means no certificate qualified.
        /// </summary>
        private static bool IsSignedByChain(BasicOcspResp response, X509Certificate2[] chain)
        {
            X509CertificateParser parser = new X509CertificateParser();
            Org.BouncyCastle.X509.X509Certificate[] responderCerts = response.GetCerts();

            foreach (X509Certificate2 chainCert in chain)
            {
                Org.BouncyCastle.X509.X509Certificate issuer = parser.ReadCertificate(chainCert.RawData);
                try
                {
                    if (response.Verify(issuer.GetPublicKey()))
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                }

                // Without embedded responder certificates only the direct check is possible, so
                // the loop moves on to the next chain certificate.
                if (responderCerts == null)
                {
                    continue;
                }

                foreach (Org.BouncyCastle.X509.X509Certificate responder in responderCerts)
                {
                    try
                    {
                        // Verify throws when the responder certificate was not signed by this
                        // chain certificate. The catch below then skips that responder.
                        responder.Verify(issuer.GetPublicKey());
                        System.Collections.IList usages = responder.GetExtendedKeyUsage();
                        bool ocspSigning = false;
                        if (usages != null)
                        {
                            foreach (object usage in usages)
                            {
                                // Extended key usages are compared as OID strings against the OCSP
                                // signing purpose.
                                if (usage.ToString() == KeyPurposeID.IdKPOcspSigning.Id)
                                {
                                    ocspSigning = true;
                                }
                            }
                        }
                        if (ocspSigning && response.Verify(responder.GetPublicKey()))
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a "CompleteRevocationRefs" element. With other set, the element holds only the
        /// caller's message. Otherwise list references take precedence over the OCSP reference, and
        /// with neither, the root is empty. Each reference carries a base64 SHA-1 digest of the DER
        /// evidence plus identifying fields.
        /// </summary>
        public static string GetValidationXML(List<X509Crl> peldavelChain, OcspResp ocspResponse, bool other, string otherValidationMessage)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement SuperRoot = doc.CreateElement("CompleteRevocationRefs");
            SuperRoot.SetAttribute("Id", "CompleteRevocationRefsID");

            XmlElement innerOtherRefsElement, otherRefElement;

            if (!other)
            {
                XmlElement Root, PELDAVELRef, AlgValue, EncryptAlg, DigestAlg, Timestamp, SerialNumber, mimeTypeIssuer, value, OCSPRef, ProducedAt, OCSPIdentifier;
                BasicOcspResp basOcspResponse;

                if (peldavelChain != null)
                {
                    Root = doc.CreateElement("PELDAVELRefs");
                    #region peldavel generated validation

                    foreach (X509Crl peldavel in peldavelChain)
                    {

                        PELDAVELRef = doc.CreateElement("PELDAVELRef");

                        AlgValue = doc.CreateElement("DigestAlgAndValue");
                        EncryptAlg = doc.CreateElement("DigestMethod");
                        EncryptAlg.SetAttribute("Algorithm", "http://www.w3.org/2000/09/xmldsig#sha1");

                        DigestAlg = doc.CreateElement("DigestValue");
                        // The digest covers the list's full DER encoding, so any change to the
                        // fetched list changes this value.
                        DigestAlg.AppendChild(doc.CreateTextNode(SignatureHelper.GenerateHashBase64(peldavel.GetEncoded(), SignatureHelper.HashType.SHA1)));

                        AlgValue.AppendChild(EncryptAlg);
                        AlgValue.AppendChild(DigestAlg);

                        Timestamp = doc.CreateElement("PELDAVELIdentifier");

                        mimeTypeIssuer = doc.CreateElement("Issuer");
                        value = doc.CreateElement("IssueTime");
                        SerialNumber = doc.CreateElement("Number");

                        // The list issuer must contain a CN. An empty value list makes the indexer
                        // throw, and nothing in this method catches it.
                        mimeTypeIssuer.AppendChild(doc.CreateTextNode(peldavel.IssuerDN.GetValueList(X509Name.CN)[0].ToString()));
                        // The "zzz" specifier appends the hours-and-minutes offset of the DateTime
                        // being formatted.
                        value.AppendChild(doc.CreateTextNode(peldavel.ThisUpdate.ToString("yyyy-MM-dd'T'HH:mm:sszzz")));

                        if (peldavel.GetRevokedCertificates() != null)
                        {
                            // "Number" holds the count of revoked entries in the list, or "0" when
                            // the list has none.
                            SerialNumber.AppendChild(doc.CreateTextNode(peldavel.GetRevokedCertificates().Count.ToString()));
                        }
                        else
                        {
                            SerialNumber.AppendChild(doc.CreateTextNode("0"));
                        }


                        Timestamp.AppendChild(mimeTypeIssuer);
                        Timestamp.AppendChild(value);
                        Timestamp.AppendChild(SerialNumber);

                        PELDAVELRef.AppendChild(AlgValue);
                        PELDAVELRef.AppendChild(Timestamp);

                        Root.AppendChild(PELDAVELRef);

                    }
                    #endregion

                    SuperRoot.AppendChild(Root);
                }
                else if (ocspResponse != null)
                {
                    Root = doc.CreateElement("OCSPRefs");

                    #region ocsp response generated 
                    OCSPRef = doc.CreateElement("OCSPRef");

                    AlgValue = doc.CreateElement("DigestAlgAndValue");
                    EncryptAlg = doc.CreateElement("DigestMethod");
                    EncryptAlg.SetAttribute("Algorithm", "http://www.w3.org/2000/09/xmldsig#sha1");

                    DigestAlg = doc.CreateElement("DigestValue");
                    // The digest is taken over the whole encoded OCSP response, status wrapper
                    // included, not just the basic response.
                    DigestAlg.AppendChild(doc.CreateTextNode(SignatureHelper.GenerateHashBase64(ocspResponse.GetEncoded(), SignatureHelper.HashType.SHA1)));

                    AlgValue.AppendChild(EncryptAlg);
                    AlgValue.AppendChild(DigestAlg);

                    // Expects a successful basic response, which is what ValidateChain passes on
                    // this path. Any other response type makes the cast throw to the caller.
                    basOcspResponse = (BasicOcspResp)(ocspResponse.GetResponseObject());

                    OCSPIdentifier = doc.CreateElement("OCSPIdentifier");

                    mimeTypeIssuer = doc.CreateElement("ResponderID");
                    ProducedAt = doc.CreateElement("ProducedAt");

                    mimeTypeIssuer.AppendChild(doc.CreateTextNode(ResponderIDtoString(basOcspResponse)));
                    ProducedAt.AppendChild(doc.CreateTextNode(basOcspResponse.ProducedAt.ToString("yyyy-MM-dd'T'HH:mm:sszzz")));

                    OCSPIdentifier.AppendChild(mimeTypeIssuer);
                    OCSPIdentifier.AppendChild(ProducedAt);

                    // The OCSP reference places its identifier before the digest, while list
                    // references place the digest first.
                    OCSPRef.AppendChild(OCSPIdentifier);
                    OCSPRef.AppendChild(AlgValue);

                    Root.AppendChild(OCSPRef);
                    #endregion

                    SuperRoot.AppendChild(Root);
                }
            }
            else
            {
                // In this mode any list or OCSP evidence passed in is ignored, and only the
                // message is recorded.
                innerOtherRefsElement = doc.CreateElement("OtherRefs");
                otherRefElement = doc.CreateElement("OtherRef");
                otherRefElement.AppendChild(doc.CreateTextNode(otherValidationMessage));
                innerOtherRefsElement.AppendChild(otherRefElement);

                SuperRoot.AppendChild(innerOtherRefsElement);
            }

            doc.AppendChild(SuperRoot);


            return (doc.OuterXml);
        }

        /// <summary>
        /// A responder is identified either by name or by key hash. When the name is null the
        /// base64 key hash is returned instead. A null response gives null.
        /// </summary>
        private static String ResponderIDtoString(BasicOcspResp basResp)
        {

            if (basResp != null)
            {
                if (basResp.ResponderId.ToAsn1Object().Name == null)
                {
                    return Convert.ToBase64String(basResp.ResponderId.ToAsn1Object().GetKeyHash());
                }
                else
                {
                    return basResp.ResponderId.ToAsn1Object().Name.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// Converts each BouncyCastle certificate through its DER encoding and keeps the input
        /// order. A null array throws on Length.
        /// </summary>
        public static X509Certificate2[] GetCertificateChain(Org.BouncyCastle.X509.X509Certificate[] chain)
        {
            X509Certificate2[] Result = new X509Certificate2[chain.Length];

            for (int inc = 0; inc < chain.Length; inc++)
            {
                Result[inc] = new X509Certificate2(chain[inc].GetEncoded());
            }

            return Result;
        }

        /// <summary>
        /// Converts a date to the value used in Java (no offset). The Date.getTime is in ms.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static long GetEpochJavaDate(DateTime date)
        {
            //Calculate ms
            long milliseconds = new DateTime(1970, 1, 1).Ticks / TimeSpan.TicksPerMillisecond;
            // The previous line computes the epoch as 62,135,596,800,000 ms since year 1.
            // Subtracting it gives milliseconds since 1970; for example, 1970-01-02 00:00 gives
            // 86,400,000. The DateTime's Kind is ignored, so a local time is counted as if it were
            // UTC.
            milliseconds = date.Ticks / TimeSpan.TicksPerMillisecond - milliseconds;

            return milliseconds;
        }

        /// <summary>
        /// Copies the first size bytes into a new array. A size of 0 gives an empty array, and a
        /// size larger than the source throws IndexOutOfRangeException.
        /// </summary>
        private static byte[] CloneArray(byte[] array, int size)
        {
            byte[] Result = new byte[size];

            for (int inc = 0; inc < size; inc++)
            {
                Result[inc] = array[inc];
            }

            return Result;
        }

        #endregion
    }
}
