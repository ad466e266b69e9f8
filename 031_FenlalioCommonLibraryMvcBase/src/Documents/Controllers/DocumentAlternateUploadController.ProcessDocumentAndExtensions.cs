/*
 * Checks an uploaded file in the storage root against the identifier and size the client declared,
 * then fills in its file record with hashes. For signed PDFs it also pulls the embedded
 * certificate into a signature entry after a pre-validation call. ProcessDocument returns false on
 * any mismatch or failure so the upload can be rejected, and only after every check passes may it
 * delete an existing document that the upload overrides. The extension helpers screen names
 * against the model's block and allow lists. The size helpers give the byte limit for a request,
 * taking the lower of two limits when ClientHasOldIE is set.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Web.Configuration;
    using System.Security.Cryptography.X509Certificates;
    using AlneDex.Archive.Client;

    /// <summary>
    /// The document alternate upload controller.
    /// </summary>
    public partial class DocumentAlternateUploadController
    {
        private bool ProcessDocument(DocumentModel documentModel)
        {
            FileModel fileModel;

            // An existing file record is updated in place; a new one is attached to the document
            // only after the content checks pass, so a rejected upload leaves no fresh record on
            // the document.
            if (!documentModel.File.HasValue)
            {
                fileModel = new FileModel();
            }
            else
            {
                fileModel = documentModel.File.Value;
            }

            fileModel.Name.Value = documentModel.Name.Value;
            fileModel.Storage.Value = documentModel.KeyLocation.Value;
            string s;

            // The upload is rejected unless IsInStorageRoot accepts the combined path, and this
            // happens before any stream is opened on it.
            if (!IsInStorageRoot(Path.Combine(StorageRoot, documentModel.FileId.Value)))
            {
                return false;
            }

            using (FileStream fs = new FileStream(
                System.IO.Path.Combine(DocumentAlternateUploadController.StorageRoot, documentModel.FileId.Value),
                FileMode.Open,
                FileAccess.Read))
            {
                // MD5 of the stored content as 32 uppercase hex characters once BitConverter's
                // dashes are removed; this becomes the file's Hash.
                s = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty);

                fileModel.Hash.Value = s;

                // The expected FileId is the content hash followed by the MD5 of the UTF-8 name,
                // 64 hex characters in all, so the same bytes under another name give a different
                // id.
                s += BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(fileModel.Name.Value))).Replace("-", string.Empty);

                // Accepted only when the declared FileId matches that value ignoring case and the
                // declared Size equals the stream length; a 1024-byte file declared as 1000 bytes
                // is rejected even with a matching id.
                if (!(documentModel.FileId.Value.Equals(s, StringComparison.InvariantCultureIgnoreCase)
                    && documentModel.Size.Value.Equals(fs.Length)))
                {
                    return false;
                } // end if
            } // end using

            // The UTC upload time is stamped only on files that passed the checks.
            documentModel.UploadedDateTime.Value = DateTime.UtcNow;

            fileModel.FileId.Value = documentModel.FileId.Value;

            if (!documentModel.File.HasValue)
            {
                documentModel.File.Value = fileModel;
            }

            try
            {
                // SHA1 digest in Base64 via GetHash: 20 bytes become 28 characters.
                fileModel.HashSha1.Value = this.GetHash(documentModel.FileId.Value, "SHA1", DocumentAlternateUploadController.StorageRoot);
                // The encrypted flag is set for every file, and a PDF with it set skips
                // embedded-signature extraction below.
                documentModel.IsExternallyEncrypted.Value = Fenlalio.CommonLibrary.Helpers.CryptoHelper.IsPDFEncrypted(System.IO.Path.Combine(DocumentAlternateUploadController.StorageRoot, documentModel.FileId.Value));

                // Substring test on the lowercased extension, so ".PDF" and ".pdfx" both count.
                if (System.IO.Path.GetExtension(documentModel.Name.Value).ToLower().Contains("pdf"))
                {
                    // These nullable flags are read with .Value, so an unset flag throws into the
                    // catch and the upload is rejected.
                    if (documentModel.IsSigned.Value.Value)
                    {
                        if (documentModel.HasEmbeddedSignature.Value.Value)
                        {
                            if (!documentModel.IsExternallyEncrypted.Value.Value)
                            {
                                string signatureName;

                                // A null certificate clears both signed flags instead of adding a
                                // signature.
                                X509Certificate2 certificate = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetEmbeddedCertificate(
                                                               System.IO.Path.Combine(DocumentAlternateUploadController.StorageRoot, documentModel.FileId.Value),
                                                               string.Empty,
                                                               out signatureName);

                                if (certificate != null)
                                {
                                    var signature = new SignatureModelValueNode(new SignatureModel());
                                    signature.Value.Name.Value = signatureName;

                                    var businessCertificate = default(AlneDex.CertificateValidator.Client.BusinessCertificate);

                                    using (var businessCertificateValidator = new AlneDex.CertificateValidator.Client.ClientCertificateValidator())
                                    {
                                        // Pre-validation takes the certificate's raw bytes with
                                        // the current user and company; its result is converted to
                                        // the model form kept on the signature.
                                        businessCertificate = businessCertificateValidator.PreValidatecertificate(certificate.GetRawCertData(), this.CurrentUserContext.UserCode, this.CurrentUserContext.CurrentCompanyCode);
                                    }

                                    signature.Value.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(businessCertificate);

                                    // s still holds the content-plus-name hash that matched
                                    // FileId, so this reopens the uploaded file.
                                    string destFilename = System.IO.Path.Combine(DocumentAlternateUploadController.StorageRoot, s);

                                    using (FileStream fs = new FileStream(
                                                            destFilename,
                                                            FileMode.Open,
                                                            FileAccess.Read))
                                    {
                                        // The signature's Hash is the content MD5 of that file; s
                                        // is then extended with the MD5 of the signature name.
                                        s = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty);

                                        signature.Value.Hash.Value = s;

                                        s += BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(signature.Value.Name.Value))).Replace("-", string.Empty);
                                    }

                                    signature.Value.FileId.Value = documentModel.FileId.Value;
                                    signature.Value.SignedBy.Value = this.CurrentUserContext.UserCode;
                                    // Storage comes from the controller model's StorageType, while
                                    // the file record uses the document's KeyLocation.
                                    signature.Value.Storage.Value = base.Model.StorageType.Value;

                                    signature.Value.HasEmbeddedSignature.Value = true;

                                    // The list is created on first use so the first signature can
                                    // be added.
                                    if (documentModel.Signatures.Value == null)
                                    {
                                        documentModel.Signatures.Value = new NodeBase<SignatureModelValueNode>();
                                    }

                                    documentModel.Signatures.Value.AddChildNode(signature);

                                    documentModel.HasEmbeddedSignature.Value = true;
                                    documentModel.IsSigned.Value = true;
                                }
                                else
                                {
                                    documentModel.HasEmbeddedSignature.Value = false;
                                    documentModel.IsSigned.Value = false;
                                }
                            }
                            else
                            {
                                documentModel.HasEmbeddedSignature.Value = false;
                                documentModel.IsSigned.Value = false;
                            }
                        }
                    }// end if
                }// end if
            }
            catch (Exception ex)
            {
                // Any failure in hashing, the encryption check or certificate handling is logged,
                // clears both signed flags and rejects the upload, even though the content checks
                // passed.
                LogHelper.Instance.Error(ex);
                documentModel.HasEmbeddedSignature.Value = false;
                documentModel.IsSigned.Value = false;
                return false;
            }

            // Overriding deletes the first document found under NewFileName in the current
            // company, and only after every check passed, so a rejected upload never removes the
            // old document.
            if (base.Model.OverrideFile.Value.GetValueOrDefault())
            {
                using (var client = new DocumentsServiceClient())
                {
                    var request = new DocumentSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    request.QueryParameters = new DocumentSearchQueryParametersDataContract();
                    request.QueryParameters.Code = this.CurrentUserContext.CurrentCompanyCode;
                    request.QueryParameters.Name = base.Model.NewFileName.Value;

                    DocumentSearchResponseMessage response = client.DocumentSearch(request);

                    if (response.QueryResult != null && response.QueryResult.Items.Any())
                    {
                        DocumentModel model = DocumentModel.GetById(response.QueryResult.Items[0].Id);
                        model.Delete();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The text after the last dot is compared with each blacklist entry ignoring case, so
        /// "scan.EXE" matches "exe"; a name without a dot is compared whole, and a null blacklist
        /// restricts nothing.
        /// </summary>
        private bool IsRestrictedExtension(string filename)
        {
            var isRestricted = false;

            if (this.Model.BlackList.Value != null)
            {
                string[] extParts = filename.Split('.');

                if (extParts.Any())
                {
                    string ext = extParts.Last();

                    if (this.Model.BlackList.Value.Any(fileExtension => ext.Equals(fileExtension.Value.Extension.Value, StringComparison.OrdinalIgnoreCase)))
                    {
                        isRestricted = true;
                    }
                }
            }

            return isRestricted;
        }

        /// <summary>
        /// A null allow list allows everything, while a present but empty list allows nothing
        /// because Any finds no match; both sides are lowercased, so "Report.PDF" matches "pdf".
        /// </summary>
        private bool IsAllowedExtension(string filename)
        {
#pragma warning disable S1066 // Collapsible "if" statements should be merged
            var isAllowed = true;

            if (this.Model.AllowedList.Value != null)
            {
                string[] extParts = filename.Split('.');

                if (extParts.Any())
                {
                    string ext = extParts.Last();

                    return this.Model.AllowedList.Value.Any(fileExtension => ext.ToLower().Equals(fileExtension.Value.Extension.Value.ToLower()));
                }
            }

            return isAllowed;
#pragma warning restore S1066 // Collapsible "if" statements should be merged
        }

        /// <summary>
        /// Only names ending in ".xml", in any case, are accepted as signature files.
        /// </summary>
        private static bool IsRestrictedSignatureExtension(string filename)
        {
            return !filename.ToLower().EndsWith(".xml");
        }


        /// <summary>
        /// Hashes path/filename with the algorithm HashAlgorithm.Create resolves from hashType and
        /// returns the digest in Base64; the file is opened read-only and closed before returning.
        /// </summary>
        private string GetHash(string filename, string hashType, string path)
        {
            string fileToHash = null;
            using (var alg = HashAlgorithm.Create(hashType))
            {
                using (var file = System.IO.File.OpenRead(Path.Combine(path, filename)))
                {
                    fileToHash = Convert.ToBase64String(alg.ComputeHash(file));
                }
            }

            return fileToHash;
        }

        /// <summary>
        /// The limit is the configured megabytes times 1024 times 1024 (10 MB gives 10485760
        /// bytes), unless ClientHasOldIE is set and true, where GetMaxRequestLength may lower it.
        /// </summary>
        private long getMaximumFileSize()
        {
            if (base.Model.ClientHasOldIE.HasValue)
            {
                if (base.Model.ClientHasOldIE.Value.HasValue && base.Model.ClientHasOldIE.Value.Value)
                {
                    return this.GetMaxRequestLength();
                }
            }

            return (long)(Caching.FileBaseConfigurationsCache.Instance.Get().MaxAllowedFileSizeInMegaBytes * 1024 * 1024);
        }

        private long GetMaxRequestLength()
        {
            // Used when the httpRuntime section cannot be read.
            long maxRequestLength = 4096 * 1024; // 4mb
            var httpRuntimeConfig = System.Configuration.ConfigurationManager.GetSection("system.web/httpRuntime") as HttpRuntimeSection;

            if (httpRuntimeConfig != null)
            {
                // MaxRequestLength is in kilobytes, hence the multiplication.
                maxRequestLength = httpRuntimeConfig.MaxRequestLength * 1024;
            }

            long maxAllowedSize = (long)(Caching.FileBaseConfigurationsCache.Instance.Get().MaxAllowedFileSizeInMegaBytes * 1024 * 1024);

            // The smaller limit wins: MaxRequestLength 8192 (8388608 bytes) with a 5 MB setting
            // (5242880 bytes) returns 5242880.
            if (maxRequestLength > maxAllowedSize)
            {
                maxRequestLength = maxAllowedSize;
            }

            return maxRequestLength;
        }
    }
}
