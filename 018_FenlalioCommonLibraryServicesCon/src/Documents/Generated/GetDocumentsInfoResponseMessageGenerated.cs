using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentsInfoResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private CustomListDataContract<DocumentDataContract> _documentList;
		private CustomListDataContract<DocumentDataContract> _documentListView;
		/// <summary>
		/// The owner type lives in the Common contracts namespace. It is written out in full
		/// because the using directives above do not import that namespace.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> _owners;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
		public GetDocumentsInfoResponseMessageGenerated() {}
		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> DocumentList
		{
			get { return _documentList; }
			set { _documentList = value; }
		}
		
		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> DocumentListView
		{
			get { return _documentListView; }
			set { _documentListView = value; }
		}
		
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> Owners
		{
			get { return _owners; }
			set { _owners = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}
