namespace Fenlalio.CommonLibrary.Entities.Communications {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Transactions;
    using System.Text;
    using System.IO;
    using System.Xml;
    using System.Configuration;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.Entities;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// Entity MailMessage generated from:
    /// FenlalioGen/ClassDiagramModel/Relational/MailMessage.cd
    /// 
    /// GENERATED USING FENLALIO AUTOMATIC CODE GENERATION TOOL: MdaStudio.EntityCodeGenerator.dll, Version 1.0.0.0
    /// </summary>
    [Serializable()]
    [BaseEntityMetaData(TypeCode = 1801165517, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MailMessageGenerated : BaseEntity {

#region Constants

        /// <summary>
        /// This constant holds the full name of this entity type.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.MailMessage";

        /// <summary>
        /// This constant holds the name of this entity type no including namespace info.
        /// </summary>
        public const string ENTITY_NAME = "MailMessage";
#endregion

#region Private fields

        // variables for the 1-m association
        private EntityList<MailContact> _Receivers;
        private MailContact _Sender;

        private string _Subject;
        private string _Body;
        private Nullable<bool> _SignedMessage;
        private Nullable<bool> _AddDispositionNotification;
        private Nullable<MailPriorityEnum> _Priority;
        private EntityList<MailAttachment> _Attachments;
        private string _SignatureCertificateThumbprint;
        private bool _OnlyProcessPETEvent;

#endregion // End of Private fields

#region Public Properties

        /// <summary>
        /// GENERATED
        /// </summary>
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }

		/// <summary>
		/// GENERATED
		/// </summary>
		public virtual EntityList<MailContact> Receivers {
			get {
				if (_Receivers == null) {
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Invalid) {
						_Receivers = new EntityList<MailContact>(new List<MailContact>(), 0,  int.MaxValue);
					}  else if (Id > 0) {
                        _Receivers = MailContact.Repository.ByMailMessageReceivers(Id);
                        foreach (MailContact item in _Receivers)
                        {
                            item.MailMessageReceivers = (MailMessage)this;
                        }
					}
					_Receivers.AddedItem += OnMailContactAddedToReceivers;
					_Receivers.RemovedItem += OnMailContactRemovedFromReceivers;
				}
				return _Receivers;
			}
			set {
				if (_Receivers != value) {
					if (_Receivers != null) {
						_Receivers.AddedItem -= OnMailContactAddedToReceivers;
						_Receivers.RemovedItem -= OnMailContactRemovedFromReceivers;
                        foreach (MailContact item in _Receivers)
                        {
                            item.MailMessageReceivers = null;
                        }
					}
					_Receivers = value;
					if (_Receivers != null) {
						_Receivers.AddedItem += OnMailContactAddedToReceivers;
						_Receivers.RemovedItem += OnMailContactRemovedFromReceivers;
                        foreach (MailContact item in _Receivers)
                        {
                            item.MailMessageReceivers = (MailMessage)this;
                        }
					}
				}
			}
		}

        /// <summary>
        /// GENERATED
        /// </summary>
        protected virtual void OnMailContactAddedToReceivers(CustomListEventArgs<MailContact> args) {
            args.Item.MailMessageReceivers = (MailMessage)this;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected virtual void OnMailContactRemovedFromReceivers(CustomListEventArgs<MailContact> args) {
            args.Item.MailMessageReceivers = null;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public virtual bool ReceiversFilled {
            get {
            return _Receivers != null && _Receivers.Count > 0;
            }
        }

        /// <summary>
        /// GENERATED
        /// Check if is there any object removed.
        /// </summary>
        public virtual bool ReceiversRemovedIdsFilled {
            get {
                return _Receivers != null && _Receivers.RemovedIds.Count > 0;
            }
        }

		/// <summary>
		/// GENERATED
		/// </summary>
		public virtual MailContact Sender {
			get {
                if (_Sender == null && Id > 0 && RuntimeState != BaseEntityStateEnum.Invalid) {
                        _Sender = MailContact.Repository.ByMailMessageSender(Id);
                        if (_Sender != null) {
                            _Sender.MailMessageSender = (MailMessage)this;
                        }
				}
				return _Sender;
			}
			set {
				if (_Sender != value) {
					if (_Sender != null) {
                        _Sender.MailMessageSender = null;
					}
					_Sender = value;
					if (_Sender != null) {
                        _Sender.MailMessageSender = (MailMessage)this;
					}
				}
			}
		}

        /// <summary>
        /// GENERATED
        /// </summary>
        public virtual bool SenderFilled {
            get {
            return _Sender != null;
            }
        }

		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property Subject</summary>
        /// <value>Gets or sets the Subject.</value>
		public virtual  string Subject {
			get {
				return _Subject;
			}
			set {
				if (!CompareProperty(_Subject, value)) {
					AddPersistenceValue("Subject", _Subject);
					_Subject = value;
				}
			}
		}
		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property Body</summary>
        /// <value>Gets or sets the Body.</value>
		public virtual  string Body {
			get {
				return _Body;
			}
			set {
				if (!CompareProperty(_Body, value)) {
					AddPersistenceValue("Body", _Body);
					_Body = value;
				}
			}
		}
		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property SignedMessage</summary>
        /// <value>Gets or sets the SignedMessage.</value>
		public virtual  Nullable<bool> SignedMessage {
			get {
				return _SignedMessage;
			}
			set {
				if (!CompareProperty(_SignedMessage, value)) {
					AddPersistenceValue("SignedMessage", _SignedMessage);
					_SignedMessage = value;
				}
			}
		}
		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property AddDispositionNotification</summary>
        /// <value>Gets or sets the AddDispositionNotification.</value>
		public virtual  Nullable<bool> AddDispositionNotification {
			get {
				return _AddDispositionNotification;
			}
			set {
				if (!CompareProperty(_AddDispositionNotification, value)) {
					AddPersistenceValue("AddDispositionNotification", _AddDispositionNotification);
					_AddDispositionNotification = value;
				}
			}
		}
		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property Priority</summary>
        /// <value>Gets or sets the Priority.</value>
		public virtual  Nullable<MailPriorityEnum> Priority {
			get {
				return _Priority;
			}
			set {
				if (!CompareProperty(_Priority, value)) {
					AddPersistenceValue("Priority", _Priority);
					_Priority = value;
				}
			}
		}

		/// <summary>
		/// GENERATED
		/// </summary>
		public virtual EntityList<MailAttachment> Attachments {
			get {
				if (_Attachments == null) {
					if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Invalid) {
						_Attachments = new EntityList<MailAttachment>(new List<MailAttachment>(), 0,  int.MaxValue);
					}  else if (Id > 0) {
                        _Attachments = MailAttachment.Repository.ByMailMessageAttachments(Id);
                        foreach (MailAttachment item in _Attachments)
                        {
                            item.MailMessageAttachments = (MailMessage)this;
                        }
					}
					_Attachments.AddedItem += OnMailAttachmentAddedToAttachments;
					_Attachments.RemovedItem += OnMailAttachmentRemovedFromAttachments;
				}
				return _Attachments;
			}
			set {
				if (_Attachments != value) {
					if (_Attachments != null) {
						_Attachments.AddedItem -= OnMailAttachmentAddedToAttachments;
						_Attachments.RemovedItem -= OnMailAttachmentRemovedFromAttachments;
                        foreach (MailAttachment item in _Attachments)
                        {
                            item.MailMessageAttachments = null;
                        }
					}
					_Attachments = value;
					if (_Attachments != null) {
						_Attachments.AddedItem += OnMailAttachmentAddedToAttachments;
						_Attachments.RemovedItem += OnMailAttachmentRemovedFromAttachments;
                        foreach (MailAttachment item in _Attachments)
                        {
                            item.MailMessageAttachments = (MailMessage)this;
                        }
					}
				}
			}
		}

        /// <summary>
        /// GENERATED
        /// </summary>
        protected virtual void OnMailAttachmentAddedToAttachments(CustomListEventArgs<MailAttachment> args) {
            args.Item.MailMessageAttachments = (MailMessage)this;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected virtual void OnMailAttachmentRemovedFromAttachments(CustomListEventArgs<MailAttachment> args) {
            args.Item.MailMessageAttachments = null;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public virtual bool AttachmentsFilled {
            get {
            return _Attachments != null && _Attachments.Count > 0;
            }
        }

        /// <summary>
        /// GENERATED
        /// Check if is there any object removed.
        /// </summary>
        public virtual bool AttachmentsRemovedIdsFilled {
            get {
                return _Attachments != null && _Attachments.RemovedIds.Count > 0;
            }
        }

		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property SignatureCertificateThumbprint</summary>
        /// <value>Gets or sets the SignatureCertificateThumbprint.</value>
		public virtual  string SignatureCertificateThumbprint {
			get {
				return _SignatureCertificateThumbprint;
			}
			set {
				if (!CompareProperty(_SignatureCertificateThumbprint, value)) {
					AddPersistenceValue("SignatureCertificateThumbprint", _SignatureCertificateThumbprint);
					_SignatureCertificateThumbprint = value;
				}
			}
		}
		/// <summary>
		/// <p>GENERATED</p>
		/// </summary>
        /// <summary>Property OnlyProcessPETEvent</summary>
        /// <value>Gets or sets the OnlyProcessPETEvent.</value>
		public virtual  bool OnlyProcessPETEvent {
			get {
				return _OnlyProcessPETEvent;
			}
			set {
				if (!CompareProperty(_OnlyProcessPETEvent, value)) {
					AddPersistenceValue("OnlyProcessPETEvent", _OnlyProcessPETEvent);
					_OnlyProcessPETEvent = value;
				}
			}
		}

        /// <summary>
        /// GENERATED
        /// </summary>
        public override string GetEntityUniqueCode {
            get {
                return Id.ToString();
            }
        }

#endregion // End of Public Properties

#region Constructors

        protected MailMessageGenerated() {
        }

#endregion

#region Data Access

        [NonSerialized]
        private static MailMessageRepository repository;
        /// <summary>
        /// GENERATED
        /// </summary>
        public static MailMessageRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(MailMessage)) {
                        if (repository == null) {
                            MailMessageRepository newRepository = new MailMessageRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set {
				repository = value;
			}
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override void Persist() {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Save((MailMessage)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override void Delete() {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Delete((MailMessage)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

#endregion

        /// <summary>
        /// GENERATED
        /// </summary>
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public virtual MailMessage Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration{ MarkAsNew = markAsNew });
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public virtual new MailMessage Clone(EntityCloneConfiguration configuration) {
            MailMessage newObj = new MailMessage();
            if (configuration.CleanParents) {
                configuration.CleanParents = false;
            }
            newObj.AddDispositionNotification = AddDispositionNotification;
            if (Attachments != null && configuration.WithoutChilds == false && Attachments.Count > 0) {
                newObj.Attachments = new EntityList<MailAttachment>(new List<MailAttachment>(), 0, int.MaxValue);
                foreach (MailAttachment child in Attachments) {
                    MailAttachment clonedItem = child.Clone(configuration);
                    clonedItem.MailMessageAttachments = newObj;
                    newObj.Attachments.Add(clonedItem);
                }
            }
            newObj.Body = Body;
            newObj.Id = Id;
            newObj.OnlyProcessPETEvent = OnlyProcessPETEvent;
            newObj.Priority = Priority;
            if (Receivers != null && configuration.WithoutChilds == false && Receivers.Count > 0) {
                newObj.Receivers = new EntityList<MailContact>(new List<MailContact>(), 0, int.MaxValue);
                foreach (MailContact child in Receivers) {
                    MailContact clonedItem = child.Clone(configuration);
                    clonedItem.MailMessageReceivers = newObj;
                    newObj.Receivers.Add(clonedItem);
                }
            }
            if (Sender != null && configuration.WithoutChilds == false) {
                newObj.Sender = Sender.Clone(configuration);
                newObj.Sender.MailMessageSender = newObj;
            }
            newObj.SignatureCertificateThumbprint = SignatureCertificateThumbprint;
            newObj.SignedMessage = SignedMessage;
            newObj.Subject = Subject;
            newObj.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew) {
                newObj.MarkNew();
                newObj.Id = GenerateRandomId();
            }
            return newObj;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return 1801165517;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw) {
            if (AddDispositionNotification != null)
            {
                bw.Write((short)1);
                bw.Write(AddDispositionNotification.Value);
            }

            if (Attachments != null && (Attachments.Count > 0 || (Attachments.RemovedIds != null && Attachments.RemovedIds.Count > 0))) { // if we are or we had children
                bw.Write((short)2);

                int attachmentsCount = Attachments == null ? 0 : Attachments.Count;
                int attachmentsRemovedIdsCount = Attachments == null || Attachments.RemovedIds == null ? 0 : Attachments.RemovedIds.Count;
                bw.Write(attachmentsCount);
                bw.Write(attachmentsRemovedIdsCount);

                for (int i = 0; i < attachmentsCount; i++) {
                    Attachments[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < attachmentsRemovedIdsCount; i++) {
                    bw.Write(Attachments.RemovedIds[i]);
                }
            }

            if (Body != null)
            {
                bw.Write((short)4);
                bw.Write(Body);
            }

            bw.Write((short)13);
            bw.Write(OnlyProcessPETEvent);

            if (Priority != null)
            {
                bw.Write((short)15);
                bw.Write((int)Priority.Value);
            }

            if (Receivers != null && (Receivers.Count > 0 || (Receivers.RemovedIds != null && Receivers.RemovedIds.Count > 0))) { // if we are or we had children
                bw.Write((short)16);

                int receiversCount = Receivers == null ? 0 : Receivers.Count;
                int receiversRemovedIdsCount = Receivers == null || Receivers.RemovedIds == null ? 0 : Receivers.RemovedIds.Count;
                bw.Write(receiversCount);
                bw.Write(receiversRemovedIdsCount);

                for (int i = 0; i < receiversCount; i++) {
                    Receivers[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < receiversRemovedIdsCount; i++) {
                    bw.Write(Receivers.RemovedIds[i]);
                }
            }

            if (Sender != null) {
                bw.Write((short)17);
                Sender.SerializeToBinary(bw);
            }

            if (SignatureCertificateThumbprint != null)
            {
                bw.Write((short)18);
                bw.Write(SignatureCertificateThumbprint);
            }

            if (SignedMessage != null)
            {
                bw.Write((short)19);
                bw.Write(SignedMessage.Value);
            }

            if (Subject != null)
            {
                bw.Write((short)20);
                bw.Write(Subject);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }


        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            short fieldCode = br.ReadInt16();
            while(fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN) {
                if (fieldCode == 0) {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldCode == 1)
                {
                    AddDispositionNotification = br.ReadBoolean();
                }
                else if (fieldCode == 2) {
                    int attachmentsCount = br.ReadInt32();
                    int attachmentsRemovedIdsCount = br.ReadInt32();

                    Attachments = new EntityList<MailAttachment>(attachmentsCount);
                    for (int i = 0; i < attachmentsCount; i++) {
                        Attachments.Add(BaseEntityDeserializer.DeserializeFromBinary<MailAttachment>(br));
                    }
                    for (int i = 0; i < attachmentsRemovedIdsCount; i++) {
                        Attachments.RemovedIds.Add(br.ReadInt64()); 
                    }
                }
                else if (fieldCode == 4)
                {
                    Body = br.ReadString();
                }
                else if (fieldCode == 13)
                {
                    OnlyProcessPETEvent = br.ReadBoolean();
                }
                else if (fieldCode == 15)
                {
                    Priority = (MailPriorityEnum)br.ReadInt32();
                }
                else if (fieldCode == 16) {
                    int receiversCount = br.ReadInt32();
                    int receiversRemovedIdsCount = br.ReadInt32();

                    Receivers = new EntityList<MailContact>(receiversCount);
                    for (int i = 0; i < receiversCount; i++) {
                        Receivers.Add(BaseEntityDeserializer.DeserializeFromBinary<MailContact>(br));
                    }
                    for (int i = 0; i < receiversRemovedIdsCount; i++) {
                        Receivers.RemovedIds.Add(br.ReadInt64()); 
                    }
                }
                else if (fieldCode == 17) {
                    Sender = BaseEntityDeserializer.DeserializeFromBinary<MailContact>(br);
                }
                else if (fieldCode == 18)
                {
                    SignatureCertificateThumbprint = br.ReadString();
                }
                else if (fieldCode == 19)
                {
                    SignedMessage = br.ReadBoolean();
                }
                else if (fieldCode == 20)
                {
                    Subject = br.ReadString();
                }
                fieldCode = br.ReadInt16();
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (AddDispositionNotification != null)
                {
                    writer.WriteAttributeString(attributeName, AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (Attachments != null && Attachments.Count > 0) // if we are or we had children
                {
                    writer.WriteAttributeString(attributeName, Attachments.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (Body != null)
                {
                    writer.WriteAttributeString(attributeName, Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                writer.WriteAttributeString(attributeName, OnlyProcessPETEvent.ToString());
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (Priority != null)
                {
                    writer.WriteAttributeString(attributeName, Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (Receivers != null && Receivers.Count > 0) // if we are or we had children
                {
                    writer.WriteAttributeString(attributeName, Receivers.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (Sender != null)
                {
                    writer.WriteAttributeString(attributeName, Sender.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (SignatureCertificateThumbprint != null)
                {
                    writer.WriteAttributeString(attributeName, SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (SignedMessage != null)
                {
                    writer.WriteAttributeString(attributeName, SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (Subject != null)
                {
                    writer.WriteAttributeString(attributeName, Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (AddDispositionNotification != null)
                {
                    writer.WriteAttributeString(attributeName, AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (Attachments != null && Attachments.Count > 0) // if we are or we had children
                {
                    writer.WriteAttributeString(attributeName, Attachments.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (Body != null)
                {
                    writer.WriteAttributeString(attributeName, Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                writer.WriteAttributeString(attributeName, OnlyProcessPETEvent.ToString());
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (Priority != null)
                {
                    writer.WriteAttributeString(attributeName, Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (Receivers != null && Receivers.Count > 0) // if we are or we had children
                {
                    writer.WriteAttributeString(attributeName, Receivers.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (Sender != null)
                {
                    writer.WriteAttributeString(attributeName, Sender.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (SignatureCertificateThumbprint != null)
                {
                    writer.WriteAttributeString(attributeName, SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (SignedMessage != null)
                {
                    writer.WriteAttributeString(attributeName, SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (Subject != null)
                {
                    writer.WriteAttributeString(attributeName, Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (AddDispositionNotification != null)
                {
                    writer.WriteElementString(elementName, AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (Attachments != null && Attachments.Count > 0) // if we are or we had children
                {
                    writer.WriteStartElement(elementName);
                    Attachments.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (Body != null)
                {
                    writer.WriteElementString(elementName, Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                writer.WriteElementString(elementName, OnlyProcessPETEvent.ToString());
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (Priority != null)
                {
                    writer.WriteElementString(elementName, Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (Receivers != null && Receivers.Count > 0) // if we are or we had children
                {
                    writer.WriteStartElement(elementName);
                    Receivers.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (Sender != null)
                {
                    writer.WriteStartElement(elementName);
                    XmlSerializationConfig xmlConfig = null;
                    elemConfig.GetConfig(Sender.GetSerializationTypeCode(), out xmlConfig);
                    Sender.SerializeToXml(writer, xmlConfig);
                    writer.WriteEndElement();
                   return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (SignatureCertificateThumbprint != null)
                {
                    writer.WriteElementString(elementName, SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (SignedMessage != null)
                {
                    writer.WriteElementString(elementName, SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (Subject != null)
                {
                    writer.WriteElementString(elementName, Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                if (AddDispositionNotification != null)
                {
                    writer.WriteElementString(elementName, AddDispositionNotification.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                if (Attachments != null && Attachments.Count > 0) // if we are or we had children
                {
                    writer.WriteStartElement(elementName);
                    Attachments.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Body"))
            {
                if (Body != null)
                {
                    writer.WriteElementString(elementName, Body.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                writer.WriteElementString(elementName, OnlyProcessPETEvent.ToString());
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                if (Priority != null)
                {
                    writer.WriteElementString(elementName, Priority.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                if (Receivers != null && Receivers.Count > 0) // if we are or we had children
                {
                    writer.WriteStartElement(elementName);
                    Receivers.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "Sender"))
            {
                if (Sender != null)
                {
                    writer.WriteStartElement(elementName);
                    XmlSerializationConfig xmlConfig = null;
                    elemConfig.GetConfig(Sender.GetSerializationTypeCode(), out xmlConfig);
                    Sender.SerializeToXml(writer, xmlConfig);
                    writer.WriteEndElement();
                   return;
                }
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                if (SignatureCertificateThumbprint != null)
                {
                    writer.WriteElementString(elementName, SignatureCertificateThumbprint.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                if (SignedMessage != null)
                {
                    writer.WriteElementString(elementName, SignedMessage.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "Subject"))
            {
                if (Subject != null)
                {
                    writer.WriteElementString(elementName, Subject.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                reader.Read();
                AddDispositionNotification = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                Attachments = new EntityList<MailAttachment>(reader, elemConfig);
                return;
            }
            if (string.Equals(fieldName, "Body"))
            {
                reader.Read();
                Body = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                reader.Read();
                OnlyProcessPETEvent = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                reader.Read();
                Priority = (MailPriorityEnum) Enum.Parse(typeof(MailPriorityEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                Receivers = new EntityList<MailContact>(reader, elemConfig);
                return;
            }
            if (string.Equals(fieldName, "Sender"))
            {
                reader.Read();
                XmlSerializationConfig xmlConfig = null;
                elemConfig.GetConfig(reader.Name, out xmlConfig);
                Sender = BaseEntityDeserializer.DeserializeFromXml<MailContact>(reader, xmlConfig);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                reader.Read();
                SignatureCertificateThumbprint = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                reader.Read();
                SignedMessage = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Subject"))
            {
                reader.Read();
                Subject = reader.Value;
                reader.Read();
                return;
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "AddDispositionNotification"))
            {
                _AddDispositionNotification = fieldValue == null ? (Nullable<bool>)null : Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Attachments"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Attachments\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "Body"))
            {
                _Body = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "OnlyProcessPETEvent"))
            {
                _OnlyProcessPETEvent = Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Priority"))
            {
                _Priority = (MailPriorityEnum) Enum.Parse(typeof(MailPriorityEnum), fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Receivers"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Receivers\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "Sender"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Sender\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "SignatureCertificateThumbprint"))
            {
                _SignatureCertificateThumbprint = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "SignedMessage"))
            {
                _SignedMessage = fieldValue == null ? (Nullable<bool>)null : Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Subject"))
            {
                _Subject = fieldValue;
                return;
            }
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override void MarkCompositionsNew(bool deep) {
            foreach (MailAttachment eachItem in Attachments) {
                eachItem.MarkNew(deep);
            }
            foreach (MailContact eachItem in Receivers) {
                eachItem.MarkNew(deep);
            }
            if (Sender != null) {
                Sender.MarkNew(deep);
            }
        }

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// GENERATED
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null) {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        XmlSerializationConfig rootConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        rootConfig.AddFieldSerialization("Id", attrConfig);
                        rootConfig.AddFieldSerialization("VersionNumber", attrConfig);

                        rootConfig.AddFieldSerialization("AddDispositionNotification", attrConfig);
                        rootConfig.AddFieldSerialization("Attachments", elemConfig);
                        rootConfig.AddFieldSerialization("Body", attrConfig);
                        rootConfig.AddFieldSerialization("OnlyProcessPETEvent", attrConfig);
                        rootConfig.AddFieldSerialization("Priority", attrConfig);
                        rootConfig.AddFieldSerialization("Receivers", elemConfig);
                        rootConfig.AddFieldSerialization("Sender", elemConfig);
                        rootConfig.AddFieldSerialization("SignatureCertificateThumbprint", attrConfig);
                        rootConfig.AddFieldSerialization("SignedMessage", attrConfig);
                        rootConfig.AddFieldSerialization("Subject", attrConfig);
                        _defaultXmlConfig = rootConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public override bool Equals (object other) {
            if (other is MailMessage) {
                return Equals((MailMessage)other, null);
            }else{
                return false;
            }
        }

        /// <summary>
        /// Base
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public bool Equals (MailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// GENERATED
        /// </summary>
        public bool Equals (MailMessage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other)) {
                if (other != null) {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    bool areForeignKeysToBeCompared = options == null || options.CompareAllValues;
                    if (result) {
                        if (options == null || options.ShouldCompare("AddDispositionNotification")) {
                            if (other.AddDispositionNotification == null && AddDispositionNotification == null) {
                                result = true;
                            }
                            else if (AddDispositionNotification != null && other.AddDispositionNotification != null) {
                                result = AddDispositionNotification.Equals(other.AddDispositionNotification);
                            }else{
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("Attachments")) {
                            if (other.Attachments == null && Attachments == null) {
                                result = true;
                            } else if (Attachments != null && other.Attachments != null) {
                                if (Attachments.Count == other.Attachments.Count) {
                                    for (int i = 0; result && i < Attachments.Count; i++) {
                                        if (Attachments[i] == null && other.Attachments[i] == null) {
                                            result = true;
                                        } else if (Attachments[i] != null && other.Attachments[i] != null) {
                                            result = Attachments[i].Equals(other.Attachments[i], compareOptionsList, compareHandler);
                                        } else {
                                            result = false;
                                        }
                                    }
                                } else {
                                    result = false;
                                }
                            } else {
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("Body")) {
                            if (other.Body == null && Body == null) {
                                result = true;
                            }
                            else if (Body != null && other.Body != null) {
                                result = Body.Equals(other.Body);
                            }else{
                                result = false;
                            }
                        }
                    }
                    if (result && areForeignKeysToBeCompared) {
                        if (options == null || options.ShouldCompare("Id")) {
                            result = Id.Equals(other.Id);
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("OnlyProcessPETEvent")) {
                            result = OnlyProcessPETEvent.Equals(other.OnlyProcessPETEvent);
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("Priority")) {
                            if (other.Priority == null && Priority == null) {
                                result = true;
                            }
                            else if (Priority != null && other.Priority != null) {
                                result = Priority.Equals(other.Priority);
                            }else{
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("Receivers")) {
                            if (other.Receivers == null && Receivers == null) {
                                result = true;
                            } else if (Receivers != null && other.Receivers != null) {
                                if (Receivers.Count == other.Receivers.Count) {
                                    for (int i = 0; result && i < Receivers.Count; i++) {
                                        if (Receivers[i] == null && other.Receivers[i] == null) {
                                            result = true;
                                        } else if (Receivers[i] != null && other.Receivers[i] != null) {
                                            result = Receivers[i].Equals(other.Receivers[i], compareOptionsList, compareHandler);
                                        } else {
                                            result = false;
                                        }
                                    }
                                } else {
                                    result = false;
                                }
                            } else {
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("Sender")) {
                            if (other.Sender == null && Sender == null) {
                                result = true;
                            }
                            else if (Sender != null && other.Sender != null) {
                                result = Sender.Equals(other.Sender, compareOptionsList, compareHandler);
                            }else{
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("SignatureCertificateThumbprint")) {
                            if (other.SignatureCertificateThumbprint == null && SignatureCertificateThumbprint == null) {
                                result = true;
                            }
                            else if (SignatureCertificateThumbprint != null && other.SignatureCertificateThumbprint != null) {
                                result = SignatureCertificateThumbprint.Equals(other.SignatureCertificateThumbprint);
                            }else{
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (options == null || options.ShouldCompare("SignedMessage")) {
                            if (other.SignedMessage == null && SignedMessage == null) {
                                result = true;
                            }
                            else if (SignedMessage != null && other.SignedMessage != null) {
                                result = SignedMessage.Equals(other.SignedMessage);
                            }else{
                                result = false;
                            }
                        }
                    }
                    if (result && (options == null || options.ShouldCompare("Subject"))) {
                        if (other.Subject == null && Subject == null) {
                            result = true;
                        }
                        else if (Subject != null && other.Subject != null) {
                            result = Subject.Equals(other.Subject);
                        }else{
                            result = false;
                        }
                    }
                }else{ 
                    result = false;
                }
            }
            return result;
        }

        public override Repository GetRepository() {
            return Repository;
        }

        public override bool AutoMergeIsPossible (BaseEntity entity) {
            MailMessage remoteObj = (MailMessage) entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0) {
                foreach (string name in DirtyProperties) {
                    switch (name) {
                        case "AddDispositionNotification":
                            if (!object.Equals(GetPersistenceValue("AddDispositionNotification"), remoteObj.AddDispositionNotification)) {
                                return false;
                            }
                            break;
                        case "Body":
                            if (!object.Equals(GetPersistenceValue("Body"), remoteObj.Body)) {
                                return false;
                            }
                            break;
                        case "OnlyProcessPETEvent":
                            if (!object.Equals(GetPersistenceValue("OnlyProcessPETEvent"), remoteObj.OnlyProcessPETEvent)) {
                                return false;
                            }
                            break;
                        case "Priority":
                            if (!object.Equals(GetPersistenceValue("Priority"), remoteObj.Priority)) {
                                return false;
                            }
                            break;
                        case "SignatureCertificateThumbprint":
                            if (!object.Equals(GetPersistenceValue("SignatureCertificateThumbprint"), remoteObj.SignatureCertificateThumbprint)) {
                                return false;
                            }
                            break;
                        case "SignedMessage":
                            if (!object.Equals(GetPersistenceValue("SignedMessage"), remoteObj.SignedMessage)) {
                                return false;
                            }
                            break;
                        case "Subject":
                            if (!object.Equals(GetPersistenceValue("Subject"), remoteObj.Subject)) {
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions (BaseEntity entity) {
            MailMessage remoteObj = (MailMessage) entity;

            if (!IsDirtyProperty("AddDispositionNotification")) AddDispositionNotification = remoteObj.AddDispositionNotification;
            if (!IsDirtyProperty("Body")) Body = remoteObj.Body;
            if (!IsDirtyProperty("OnlyProcessPETEvent")) OnlyProcessPETEvent = remoteObj.OnlyProcessPETEvent;
            if (!IsDirtyProperty("Priority")) Priority = remoteObj.Priority;
            if (!IsDirtyProperty("SignatureCertificateThumbprint")) SignatureCertificateThumbprint = remoteObj.SignatureCertificateThumbprint;
            if (!IsDirtyProperty("SignedMessage")) SignedMessage = remoteObj.SignedMessage;
            if (!IsDirtyProperty("Subject")) Subject = remoteObj.Subject;

            VersionNumber = remoteObj.VersionNumber;
        }

        protected override void OnAfterPersist () {
            base.OnAfterPersist();
            if (AttachmentsFilled) {
                foreach (MailAttachment eachItem in Attachments) {
                    eachItem.IsDirty = false;
                    eachItem.AfterPersist();
                }
            }
            if (AttachmentsRemovedIdsFilled) {
                if (Attachments.RemovedIds != null) {
                    Attachments.RemovedIds.Clear();
                }
            }
            if (ReceiversFilled) {
                foreach (MailContact eachItem in Receivers) {
                    eachItem.IsDirty = false;
                    eachItem.AfterPersist();
                }
            }
            if (ReceiversRemovedIdsFilled) {
                if (Receivers.RemovedIds != null) {
                    Receivers.RemovedIds.Clear();
                }
            }
        }

        protected override void FillInternal (IDataReader dr) {
            base.FillInternal(dr);
            if (dr.IsDBNull(dr.GetOrdinal("AddDispositionNotification")) == false) {
                _AddDispositionNotification = BaseEntity.GetBoolean(dr, "AddDispositionNotification");
            }
            if (dr.IsDBNull(dr.GetOrdinal("Body")) == false) {
                _Body = BaseEntity.GetString(dr, "Body");
            }
            if (dr.IsDBNull(dr.GetOrdinal("Priority")) == false) {
                _Priority = (MailPriorityEnum) BaseEntity.GetInt32(dr, "Priority");
            }
            if (dr.IsDBNull(dr.GetOrdinal("SignatureCertificateThumbprint")) == false) {
                _SignatureCertificateThumbprint = BaseEntity.GetString(dr, "SignatureCertificateThumbprint");
            }
            if (dr.IsDBNull(dr.GetOrdinal("SignedMessage")) == false) {
                _SignedMessage = BaseEntity.GetBoolean(dr, "SignedMessage");
            }
            if (dr.IsDBNull(dr.GetOrdinal("Subject")) == false) {
                _Subject = BaseEntity.GetString(dr, "Subject");
            }
        }
		
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];		
        /// <summary>
        /// True if Entity is configured to be indexed on ElasticSearch.
        /// </summary>
        public static bool IsIndexable { get { return false; } }
#region Virtual Methods
        /// <summary>
        /// Virtual method to make possible custom validation on Entity.
        /// </summary>
        public virtual void Validate()
        {
          
        }

#endregion
    }
}
