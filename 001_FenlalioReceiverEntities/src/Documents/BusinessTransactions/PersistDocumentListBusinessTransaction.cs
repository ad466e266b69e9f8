/*
 * Validates each signature attached to one input document. For every signature it builds a
 * repository path from the signature's Hash and an MD5 of its Name. It rejects paths that resolve
 * outside the configured root and otherwise runs the signature validator on that file. Results go
 * onto each signature object (IsFileValid, ValidationError), not into Output, which is created
 * fresh and left at defaults.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Receiver.Entities.Core; 
using System; 
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Data;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Receiver.Entities.Documents.BusinessTransactions {
    public class PersistDocumentListBusinessTransaction : PersistDocumentListBusinessTransactionGenerated {

        /// <summary>
        /// Read once per process from the "Repository" app setting. If that setting is missing, the
        /// DirectoryInfo constructor rejects null and the failure surfaces on first use of the
        /// class.
        /// </summary>
        private static DirectoryInfo repositoryPath = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["Repository"]);


        public PersistDocumentListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo) {
            
            this.SetEventInfo();
            
        }
        
        public PersistDocumentListBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            
            this.SetEventInfo();
        }
         
        public PersistDocumentListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            
            this.SetEventInfo();
            
        }
        
        protected override void ExecuteInternal() {
            Output = new PersistDocumentListBusinessTransactionOuput();

            var docSinature = Input.DocumentsToCreate.File;
            

            // Null or empty Signatures skip all validation. DocumentsToCreate itself must not be
            // null, since it is dereferenced just above.
            if (Input.DocumentsToCreate.Signatures != null && Input.DocumentsToCreate.Signatures.Count > 0)
            {
                foreach(var doc in Input.DocumentsToCreate.Signatures)
                {
                    // The path is root + "\" + Hash + 32 uppercase hex digits (the MD5 of the
                    // UTF-8 name with dashes removed). For example, root D:\Repo and Hash "h1"
                    // give D:\Repo\h1 followed by those 32 digits.
                    var destFile = new FileInfo(repositoryPath.FullName + "\\" + doc.Hash + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(doc.Name))).Replace("-", String.Empty));
                    // A rejected path skips the validator and leaves ValidationError as it was.
                    if (!IsInsideRepository(destFile))
                    {
                        doc.IsFileValid = false;
                        continue;
                    }
                   
                    bool? usesOcspResponseFromSignatureMsg;
                    
                    doc.ValidationError = SignatureHelper.GetValidationString(SignatureHelper.ValidateSignature(destFile.FullName,doc.Name, out usesOcspResponseFromSignatureMsg), doc.HasEmbeddedSignature);
                    // A null or empty error string means valid; any text marks the signature
                    // invalid.
                    if (String.IsNullOrEmpty(doc.ValidationError))
                        doc.IsFileValid = true;
                    else
                        doc.IsFileValid = false;
                }
            }
            
        }

        private static bool IsInsideRepository(FileInfo file)
        {
            // The root gets exactly one trailing separator, so D:\Repo matches D:\Repo\h1 but not
            // D:\RepoX\h1. FullName has already resolved ".." segments, and the comparison ignores
            // case.
            var root = repositoryPath.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return file.FullName.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
