/*
 * Query result for ExistsFileById that holds only a required long Id.
 * ExistsFileByIdQueryResultSetDataContract derives from it and names the contract
 * ExistsFileByIdQueryResultSet, and it travels as the QueryResult body of
 * ExistsFileByIdResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	/// <summary>
	/// DataContract generated for Documents.ExistsFileByIdQueryResult
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class ExistsFileByIdQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Variables 

		private long _id;

		#endregion
	
	    #region Properties 

		/// <summary>
		/// IsRequired makes the deserializer reject a result that lacks Id. Being a long, Id is
		/// sent as 0 when it was never set.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		#endregion
		#region IExtensibleDataObject Members 

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
