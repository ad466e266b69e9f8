/*
 * Computes digests of byte arrays, whole files or byte ranges of files, and inspects and validates
 * signature documents in two forms: XML signature files read with XmlDocument and SignedXml, and
 * signatures embedded in PDF files read through iTextSharp. The XML helpers classify a document by
 * the element names it contains. They also pull out certificates, signing time, digest values and
 * the pair of encapsulated timestamp tokens, and can write replacement tokens back. Validation
 * checks the signature itself, then, for the timestamped type, both tokens through BouncyCastle;
 * the overloads taking OCSP arguments first run the certificate chain through CertificateHelper.
 * Results come back as the Validation enum, which GetValidationString and GetValidation turn into
 * and out of single-digit string codes, while many methods catch exceptions, log them through
 * LogHelper with their inputs attached, and return a fallback value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Globalization;
using System.Text;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using iTextSharp.text.pdf;
using PdfPKCS7 = iTextSharp.text.pdf.PdfPkcs7;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509.Store;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Class Signature Helper
    /// </summary>
    public static class SignatureHelper
    {
        #region Public method

        /// <summary>
        /// Selects the digest algorithm in every GenerateHash overload; PasswordHash always asks
        /// for SHA512 and the signature-hash checks always ask for SHA1.
        /// </summary>
        public enum HashType
        {
            MD5,
            SHA1,
            SHA256,
            SHA512
        }

        /// <summary>
        /// Result of GetSignatureType; GetSignatureTypeString gives a display text for each member.
        /// </summary>
        public enum SignatureType
        {
            XMLDSig,
            XAdES,
            XAdESX,
            PDFEmbeddedSignature,
            NotSignature
        }

		/// <summary>
		/// Outcome of signature validation; GetValidationString maps the members, in this order, to
		/// codes "0" to "6", with NotSignature split into "7" or "8" by its embedded flag.
		/// </summary>
		public enum Validation
		{
			Valid,
			SignatureInvalid,
			CertificateExpired,
			CertificateUnknown,
			CertificateRevoked,
            /// <summary>
            /// Produced only for the XAdESX type, when the signature verifies but at least one of
            /// its two timestamp tokens fails ValidateTimestamp.
            /// </summary>
            TimeStampInvalid,
            /// <summary>
            /// Starting value of the validation methods, so it is what a caller sees after a logged
            /// exception or when no other branch assigns a result.
            /// </summary>
            ValidationError,
            NotSignature
		}

        /// <summary>
        /// Generate the Hash
        /// </summary>
        /// <param name="data">Byte Date</param>
        /// <param name="hashType">HashType</param>
        /// <returns>Hash</returns>
        public static byte[] GenerateHash(byte[] data, HashType hashType)
        {
            // The four separate checks cover every defined HashType member, so hash is set for
            // each of them; a value cast from an int outside the enum leaves it null and the
            // ComputeHash call throws NullReferenceException.
            byte[] result = null;
            HashAlgorithm hash = null;
            
            if (hashType == HashType.MD5)
            {
                hash = MD5.Create();
            }
            if (hashType == HashType.SHA1)
            {
                hash = SHA1.Create();
            }
            if (hashType == HashType.SHA256)
            {
                hash = SHA256.Create();
            }
            if (hashType == HashType.SHA512)
            {
                hash = SHA512.Create();
            }

            // Digest lengths are fixed per algorithm: MD5 gives 16 bytes, SHA1 20, SHA256 32 and
            // SHA512 64. A null data array throws ArgumentNullException here.
            result = hash.ComputeHash(data);

            return result;
        }

        /// <summary>
        /// Generate the Hash
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <param name="hashType">HashType</param>
        /// <returns>Hash</returns>
        public static byte[] GenerateHash(string filename, HashType hashType)
        {
            byte[] result = null;
            HashAlgorithm hash = null;
            // Open errors such as a missing file are not caught and reach the caller; the stream
            // is opened before the algorithm is chosen and closed only after hashing.
            FileStream fs = File.OpenRead(filename);

            if (hashType == HashType.MD5)
            {
                hash = MD5.Create();
            }
            if (hashType == HashType.SHA1)
            {
                hash = SHA1.Create();
            }
            if (hashType == HashType.SHA256)
            {
                hash = SHA256.Create();
            }
            if (hashType == HashType.SHA512)
            {
                hash = SHA512.Create();
            }

            // The stream overload reads from the current position to the end, which is the whole
            // file since the stream was just opened.
            result = hash.ComputeHash(fs);

            fs.Close();

            return result;
        }

        /// <summary>
        /// Generate the Hash
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <param name="hashType">HashType</param>
        /// <returns>Hash</returns>
        public static byte[] GenerateHash(string filename, long startRange, long endRange, HashType hashType)
        {
            byte[] result = null;
            // Caps each read at 10485760 bytes, so large ranges never need a buffer as big as the
            // range.
            long lBufferSize = 10485760L; // 10 MB block of data for computing
            // The range is half-open: endRange is the first offset not hashed, so start 100 and
            // end 300 hash the 200 bytes at offsets 100 to 299.
            long lByteDiff = endRange - startRange;
            // The buffer is the smaller of the cap and the range length, so a 4096-byte range uses
            // a 4096-byte buffer. A zero length gives an empty buffer, the loop never runs and the
            // digest of no data is returned; a negative length (end before start) makes the buffer
            // allocation throw.
            int nBufferSize = Convert.ToInt32(lBufferSize <= lByteDiff ? lBufferSize : lByteDiff);
            long lTotalRead = 0L;
            int nCurrRead = 0;
            // Empty input for TransformFinalBlock, whose only job here is to finalize the digest
            // after every block has gone through TransformBlock.
            byte[] dummy = new byte[0];
            byte[] buffer = new byte[nBufferSize];
            HashAlgorithm hash = null;
            FileStream fs = File.OpenRead(filename);

            if (hashType == HashType.MD5)
            {
                hash = MD5.Create();
            }
            if (hashType == HashType.SHA1)
            {
                hash = SHA1.Create();
            }
            if (hashType == HashType.SHA256)
            {
                hash = SHA256.Create();
            }
            if (hashType == HashType.SHA512)
            {
                hash = SHA512.Create();
            }

            // Position file pointer
            if (startRange > 0L)
            {
                // Seek returns the position reached; anything other than startRange aborts with an
                // exception that reports that position. Offset 0 needs no seek, since a freshly
                // opened stream starts there.
                long l = fs.Seek(startRange, SeekOrigin.Begin);
                if (l != startRange)
                {
                    throw new Exception(string.Format("Can't position Stream to StartRange {0}.", l));
                }
            }

            // Example for a 26214400-byte range: reads of 10485760 and 10485760 bytes, then a read
            // trimmed to the remaining 5242880, after which lTotalRead equals lByteDiff and the
            // loop ends.
            while (lTotalRead < lByteDiff)
            {
                nCurrRead = fs.Read(buffer, 0, nBufferSize);
                
                // End of file reached before the range is covered: the shortfall is logged and the
                // digest is finalized over what was read, so a range past the end of the file
                // still returns a hash instead of throwing.
                if (nCurrRead <= 0)
                {
                    LogHelper.Instance.Error("GenerateHash read file was forcebly stopped. File name: " + filename + "; Start range: " + startRange + "; End range: " + endRange + "; Hash type: " + hashType.ToString() + ";");
                    break;
                }

                // Trims the last read, because a full-buffer read can pick up bytes past endRange
                // that must not reach the digest.
                if (lTotalRead + Convert.ToInt64(nCurrRead) > lByteDiff)
                {
                    nCurrRead = Convert.ToInt32(lByteDiff - lTotalRead);
                }
                lTotalRead += nCurrRead;

                // The output buffer is the input buffer, so the copy TransformBlock makes leaves
                // the data as it was and no second buffer is needed.
                hash.TransformBlock(buffer, 0, nCurrRead, buffer, 0);
            }

            hash.TransformFinalBlock(dummy, 0, 0);

            // Hash is only readable after TransformFinalBlock; reading it earlier throws.
            result = hash.Hash;

            fs.Close();

            return result;
        }

        /// <summary>
        /// Generate the Hash and return Base 64 String
        /// </summary>
        /// <param name="data">Byte Date</param>
        /// <param name="hashType">HashType</param>
        /// <returns>Hash String</returns>
        public static string GenerateHashBase64(byte[] data, HashType hashType)
        {
            string result = string.Empty;
            // Base64 turns the raw digest into text: 20 SHA1 bytes become 28 characters and 64
            // SHA512 bytes become 88.
            byte[] hashByte = GenerateHash(data, hashType);
            if (hashByte != null)
            { 
                result = Convert.ToBase64String(hashByte);
            }
            return result;
        }

        /// <summary>
        /// Generate the Hash and return Base 64 String
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <param name="hashType">HashType</param>
        /// <returns>Hash String</returns>
        public static string GenerateHashBase64(string filename, HashType hashType)
        {
            string result = string.Empty;
            // Whole-file variant; ValidateSignatureHash uses it with SHA1 to get the value it
            // compares with the Reference digest.
            byte[] hashByte = GenerateHash(filename, hashType);
            if (hashByte != null)
            { 
                result = Convert.ToBase64String(hashByte);
            }
            return result;
        }

        /// <summary>
        /// Generate the Hash and return Base 64 String
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <param name="hashType">HashType</param>
        /// <returns>Hash String</returns>
        public static string GenerateHashBase64(string filename, long startRange, long endRange, HashType hashType)
        {
            string result = string.Empty;
            // Range variant; ValidatePDFSignatureHash passes it the Start and End attributes of
            // the first Range element.
            byte[] hashByte = GenerateHash(filename, startRange, endRange, hashType);
            if (hashByte != null)
            { 
                result = Convert.ToBase64String(hashByte);
            }
            return result;
        }

        /// <summary>
        /// Convert Password string to Byte Hash
        /// </summary>
        /// <param name="password">Password</param>
        /// <returns>Hash Byte Array</returns>
        public static byte[] PasswordHash(String password)
        {
            // Encoding.Unicode is UTF-16 little-endian with two bytes per char, so "ab" becomes
            // four bytes before hashing; the SHA512 result is always 64 bytes. A null password
            // throws at ToCharArray.
            byte[] testArray = Encoding.Unicode.GetBytes(password.ToCharArray());
            return GenerateHash(testArray, HashType.SHA512);
        }

        /// <summary>
        /// Returns signature type ans string
        /// </summary>
        /// <param name="type">SignatureType</param>
        /// <returns>string</returns>
        public static string GetSignatureTypeString(SignatureType type)
        {
            // Each of the five members has its own text; a value outside the enum returns the
            // empty string.
            string result = string.Empty;

            if (type == SignatureType.NotSignature)
            {
                result = "Not a valid Signature File";
            }
            else if (type == SignatureType.XMLDSig)
            {
                result = "XML DSig";
            }
            else if (type == SignatureType.XAdES)
            {
                result = "XAdES";
            }
            else if (type == SignatureType.XAdESX)
            {
                result = "XAdES-X";
            }
            else if (type == SignatureType.PDFEmbeddedSignature)
            {
                result = "PDF Embedded Signature";
            }

            return result;
        }

        /// <summary>
        /// Get Signature Type from File, from first reference uri
        /// </summary>
        /// <param name="filename">File Path</param>
        /// <returns>SignatureType</returns>
        public static SignatureType GetSignatureTypeFromFile(string filename)
        {
            SignatureType result = SignatureType.NotSignature;
            
            // Read errors are not caught here and reach the caller; parse errors are caught inside
            // GetSignatureType and give NotSignature.
            string data = File.ReadAllText(filename);
            result = GetSignatureType(data);
            
            return result;
        }

        /// <summary>
        /// Get Signature Type from raw signature date, from first reference uri
        /// </summary>
        /// <param name="data">Raw Signature</param>
        /// <returns>SignatureType</returns>
        public static SignatureType GetSignatureType(string data)
        {
            SignatureType result = SignatureType.NotSignature;

            try
            {
                XmlDocument doc = new XmlDocument();
                // A LoadXml failure is caught below and logged with the input text attached, and
                // the result stays NotSignature.
                doc.LoadXml(data);

                result = GetSignatureType(doc);
            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Get Signature Type from XmlDocument
        /// </summary>
        /// <param name="doc">XmlDocument</param>
        /// <returns>SignatureType</returns>
        public static SignatureType GetSignatureType(XmlDocument doc)
        {
            SignatureType result = SignatureType.NotSignature;

            try
            {

                // GetElementsByTagName matches the element's qualified name, so a prefixed element
                // such as ds:Signature does not count here; detection relies on unprefixed element
                // names.
                if (doc.GetElementsByTagName("Signature").Count > 0)
                {
                    // The timestamp test runs first, so a document with both EncapsulatedTimeStamp
                    // and SignedProperties is XAdESX; SignedProperties alone gives XAdES, and a
                    // bare Signature gives XMLDSig.
                    if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count > 0)
                    {
                        result = SignatureType.XAdESX;
                    }
                    else if (doc.GetElementsByTagName("SignedProperties").Count > 0)
                    {
                        result = SignatureType.XAdES;
                    }
                    else
                    {
                        result = SignatureType.XMLDSig;
                    }
                }

            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", doc.Name);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Get Data to Timestamp
        /// </summary>
        /// <param name="filename">File Name</param>
        /// <param name="sv">out string</param>
        /// <param name="scr">out string</param>
        public static void GetDataToTimestampFromFile(string filename, out string sv, out string scr)
        {
            string out_sv = string.Empty;
            string out_scr = string.Empty;
            // File read errors propagate to the caller; parse errors are handled inside
            // GetDataToTimestamp and leave both outputs empty.
            GetDataToTimestamp(File.ReadAllText(filename), out out_sv, out out_scr);
            sv = out_sv;
            scr = out_scr;
        }

        /// <summary>
        /// Get Data to Timestamp
        /// </summary>
        /// <param name="data">Raw Signature</param>
        /// <param name="sv">out string</param>
        /// <param name="scr">out string</param>
        public static void GetDataToTimestamp(string data, out string sv, out string scr)
        {
            // Both outputs start empty, so they hold a defined value on every path, including the
            // caught exception.
            sv = string.Empty;
            scr = string.Empty;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(data);

                // Tokens are taken only when there are exactly two EncapsulatedTimeStamp elements;
                // with one or three, both outputs stay empty. Document order decides the roles:
                // the first goes to sv and the second to scr, the same order SetTimestampData
                // writes and ValidateTimestamp reads.
                if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count == 2)
                {
                    sv = doc.GetElementsByTagName("EncapsulatedTimeStamp")[0].InnerText;
                    scr = doc.GetElementsByTagName("EncapsulatedTimeStamp")[1].InnerText;
                }

            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Set and write new file with timestamp data
        /// </summary>
        /// <param name="path">Target Folder</param>
        /// <param name="filename">File Name</param>
        /// <param name="name">Name</param>
        public static string SetTimestampDataToFile(string path, string filename, string name, string svTS, string scrTS, out string hash, out string hashSHA1)
        {
            string result = string.Empty;
            string data = string.Empty;
            hash = string.Empty;
            hashSHA1 = string.Empty;

            // An empty return from SetTimestampData means the XML did not parse or did not have
            // exactly two timestamp elements; nothing is then written, both hashes stay empty and
            // the returned name is empty.
            data = SetTimestampData(File.ReadAllText(filename), svTS, scrTS);
            if (!string.IsNullOrEmpty(data))
            {
                // Both digests come from DocHelper over the updated XML text, and DocHelper builds
                // the file name from the first digest and name.
                hash = DocHelper.ComputeSorthHash(data);
                hashSHA1 = DocHelper.ComputeSorthHashSha1(data);
                result = DocHelper.ComputeMagicFileName(hash, name);
                // path is joined by plain concatenation, so it needs its trailing directory
                // separator; WriteAllText overwrites an existing file of that name.
                File.WriteAllText(path + result, data);
            }

            return result;
        }

        /// <summary>
        /// Set Timestamp Data
        /// </summary>
        /// <param name="data">Raw Signature</param>
        /// <param name="svTS">String</param>
        /// <param name="scrTS">String</param>
        /// <returns>Raw Signature with timestamp</returns>
        public static string SetTimestampData(string data, string svTS, string scrTS)
        {
            string result = string.Empty;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(data);

                // Replaces the text of the first and second EncapsulatedTimeStamp elements in
                // document order; any other count leaves the result empty so callers can tell
                // nothing was set. PreserveWhitespace keeps its default of false, so whitespace
                // between elements is dropped from OuterXml.
                if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count == 2)
                {
                    doc.GetElementsByTagName("EncapsulatedTimeStamp")[0].InnerText = svTS;
                    doc.GetElementsByTagName("EncapsulatedTimeStamp")[1].InnerText = scrTS;
                    result = doc.OuterXml;
                }

            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }
        
        /// <summary>
        /// Get Redference File Name from raw signange data, from first reference uri
        /// </summary>
        /// <param name="data">Raw Signature</param>
        /// <returns>File Name</returns>
        public static string GetReferenceFileName(string data)
        {
            string uri = string.Empty;

            // Parse errors are not caught here and reach the caller.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(data);

            if (doc.GetElementsByTagName("Reference").Count > 0)
            {
                string tmpUri = string.Empty;
                foreach (XmlNode node in doc.GetElementsByTagName("Reference"))
                {
                    // A Reference without a URI attribute makes Attributes["URI"] null and throws.
                    // References to #SignedPropertiesID and #SignData are skipped; each remaining
                    // one overwrites uri, so the last one in document order wins, and with none
                    // the empty string is returned.
                    tmpUri = node.Attributes["URI"].Value;
                    if (!tmpUri.Equals("#SignedPropertiesID") && !tmpUri.Equals("#SignData"))
                    {
                        uri = tmpUri;
                    }
                }
            }

            return uri;
        }

        /// <summary>
        /// Get Reference File Hash from raw signature data, from first reference uri
        /// </summary>
        /// <param name="data">Raw Signature</param>
        /// <returns>Original File Hash</returns>
        public static string GetReferenceFileHash(string data)
        {
            string hash = string.Empty;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(data);

            if (doc.GetElementsByTagName("Reference").Count > 0)
            {
                string tmpUri = string.Empty;
                foreach (XmlNode node in doc.GetElementsByTagName("Reference"))
                {
                    tmpUri = node.Attributes["URI"].Value;
                    if (!tmpUri.Equals("#SignedPropertiesID") && !tmpUri.Equals("#SignData"))
                    {
                        // Takes the text of the second child node of each non-excluded Reference;
                        // as in GetReferenceFileName, the last such Reference decides the returned
                        // value.
                        hash = node.ChildNodes[1].InnerText;
                    }
                }
            }

            return hash;
        }

        /// <summary>
        /// Validate Originam File against Signature File
        /// </summary>
        /// <param name="data"></param>
        /// <param name="signatureHash"></param>
        /// <param name="originalFilePath"></param>
        /// <param name="revalidate"></param>
        /// <param name="newSignatureHash"></param>
        /// <returns></returns>
        public static bool ValidateSignatureHash(string data, string signatureHash, string originalFilePath, bool revalidate, out string newSignatureHash)
        {
            bool result = true;
            // Passes the stored hash through unchanged unless a recompute happens below.
            newSignatureHash = signatureHash;

            string hash = GetReferenceFileHash(data);
            // A recompute runs when revalidate forces it or when no stored hash exists; the fresh
            // SHA1 Base64 digest of the original file is then compared and also handed back so the
            // caller can store it. Otherwise the stored value is compared and the file is not
            // read.
            if (revalidate || string.IsNullOrEmpty(signatureHash))
            {
                newSignatureHash = GenerateHashBase64(originalFilePath, HashType.SHA1);
                result = !(hash.CompareTo(newSignatureHash) == 0);
            }
            else
            {
                result = !(hash.CompareTo(signatureHash) == 0);
            }

            return result;
        }

        public static bool ValidatePDFSignatureHash(string data, string signatureHash, string originalFilePath, bool revalidate, out string newSignatureHash)
        {
            bool result = true;
            newSignatureHash = signatureHash;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(data);

                // Only the first PDF element is used; without it, or without both DigestValue and
                // Range inside it, nothing is compared and result keeps its starting value.
                if (doc.GetElementsByTagName("PDF").Count > 0)
                {
                    XmlElement element = (XmlElement)doc.GetElementsByTagName("PDF")[0];

                    if (element.GetElementsByTagName("DigestValue").Count > 0
                        && element.GetElementsByTagName("Range").Count > 0)
                    {
                        string hash = element.GetElementsByTagName("DigestValue")[0].InnerText;
                        // Start and End give the half-open byte range for GenerateHash, so Start 0
                        // and End 1024 hash the first 1024 bytes; a missing attribute or
                        // non-numeric text throws and is logged below.
                        long startRange = Convert.ToInt64(element.GetElementsByTagName("Range")[0].Attributes["Start"].InnerText);
                        long endRange = Convert.ToInt64(element.GetElementsByTagName("Range")[0].Attributes["End"].InnerText);
                        if (revalidate || string.IsNullOrEmpty(signatureHash))
                        {
                            newSignatureHash = GenerateHashBase64(originalFilePath, startRange, endRange, HashType.SHA1);
                            result = !(hash.CompareTo(newSignatureHash) == 0);
                        }
                        else
                        {
                            result = !(hash.CompareTo(signatureHash) == 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Get Signature Date from signature XML File
        /// </summary>
        /// <param name="data">Signature</param>
        /// <returns></returns>
        public static DateTime GetSignatureDate(string data)
        {
            // MinValue marked as UTC is the fallback when SigningTime is missing or cannot be
            // parsed, which keeps its Kind in line with parsed values.
            DateTime result = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(data);

                if (doc.GetElementsByTagName("SigningTime").Count > 0)
                {
                    // AssumeUniversal treats text without an offset as UTC and AdjustToUniversal
                    // converts text that has one, so a time ending in +02:00 comes back two hours
                    // earlier with Kind Utc. Only the first SigningTime element is read.
                    result = DateTime.Parse(doc.GetElementsByTagName("SigningTime")[0].InnerText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                }

            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        public static string GetSignatureHashFromFile(string filename)
        {
            // Read errors propagate; parsing and lookup are handled inside GetSignatureHash.
            return GetSignatureHash(File.ReadAllText(filename));
        }

        /// <summary>
        /// Get Signature Hash from signature XML File
        /// </summary>
        /// <param name="data">Signature</param>
        /// <returns></returns>
        public static string GetSignatureHash(string data)
        {
            string result = string.Empty;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(data);

                // A document with a PDF element keeps its digest in the first such element, which
                // must hold both DigestValue and Range to give a value; otherwise the result is
                // the empty string. A document without a PDF element falls back to the Reference
                // digest.
                if (doc.GetElementsByTagName("PDF").Count > 0)
                {
                    XmlElement element = (XmlElement)doc.GetElementsByTagName("PDF")[0];

                    if (element.GetElementsByTagName("DigestValue").Count > 0
                        && element.GetElementsByTagName("Range").Count > 0)
                    {
                        result = element.GetElementsByTagName("DigestValue")[0].InnerText;
                    }
                }
                else
                {
                    result = GetReferenceFileHash(data);
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Gets the first certficate from the signature file
        /// </summary>
        /// <param name="data">Signature</param>
        /// <returns>First certficate</returns>
        public static X509Certificate2 GetCertificate(string data)
        {
            X509Certificate2 result = null;

            XmlDocument doc = new XmlDocument();
            // Parse errors and bad Base64 are not caught here.
            doc.LoadXml(data);

            result = GetCertificate(doc);

            return result;
        }

        /// <summary>
        /// Gets the first certficate from the signature file
        /// </summary>
        /// <param name="doc">Signature</param>
        /// <returns>First certficate</returns>
        public static X509Certificate2 GetCertificate(XmlDocument doc)
        {
            X509Certificate2 result = null;

            // Only the first X509Certificate element is decoded; with none the result is null,
            // which the ValidateSignature overloads then hit when they read cert.PublicKey and
            // turn into ValidationError.
            if (doc.GetElementsByTagName("X509Certificate").Count > 0)
            {
                // The element text is the Base64 of the certificate bytes; bad Base64 throws
                // FormatException and unparsable bytes make X509Certificate2 throw.
                result = new X509Certificate2(Convert.FromBase64String(doc.GetElementsByTagName("X509Certificate")[0].InnerText));
            }

            return result;
        }

        /// <summary>
        /// Gets the embedded certficate from the PDF Embedded signed file
        /// </summary>
        /// <param name="filepath">Signed File path</param>
        /// <param name="signatureName">Embedded Signature Name</param>
        /// <returns>Embedded certficate</returns>
        public static X509Certificate2 GetEmbeddedCertificate(string filepath, string signatureName, out string signingName)
        {
            X509Certificate2 result = null;
            PdfReader reader = null;

            // signingName reports the name actually used; it is set first so it holds a value even
            // if the method fails before a name is picked.
            signingName = signatureName;
            
            try
            {
                reader = new PdfReader(filepath);
                AcroFields af = reader.AcroFields;
                PdfPKCS7 signDoc = null;

                // An empty name picks the first signature name that iTextSharp lists; a file with
                // no signatures returns null, and the finally block still closes the reader.
                if (string.IsNullOrEmpty(signatureName))
                {
                    List<string> ls = new List<string>(af.GetSignatureNames());
                    if (ls.Count > 0)
                    {
                        signatureName = ls[0];
                    }
                    else
                    {
                        return result;
                    }
                }
                signingName = signatureName;
                
                signDoc = af.VerifySignature(signatureName);
                if (signDoc != null)
                {
                    // The signing certificate is re-encoded to its DER bytes and loaded as an
                    // X509Certificate2, so callers get a framework certificate type rather than a
                    // library one.
                    result = new X509Certificate2(signDoc.SigningCertificate.GetEncoded());
                }
            }
            catch(Exception ex)
            {
                ex.Data.Add("Filepath", filepath);
                ex.Data.Add("SignatureName", signatureName);
                LogHelper.Instance.Error(ex);
            }
            finally
            {
                // Closing in finally releases the file on every outcome, including the early
                // return and a caught exception.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets all the certificates from the signature file
        /// </summary>
        /// <param name="data">Signature</param>
        /// <returns>Certficate chain</returns>
        public static X509Certificate2[] GetCertificateChain(string data)
        {
            X509Certificate2[] result = null;
            
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(data);

            // Each X509Certificate element becomes one entry in document order, so the array
            // length equals the element count; with none the result is null, not an empty array.
            // Parse and decode errors are not caught here.
            if (doc.GetElementsByTagName("X509Certificate").Count > 0)
            {
                result = new X509Certificate2[doc.GetElementsByTagName("X509Certificate").Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = new X509Certificate2(Convert.FromBase64String(doc.GetElementsByTagName("X509Certificate")[i].InnerText));
                }
            }

            return result;
        }

        public static DateTime GetSignatureDate(string filename, string signatureName, bool hasEmbeddedSignature)
        {
            // Whichever branch runs replaces this value.
            DateTime result = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

            if (hasEmbeddedSignature)
            {
                result = GetEmbeddedSignatureDate(filename, signatureName);
            }
            else
            {
                result = GetSignatureDate(System.IO.File.ReadAllText(filename));
            }

            // ToUniversalTime treats an Unspecified Kind as local time, so every value returned
            // here has Kind Utc; the XML branch already yields UTC, including its fallback.
            if (result.Kind != DateTimeKind.Utc)
            {
                result = result.ToUniversalTime();
            }

            return result;
        }

        public static Validation ValidateSignatureFromFile(string filename, string signatureName, bool hasEmbeddedSignature, out bool? timestampIsValid)
		{
            Validation result = Validation.ValidationError;
            // Stays null on the embedded path, which checks no timestamps; the XML path sets it
            // itself.
            timestampIsValid = null;

            if (hasEmbeddedSignature)
            {
                // signatureName is used only here; the XML path ignores it and passes filename as
                // the path to load.
                result = ValidateEmbeddedSignature(filename, signatureName);
            }
			else 
			{
				result = ValidateSignature(System.IO.File.ReadAllText(filename), filename, out timestampIsValid);
			}

            return result;
		}

        public static Validation ValidateSignatureFromFile(string filename, string baseURI, out bool? timestampIsValid)
        {
            Validation result = Validation.ValidationError;

            // baseURI is handed on as the filepath argument, so it must name an existing non-empty
            // file, which ValidateSignature then loads and checks.
            result = ValidateSignature(System.IO.File.ReadAllText(filename), baseURI, out timestampIsValid);

            return result;
        }

		public static Validation ValidateSignature(string data, out bool? timestampIsValid)
		{
			Validation result = Validation.ValidationError;

			result = ValidateSignature(data, data, out timestampIsValid);

			return result;
		}

		public static Validation ValidateSignature(string data, string filepath, out bool? timestampIsValid)
		{
			Validation result = Validation.ValidationError;
            timestampIsValid = null;

			try 
			{
                // FileExists also rejects a zero-length file; the exception thrown here is caught
                // below and gives ValidationError.
                if (!FileExists(filepath))
                {
                    throw new Exception("Signature Doesn't Exist");
                }

                XmlDocument doc = new XmlDocument();
                // The document is loaded from filepath; data is only attached to logged errors in
                // this overload.
                doc.Load(filepath);

                // The type comes from the loaded document; NotSignature skips all checks and is
                // returned as it is.
                SignatureType sig = GetSignatureType(doc);
                if (sig != SignatureType.NotSignature)
                {
                    SignedXml signedXml = new SignedXml(doc);

                    XmlNodeList nodeList = doc.GetElementsByTagName("Signature");
                    // Only the first Signature element is loaded into SignedXml and checked.
                    signedXml.LoadXml((XmlElement)nodeList[0]);

                    X509Certificate2 cert = GetCertificate(doc);

                    // Checks the signature against the public key of the first embedded
                    // certificate; a missing certificate throws here and ends as ValidationError.
                    // Chain checks happen only in the OCSP overload.
                    if (signedXml.CheckSignature(cert.PublicKey.Key))
                    {
                        if (sig == SignatureType.XAdESX)
                        {
							// The timestamped type needs exactly two tokens; any other count gives
							// ValidationError even though the signature itself verified.
							if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count == 2)
							{
                                // Both tokens must pass for Valid; a failure in either one gives
                                // TimeStampInvalid.
                                timestampIsValid = ValidateTimestamp(timestampIsValid, doc);
                                if (timestampIsValid.HasValue && timestampIsValid.Value)
								{
									result = Validation.Valid;
								}
                                else if (timestampIsValid.HasValue && !timestampIsValid.Value)
								{
									result = Validation.TimeStampInvalid;
								}
								else
								{
									result = Validation.ValidationError;
								}
							}
							else
							{
								result = Validation.ValidationError;
							}
                        }
                        else 
						{
							result = Validation.Valid;
						}
                    }
                    else
                    {
                        result = Validation.SignatureInvalid;
                    }
                }
				else
                {
                    result = Validation.NotSignature;
                }
			}
			catch(Exception ex)
			{
				ex.Data.Add("Filepath", filepath);
				ex.Data.Add("InputData", data);
				LogHelper.Instance.Error(ex);
			}

			return result;
		}

        public static Validation ValidateSignature(string data, string filepath, byte[] ocspRequest, string ocspAddress, out bool? timestampIsValid)
        {
            Validation result = Validation.ValidationError;
            timestampIsValid = null;

            try
            {
                if (!FileExists(filepath))
                {
                    throw new Exception("Signature Doesn't Exist");
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(filepath);

                // The type, the chain and the signing certificate come from the data text, while
                // the signature is checked against the document loaded from filepath.
                SignatureType sig = GetSignatureType(data);
                if (sig != SignatureType.NotSignature)
                {
                    // The chain is checked before the signature, and any chain result other than
                    // Valid skips the signature and timestamp checks. Unknown, Expired and Revoked
                    // map to the matching members; any other chain result leaves ValidationError.
                    // A document without certificates passes a null array on.
                    CertificateHelper.Validation chainValidation = CertificateHelper.ValidateChain(GetCertificateChain(data), ocspRequest, ocspAddress);
                    if (chainValidation == CertificateHelper.Validation.Valid)
                    {
                        SignedXml signedXml = new SignedXml(doc);

                        XmlNodeList nodeList = doc.GetElementsByTagName("Signature");
                        signedXml.LoadXml((XmlElement)nodeList[0]);

                        X509Certificate2 cert = GetCertificate(data);

                        if (signedXml.CheckSignature(cert.PublicKey.Key))
                        {
                            if (sig == SignatureType.XAdESX)
                            {
                                if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count == 2)
                                {
                                    timestampIsValid = ValidateTimestamp(timestampIsValid, doc);
                                    if (timestampIsValid.HasValue && timestampIsValid.Value)
                                    {
                                        result = Validation.Valid;
                                    }
                                    else if (timestampIsValid.HasValue && !timestampIsValid.Value)
                                    {
                                        result = Validation.TimeStampInvalid;
                                    }
                                    else
                                    {
                                        result = Validation.ValidationError;
                                    }
                                }
                                else
                                {
                                    result = Validation.ValidationError;
                                }
                            }
                            else
                            {
                                result = Validation.Valid;
                            }
                        }
                        else
                        {
                            result = Validation.SignatureInvalid;
                        }

                    }
                    else if (chainValidation == CertificateHelper.Validation.Unknown)
                    {
                        result = Validation.CertificateUnknown;
                    }
                    else if (chainValidation == CertificateHelper.Validation.Expired)
                    {
                        result = Validation.CertificateExpired;
                    }
                    else if (chainValidation == CertificateHelper.Validation.Revoked)
                    {
                        result = Validation.CertificateRevoked;
                    }
                }
                else
                {
                    result = Validation.NotSignature;
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("Filepath", filepath);
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Embedded PDF signatures return null, since no timestamp check exists for them.
        /// </summary>
        public static bool? ValidateSignatureTimestampFromFile(string filename, string signatureName, bool hasEmbeddedSignature)
        {
            bool? result = null;

            if (!hasEmbeddedSignature)
            {
                result = ValidateSignatureTimestamp(System.IO.File.ReadAllText(filename), filename);
            }

            return result;
        }

        public static bool? ValidateSignatureTimestampFromFile(string filename, string baseURI)
        {
            bool? result = null;

            result = ValidateSignatureTimestamp(System.IO.File.ReadAllText(filename), baseURI);

            return result;
        }
        
        public static bool? ValidateSignatureTimestamp(string data, string filepath)
        {
            bool? result = null;

            try
            {
                if (!FileExists(filepath))
                {
                    throw new Exception("Signature Doesn't Exist");
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(filepath);

                // The type comes from data and the tokens from the document loaded from filepath.
                // Null means no verdict: not XAdESX, not exactly two tokens, a missing file or a
                // logged error; true or false only when both tokens were examined.
                SignatureType sig = GetSignatureType(data);
                if (sig == SignatureType.XAdESX)
                {
                    if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count == 2)
                    {
                        result = ValidateTimestamp(result, doc);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("Filepath", filepath);
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Returns true only when both tokens validate and false otherwise, so callers never get
        /// null from here; the second token is checked only after the first passes.
        /// </summary>
        private static bool? ValidateTimestamp(bool? result, XmlDocument doc)
        {
            string scv = doc.GetElementsByTagName("EncapsulatedTimeStamp")[0].InnerText;
            string scr = doc.GetElementsByTagName("EncapsulatedTimeStamp")[1].InnerText;
            if (ValidateTimestamp(scv))
            {
                if (ValidateTimestamp(scr))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        public static bool? ValidateSignatureTimestamp(string data, string filepath, byte[] ocspRequest, string ocspAddress)
        {
            bool? result = null;

            try
            {
                if (!FileExists(filepath))
                {
                    throw new Exception("Signature Doesn't Exist");
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(filepath);

                // Same steps as the two-argument overload, so the same null, true and false cases
                // apply.
                SignatureType sig = GetSignatureType(data);
                if (sig == SignatureType.XAdESX)
                {
                    if (doc.GetElementsByTagName("EncapsulatedTimeStamp").Count == 2)
                    {
                        result = ValidateTimestamp(result, doc);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("Filepath", filepath);
                ex.Data.Add("InputData", data);
                LogHelper.Instance.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Gets the Embedded Signature Date form the signed file
        /// </summary>
        /// <param name="filepath">Filepath</param>
        /// <param name="signatureName">Embedded Signature Name</param>
        /// <returns>Signature Date</returns>
        public static DateTime GetEmbeddedSignatureDate(string filepath, string signatureName)
        {
            DateTime result = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
			PdfReader reader = null;
            try
            {
				string error;
				// CanReadPdfFile opens and closes the file once before it is reopened below; a
				// missing, empty, encrypted or unreadable file becomes an exception carrying the
				// path and the reason in its Data.
				if (!CanReadPdfFile(filepath, out error))
				{
					var dataList = new List<KeyValuePair<string, string>>();
					dataList.Add(new KeyValuePair<string, string>("File", filepath));
					dataList.Add(new KeyValuePair<string, string>("CanReadPdfFileError", error));
				    
                    string message = "Can't read pdf file";
					var exception = CreateException(message, dataList);
					throw exception;

				}            
                reader = new PdfReader(filepath);
                AcroFields af = reader.AcroFields;
                PdfPKCS7 signDoc = null;

                // If VerifySignature yields null, reading SignDate throws; that error, like any
                // other, is logged, and the UTC MinValue fallback is returned.
                signDoc = af.VerifySignature(signatureName);
                result = signDoc.SignDate;
            }
            catch(Exception ex)
            {
                ex.Data.Add("File", filepath);
                LogHelper.Instance.Error(ex);
            }
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
			}

            return result;
        }

        /// <summary>
        /// Validates the Embedded Signature of the signed file
        /// </summary>
        /// <param name="filepath">Filepath</param>
        /// <param name="signatureName">Embedded Signature Name</param>
        /// <returns>Validation</returns>
        public static Validation ValidateEmbeddedSignature(string filepath, string signatureName)
        {
            Validation result = Validation.ValidationError;
			PdfReader reader = null;
            try 
            {
				string error;
				// Same pre-check as GetEmbeddedSignatureDate, so an unreadable or encrypted file
				// ends as ValidationError after logging.
				if (!CanReadPdfFile(filepath, out error))
				{
					var dataList = new List<KeyValuePair<string, string>>();
					dataList.Add(new KeyValuePair<string, string>("File", filepath));
					dataList.Add(new KeyValuePair<string, string>("CanReadPdfFileError", error));
				
					string message = "Can't read pdf file";
					var exception = CreateException(message, dataList);
					throw exception;

				}            
                reader = new PdfReader(filepath);
                AcroFields af = reader.AcroFields;
                PdfPKCS7 signDoc = null;
                
                signDoc = af.VerifySignature(signatureName);

                // A null signDoc leaves ValidationError in place.
                if (signDoc != null)
                {
                    // Verify checks the signature data iTextSharp parsed for this field; false
                    // maps to SignatureInvalid.
                    if (signDoc.Verify())
                    {
                        result = Validation.Valid;
                    }
                    else
                    {
                        result = Validation.SignatureInvalid;
                    }
                }
            }
            catch(Exception ex)
            {
                ex.Data.Add("Filepath", filepath);
				ex.Data.Add("SignatureName", signatureName);
                LogHelper.Instance.Error(ex);
            }
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
			}

            return result;
        }

        /// <summary>
        /// Validates the Embedded Signature of the signed file
        /// </summary>
        /// <param name="filepath">Filepath</param>
        /// <param name="signatureName">Embedded Signature Name</param>
        /// <returns>Validation</returns>
        public static Validation ValidateEmbeddedSignature(string filepath, string signatureName, byte[] ocspRequest, string ocspAddress)
        {
            Validation result = Validation.ValidationError;
			PdfReader reader = null;
            try
            {
				string error;
				if (!CanReadPdfFile(filepath, out error))
				{
					var dataList = new List<KeyValuePair<string, string>>();
					dataList.Add(new KeyValuePair<string, string>("File", filepath));
					dataList.Add(new KeyValuePair<string, string>("CanReadPdfFileError", error));
				                
                    string message = "Can't read pdf file";
					var exception = CreateException(message, dataList);
					throw exception;

				}
				reader = new PdfReader(filepath);
                AcroFields af = reader.AcroFields;
                PdfPKCS7 signDoc = null;

                signDoc = af.VerifySignature(signatureName);

                if (signDoc != null)
                {
                    // Each certificate in the signature's chain is re-encoded to DER and wrapped
                    // as an X509Certificate2 for CertificateHelper. As in the XML OCSP overload,
                    // the chain must come back Valid before Verify runs.
                    CertificateHelper.Validation chainValidation = CertificateHelper.ValidateChain(signDoc.SignCertificateChain.Select(c => new X509Certificate2(c.GetEncoded())).ToArray(), ocspRequest, ocspAddress);
                    if (chainValidation == CertificateHelper.Validation.Valid) {
                        if (signDoc.Verify())
                        {
                            result = Validation.Valid;
                        }
                        else
                        {
                            result = Validation.SignatureInvalid;
                        }
                    }
                    else if (chainValidation == CertificateHelper.Validation.Unknown)
                    {
                        result = Validation.CertificateUnknown;
                    }
                    else if (chainValidation == CertificateHelper.Validation.Expired)
                    {
                        result = Validation.CertificateExpired;
                    }
                    else if (chainValidation == CertificateHelper.Validation.Revoked)
                    {
                        result = Validation.CertificateRevoked;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("Filepath", filepath);
				ex.Data.Add("SignatureName", signatureName);
                LogHelper.Instance.Error(ex);
            }
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
			}

            return result;
        }

        /// <summary>
        /// Validates the RFC 3161 Timestamp token
        /// </summary>
        /// <param name="tst">Encapsulated base64 timestamp token</param>
        /// <returns>true if valid else false</returns>
		public static bool ValidateTimestamp(string tst)
		{
			bool result = false;

			try
			{
				// The Base64 text is decoded into a CMS SignedData structure and read as an RFC
				// 3161 token; bad Base64 or a structure that is not a token throws and gives
				// false.
				TimeStampToken tsToken = new TimeStampToken(new CmsSignedData(Convert.FromBase64String(tst)));
				IX509Store certs = tsToken.GetCertificates("Collection");
				// A null selector matches every certificate the token carries.
				ICollection coll = certs.GetMatches(null);
				bool validated = false;

				if (coll.Count > 0)
				{
					foreach(Org.BouncyCastle.X509.X509Certificate cert in coll) 
					{
						// Candidates match on serial number alone. tsToken.Validate throws when a
						// certificate does not verify the token, which lands in the catch and
						// gives false; if no certificate matches, validated stays false and so
						// does the result.
						if (cert.SerialNumber.Equals(((X509CertStoreSelector)tsToken.SignerID).SerialNumber))
						{
							tsToken.Validate(cert);
							validated = true;
						}
					}
				}

				TimeStampTokenInfo info = tsToken.TimeStampInfo;

				var hashMessage = info.GetMessageImprintDigest();
				result = validated;
			}
			catch(Exception ex)
            {
                ex.Data.Add("Token", tst);
				LogHelper.Instance.Error(ex);
			}

			return result;
		}

		/// <summary>
		/// Reads the codes written by GetValidationString: "0", "2", "3" and "4" line up with
		/// Valid, CertificateExpired, CertificateUnknown and CertificateRevoked. Every other
		/// string, including "1" and null, gives Unknown.
		/// </summary>
		public static CertificationValidity GetCertificateValidEnum(string validResult)
		{
			switch (validResult)
			{
				case "0":
					return CertificationValidity.Valid;
				case "2":
					return CertificationValidity.Expired;
				case "3":
					return CertificationValidity.Unknown;
				case "4":
					return CertificationValidity.Revoked;
				default:
					return CertificationValidity.Unknown;
			}
		}

		/// <summary>
		/// The int values use their own numbering and differ from the string codes; Valid is 3 here
		/// but "0" as a code.
		/// </summary>
		public enum CertificationValidity : int
		{
			Expired = 0,
			Revoked = 1,
			Unknown = 2,
			Valid = 3,
		}

		/// <summary>
		/// Codes follow the member order of Validation; only NotSignature depends on embedded,
		/// giving "7" when it is set and "8" when it is not.
		/// </summary>
		public static string GetValidationString(Validation validation, bool embedded)
		{
			string result = string.Empty;

			switch (validation)
			{
				case Validation.Valid:
					result = "0";
					break;
				case Validation.SignatureInvalid:
					result = "1";
					break;
				case Validation.CertificateExpired:
					result = "2";
					break;
				case Validation.CertificateUnknown:
					result = "3";
					break;
				case Validation.CertificateRevoked:
					result = "4";
					break;
				case Validation.TimeStampInvalid:
					result = "5";
					break;
				case Validation.ValidationError:
					result = "6";
					break;
				case Validation.NotSignature:
					if (embedded)
					{
						result = "7";
					}
					else
					{
						result = "8";
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// Reverses GetValidationString; "7" and "8" both become NotSignature, so the embedded flag
		/// is lost on a round trip.
		/// </summary>
		public static Validation GetValidation(string validation)
		{
			var result = Validation.Valid;

			switch (validation)
			{
				case "0":
					result = Validation.Valid;
					break;
				case "1":
					result = Validation.SignatureInvalid;
					break;
				case "2":
					result = Validation.CertificateExpired;
					break;
				case "3":
					result = Validation.CertificateUnknown;
					break;
				case "4":
					result = Validation.CertificateRevoked;
					break;
				case "5":
					result = Validation.TimeStampInvalid;
					break;
				case "6":
					result = Validation.ValidationError;
					break;
				case "7":
				case "8":
					result = Validation.NotSignature;
					break;
			}

			return result;
		}

        #endregion

        #region Private method

        /// <summary>
        /// A file that exists but is empty counts as missing; a null or invalid path makes the
        /// FileInfo constructor throw.
        /// </summary>
        private static bool FileExists(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            return fi.Exists && fi.Length > 0;
        }


		/// <summary>
		/// Determines whether this instance can read the specified file path.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <returns>
		///   <c>true</c> if this instance can read the specified file path; otherwise, <c>false</c>.
		/// </returns>
		public static bool CanReadPdfFile(string filePath, out string error)
		{
			// error stays null only on success; each false return sets a reason text.
			error = null;
			PdfReader reader = null;
			try
			{
                if (!FileExists(filePath))
				{
					error = "File not found";
					return false;
				}
				reader = new PdfReader(filePath);
				// Encrypted files are rejected before any signature is read.
				if (reader.IsEncrypted())
				{
					error = "Encrypted PDF";
					return false;
				}
			}
			catch (Exception ex)
			{
				// Any exception from opening the file becomes a false return, with its text in
				// error, instead of being thrown.
				error = ex.GetAllMessagesAndStackTrace();
				return false;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
			}
			return true;
		}


		/// <summary>
		/// Builds a plain Exception whose Data holds every pair; a repeated key would make Data.Add
		/// throw ArgumentException.
		/// </summary>
		private static Exception CreateException(string message, List<KeyValuePair<string, string>> dataList)
		{
			var exception = new Exception(message);
			foreach (var pair in dataList)
			{
				exception.Data.Add(pair.Key, pair.Value);
			}
			return exception;
		}

        #endregion
    }
}
