using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentByOwnerCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        /// <summary>
        /// Several documents can share one owner, so the result is a list; it may be null or empty
        /// when nothing matches.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
		public GetDocumentByOwnerCodeResponseMessageGenerated() {}
		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}
