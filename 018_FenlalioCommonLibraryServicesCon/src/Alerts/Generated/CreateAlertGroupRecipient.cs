/*
 * Describes one alert group recipient as sent for creation; this is the create item type of
 * AlertGroupRecipientCUDListDataContract, which the group contracts use for their email and SMS
 * lists. A recipient has three required Send flags, optional target codes, an email address and an
 * SMS number, a required Id and three nullable recipient-list ids. As with the group, the
 * Generated class holds the members and the derived class only sets the wire name
 * AlertGroupRecipientCreate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupRecipientCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject		{
		#region Properties

		private string _name;
		/// <summary>
		/// Unlike the group's Name, a recipient's Name is optional, so a missing element leaves it
		/// null.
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
		/// The three Send flags are required booleans. Each element must be present, and a flag
		/// left unset in code is sent as false.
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
		/// The target codes, email address and SMS number are all optional strings. Nothing here
		/// ties their presence to the Send flags, so a recipient can arrive with all four null.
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

		/// <summary>
		/// EmailAddress is kept as a plain string with no format check.
		/// </summary>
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

		/// <summary>
		/// Id is required just like the group Id, and a value of 0 still passes deserialization.
		/// </summary>
		private long _id;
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

		/// <summary>
		/// The three nullable ids are independent of each other, so any mix of set and null values
		/// deserializes. Both an absent element and an explicit nil leave the value null.
		/// </summary>
		private Nullable<long> _alertGroupEmailRecipientsId;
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
        /// This field holds elements that a sender included but this type does not declare, so they
        /// are written back when the object is serialized again by the data-contract serializer.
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
    /// The wire name AlertGroupRecipientCreate is the create type that the list below is closed
    /// over.
    /// </summary>
    [DataContract(Name = "AlertGroupRecipientCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupRecipientCreateDataContract : Generated.AlertGroupRecipientCreateDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupRecipientCreateDataContract()
			: base()
		{
		}

		#endregion Constructor(s)
	}

}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// Closes the list base over the recipient create and update contracts. Both the create and the
	/// read group contracts use this one type for EmailRecipients and SmsRecipients.
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupRecipientCUDListDataContract : CUDListDataContract<AlertGroupRecipientCreateDataContract, AlertGroupRecipientUpdateDataContract>		{
	}
}
