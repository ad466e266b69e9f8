/*
 * Describes an alert group as returned by a read, with the same members and requirement rules as
 * the create contract: name, code, optional description, the active and three delivery flags,
 * optional email and SMS recipient lists, Id and UniqueIdentifier. Its recipient lists use the
 * same list type as creation, so their type arguments are the recipient create and update
 * contracts rather than AlertGroupRecipientDataContract. The Generated class holds the members,
 * and the derived class sets the wire name AlertGroup.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupDataContractGenerated : EntityDataContract, IExtensibleDataObject		{
		#region Properties

		private string _name;
		/// <summary>
		/// Required members make a response fail to deserialize if the service omits them. A client
		/// on this contract therefore depends on Name, Code, Active, the three Send flags, Id and
		/// UniqueIdentifier all being present.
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

		/// <summary>
		/// Active is a plain bool here but Nullable&lt;bool&gt; on the search parameters, so a read
		/// group always carries a definite value.
		/// </summary>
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
		/// This list is optional, so a group read back without email recipients may have it null;
		/// test it before iterating.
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
		/// UniqueIdentifier is a string separate from the numeric Id. Search rows return this value
		/// but not Id.
		/// </summary>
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
        /// NonSerialized keeps the unknown elements out of binary serialization.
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
    /// The wire name is AlertGroup, and the class adds no members.
    /// </summary>
    [DataContract(Name = "AlertGroup", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupDataContract : Generated.AlertGroupDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupDataContract()
			: base()
		{
		}

		#endregion Constructor(s)
	}

}
