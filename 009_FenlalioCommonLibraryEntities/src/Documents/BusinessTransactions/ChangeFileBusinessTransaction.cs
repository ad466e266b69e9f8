/*
 * Finalises a stored file by checking the reported size and hashes against the stored values,
 * recording a new storage location, and setting file and document states to Available or Error.
 * ExecuteInternal collects check failures into Output and persists the file and its document in
 * one transaction. It then calls UpdateStateWithFileId to push the resulting states to every
 * record that shares the file identifier. SetFileStateToError logs the message and marks both
 * entities as Error. The generated base names the transaction, holds Input and Output, and reports
 * credit usage.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class ChangeFileBusinessTransaction : ChangeFileBusinessTransactionGenerated
    {
        public ChangeFileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public ChangeFileBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ChangeFileBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output starts as a success. Each failed check sets Success to false and overwrites
            // ErrorMessage, so when both checks fail only the hash message remains.
            Output = new ChangeFileBusinessTransactionOuput { Success = true, ErrorMessage = null };
            File file = File.Repository.GetById(Input.FileObjectId);
            Document document = null;

            if (file != null)
            {
                // Uses the already loaded DocumentFile when it is filled, and otherwise loads the
                // document by DocumentFileId. The result can still be null, and later steps allow
                // for that.
                document = file.DocumentFileFilled ? file.DocumentFile : Document.Repository.GetById(file.DocumentFileId);

                if (document != null)
                {
                    // A null Size skips this check. For example, a stored size of 1000 against an
                    // input of 1024 sets both states to Error and Success to false.
                    if (Input.Size != null && document.Size != Input.Size.Value)
                    {
                        Output.ErrorMessage =
                            string.Format(
                                "Document with Id <{0}> has wrong size. Old value was <{1}>, new value is <{2}>.",
                                document.Id, document.Size, Input.Size);
                        SetFileStateToError(file, document, Output.ErrorMessage);
                        Output.Success = false;
                    }
                }

                // The MD5 input is Base64. BitConverter.ToString turns bytes 0x0A,0xFF into
                // "0A-FF", and removing the dashes gives "0AFF", an uppercase hex string that is
                // compared exactly with file.Hash. Invalid Base64 makes Convert.FromBase64String
                // throw.
                string hashValue = !string.IsNullOrEmpty(Input.MD5Hash) ? BitConverter.ToString(Convert.FromBase64String(Input.MD5Hash)).Replace("-", string.Empty) : string.Empty;

                // Each hash is checked only when supplied, and the SHA1 value is compared exactly
                // as given, without decoding.
                if ((!string.IsNullOrEmpty(hashValue) && !string.Equals(file.Hash, hashValue))
                    || (!string.IsNullOrEmpty(Input.SHA1Hash) && !string.Equals(file.HashSha1, Input.SHA1Hash)))
                {
                    Output.ErrorMessage =
                        string.Format(
                        "File with Id <{0}> is not correct. Old MD5Hash value was <{1}>, new value is <{2}>. " +
                                          "Old SHA1Hash value was <{3}>, new value is <{4}>.",
                            file.Id, file.Hash, hashValue, file.HashSha1, Input.SHA1Hash);
                    SetFileStateToError(file, document, Output.ErrorMessage);
                    Output.Success = false;
                }

                // Storage is applied even after a failed check, so the Error state is saved
                // together with the new location.
                if (!string.IsNullOrEmpty(Input.Storage))
                {
                    file.Storage = Input.Storage;
                    if (document != null)
                    {
                        document.KeyLocation = Input.Storage;
                    }
                }

                // Available is set only when no check failed. Otherwise the Error states set by
                // SetFileStateToError stand.
                if (Output.Success)
                {
                    if (document != null)
                    {
                        document.State = DocumentStateEnum.Available;
                    }
                    file.State = FileStateEnum.Available;
                }
            }
            else
            {
                // A missing file is only logged and reported, and nothing is persisted.
                Output.ErrorMessage = String.Format("File with Id <{0}> doesn't exist.", Input.FileObjectId);
                LogHelper.Instance.Error(Output.ErrorMessage);
                Output.Success = false;
            }

            if (file != null)
            {
                // The document and file are saved in one transaction. The wider state update that
                // follows runs in its own scope after this one commits.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    if (document != null)
                    {
                        document.Persist();
                    }
                    file.Persist();

                    scope.Complete();
                }

                // Propagates the final states to every record carrying this file's FileId, not
                // only the record loaded by FileObjectId.
                UpdateStateWithFileId(file, document);
            }

            ShouldCreateLog = false;
        }

        /// <summary>
        /// Logs first, then sets the Error state on whichever of the two entities is not null.
        /// </summary>
        private void SetFileStateToError(File file, Document document, string errorMessage)
        {
            LogHelper.Instance.Error(errorMessage);

            if (file != null)
            {
                file.State = FileStateEnum.Error;
            }

            if (document != null)
            {
                document.State = DocumentStateEnum.Error;
            }
        }

        /// <summary>
        /// Requires a non-null file, whose FileId and State drive the update. Both repository calls
        /// share one transaction, so the file and document state changes commit or roll back
        /// together.
        /// </summary>
        private void UpdateStateWithFileId(File file, Document document)
        {
            using (
                TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)
                )
            {
                //File
                File.Repository.SetFileStateWithFileId(file.FileId, file.State);

                if (document != null)
                {
                    //Document
                    Document.Repository.SetDocumentStateWithFileId(file.FileId, document.State, DocumentStateEnum.Archived);
                }

                scope.Complete();
            }
        }
    }

    public class ChangeFileBusinessTransactionInputGenerated
    {
        /// <summary>
        /// FileObjectId is the entity id passed to GetById, not the FileId used for the wider state
        /// update.
        /// </summary>
        public long FileObjectId { get; set; }

        /// <summary>
        /// Expected as Base64 text. Null or empty skips the MD5 check.
        /// </summary>
        public string MD5Hash { get; set; }

        public string SHA1Hash { get; set; }

        /// <summary>
        /// Null skips the size check.
        /// </summary>
        public long? Size { get; set; }

        public string Storage { get; set; }

        public FileStateEnum? State { get; set; }
    }

    public class ChangeFileBusinessTransactionInput : ChangeFileBusinessTransactionInputGenerated
    {
    }

    public class ChangeFileBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Success { get; set; }

        public string ErrorMessage { get; set; }
    }

    public class ChangeFileBusinessTransactionOuput : ChangeFileBusinessTransactionOuputGenerated
    {
    }

    public abstract class ChangeFileBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false for billing.
        /// </summary>
        public ChangeFileBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.ChangeFile", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public ChangeFileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ChangeFileBusinessTransactionInput Input { get; set; }

        public ChangeFileBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to UniqueId when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

}
