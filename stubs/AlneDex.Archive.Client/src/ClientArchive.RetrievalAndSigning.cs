// Stand-in for the AlneDex Archive client, more members called by part 031 (MvcBase: file retrieval
// into the local repository, PDF signing, signature details). Files are kept as in ClientArchive.cs:
// in the local folder named by the "MagicBucket" app setting, copied to the "Repository" folder when
// retrieved. PDF signing and signature validation are done by the archive service, which is not
// available here, so those calls throw InvalidOperationException.
using System;
using System.Configuration;
using System.IO;
using AlneDex.Services.Archive;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        /// <summary>Copies the stored file to the "Repository" folder; false when it is not in the bucket.</summary>
        private static bool CopyToRepository(string fileId)
        {
            if (string.IsNullOrEmpty(fileId) || !File.Exists(PathOf(fileId)))
            {
                return false;
            }
            File.Copy(PathOf(fileId), ConfigurationManager.AppSettings["Repository"] + fileId, true);
            return true;
        }

        private static InvalidOperationException ServiceUnavailable(string operation)
        {
            return new InvalidOperationException("The AlneDex Archive signature service is not available in this deployment (ClientArchive." + operation + ").");
        }

        public bool RetrievePublicFile(string fileId)
        {
            return CopyToRepository(fileId);
        }

        /// <summary>The temp file of a document being edited; copied like the other retrievals.</summary>
        public bool RetrieveTempFile(string fileId, string docUniqueIdentifier)
        {
            return CopyToRepository(fileId);
        }

        public bool RetrieveAsyncFile(string fileId, string docUniqueIdentifier)
        {
            return CopyToRepository(fileId);
        }

        public bool RetrieveFile(string fileId, string[] ownerCodes, string[] ownerTypes, bool validate)
        {
            return CopyToRepository(fileId);
        }

        /// <summary>The file URI of the stored public image; the crop data is not applied here.</summary>
        public string RetrievePublicFileURICrop(string fileHash, string fileName, string cropData)
        {
            return RetrievePublicFileURI(fileHash, fileName);
        }

        /// <summary>Stores the bytes like a temp file and returns its id.</summary>
        public string StoreFileFromByteArr(string fileName, byte[] data)
        {
            return StoreTempFileFromByteArr(fileName, data, null, null);
        }

        public bool TempFileExists(string fileId, string userCode, string companyCode)
        {
            return !string.IsNullOrEmpty(fileId) && File.Exists(PathOf(fileId));
        }

        public string GetPDFSignatureName(string fileId, string signerThreadId)
        {
            throw ServiceUnavailable("GetPDFSignatureName");
        }

        public SignerThreadData CalculatePDFHash(string fileId, string signatureName, string keyLocation, string certificateChain, string signerThreadId)
        {
            throw ServiceUnavailable("CalculatePDFHash");
        }

        public SignerThreadData GetPDFHash(string fileId, string signerThreadId)
        {
            throw ServiceUnavailable("GetPDFHash");
        }

        public SignerThreadData SignPDF(string documentName, string signerThreadId, string signatureData, string signatureHash, string fileId)
        {
            throw ServiceUnavailable("SignPDF");
        }

        public SignatureDetail GetSignatureDetail(long signatureId, bool revalidate)
        {
            throw ServiceUnavailable("GetSignatureDetail");
        }

        public SignatureDetail GetSignatureDetailForCommunity(long signatureId, bool revalidate)
        {
            throw ServiceUnavailable("GetSignatureDetailForCommunity");
        }
    }
}

namespace AlneDex.Services.Archive
{
    public partial class SignerThreadData
    {
        /// <summary>Id of the signed PDF stored by the archive.</summary>
        public string FinalFileId { get; set; }
    }
}
