using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public  class GetDocumentsPaginatedByIdsQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject 
	{

        #region - Private Fields - 

        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _idList;
		private long? _startIdx;
		private long? _endIdx;
		private bool? _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region - Public Properties -
		
		/// <summary>
		/// IsRequired=true makes deserialization throw a SerializationException when the IdList
		/// element is absent. The optional members below are simply left null if they are missing.
		/// </summary>
		[DataMember(IsRequired=true)]
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IdList
		{
			get { return _idList; }
			set { _idList = value; }
		}
		
		[DataMember(IsRequired=false)]
		public long? StartIdx
		{
			get { return _startIdx; }
			set { _startIdx = value; }
		}
		
		[DataMember(IsRequired=false)]
		public long? EndIdx
		{
			get { return _endIdx; }
			set { _endIdx = value; }
		}
		
		[DataMember(IsRequired=false)]
		public bool? GetAuditFields
		{
			get { return _getAuditFields; }
			set { _getAuditFields = value; }
		}
		
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}
