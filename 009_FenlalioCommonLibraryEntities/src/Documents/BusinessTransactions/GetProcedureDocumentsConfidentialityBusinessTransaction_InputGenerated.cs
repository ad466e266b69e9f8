#region Usings
using System.Transactions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using C = Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region GetProcedureDocumentsConfidentialityBusinessTransactionInput
    public partial class GetProcedureDocumentsConfidentialityBusinessTransactionInputGenerated
    {
        #region Properties declaration
		/// <summary>
		/// The CompanyCode that is setted by platform
		/// </summary>
		public string CompanyCode { get; set; }

		/// <summary>
		/// The RequestReference that is setted by platform
		/// </summary>
		public string RequestReference { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetProcedureDocumentsConfidentialityBusinessTransactionInput : GetProcedureDocumentsConfidentialityBusinessTransactionInputGenerated
    {
    }
    #endregion
    #region GetProcedureDocumentsConfidentialityBusinessTransactionOuput
    public partial class GetProcedureDocumentsConfidentialityBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        #region Properties declaration
		/// <summary>
		/// Entity of type DocumentSimpleViewDataContract
		/// </summary>
		public C.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract> ProcedureDocuments { get; set; }
		/// <summary>
		/// Entity of type Tag
		/// </summary>
		public C.CustomList<Tag> ListTags {get;set;}
        #endregion
    }
    [DataContract]
    public partial class GetProcedureDocumentsConfidentialityBusinessTransactionOuput : GetProcedureDocumentsConfidentialityBusinessTransactionOuputGenerated
    {
    }

	#endregion
}
