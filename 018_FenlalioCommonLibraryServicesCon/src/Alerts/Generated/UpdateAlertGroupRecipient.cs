/*
 * Describes one alert group recipient as sent for update; this is the update item type of
 * AlertGroupRecipientCUDListDataContract. It repeats the recipient create and read members with
 * the same requirement rules and adds one required int, VersionNumber, which neither of those
 * contracts has. The Generated class holds the members, and the derived class sets the wire name
 * AlertGroupRecipientUpdate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupRecipientUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject		{
		#region Properties

		/// <summary>
		/// No member sets Order, so within this class members are written alphabetically. The order
		/// starts with AlertGroupEmailRecipientsId, AlertGroupHomePageRecipientsId and
		/// AlertGroupSmsRecipientsId and ends with TargetUserCode and VersionNumber.
		/// </summary>
		private string _name;
		/// <summary>
		/// Name stays optional on update, so a missing element leaves it null.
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
		/// Each Send flag must be sent on every update, so a caller cannot leave one out to keep
		/// its current value.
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
		/// These strings are optional. An absent element and an explicit nil both deserialize to
		/// null.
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
		/// Id is required, so an update always names the recipient by its numeric key.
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
		/// The three list ids stay optional and independent on update, as on create and read.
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
		/// <summary>
		/// VersionNumber is required, so an update message without it fails deserialization. If it
		/// is built in code and left unset it is sent as 0, because value-type members are emitted
		/// even at their default.
		/// </summary>
		private int _versionNumber;
		[DataMember(IsRequired = true)]		
		public int VersionNumber
		{
			get
            {
				return _versionNumber;
            }	
            set
            {
				_versionNumber = value;
            }	
		}


		#endregion Properties

		#region ExtensionData Implementation
        /// <summary>
        /// Unknown elements are captured here for data-contract round trips and excluded from
        /// binary serialization.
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
    /// The wire name AlertGroupRecipientUpdate is the update type that
    /// AlertGroupRecipientCUDListDataContract is closed over.
    /// </summary>
    [DataContract(Name = "AlertGroupRecipientUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupRecipientUpdateDataContract : Generated.AlertGroupRecipientUpdateDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupRecipientUpdateDataContract()
			: base()
		{
		}

		#endregion Constructor(s)
	}

}
