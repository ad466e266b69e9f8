/*
 * Checks a list of signature ids and reports whether each one is usable, and which ones are not.
 * It reads each signature's validity record from the repository and consults the archive service
 * only when that record marks the file as not valid. It collects the failing ids in Output.
 */
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Archive;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This  SignaturesValid receives the SignaturesValidBusinessTransactionInput and will output SignaturesValidBusinessTransactionOutput
    /// </summary>
    public class SignaturesValidBusinessTransaction : SignaturesValidBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's name "CommonLibrary.Documents.SignaturesValid" and its non-billable
        /// setting.
        /// </summary>
        public SignaturesValidBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info; the parent must not be null.
        /// </summary>
        public SignaturesValidBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag through to the base.
        /// </summary>
        public SignaturesValidBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // These defaults stay in place when the id list is null or empty, so such input yields
            // AllValid false and a null InvalidSignaturesId rather than an empty list.
            Output = new SignaturesValidBusinessTransactionOuput();
            Output.AllValid = false;
            Output.InvalidSignaturesId = null;

            // The archive client is opened before the input check, and the using block disposes it
            // when the method ends, also on an exception.
            using (ArchiveServiceClient archiveClient = new ArchiveServiceClient())
            {
                if (Input.SignaturesIds != null && Input.SignaturesIds.Count > 0)
                {
                    // From here the result starts as valid, and any failing id switches AllValid
                    // to false.
                    Output.AllValid = true;
                    Output.InvalidSignaturesId = new CustomList<long>();

                    foreach (long signatureId in Input.SignaturesIds)
                    {
                        // A null result means no validity record exists for the id, which the else
                        // branch counts as invalid.
                        GetSignatureValidityByIdQueryResultSet signatureValidity = SignatureGenerated.Repository.GetSignatureValidityById(signatureId);

                        if (signatureValidity != null)
                        {
                            // Any value of IsFileValid other than false counts as valid with no
                            // archive call.
                            if (signatureValidity.IsFileValid == false)
                            {
                                // A file marked invalid is still accepted if the archive reports
                                // that it exists at the recorded location.
                                var fileExists = archiveClient.FileExists(signatureValidity.SignatureFileId, signatureValidity.SignatureLocation);

                                if (fileExists == false)
                                {
                                    Output.AllValid = false;
                                    // A repeated id in the input is checked again and can be added
                                    // more than once. Example: for ids [5, 7], where 5 has no
                                    // record and 7 is marked invalid but exists in the archive,
                                    // the output is AllValid false with InvalidSignaturesId [5].
                                    Output.InvalidSignaturesId.Add(signatureId);
                                }
                            }
                        }
                        else
                        {
                            Output.AllValid = false;
                            // A missing validity record fails the id without consulting the
                            // archive.
                            Output.InvalidSignaturesId.Add(signatureId);
                        }
                    }
                }
            }
        }
    }
}
