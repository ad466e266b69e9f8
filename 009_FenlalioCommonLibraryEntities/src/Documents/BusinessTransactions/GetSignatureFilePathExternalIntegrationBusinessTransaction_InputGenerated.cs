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
    #region GetSignatureFilePathExternalIntegrationBusinessTransactionInput
    public partial class GetSignatureFilePathExternalIntegrationBusinessTransactionInputGenerated
    {
        #region Properties declaration
		/// <summary>
		/// The SignatureUniqueIdentifier that is setted by platform
		/// </summary>
		public string SignatureUniqueIdentifier { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetSignatureFilePathExternalIntegrationBusinessTransactionInput : GetSignatureFilePathExternalIntegrationBusinessTransactionInputGenerated
    {
    }
    #endregion
    #region GetSignatureFilePathExternalIntegrationBusinessTransactionOuput
    public partial class GetSignatureFilePathExternalIntegrationBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        #region Properties declaration
		/// <summary>
		/// The ErrorMessage that is setted by platform
		/// </summary>
		public string ErrorMessage { get; set; }

		/// <summary>
		/// The HasAccess that is setted by platform
		/// </summary>
		public bool HasAccess { get; set; }

		/// <summary>
		/// The FileName that is setted by platform
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// The FilePath that is setted by platform
		/// </summary>
		public string FilePath { get; set; }

		/// <summary>
		/// The FileLength that is setted by platform
		/// </summary>
		public long FileLength { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetSignatureFilePathExternalIntegrationBusinessTransactionOuput : GetSignatureFilePathExternalIntegrationBusinessTransactionOuputGenerated
    {
    }

	#endregion
}
