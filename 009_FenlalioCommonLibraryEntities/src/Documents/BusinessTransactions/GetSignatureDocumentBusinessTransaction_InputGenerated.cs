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
    #region GetSignatureDocumentBusinessTransactionInput
    public partial class GetSignatureDocumentBusinessTransactionInputGenerated
    {
        #region Properties declaration
		/// <summary>
		/// The DocumentId that is setted by platform
		/// </summary>
		public long? DocumentId { get; set; }

		/// <summary>
		/// The FileId that is setted by platform
		/// </summary>
		public long? FileId { get; set; }

		/// <summary>
		/// The FileHashName that is setted by platform
		/// </summary>
		public string FileHashName { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetSignatureDocumentBusinessTransactionInput : GetSignatureDocumentBusinessTransactionInputGenerated
    {
    }
    #endregion
    #region GetSignatureDocumentBusinessTransactionOuput
    public partial class GetSignatureDocumentBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        #region Properties declaration
		/// <summary>
		/// The FileURIParameters that is setted by platform
		/// </summary>
		public string FileURIParameters { get; set; }

		/// <summary>
		/// The FileData that is setted by platform
		/// </summary>
		public byte[] FileData { get; set; }

		/// <summary>
		/// The ContentType that is setted by platform
		/// </summary>
		public string ContentType { get; set; }

		/// <summary>
		/// The FileName that is setted by platform
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// The DocumentDescription that is setted by platform
		/// </summary>
		public string DocumentDescription { get; set; }

		/// <summary>
		/// The DocumentName that is setted by platform
		/// </summary>
		public string DocumentName { get; set; }

		/// <summary>
		/// The MasterFileHash that is setted by platform
		/// </summary>
		public string MasterFileHash { get; set; }

		/// <summary>
		/// The MasterFileHashSha1 that is setted by platform
		/// </summary>
		public string MasterFileHashSha1 { get; set; }

		/// <summary>
		/// The IsValid that is setted by platform
		/// </summary>
		public bool IsValid { get; set; }

		/// <summary>
		/// The ValidationError that is setted by platform
		/// </summary>
		public string ValidationError { get; set; }

		/// <summary>
		/// The LastValidation that is setted by platform
		/// </summary>
		public DateTime LastValidation { get; set; }

		/// <summary>
		/// The OCSPRequest that is setted by platform
		/// </summary>
		public byte[] OCSPRequest { get; set; }

		/// <summary>
		/// The OCSPAddress that is setted by platform
		/// </summary>
		public string OCSPAddress { get; set; }
        #endregion
    }
    [DataContract]
    public partial class GetSignatureDocumentBusinessTransactionOuput : GetSignatureDocumentBusinessTransactionOuputGenerated
    {
    }

	#endregion
}
