/*
 * An update contract for StoredProcedureLog. It has a required Name and optional CompanyCode and
 * UserCode. Id, UniqueId and VersionNumber are required, and there are two nullable optional
 * execution values. ExtensionData keeps unrecognised elements for re-serialization. Properties
 * store exactly what they are given.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{ 
	/// <summary>
	/// Data Contract StoredProcedureLogUpdateDataContractGenerated;
	/// Base Type : Fenlalio.CommonLibrary.SOA.EntityDataContract;
	/// Derived Concrete Class Name : StoredProcedureLogUpdateDataContract;
	/// Extension Location : Services\Contracts; 
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.contracts.example/commonlibrary/Logging")]
 	public class StoredProcedureLogUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
#region Private

		private string _name		;
		private string _companyCode		;
		private string _userCode		;
		private long _id		;
		private Guid _uniqueId		;
		private System.Nullable<Guid> _executionUniqueId		;
		private System.Nullable<int> _executionTime		;
		private int _versionNumber		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		[DataMemberAttribute(IsRequired=true)]
		public string Name		
		{
			get{  return _name; }
			set{ _name= value ; }
		}
		
		/// <summary>
		/// Unlike in the FenlalioLostSession contracts, CompanyCode is optional here, as is
		/// UserCode.
		/// </summary>
		[DataMemberAttribute(IsRequired=false)]
		public string CompanyCode		
		{
			get{  return _companyCode; }
			set{ _companyCode= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public string UserCode		
		{
			get{  return _userCode; }
			set{ _userCode= value ; }
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public long Id		
		{
			get{  return _id; }
			set{ _id= value ; }
		}
		
		/// <summary>
		/// UniqueId is a non-nullable Guid marked required, so it has no way to express unset. An
		/// unassigned value is still written, and a missing element fails deserialization.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public Guid UniqueId		
		{
			get{  return _uniqueId; }
			set{ _uniqueId= value ; }
		}
		
		/// <summary>
		/// ExecutionUniqueId and ExecutionTime are nullable, so an absent element or an explicit
		/// nil leaves them null rather than at a default value.
		/// </summary>
		[DataMemberAttribute(IsRequired=false)]
		public Nullable<Guid> ExecutionUniqueId		
		{
			get{  return _executionUniqueId; }
			set{ _executionUniqueId= value ; }
		}
		
		[DataMemberAttribute(IsRequired=false)]
		public Nullable<int> ExecutionTime		
		{
			get{  return _executionTime; }
			set{ _executionTime= value ; }
		}
		
		/// <summary>
		/// VersionNumber is required here, as it is in the other update contracts in this
		/// namespace.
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
