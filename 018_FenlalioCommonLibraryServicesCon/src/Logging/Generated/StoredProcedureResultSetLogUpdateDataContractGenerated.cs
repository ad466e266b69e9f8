/*
 * An update contract for StoredProcedureResultSetLog. It has the four members of the create
 * contract with the same required flags, plus a required int VersionNumber, and ExtensionData for
 * carrying unknown elements through a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{ 
	/// <summary>
	/// Data Contract StoredProcedureResultSetLogUpdateDataContractGenerated;
	/// Base Type : Fenlalio.CommonLibrary.SOA.EntityDataContract;
	/// Derived Concrete Class Name : StoredProcedureResultSetLogUpdateDataContract;
	/// Extension Location : Services\Contracts; 
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.contracts.example/commonlibrary/Logging")]
 	public class StoredProcedureResultSetLogUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
#region Private

		private int _rowsReturned		;
		private int _columnsReturned		;
		private long _id		;
		private System.Nullable<long> _storedProcedureId		;
		private int _versionNumber		;
		/// <summary>
		/// With NonSerialized, runtime [Serializable] serialization drops this field and
		/// ExtensionData comes back null.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		[DataMemberAttribute(IsRequired=true)]
		public int RowsReturned		
		{
			get{  return _rowsReturned; }
			set{ _rowsReturned= value ; }
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public int ColumnsReturned		
		{
			get{  return _columnsReturned; }
			set{ _columnsReturned= value ; }
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public long Id		
		{
			get{  return _id; }
			set{ _id= value ; }
		}
		
		/// <summary>
		/// StoredProcedureId is the only optional member; all the others must be present when an
		/// instance is read.
		/// </summary>
		[DataMemberAttribute(IsRequired=false)]
		public Nullable<long> StoredProcedureId		
		{
			get{  return _storedProcedureId; }
			set{ _storedProcedureId= value ; }
		}
		
		/// <summary>
		/// With VersionNumber added, alphabetical order puts it last: ColumnsReturned, Id,
		/// RowsReturned, StoredProcedureId, VersionNumber.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public int VersionNumber		
		{
			get{  return _versionNumber; }
			set{ _versionNumber= value ; }
		}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
