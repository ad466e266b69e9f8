/*
 * Describes one alert group recipient as read back. Its members and rules match the recipient
 * create contract exactly: an optional name, three required Send flags, optional target codes and
 * contact strings, a required Id and three optional recipient-list ids. On the wire only the
 * contract name AlertGroupRecipient tells the two apart. The Generated base holds the members, and
 * the derived class sets that name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupRecipientDataContractGenerated : EntityDataContract, IExtensibleDataObject		{
		#region Properties

		private string _name;
		/// <summary>
		/// Name is optional here, so a recipient can come back without one.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public string Name
		{
			get
            {
				return _name;
            }	
            set
            {
				_name = value;
            }	
		}

		private bool _sendToMe;
		/// <summary>
		/// Each Send flag must be present in the response. A missing one makes deserialization
		/// throw rather than default to false.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public bool SendToMe
		{
			get
            {
				return _sendToMe;
            }	
            set
            {
				_sendToMe = value;
            }	
		}

		private bool _sendToMyCompanies;
		[DataMember(IsRequired = true)]		
		public bool SendToMyCompanies
		{
			get
            {
				return _sendToMyCompanies;
            }	
            set
            {
				_sendToMyCompanies = value;
            }	
		}

		private bool _sendToMyGroups;
		[DataMember(IsRequired = true)]		
		public bool SendToMyGroups
		{
			get
            {
				return _sendToMyGroups;
            }	
            set
            {
				_sendToMyGroups = value;
            }	
		}

		private string _targetBusinessUnitCode;
		/// <summary>
		/// These codes are optional strings, and a recipient may have both, either or neither set.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public string TargetBusinessUnitCode
		{
			get
            {
				return _targetBusinessUnitCode;
            }	
            set
            {
				_targetBusinessUnitCode = value;
            }	
		}

		private string _targetUserCode;
		[DataMember(IsRequired = false)]		
		public string TargetUserCode
		{
			get
            {
				return _targetUserCode;
            }	
            set
            {
				_targetUserCode = value;
            }	
		}

		private string _emailAddress;
		[DataMember(IsRequired = false)]		
		public string EmailAddress
		{
			get
            {
				return _emailAddress;
            }	
            set
            {
				_emailAddress = value;
            }	
		}

		/// <summary>
		/// The SMS number is kept as an opaque string with no format check.
		/// </summary>
		private string _securitySMSNumber;
		[DataMember(IsRequired = false)]		
		public string SecuritySMSNumber
		{
			get
            {
				return _securitySMSNumber;
            }	
            set
            {
				_securitySMSNumber = value;
            }	
		}

		private long _id;
		/// <summary>
		/// Id is required, so every read recipient carries its numeric key.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public long Id
		{
			get
            {
				return _id;
            }	
            set
            {
				_id = value;
            }	
		}

		private Nullable<long> _alertGroupEmailRecipientsId;
		/// <summary>
		/// Each of the three list ids can be null independently. An absent element and an explicit
		/// nil both read back as null.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public Nullable<long> AlertGroupEmailRecipientsId
		{
			get
            {
				return _alertGroupEmailRecipientsId;
            }	
            set
            {
				_alertGroupEmailRecipientsId = value;
            }	
		}

		private Nullable<long> _alertGroupSmsRecipientsId;
		[DataMember(IsRequired = false)]		
		public Nullable<long> AlertGroupSmsRecipientsId
		{
			get
            {
				return _alertGroupSmsRecipientsId;
            }	
            set
            {
				_alertGroupSmsRecipientsId = value;
            }	
		}

		private Nullable<long> _alertGroupHomePageRecipientsId;
		[DataMember(IsRequired = false)]		
		public Nullable<long> AlertGroupHomePageRecipientsId
		{
			get
            {
				return _alertGroupHomePageRecipientsId;
            }	
            set
            {
				_alertGroupHomePageRecipientsId = value;
            }	
		}


		#endregion Properties

		#region ExtensionData Implementation
        /// <summary>
        /// Unknown incoming elements are stored here for data-contract round trips. They are
        /// excluded from binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
        {
			get
            {
				return _extensionDataField;
            }	
            set
            {
				_extensionDataField = value;
            }	
		}

		#endregion ExtensionData Implementation

	}


}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The wire name AlertGroupRecipient differs from AlertGroupRecipientCreate even though the
    /// members are the same.
    /// </summary>
    [DataContract(Name = "AlertGroupRecipient", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupRecipientDataContract : Generated.AlertGroupRecipientDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupRecipientDataContract()
			: base()
		{
		}

		#endregion Constructor(s)
	}

}
