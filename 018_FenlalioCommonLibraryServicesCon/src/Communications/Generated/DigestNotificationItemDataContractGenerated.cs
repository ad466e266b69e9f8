using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Data Contract used to get a DigestNotificationItem from the system.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	public class DigestNotificationItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private DigestNotificationStateDataContract _state;

		/// <summary>
		/// Enumeration to define the DigestNotificationState
		/// </summary>
		[DataMember(IsRequired = true)]
		public DigestNotificationStateDataContract State
		{
			get { return _state; }
			set { _state = value; }
		}

		/// <summary>
		/// A value type, so a missing or unset timestamp reads as DateTime.MinValue rather than
		/// null.
		/// </summary>
		private DateTime _timestamp;

		/// <summary>
		/// The digest notification itemtimestamp
		/// </summary>
		[DataMember(IsRequired = true)]
		public DateTime Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		/// <summary>
		/// A short: the highest value it can hold is 32767.
		/// </summary>
		private short _retryCounter;

		/// <summary>
		/// The retry counter
		/// </summary>
		[DataMember(IsRequired = true)]
		public short RetryCounter
		{
			get { return _retryCounter; }
			set { _retryCounter = value; }
		}

		private string _errorMessage;

		/// <summary>
		/// The digest notification itemerror message
		/// </summary>
		[DataMember(IsRequired = false)]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}

		private string _companyCode;

		/// <summary>
		/// Unique identifies a company in NWBus
		/// </summary>
		[DataMember(IsRequired = false)]
		public string CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}

		private string _userEmail;

		/// <summary>
		/// The user Email
		/// </summary>
		[DataMember(IsRequired = false)]
		public string UserEmail
		{
			get { return _userEmail; }
			set { _userEmail = value; }
		}

		private string _contentClassName;

		/// <summary>
		/// Alert Content Class Name
		/// </summary>
		[DataMember(IsRequired = false)]
		public string ContentClassName
		{
			get { return _contentClassName; }
			set { _contentClassName = value; }
		}

		private string _interestTitle;

		/// <summary>
		/// Alert Title
		/// </summary>
		[DataMember(IsRequired = false)]
		public string InterestTitle
		{
			get { return _interestTitle; }
			set { _interestTitle = value; }
		}

		private string _contentData;

		/// <summary>
		/// Necessary Context For The Content Class
		/// </summary>
		[DataMember(IsRequired = false)]
		public string ContentData
		{
			get { return _contentData; }
			set { _contentData = value; }
		}

		private string _eventDescription;

		/// <summary>
		/// The event description
		/// </summary>
		[DataMember(IsRequired = false)]
		public string EventDescription
		{
			get { return _eventDescription; }
			set { _eventDescription = value; }
		}

		private PericiodityDataContract _periciodity;

		/// <summary>
		/// Represents the periciodity for an alert.
		/// </summary>
		[DataMember(IsRequired = true)]
		public PericiodityDataContract Periciodity
		{
			get { return _periciodity; }
			set { _periciodity = value; }
		}

		/// <summary>
		/// Nullable, so an item with no group comes back as null rather than 0.
		/// </summary>
		private Nullable<long> _alertGroupId;

		/// <summary>
		/// The alert groupid
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<long> AlertGroupId
		{
			get { return _alertGroupId; }
			set { _alertGroupId = value; }
		}

		private bool _resumeDigestOnly;

		/// <summary>
		/// The resume digest only
		/// </summary>
		[DataMember(IsRequired = true)]
		public bool ResumeDigestOnly
		{
			get { return _resumeDigestOnly; }
			set { _resumeDigestOnly = value; }
		}

		private AlertGroupCodesDataContract _alertGroupCode;

		/// <summary>
		/// Represents a static enumeration containing a list of constant values for the Alert Groups
		/// </summary>
		[DataMember(IsRequired = true)]
		public AlertGroupCodesDataContract AlertGroupCode
		{
			get { return _alertGroupCode; }
			set { _alertGroupCode = value; }
		}

		private long _id;

		/// <summary>
		/// The entity identifier
		/// </summary>
		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Required, but as a string it can still be sent as nil.
		/// </summary>
		private string _uniqueIdentifier;

		/// <summary>
		/// Unique Identifier of the digest notification item
		/// </summary>
		[DataMember(IsRequired = true)]
		public string UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			set { _uniqueIdentifier = value; }
		}

		#region methods

        /// <summary>
        /// Marked NonSerialized; WCF stores unrecognised data members here so they round-trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure used by the serialization engine to store the data not recognized by the current type.
        /// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
			set { _extensionDataField = value; }
        }

		#endregion
	}
}
