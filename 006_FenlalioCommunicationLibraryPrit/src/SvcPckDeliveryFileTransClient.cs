using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.Communication.Library.PritaNex
{
    /// <summary>
    /// The package delivery file transfer service of the PritaNex receiver: a package is prepared
    /// by its hash, uploaded in chunks, confirmed and then submitted, which returns its receipt.
    /// </summary>
    [ServiceContract]
    public interface ISvcPckDeliveryFileTrans
    {
        [OperationContract]
        PrepareToUploadFileResp PrepareToUploadFile(string hash, string packageReference);

        [OperationContract]
        UploadFileChunkResp UploadFileChunk(string internalHash, int chunkIndex, byte[] chunk, int chunkSize);

        [OperationContract]
        ConfirmUploadResp ConfirmUpload(string internalHash, string packageReference);

        [OperationContract]
        SubmitProcedureResp SubmitFenlalioPackage(string internalHash);

        [OperationContract]
        SubmitProcedureResp SubmitProcedureWithoutValidation(string internalHash);

        [OperationContract]
        FinishBundleResp FinishBundle(string finishBundleMessage);
    }

    /// <summary>NextChunkIndex is -1 when the receiver already holds the file; InternalHash names the upload.</summary>
    [DataContract]
    public class PrepareToUploadFileResp
    {
        [DataMember]
        public int NextChunkIndex { get; set; }

        [DataMember]
        public string InternalHash { get; set; }
    }

    [DataContract]
    public class UploadFileChunkResp
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string Error { get; set; }
    }

    [DataContract]
    public class ConfirmUploadResp
    {
        [DataMember]
        public bool Confirmed { get; set; }
    }

    /// <summary>The receipt of a submitted package, or the archive identifier it is stored under.</summary>
    [DataContract]
    public class SubmitProcedureResp
    {
        [DataMember]
        public string ReceiptXML { get; set; }

        [DataMember]
        public string ArchiveIdentifier { get; set; }
    }

    [DataContract]
    public class FinishBundleResp
    {
        [DataMember]
        public bool Success { get; set; }
    }

    /// <summary>Client of the service at the endpoint configured for ISvcPckDeliveryFileTrans.</summary>
    public class SvcPckDeliveryFileTransClient : ClientBase<ISvcPckDeliveryFileTrans>, ISvcPckDeliveryFileTrans
    {
        public PrepareToUploadFileResp PrepareToUploadFile(string hash, string packageReference)
        {
            return Channel.PrepareToUploadFile(hash, packageReference);
        }

        public UploadFileChunkResp UploadFileChunk(string internalHash, int chunkIndex, byte[] chunk, int chunkSize)
        {
            return Channel.UploadFileChunk(internalHash, chunkIndex, chunk, chunkSize);
        }

        public ConfirmUploadResp ConfirmUpload(string internalHash, string packageReference)
        {
            return Channel.ConfirmUpload(internalHash, packageReference);
        }

        public SubmitProcedureResp SubmitFenlalioPackage(string internalHash)
        {
            return Channel.SubmitFenlalioPackage(internalHash);
        }

        public SubmitProcedureResp SubmitProcedureWithoutValidation(string internalHash)
        {
            return Channel.SubmitProcedureWithoutValidation(internalHash);
        }

        public FinishBundleResp FinishBundle(string finishBundleMessage)
        {
            return Channel.FinishBundle(finishBundleMessage);
        }
    }
}
