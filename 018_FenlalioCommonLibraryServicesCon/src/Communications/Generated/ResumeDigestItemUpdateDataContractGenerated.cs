/*
 * Carries the fields for updating one resume digest item as a data contract: nine descriptive
 * members plus Id and VersionNumber, all marked required, read and written by
 * DataContractSerializer and also marked [Serializable]. ResumeDigestItemUpdateDataContract
 * derives from it and supplies the contract name. Each property only wraps its field with no
 * validation, so any string, null included, is accepted on set.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// With no Order values, DataContractSerializer writes base-class members first and then these
	/// members alphabetically: ExpirationDate, FullLocation, Id, ManagingAuthorityCompanyCode and
	/// so on, not declaration order.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class ResumeDigestItemUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		public ResumeDigestItemUpdateDataContractGenerated() : base()
		{
		}
		
		#endregion
		
		#region [ Properties ]
		
		private string _managingAuthorityCompanyCode;
		/// <summary>
		/// IsRequired=true makes deserialization throw a SerializationException when the element is
		/// absent; an element that is present but nil still passes.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string ManagingAuthorityCompanyCode
		{
			get
			{
				return this._managingAuthorityCompanyCode;
			}
			set
			{
				this._managingAuthorityCompanyCode = value;
			}
		}
		private string _managingAuthorityName;
		[DataMember(IsRequired=true)]
		public string ManagingAuthorityName
		{
			get
			{
				return this._managingAuthorityName;
			}
			set
			{
				this._managingAuthorityName = value;
			}
		}
		private string _procedureType;
		[DataMember(IsRequired=true)]
		public string ProcedureType
		{
			get
			{
				return this._procedureType;
			}
			set
			{
				this._procedureType = value;
			}
		}
		private string _requestUniqueIdentifier;
		[DataMember(IsRequired=true)]
		public string RequestUniqueIdentifier
		{
			get
			{
				return this._requestUniqueIdentifier;
			}
			set
			{
				this._requestUniqueIdentifier = value;
			}
		}
		private string _requestReference;
		[DataMember(IsRequired=true)]
		public string RequestReference
		{
			get
			{
				return this._requestReference;
			}
			set
			{
				this._requestReference = value;
			}
		}
		private string _requestDescription;
		[DataMember(IsRequired=true)]
		public string RequestDescription
		{
			get
			{
				return this._requestDescription;
			}
			set
			{
				this._requestDescription = value;
			}
		}
		private string _fullLocation;
		[DataMember(IsRequired=true)]
		public string FullLocation
		{
			get
			{
				return this._fullLocation;
			}
			set
			{
				this._fullLocation = value;
			}
		}
		/// <summary>
		/// DateTime is a value type, so a date that was never set is DateTime.MinValue rather than
		/// null, and it is still sent.
		/// </summary>
		private DateTime _publishingDate;
		[DataMember(IsRequired=true)]
		public DateTime PublishingDate
		{
			get
			{
				return this._publishingDate;
			}
			set
			{
				this._publishingDate = value;
			}
		}
		private DateTime _expirationDate;
		[DataMember(IsRequired=true)]
		public DateTime ExpirationDate
		{
			get
			{
				return this._expirationDate;
			}
			set
			{
				this._expirationDate = value;
			}
		}
		private long _id;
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
		private int _versionNumber;
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
			}
		}
		
		#endregion
		
		#region [ IExtensibleObjectData ]
		/// <summary>
		/// [NonSerialized] keeps this out of [Serializable] formatter output; through
		/// IExtensibleDataObject, DataContractSerializer can keep unknown incoming elements here
		/// and write them back on re-serialization.
		/// </summary>
		[NonSerialized]
		System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
	}
}
