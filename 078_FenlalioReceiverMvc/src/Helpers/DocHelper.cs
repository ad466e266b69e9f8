/*
 * Builds receiver document and signature models from file metadata, and derives the identifiers
 * and MIME types they carry. CreateDocument fills a document with a FileReceiverModel built by
 * CreateFile, and attaches any signature models that were made earlier with CreateSignatureFile.
 * Identifiers are formed by appending the uppercase hex MD5 of the file name to a content hash.
 * The MIME type comes from the Windows registry.
 */
using Fenlalio.Receiver.Mvc.Documents.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Fenlalio.Receiver.Mvc.Helpers

{
    public static class DocHelper
    {
        /// <summary>
        /// masterFileUserId and masterFileCompanyId are accepted but not stored. The file's FileId
        /// strips dashes from masterFileHash, but the document's FileId does not, so the two can
        /// differ when the hash contains dashes.
        /// </summary>
        public static FenlalioReceiverDocumentModel CreateDocument(string masterFileName, string masterFileDescription,long masterFileUserId, string masterFileUsername, string masterFileHash, string masterFileHashSha1, long masterFileSize, string masterFileKeyLocation, long masterFileCompanyId, List<FenlalioReceiverSignatureModel> signatureFiles)
        {
            FileReceiverModelValueNode fileNode = new FileReceiverModelValueNode();
            FileReceiverModel file = CreateFile(masterFileName, masterFileDescription, masterFileUsername, masterFileHash, masterFileHashSha1, masterFileKeyLocation, false);
            FenlalioReceiverDocumentModel doc = new FenlalioReceiverDocumentModel();
            doc.Name.Value = masterFileName;
            doc.Type.Value = GetMimeType(masterFileName);
            doc.Size.Value = masterFileSize;
            // Produces the same value as ComputeMagicFileName(masterFileHash, masterFileName).
            doc.FileId.Value = masterFileHash + ComputeSorthHash(masterFileName);
            doc.UploadedDateTime.Value = DateTime.UtcNow;
            doc.Description.Value = masterFileDescription;
            fileNode.Value = file;
            // The node exists only to hold the file, and the document keeps its Value directly.
            doc.File.Value = fileNode.Value;
           

          
            doc.IsEncrypted.Value = false;
            // IsSigned is true only for a non-null, non-empty list. A null list and an empty list
            // are treated alike.
            doc.IsSigned.Value = (bool?)(signatureFiles != null && signatureFiles.Count > 0);
            doc.IsCompressed.Value = false;
            doc.KeyLocation.Value = masterFileKeyLocation;

            FenlalioReceiverSignatureModelValueNode signatureNode = new FenlalioReceiverSignatureModelValueNode();

            // With no signatures, Signatures.Value is never assigned and keeps whatever the model
            // constructor gave it.
            if (signatureFiles!=null && signatureFiles.Count > 0)
            {
                doc.Signatures.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverSignatureModelValueNode>();
                for (int i = 0; i < signatureFiles.Count; i++)
                {
                    // Each signature gets a new node, so no node instance is shared between
                    // children.
                    signatureNode = new FenlalioReceiverSignatureModelValueNode();
                    signatureNode.Value = signatureFiles[i];

                    doc.Signatures.Value.AddChildNode(signatureNode);
                }
            }
            
            
            
            return doc;
        }

        /// <summary>
        /// Passes null for the signature list, so the document comes out unsigned.
        /// </summary>
        public static FenlalioReceiverDocumentModel CreateDocument(string masterFileName, string masterFileDescription,long masterFileUserId,string masterFileUsername, string masterFileHash, string masterFileHashSha1, long masterFileSize, string masterFileKeyLocation, long masterFileCompanyId)
        {
            return CreateDocument(masterFileName, masterFileDescription, masterFileUserId, 
                masterFileUsername, masterFileHash, masterFileHashSha1, masterFileSize, masterFileKeyLocation, masterFileCompanyId,null);
        }

        private static FileReceiverModel CreateFile(string fileName, string fileDescription, string fileUser,
            string fileHash, string fileHashSha1, string fileKeyLocation,bool isSignature)
        {
            FileReceiverModel file = new FileReceiverModel();
            file.Name.Value = fileName;
            // BitConverter.ToString gives uppercase hex pairs joined by dashes, so removing the
            // dashes leaves 32 characters for the 16-byte MD5. For example, hash "AB-CD" becomes
            // "ABCD" followed by those 32 characters.
            file.FileId.Value = fileHash.Replace("-", "") + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileName))).Replace("-", "");
            file.Description.Value = fileDescription;
            file.Hash.Value = fileHash;
            file.HashSha1.Value = fileHashSha1;
            file.Storage.Value = fileKeyLocation;
            return file;
        }

        public static FenlalioReceiverSignatureModel CreateSignatureFile(string fileName, string fileDescription, string fileUser,
           string fileHash, string fileHashSha1, string fileKeyLocation)
        {
            FenlalioReceiverSignatureModel signature = new FenlalioReceiverSignatureModel();
            signature.Name.Value = fileName;
            signature.Description.Value = fileDescription;
            signature.SignedBy.Value = fileUser;
            signature.Hash.Value = fileHash;
            signature.HashSha1.Value = fileHashSha1;
            signature.FileId.Value = fileHash.Replace("-", "") + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileName))).Replace("-", ""); ;
            // The signature is marked valid with no validation time recorded.
            signature.IsFileValid.Value = true;
            signature.LastValidation.Value = null;
            signature.Storage.Value = fileKeyLocation;

            return signature;
        }

        public static string GetMimeType(string fileName)
        {
            string mimeType = "application/unknown";
            // Lowercasing makes ".PDF" and ".pdf" look up the same registry key under
            // HKEY_CLASSES_ROOT.
            string ext = System.IO.Path.GetExtension(fileName).ToLower();
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);
            // Falls back to "application/unknown" when the key or its "Content Type" value is
            // absent.
            if (regKey != null && regKey.GetValue("Content Type") != null)
                mimeType = regKey.GetValue("Content Type").ToString();
            return mimeType;
        }

        /// <summary>
        /// Hashes from the stream's current position to its end, so the stream is left at its end
        /// after the call.
        /// </summary>
        public static string ComputeSorthHash(Stream stream)
        {
            return BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace("-", "");
        }

        public static string ComputeSorthHash(string value)
        {
            return BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", "");
        }

        /// <summary>
        /// Appends fileHash exactly as given, with no dash stripping, followed by the 32-character
        /// name hash.
        /// </summary>
        public static string ComputeMagicFileName(string fileHash,string originalFileName)
        {
            return fileHash + ComputeSorthHash(originalFileName);
        }

        /// <summary>
        /// Unlike the string overload, this one hashes the content itself, and both halves are
        /// 32-character uppercase hex.
        /// </summary>
        public static string ComputeMagicFileName(Stream fileHash, string originalFileName)
        {
            return ComputeSorthHash(fileHash) + ComputeSorthHash(originalFileName);
        }
    }
}
