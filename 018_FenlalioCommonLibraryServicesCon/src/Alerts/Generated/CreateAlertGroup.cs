/*
 * Describes the message body for creating an alert group as three types. A Generated class holds
 * every member and its data-member rules, a derived class only fixes the wire name
 * AlertGroupCreate, and a non-generic list closes CUDListDataContract over the group create and
 * update contracts. Every property is a plain field-backed accessor with no checks, so a setter
 * keeps null or empty strings exactly as given. Recipients are attached through
 * AlertGroupRecipientCUDListDataContract, which is defined with the recipient create contract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// No Name is given, so the contract name defaults to this class name and changes if the class
	/// is renamed. Every contract in these files shares this one XML namespace.
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject		{
		#region Properties

		/// <summary>
		/// No member sets Order, so within this class the serializer writes members alphabetically:
		/// Active, Code, Description, EmailRecipients, Id, Name, SendHomePage, SendMail, SendSms,
		/// SmsRecipients, UniqueIdentifier.
		/// </summary>
		private string _name;
		/// <summary>
		/// IsRequired makes DataContractSerializer throw when the Name element is missing from
		/// incoming XML. An empty string that is present still passes.
		/// </summary>
		[DataMember(IsRequired = true)]		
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

		private string _code;
		[DataMember(IsRequired = true)]		
		public string Code
		{
			get
            {
				return _code;
            }	
            set
            {
				_code = value;
            }	
		}

		private string _description;
		/// <summary>
		/// This member is optional. An absent element leaves the field null, since nothing here
		/// assigns a default.
		/// </summary>
		[DataMember(IsRequired = false)]		
		public string Description
		{
			get
            {
				return _description;
            }	
            set
            {
				_description = value;
            }	
		}

		private bool _active;
		[DataMember(IsRequired = true)]		
		public bool Active
		{
			get
            {
				return _active;
            }	
            set
            {
				_active = value;
            }	
		}

		private bool _sendMail;
		[DataMember(IsRequired = true)]		
		public bool SendMail
		{
			get
            {
				return _sendMail;
            }	
            set
            {
				_sendMail = value;
            }	
		}

		private bool _sendSms;
		[DataMember(IsRequired = true)]		
		public bool SendSms
		{
			get
            {
				return _sendSms;
            }	
            set
            {
				_sendSms = value;
            }	
		}

		private bool _sendHomePage;
		[DataMember(IsRequired = true)]		
		public bool SendHomePage
		{
			get
            {
				return _sendHomePage;
            }	
            set
            {
				_sendHomePage = value;
            }	
		}

		/// <summary>
		/// Email and SMS recipients are two separate optional lists of the same type. When an
		/// element is absent, its property is null rather than an empty list.
		/// </summary>
		private AlertGroupRecipientCUDListDataContract _emailRecipients;
		[DataMember(IsRequired = false)]		
		public AlertGroupRecipientCUDListDataContract EmailRecipients
		{
			get
            {
				return _emailRecipients;
            }	
            set
            {
				_emailRecipients = value;
            }	
		}

		private AlertGroupRecipientCUDListDataContract _smsRecipients;
		[DataMember(IsRequired = false)]		
		public AlertGroupRecipientCUDListDataContract SmsRecipients
		{
			get
            {
				return _smsRecipients;
            }	
            set
            {
				_smsRecipients = value;
            }	
		}

		/// <summary>
		/// Id is required even on the create contract, so the element must be sent. Any long is
		/// accepted, including 0.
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

		private string _uniqueIdentifier;
		[DataMember(IsRequired = true)]		
		public string UniqueIdentifier
		{
			get
            {
				return _uniqueIdentifier;
            }	
            set
            {
				_uniqueIdentifier = value;
            }	
		}


		#endregion Properties

		#region ExtensionData Implementation
        /// <summary>
        /// NonSerialized keeps the captured unknown elements out of binary serialization, so only
        /// the data-contract path carries them through a round trip.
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
    /// Name fixes the wire name at AlertGroupCreate whatever this class is called. The class adds
    /// no members, so its shape is exactly the base's.
    /// </summary>
    [DataContract(Name = "AlertGroupCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupCreateDataContract : Generated.AlertGroupCreateDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupCreateDataContract()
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
	/// Name is not set, so the contract name is this class name. The type arguments pair the group
	/// create and update contracts.
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupCUDListDataContract : CUDListDataContract<AlertGroupCreateDataContract, AlertGroupUpdateDataContract>		{
	}
}
