/*
 * Data carriers for the clarification-question export: the input says what to export and for whom,
 * and the output reports the archived file and whether the run finished.
 */
using System.Resources;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{    
    public class ExportMessageQuestionsBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Supplies the questions, the procedure reference and the sending company code, and, when
        /// OriginalMessageId is set, the original message's reference.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Messages.Message Message
        {
            get;
            set;
        }

        /// <summary>
        /// UserCode and CompanyCode name the working folder and the owner of the temporary archive
        /// copy.
        /// </summary>
        public string UserCode
        {
            get;
            set;
        }

        public string CompanyCode
        {
            get;
            set;
        }

        public string LanguageCode
        {
            get;
            set;
        }
    }
    public class ExportMessageQuestionsBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput 
    {
        public string ExportedFileId
        {
            get;
            set;
        }
        public string ExportedFileName
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Set to true only as the last step of a run that completed.
        /// </summary>
        public bool FinishedSuccessfully
        {
            get;
            set;
        }
    }
}
