/*
 * A single service instance, so the answers the test sets and the values recorded by each call are
 * shared across every request the host dispatches. PrepareToUploadFile answers with chunk index 0
 * and an internal hash built from the package reference, which later calls receive. Uploaded
 * chunks are appended in arrival order to one stream. The confirm, submit and finish-bundle
 * answers come from the flags and receipt the test has set.
 */
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Fenlalio.Communication.Library.PritaNex;

namespace Fenlalio.Communication.Library.DispatcherAgents.Tests.PritaNex
{
    /// <summary>
    /// Test double of the PritaNex receiver's delivery service: records what the agent sends and
    /// answers as the test sets it up.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FakeReceiver : ISvcPckDeliveryFileTrans
    {
        /// <summary>
        /// Answers preset by the test before each SendItem; they keep their values between tests
        /// because one instance lives for the whole fixture.
        /// </summary>
        public bool BundleSucceeds;
        public bool Confirms;
        public string ReceiptXml;

        public string FinishBundleMessage;
        public string PreparedHash;
        public string SubmittedHash;
        public readonly List<int> ChunkIndexes = new List<int>();
        public readonly MemoryStream Uploaded = new MemoryStream();

        public PrepareToUploadFileResp PrepareToUploadFile(string hash, string packageReference)
        {
            PreparedHash = hash;
            return new PrepareToUploadFileResp { NextChunkIndex = 0, InternalHash = "internal-" + packageReference };
        }

        public UploadFileChunkResp UploadFileChunk(string internalHash, int chunkIndex, byte[] chunk, int chunkSize)
        {
            ChunkIndexes.Add(chunkIndex);
            // Only chunkSize bytes of the buffer are written, so a shorter last chunk adds no
            // padding.
            Uploaded.Write(chunk, 0, chunkSize);
            return new UploadFileChunkResp { Success = true };
        }

        public ConfirmUploadResp ConfirmUpload(string internalHash, string packageReference)
        {
            return new ConfirmUploadResp { Confirmed = Confirms };
        }

        public SubmitProcedureResp SubmitFenlalioPackage(string internalHash)
        {
            SubmittedHash = internalHash;
            return new SubmitProcedureResp { ReceiptXML = ReceiptXml };
        }

        public SubmitProcedureResp SubmitProcedureWithoutValidation(string internalHash)
        {
            SubmittedHash = internalHash;
            return new SubmitProcedureResp { ReceiptXML = ReceiptXml };
        }

        public FinishBundleResp FinishBundle(string finishBundleMessage)
        {
            FinishBundleMessage = finishBundleMessage;
            return new FinishBundleResp { Success = BundleSucceeds };
        }
    }
}
