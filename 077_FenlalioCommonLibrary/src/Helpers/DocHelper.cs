using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Fenlalio.CommonLibrary.Helpers
{
    public class DocHelper
    {
        /// <summary>
        /// Gets the MIME type from the file extension.
        /// </summary>
        /// <param name="fileName">The requested file name.</param>
        /// <returns>MIME type.</returns>
        public static string GetMimeType(string fileName)
        {
            return MimeTypes.GetMimeType(fileName);
        }

        /// <summary>
        /// Returns the MD5 digest as 32 uppercase hex characters with the dashes from BitConverter
        /// removed.
        /// </summary>
        public static string ComputeSorthHash(Stream stream)
        {
            MD5 md5 = MD5.Create();
            return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text, so the same string always gives the same
        /// 32-character hex value.
        /// </summary>
        public static string ComputeSorthHash(string value)
        {
            MD5 md5 = MD5.Create();
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", string.Empty);
        }

        public static string ComputeSorthHash(byte[] value)
        {
            MD5 md5 = MD5.Create();
            return BitConverter.ToString(md5.ComputeHash(value)).Replace("-", string.Empty);
        }

        /// <summary>
        /// Unlike the MD5 overloads, this returns Base64 text: 20 SHA-1 bytes become 28 characters
        /// that may include '+', '/' and '='.
        /// </summary>
        public static string ComputeSorthHashSha1(Stream stream)
        {
            SHA1 md5 = SHA1.Create();
            return Convert.ToBase64String(md5.ComputeHash(stream));
        }

        public static string ComputeSorthHashSha1(string value)
        {
            SHA1 md5 = SHA1.Create();
            return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(value)));
        }

        public static string ComputeSorthHashSha1(byte[] value)
        {
            SHA1 md5 = SHA1.Create();
            return Convert.ToBase64String(md5.ComputeHash(value));
        }

        /// <summary>
        /// Returns the sorthhashed file name concatened with the sorthhashed full original file name.
        /// </summary>
        /// <param name="fileHash">sorthhashed file to be stored in File System.</param>
        /// <param name="originalFileName">The original full file name.</param>
        /// <returns>Returns the sorted hashed file name.</returns>
        public static string ComputeMagicFileName(string fileHash, string originalFileName)
        {
            // The result is the file hash followed by the 32-character MD5 hex of the original
            // name, so two copies of one content under different names get different stored names.
            return fileHash + ComputeSorthHash(originalFileName);
        }

        /// <summary>
        /// Returns the sorthhashed file name concatened with the sorthhashed full original file name.
        /// </summary>
        /// <param name="fileHash">sorthhashed file to be stored in File System.</param>
        /// <param name="originalFileName">The original full file name.</param>
        /// <returns>Returns the sorted hashed file name.</returns>
        public static string ComputeMagicFileName(Stream fileHash, string originalFileName)
        {
            // Reads the stream from its current position to the end; a stream already read to the
            // end hashes as empty content.
            return ComputeSorthHash(fileHash) + ComputeSorthHash(originalFileName);
        }

        public static string ValidateSignature(FileInfo signatureFile, string signatureName, bool hasEmbeddedSignature, out bool? timestampIsValid)
        {
            // Set before the call so the out parameter has a value, and then overwritten by the
            // validator.
            timestampIsValid = null;
            SignatureHelper.Validation status = SignatureHelper.ValidateSignatureFromFile(signatureFile.FullName, signatureName, hasEmbeddedSignature, out timestampIsValid);
            // A status with no case below comes back as an empty string.
            string textStatus = string.Empty;
            switch (status)
            {
                case SignatureHelper.Validation.Valid:
                    textStatus = "Valid";
                    break;
                case SignatureHelper.Validation.SignatureInvalid:
                    textStatus = "Invalid";
                    break;
                case SignatureHelper.Validation.CertificateExpired:
                    textStatus = "Certificate Expired";
                    break;
                case SignatureHelper.Validation.CertificateUnknown:
                    textStatus = "Unknown Certificate State";
                    break;
                case SignatureHelper.Validation.CertificateRevoked:
                    textStatus = "Certificate Revoked";
                    break;
                case SignatureHelper.Validation.TimeStampInvalid:
                    textStatus = "TimeStamp Invalid";
                    break;
                case SignatureHelper.Validation.ValidationError:
                    textStatus = "Validation Error";
                    break;
                case SignatureHelper.Validation.NotSignature:
                    // With an embedded signature the file itself was expected to carry one, so the
                    // text says the file is unsigned rather than that the input is not a
                    // signature.
                    textStatus = hasEmbeddedSignature ? "Not Signed" : "Not a Signature";
                    break;
            }

            return textStatus;
        }
    }
}
