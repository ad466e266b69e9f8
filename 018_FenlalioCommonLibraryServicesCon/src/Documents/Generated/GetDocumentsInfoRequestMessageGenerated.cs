using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public  class GetDocumentsInfoRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        /// <summary>
        /// These are plain long ids, unlike the EntityIdListDataRecord used by the by-id and
        /// paginated requests.
        /// </summary>
        private CustomListDataContract<long> _documentIds;
		/// <summary>
		/// Both flags are nullable, so null (not sent) differs from false.
		/// </summary>
		private bool? _saveToCompanyDocs;
		private bool? _hideXML;
		/// <summary>
		/// Nothing here checks that the code list and the type list have the same length or line up
		/// by position.
		/// </summary>
		private CustomListDataContract<string> _customOwnerCodes;
		private CustomListDataContract<string> _customOwnerTypes;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Constructors -
        protected GetDocumentsInfoRequestMessageGenerated(){}
        public GetDocumentsInfoRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentsInfoRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion

		#region - Public Properties -
		
		[MessageBodyMember]
		public CustomListDataContract<long> DocumentIds
		{
			get { return _documentIds; }
			set { _documentIds = value; }
		}
		
		[MessageBodyMember]
		public bool? SaveToCompanyDocs
		{
			get { return _saveToCompanyDocs; }
			set { _saveToCompanyDocs = value; }
		}
		
		[MessageBodyMember]
		public bool? HideXML
		{
			get { return _hideXML; }
			set { _hideXML = value; }
		}
		
		[MessageBodyMember]
		public CustomListDataContract<string> CustomOwnerCodes
		{
			get { return _customOwnerCodes; }
			set { _customOwnerCodes = value; }
		}
		
		[MessageBodyMember]
		public CustomListDataContract<string> CustomOwnerTypes
		{
			get { return _customOwnerTypes; }
			set { _customOwnerTypes = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}
