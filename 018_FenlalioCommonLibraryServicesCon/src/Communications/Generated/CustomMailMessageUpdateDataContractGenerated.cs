using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Data Contract used to perform a CustomMailMessage Update in the system.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	public class CustomMailMessageUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		private MailOwnerSideDataContract _ownerSide;

		/// <summary>
		/// Enumeration to specify a mail owner side.
		/// </summary>
		[DataMember(IsRequired = true)]
		public MailOwnerSideDataContract OwnerSide
		{
			get { return _ownerSide; }
			set { _ownerSide = value; }
		}

		private CustomEmailEventTypeDataContract _customEmailEventType;

		/// <summary>
		/// Enumeration to specify the event type.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CustomEmailEventTypeDataContract CustomEmailEventType
		{
			get { return _customEmailEventType; }
			set { _customEmailEventType = value; }
		}

		/// <summary>
		/// Marked required, so a message without Id fails to deserialize; a default of zero would
		/// still be sent when the field is set from a new object.
		/// </summary>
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

		private MailContactDataContract _sender;

		/// <summary>
		/// Represents the mail contact (Id) of the sender of the system message. If no mail contact is declared then the system will use the generic Fenlalio contact
		/// </summary>
		[DataMember(IsRequired = false)]
		public MailContactDataContract Sender
		{
			get { return _sender; }
			set { _sender = value; }
		}

		private string _subject;

		/// <summary>
		/// Mail subject (may contain FMC commands).
		/// </summary>
		[DataMember(IsRequired = false)]
		public string Subject
		{
			get { return _subject; }
			set { _subject = value; }
		}

		private string _body;

		/// <summary>
		/// Content of body of mail or alert (with commands, XSL, etc).
		/// </summary>
		[DataMember(IsRequired = false)]
		public string Body
		{
			get { return _body; }
			set { _body = value; }
		}

		/// <summary>
		/// Null and false are separate states on the wire; only the service decides what null
		/// means.
		/// </summary>
		private Nullable<bool> _signedMessage;

		/// <summary>
		/// Determines if this email or alert should also be signed or just plain. By default this only has effect for messages addresed to companies, internal alerts or users
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<bool> SignedMessage
		{
			get { return _signedMessage; }
			set { _signedMessage = value; }
		}

		private Nullable<bool> _addDispositionNotification;

		/// <summary>
		/// Determines if the system should add a disposition notification header to the email message. Just for notification!!!
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<bool> AddDispositionNotification
		{
			get { return _addDispositionNotification; }
			set { _addDispositionNotification = value; }
		}

		private Nullable<MailPriorityDataContract> _priority;

		/// <summary>
		/// FMC Mail priority
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<MailPriorityDataContract> Priority
		{
			get { return _priority; }
			set { _priority = value; }
		}

		/// <summary>
		/// Used only when SignedMessage is true, as the summary says; the contract itself does not
		/// check this.
		/// </summary>
		private string _signatureCertificateThumbprint;

		/// <summary>
		/// The thumb print of the certificate to be used to sign message. Only applicable if 'SignedMessage' property is true.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string SignatureCertificateThumbprint
		{
			get { return _signatureCertificateThumbprint; }
			set { _signatureCertificateThumbprint = value; }
		}

		/// <summary>
		/// Marked required, so the sender must always state it; a plain bool is sent as false when
		/// it is never set.
		/// </summary>
		private bool _onlyProcessPETEvent;

		/// <summary>
		/// Determines the online behaviour of the operation. Processes or not the related event in a synchronous way
		/// </summary>
		[DataMember(IsRequired = true)]
		public bool OnlyProcessPETEvent
		{
			get { return _onlyProcessPETEvent; }
			set { _onlyProcessPETEvent = value; }
		}

		/// <summary>
		/// Concurrency token: send back the version that was read, so a stale update can be
		/// rejected by the service.
		/// </summary>
		private int _versionNumber;

		/// <summary>
		/// Used for concurrency control. Contains the row version in the form of an incremental number.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}

		#region methods

        /// <summary>
        /// Marked NonSerialized so the binary formatter skips it; WCF keeps unknown data members
        /// here for round-tripping.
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
