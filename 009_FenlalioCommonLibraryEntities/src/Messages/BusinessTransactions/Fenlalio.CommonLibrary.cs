using System.Resources;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Database;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Factory;
using Fenlalio.CommonLibrary.Entities.ModelObjects;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Messages;
using Fenlalio.CommonLibrary.EntitiesBase.Providers;
using Fenlalio.CommonLibrary.EntitiesBase.Providers.ObjectGeneric;
using Fenlalio.CommonLibrary.EntitiesBase.Providers.Proxy;
using Fenlalio.CommonLibrary.EntitiesBase.Providers.Proxy.SupportData;
using Fenlalio.CommonLibrary.EntitiesBase.SOA;
using Fenlalio.CommonLibrary.EntitiesBase.SOA.Common;
using Fenlalio.CommonLibrary.EntitiesBase.SOA.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.SOA.Packets.LineStructureExcel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.SupportData;
using Fenlalio.CommonLibrary.CQSScannerAttributes;
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{    
    /// <summary>
    /// Message must carry Questions, ProcedureReference and SentByCompanyCode; UserCode and
    /// CompanyCode also form parts of the working folder path.
    /// </summary>
    public class ExportMessageQuestionsBusinessTransactionInputGenerated 
    {
        public Fenlalio.CommonLibrary.Entities.Message Message
        {
            get;
            set;
        }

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

        /// <summary>
        /// Used for every translated text in the export: the headers, the file name suffix and the
        /// sheet name.
        /// </summary>
        public string LanguageCode
        {
            get;
            set;
        }
    }
    public class ExportMessageQuestionsBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput 
    {
        /// <summary>
        /// The archive id of the public copy; it is empty if the file could not be read back.
        /// </summary>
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
        /// Set to true only at the end of a run that threw no exception.
        /// </summary>
        public bool FinishedSuccessfully
        {
            get;
            set;
        }
    }
}
