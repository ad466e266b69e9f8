#region Usings
using System;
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
    #region GetSignatureDetailBusinessTransactionInput
    public partial class GetSignatureDetailBusinessTransactionInputGenerated
    {
        #region Properties declaration
		/// <summary>
		/// The SignatureId that is setted by platform
		/// </summary>
		public long SignatureId { get; set; }

		/// <summary>
		/// The InCommunity that is setted by platform
		/// </summary>
		public bool? InCommunity { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetSignatureDetailBusinessTransactionInput : GetSignatureDetailBusinessTransactionInputGenerated
    {
    }
    #endregion
    #region GetSignatureDetailBusinessTransactionOuput
    public partial class GetSignatureDetailBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        #region Properties declaration
		/// <summary>
		/// The SignedBy that is setted by platform
		/// </summary>
		public string SignedBy { get; set; }

		/// <summary>
		/// The SignedOn that is setted by platform
		/// </summary>
		public DateTime SignedOn { get; set; }

		/// <summary>
		/// The SignedUsing that is setted by platform
		/// </summary>
		public string SignedUsing { get; set; }

		/// <summary>
		/// The CertificateValidity that is setted by platform
		/// </summary>
		public ValidityEnum? CertificateValidity { get; set; }

		/// <summary>
		/// The FileId that is setted by platform
		/// </summary>
		public string FileId { get; set; }

		/// <summary>
		/// The UserHasAccessToRelatedDocument that is setted by platform
		/// </summary>
		public bool UserHasAccessToRelatedDocument { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetSignatureDetailBusinessTransactionOuput : GetSignatureDetailBusinessTransactionOuputGenerated
    {
    }

	#endregion
}
