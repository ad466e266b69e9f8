/*
 * Records a DocumentAsync entity for a zip request, then asks CommonClientDispatcher to enqueue
 * the zip creation and reports the dispatcher's answer in Output.Success. Input must be set before
 * execution, since ExecuteInternal reads it without a null check. Owner user and company, language
 * and culture all come from the current business transaction context rather than from Input.
 */
using System;
using System.Xml; //System.Xml
using System.Transactions; //System.Transactions


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class EnqueueDocumentsAsynchronousZipCreationBusinessTransaction : EnqueueDocumentsAsynchronousZipCreationBusinessTransactionGenerated
    {
        public EnqueueDocumentsAsynchronousZipCreationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes application, session and process info from an existing transaction instead of
        /// receiving them as separate arguments.
        /// </summary>
        public EnqueueDocumentsAsynchronousZipCreationBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public EnqueueDocumentsAsynchronousZipCreationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
	        Output = new EnqueueDocumentsAsynchronousZipCreationBusinessTransactionOuput();
	        {
		        //Entity/Persistence

		        var l_DocumentAsyncEntity = new DocumentAsync();

		        // The record starts as unfinished; nothing in this method sets ProcessingFinished
		        // to true.
		        l_DocumentAsyncEntity.ProcessingFinished = false;
                l_DocumentAsyncEntity.Reference = this.Input.Reference;
                l_DocumentAsyncEntity.Name = this.Input.Name;
                l_DocumentAsyncEntity.DocumentType = this.Input.DocumentAsyncType;
                // The generation time is stamped in UTC, not local time.
                l_DocumentAsyncEntity.GenerateDate = DateTime.UtcNow;
                l_DocumentAsyncEntity.OwnerUserCode = CurrentContext.GetUserCode();
                l_DocumentAsyncEntity.OwnerCompanyCode = CurrentContext.GetCompanyCode();
                l_DocumentAsyncEntity.DocumentUniqueIdentifier = this.Input.UniqueIdentifier;

                // The zip file name defaults to the unique identifier; only the Message case below
                // replaces it.
                var l_FileName = this.Input.UniqueIdentifier;

                switch (this.Input.DocumentAsyncType)
                {
                    // For a message, the input Id is also stored as the message document link and
                    // Reference becomes the file name. For example, UniqueIdentifier "u1" with
                    // Reference "r1" dispatches "r1", while any other type keeps "u1" and does not
                    // set that link here.
                    case DocumentAsyncTypeEnum.Message:
                        {
                            l_DocumentAsyncEntity.MessageAsynchronousDocumentId = this.Input.Id;
                            l_FileName = this.Input.Reference;
                            break;
                        }
                }

                // Persisting has to stay before the dispatch, because the dispatch call passes
                // this entity's Id.
                l_DocumentAsyncEntity.Persist();

				//Dispatch
				CommonClientDispatcher l_Dispatcher = new CommonClientDispatcher();

				// Success is the dispatcher's return value; the record persisted above is not
				// touched again in this method.
				this.Output.Success = l_Dispatcher.EnqueueDocumentsZipCreation(
							Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode()
							,Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode()
							,this.Input.Id
							,this.Input.UniqueIdentifier
							,this.Input.DocumentAsyncType
							, l_DocumentAsyncEntity.Id
                            , l_FileName
							,BusinessTransaction.CurrentContext.GetLanguageCode()
							,BusinessTransaction.CurrentContext.GetCultureCode()
							,true
							);

	        }
        }
    }
}
