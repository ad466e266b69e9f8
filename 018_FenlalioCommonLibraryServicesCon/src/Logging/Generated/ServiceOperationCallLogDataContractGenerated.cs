/*
 * Read model of a service operation call log entry, returned through
 * ServiceOperationCallLogDataContract by the GetAll and GetById responses. Its members match the
 * create contract one for one. It also implements IExecutionPointDataContract, so whatever that
 * interface declares is satisfied by the public properties below or by the EntityDataContract
 * base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	/// <summary>
	/// Implementing IExecutionPointDataContract ties this class to that interface. Renaming or
	/// retyping a property here may break the interface mapping at compile time.
	/// </summary>
	[DataContract(Namespace="http://schemas.example/commonlibrary/Logging")]
	[Serializable()]
	public class ServiceOperationCallLogDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject, IExecutionPointDataContract
    {
	
		#region Private Fields
		private string _name;
		private string _input;
		private string _output;
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// Sent as 0 when unset, because long is not nullable and the member is required.
		/// </summary>
		private long _id;
		private Guid _uniqueId;
		/// <summary>
		/// Null means no execution Guid was recorded. The element may also be absent, since the
		/// member is optional.
		/// </summary>
		private Nullable<Guid> _executionUniqueId;
		/// <summary>
		/// Nullable int, so null and 0 are distinct values on the wire.
		/// </summary>
		private Nullable<int> _executionTime;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties
		/// <summary>
		/// Name, Id and UniqueId are required on deserialization. The other members may be absent
		/// and then stay null.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		/// <summary>
		/// No length limit is applied to the input text here.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Input
		{
			get
			{
				return this._input;
			}
			set
			{
				this._input = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		public string Output
		{
			get
			{
				return this._output;
			}
			set
			{
				this._output = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}
		
		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		[DataMember(IsRequired=true)]
		public Guid UniqueId
		{
			get
			{
				return this._uniqueId;
			}
			set
			{
				this._uniqueId = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		public Nullable<Guid> ExecutionUniqueId
		{
			get
			{
				return this._executionUniqueId;
			}
			set
			{
				this._executionUniqueId = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		public Nullable<int> ExecutionTime
		{
			get
			{
				return this._executionTime;
			}
			set
			{
				this._executionTime = value;
			}
		}
		
		/// <summary>
		/// Stores unknown elements from a newer contract so they survive being read and sent on
		/// again.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
		#endregion
	}

}
