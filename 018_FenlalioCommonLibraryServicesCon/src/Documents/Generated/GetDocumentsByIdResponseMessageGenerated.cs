using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentsByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        /// <summary>
        /// One entry per document found; ids with no match just give fewer entries.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
		public GetDocumentsByIdResponseMessageGenerated() {}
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
