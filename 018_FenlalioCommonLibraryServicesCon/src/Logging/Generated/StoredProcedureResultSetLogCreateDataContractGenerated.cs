/*
 * A create contract for StoredProcedureResultSetLog. It has required int RowsReturned and
 * ColumnsReturned, a required long Id and an optional Nullable<long> StoredProcedureId.
 * ExtensionData holds unrecognised elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{ 
	/// <summary>
	/// Data Contract StoredProcedureResultSetLogCreateDataContractGenerated;
	/// Base Type : Fenlalio.CommonLibrary.SOA.EntityDataContract;
	/// Derived Concrete Class Name : StoredProcedureResultSetLogCreateDataContract;
	/// Extension Location : Services\Contracts; 
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.contracts.example/commonlibrary/Logging")]
 	public class StoredProcedureResultSetLogCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
#region Private

		private int _rowsReturned		;
		private int _columnsReturned		;
		private long _id		;
		private System.Nullable<long> _storedProcedureId		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		/// <summary>
		/// The int counts accept any value, negatives included. An unset count is serialized as 0,
		/// which a reader cannot tell apart from a real zero.
		/// </summary>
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
		/// When the StoredProcedureId element is absent or nil, the property stays null. The
		/// required ints, by contrast, always carry a number.
		/// </summary>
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
