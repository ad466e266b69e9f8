/*
 * A read contract for StoredProcedureResultSetLog. It matches
 * StoredProcedureResultSetLogCreateDataContractGenerated member for member, including which
 * members are required, and its properties are bare field accessors.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{ 
	/// <summary>
	/// Data Contract StoredProcedureResultSetLogDataContractGenerated;
	/// Base Type : Fenlalio.CommonLibrary.SOA.EntityDataContract;
	/// Derived Concrete Class Name : StoredProcedureResultSetLogDataContract;
	/// Extension Location : Services\Contracts; 
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.contracts.example/commonlibrary/Logging")]
 	public class StoredProcedureResultSetLogDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
#region Private

		/// <summary>
		/// Serialized order is alphabetical, after any EntityDataContract members: ColumnsReturned,
		/// Id, RowsReturned, StoredProcedureId, regardless of declaration order.
		/// </summary>
		private int _rowsReturned		;
		private int _columnsReturned		;
		private long _id		;
		private System.Nullable<long> _storedProcedureId		;
		/// <summary>
		/// NonSerialized keeps this field out of runtime binary serialization, so ExtensionData is
		/// null after that kind of round trip.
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
		
		/// <summary>
		/// A missing Id element makes deserialization fail, and an Id never assigned is written as
		/// 0.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public long Id		
		{
			get{  return _id; }
			set{ _id= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public Nullable<long> StoredProcedureId		
		{
			get{  return _storedProcedureId; }
			set{ _storedProcedureId= value ; }
		}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
