namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Transactions;
    using System.Xml;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Entities;

    /// <sumary>
    /// Entity Class representing a row in the table "InboxItem".
    /// </sumary>
    [Serializable()]
    [BaseEntityMetaData(TypeCode = 32894582, XmlElementName = InboxItem.CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class InboxItemGenerated : UniqueIdentifiedBaseEntity
    {
        // ------------------------------------------
        // --- Class & Entity names
        // ------------------------------------------
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.InboxItem";
        public const string ENTITY_NAME = "InboxItem";

        // ------------------------------------------
        // --- Fields
        // ------------------------------------------
        private InboxStateEnum _State;
        private DateTime _Timestamp;
        private AcknowledgeTypeEnum _AcknowledgeType;
        private Int16 _RetryCounter;
        private string _ErrorMessage;
        private Guid _GlobalIdentifier;
        private EntityList<CommunicationAddress> _Recipients;
        private CommunicationAddress _Sender;
        private string _CompanyCode;
        private string _UserCode;
        private ContentTypeEnum _ContentType;
        private ContentTypeEnum? _OriginalContentType;
        private string _ContentClassName;
        private string _ContentData;
        private bool _IsExternalTransaction;
        private string _ObjectUniqueId;
        private string _ExternalId;
        private string _InternalId;
        private string _EventDescription;
        private PETEventTypeEnum? _EventType;
        private string _ContentFilename;
        private ItemPriorityEnum _Priority;
        private static InboxItemRepository repository;
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        // ------------------------------------------
        // --- Properties
        // ------------------------------------------
        public override string ClassName
        {
            get { return (CLASS_NAME); }
        }

        public override string EntityName
        {
            get { return (ENTITY_NAME); }
        }

        /// <sumary>
        /// Maps onto the local property named "State" which maps onto the "State" database column. The database type of this column is "Int32".
        /// </sumary>
        public virtual InboxStateEnum State
        {
            get { return _State; }

            set
            {
                if (!CompareProperty(_State, value))
                {
                    AddPersistenceValue("State", _State);
                    _State = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "Timestamp" which maps onto the "Timestamp" database column. The database type of this column is "DateTime".
        /// </sumary>
        public virtual DateTime Timestamp
        {
            get { return _Timestamp; }

            set
            {
                if (!CompareProperty(_Timestamp, value))
                {
                    AddPersistenceValue("Timestamp", _Timestamp);
                    _Timestamp = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "AcknowledgeType" which maps onto the "AcknowledgeType" database column. The database type of this column is "Int32".
        /// </sumary>
        public virtual AcknowledgeTypeEnum AcknowledgeType
        {
            get { return _AcknowledgeType; }

            set
            {
                if (!CompareProperty(_AcknowledgeType, value))
                {
                    AddPersistenceValue("AcknowledgeType", _AcknowledgeType);
                    _AcknowledgeType = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "RetryCounter" which maps onto the "RetryCounter" database column. The database type of this column is "Int16".
        /// </sumary>
        public virtual Int16 RetryCounter
        {
            get { return _RetryCounter; }

            set
            {
                if (!CompareProperty(_RetryCounter, value))
                {
                    AddPersistenceValue("RetryCounter", _RetryCounter);
                    _RetryCounter = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ErrorMessage" which maps onto the "ErrorMessage" database column. The database type of this column is "String".
        /// </sumary>
        public virtual string ErrorMessage
        {
            get { return _ErrorMessage; }

            set
            {
                if (!CompareProperty(_ErrorMessage, value))
                {
                    AddPersistenceValue("ErrorMessage", _ErrorMessage);
                    _ErrorMessage = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "GlobalIdentifier" which maps onto the "GlobalIdentifier" database column. The database type of this column is "UniqueIdentifier".
        /// </sumary>
        public virtual Guid GlobalIdentifier
        {
            get { return _GlobalIdentifier; }

            set
            {
                if (!CompareProperty(_GlobalIdentifier, value))
                {
                    AddPersistenceValue("GlobalIdentifier", _GlobalIdentifier);
                    _GlobalIdentifier = value;
                }
            }
        }

        /// <sumary>
        /// Multiple Parent Relation Property.
        /// </sumary>
        [XmlIgnore]
        public virtual EntityList<CommunicationAddress> Recipients
        {
            get
            {
                // --- If the property is not yet initialized ...
                if (_Recipients == null)
                {
                    // --- If the entity is New OR Deleted ...
                    if (IsNew || Id <= 0 || (RuntimeState == BaseEntityStateEnum.Deleted))
                    {
                        _Recipients = new EntityList<CommunicationAddress>(new List<CommunicationAddress>(), 0, int.MaxValue);
                    }
                    else if (Id > 0)
                    {
                        // --- Load the items from DB...
                        _Recipients = CommunicationAddress.Repository.ByInboxItemRecipients(Id);
                        foreach (CommunicationAddress _tmp in _Recipients)
                        {
                            _tmp.InboxItemRecipients = (InboxItem)this;
                        }
                    }
                    _Recipients.AddedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressAddedToRecipients);
                    _Recipients.RemovedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressRemovedFromRecipients);
                }

                return _Recipients;
            }

            set
            {
                if (_Recipients != value)
                {
                    // --- If the property was already initialized
                    if (_Recipients != null)
                    {
                        _Recipients.AddedItem -= new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressAddedToRecipients);
                        _Recipients.RemovedItem -= new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressRemovedFromRecipients);

                        foreach (CommunicationAddress item in _Recipients)
                        {
                            item.InboxItemRecipients = null;
                        }
                    }

                    _Recipients = value;

                    if (_Recipients != null)
                    {
                        _Recipients.AddedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressAddedToRecipients);
                        _Recipients.RemovedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressRemovedFromRecipients);

                        foreach (CommunicationAddress item in _Recipients)
                        {
                            item.InboxItemRecipients = (InboxItem)this;
                        }
                    }
                }
            }
        }

        protected virtual void OnCommunicationAddressAddedToRecipients(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<CommunicationAddress> args)
        {
            args.Item.InboxItemRecipients = (InboxItem)this;
        }

        protected virtual void OnCommunicationAddressRemovedFromRecipients(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<CommunicationAddress> args)
        {
            args.Item.InboxItemRecipients = null;
        }

        public virtual bool RecipientsFilled
        {
            get { return _Recipients != null && _Recipients.Count > 0; }
        }

        public virtual bool RecipientsRemovedIdsFilled
        {
            get { return _Recipients != null && _Recipients.RemovedIds.Count > 0; }
        }

        /// <sumary>
        /// Single Parent Relation Property.
        /// </sumary>
        [XmlIgnore]
        public virtual CommunicationAddress Sender
        {
            get
            {
                if (_Sender == null && Id > 0 && RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    // --- Load the item from DB...
                    _Sender = CommunicationAddress.Repository.ByInboxItemSender(Id);
                    if (_Sender != null)
                    {
                        _Sender.InboxItemSender = (InboxItem)this;
                    }
                }

                return _Sender;
            }

            set
            {
                if (_Sender != value)
                {
                    // --- If the property was already initialized
                    if (_Sender != null)
                    {
                        _Sender.InboxItemSender = null;
                    }

                    _Sender = value;

                    if (_Sender != null)
                    {
                        _Sender.InboxItemSender = (InboxItem)this;
                    }
                }
            }
        }

        public virtual bool SenderFilled
        {
            get { return _Sender != null; }
        }

        /// <sumary>
        /// Maps onto the local property named "CompanyCode" which maps onto the "CompanyCode" database column. The database type of this column is "AnsiString".
        /// </sumary>
        public virtual string CompanyCode
        {
            get { return _CompanyCode; }

            set
            {
                if (!CompareProperty(_CompanyCode, value))
                {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
                    _CompanyCode = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "UserCode" which maps onto the "UserCode" database column. The database type of this column is "AnsiString".
        /// </sumary>
        public virtual string UserCode
        {
            get { return _UserCode; }

            set
            {
                if (!CompareProperty(_UserCode, value))
                {
                    AddPersistenceValue("UserCode", _UserCode);
                    _UserCode = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ContentType" which maps onto the "ContentType" database column. The database type of this column is "Int32".
        /// </sumary>
        public virtual ContentTypeEnum ContentType
        {
            get { return _ContentType; }

            set
            {
                if (!CompareProperty(_ContentType, value))
                {
                    AddPersistenceValue("ContentType", _ContentType);
                    _ContentType = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "OriginalContentType" which maps onto the "OriginalContentType" database column. The database type of this column is "Int32".
        /// </sumary>
        public virtual ContentTypeEnum? OriginalContentType
        {
            get { return _OriginalContentType; }

            set
            {
                if (!CompareProperty(_OriginalContentType, value))
                {
                    AddPersistenceValue("OriginalContentType", _OriginalContentType);
                    _OriginalContentType = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ContentClassName" which maps onto the "ContentClassName" database column. The database type of this column is "AnsiString".
        /// </sumary>
        public virtual string ContentClassName
        {
            get { return _ContentClassName; }

            set
            {
                if (!CompareProperty(_ContentClassName, value))
                {
                    AddPersistenceValue("ContentClassName", _ContentClassName);
                    _ContentClassName = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ContentData" which maps onto the "ContentData" database column. The database type of this column is "Xml".
        /// </sumary>
        public virtual string ContentData
        {
            get { return _ContentData; }

            set
            {
                if (!CompareProperty(_ContentData, value))
                {
                    AddPersistenceValue("ContentData", _ContentData);
                    _ContentData = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "IsExternalTransaction" which maps onto the "IsExternalTransaction" database column. The database type of this column is "Boolean".
        /// </sumary>
        public virtual bool IsExternalTransaction
        {
            get { return _IsExternalTransaction; }

            set
            {
                if (!CompareProperty(_IsExternalTransaction, value))
                {
                    AddPersistenceValue("IsExternalTransaction", _IsExternalTransaction);
                    _IsExternalTransaction = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ObjectUniqueId" which maps onto the "ObjectUniqueId" database column. The database type of this column is "String".
        /// </sumary>
        public virtual string ObjectUniqueId
        {
            get { return _ObjectUniqueId; }

            set
            {
                if (!CompareProperty(_ObjectUniqueId, value))
                {
                    AddPersistenceValue("ObjectUniqueId", _ObjectUniqueId);
                    _ObjectUniqueId = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ExternalId" which maps onto the "ExternalId" database column. The database type of this column is "String".
        /// </sumary>
        public virtual string ExternalId
        {
            get { return _ExternalId; }

            set
            {
                if (!CompareProperty(_ExternalId, value))
                {
                    AddPersistenceValue("ExternalId", _ExternalId);
                    _ExternalId = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "InternalId" which maps onto the "InternalId" database column. The database type of this column is "String".
        /// </sumary>
        public virtual string InternalId
        {
            get { return _InternalId; }

            set
            {
                if (!CompareProperty(_InternalId, value))
                {
                    AddPersistenceValue("InternalId", _InternalId);
                    _InternalId = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "EventDescription" which maps onto the "EventDescription" database column. The database type of this column is "String".
        /// </sumary>
        public virtual string EventDescription
        {
            get { return _EventDescription; }

            set
            {
                if (!CompareProperty(_EventDescription, value))
                {
                    AddPersistenceValue("EventDescription", _EventDescription);
                    _EventDescription = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "EventType" which maps onto the "EventType" database column. The database type of this column is "Int32".
        /// </sumary>
        public virtual PETEventTypeEnum? EventType
        {
            get { return _EventType; }

            set
            {
                if (!CompareProperty(_EventType, value))
                {
                    AddPersistenceValue("EventType", _EventType);
                    _EventType = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "ContentFilename" which maps onto the "ContentFilename" database column. The database type of this column is "AnsiString".
        /// </sumary>
        public virtual string ContentFilename
        {
            get { return _ContentFilename; }

            set
            {
                if (!CompareProperty(_ContentFilename, value))
                {
                    AddPersistenceValue("ContentFilename", _ContentFilename);
                    _ContentFilename = value;
                }
            }
        }

        /// <sumary>
        /// Maps onto the local property named "Priority" which maps onto the "Priority" database column. The database type of this column is "Int32".
        /// </sumary>
        public virtual ItemPriorityEnum Priority
        {
            get { return _Priority; }

            set
            {
                if (!CompareProperty(_Priority, value))
                {
                    AddPersistenceValue("Priority", _Priority);
                    _Priority = value;
                }
            }
        }

        /// <summary>
        /// Repository of the current entity type.
        /// </summary>
        public new static InboxItemRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(InboxItem))
                    {
                        if (repository == null)
                        {
                            InboxItemRepository newRepository = new InboxItemRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }

            set
            {
                repository = value;
            }
        }

        // ------------------------------------------
        // --- Methods
        // ------------------------------------------
        /// <summary>
        /// Persists the object to the underlying database inside a db transaction.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((InboxItem)this);
                OnAfterPersist();
                tx.Complete();
            }
        }

        /// <summary>
        /// Deletes the object from the underlying database inside a db transaction and 
        /// permanently removes the object from the runtime memory space.
        /// </summary>
        public override void Delete()
        {
            using (var tx = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((InboxItem)this);
                OnAfterPersist();
                tx.Complete();
            }
        }

        /// <summary>
        ///    <para>Creates a new object that is a copy of the current instance.</para>
        /// </summary>
        /// <returns>
        ///    A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        ///    <para>Creates a new InboxItem that is a copy of the current instance.</para>
        /// </summary>
        /// <param name="markAsNew">If true, the cloned object will be initialized as a new instance, otherwise same Id an VersionNumber will be used.</param>
        /// <returns>
        ///    A new InboxItem that is a copy of this instance.
        /// </returns>
        public virtual InboxItem Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        ///    <para>Creates a new InboxItem that is a copy of the current instance.</para>
        /// </summary>
        /// <param name="configuration">The configuration for the clone operation.</param>
        /// <returns>
        ///    A new InboxItem that is a copy of this instance.
        /// </returns>
        public virtual InboxItem Clone(EntityCloneConfiguration configuration)
        {
            InboxItem _tmp = new InboxItem();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            _tmp.AcknowledgeType = AcknowledgeType;
            _tmp.CompanyCode = CompanyCode;
            _tmp.ContentClassName = ContentClassName;
            _tmp.ContentData = ContentData;
            _tmp.ContentFilename = ContentFilename;
            _tmp.ContentType = ContentType;
            _tmp.ErrorMessage = ErrorMessage;
            _tmp.EventDescription = EventDescription;
            _tmp.EventType = EventType;
            _tmp.ExternalId = ExternalId;
            _tmp.GlobalIdentifier = GlobalIdentifier;
            _tmp.Id = Id;
            _tmp.InternalId = InternalId;
            _tmp.IsExternalTransaction = IsExternalTransaction;
            _tmp.ObjectUniqueId = ObjectUniqueId;
            _tmp.OriginalContentType = OriginalContentType;
            _tmp.Priority = Priority;
            if (Recipients != null && !configuration.WithoutChilds)
            {
                if (Recipients.Count > 0)
                {
                    _tmp.Recipients = new EntityList<CommunicationAddress>();
                    CommunicationAddress cloneChild;
                    foreach (CommunicationAddress item in Recipients)
                    {
                        cloneChild = item.Clone(configuration);
                        cloneChild.InboxItemRecipients = _tmp;
                        _tmp.Recipients.Add(cloneChild);
                    }
                }
            }
            _tmp.RetryCounter = RetryCounter;
            if (Sender != null && !configuration.WithoutChilds)
            {
                _tmp.Sender = Sender.Clone(configuration);
                _tmp.Sender.InboxItemSender = _tmp;
            }

            _tmp.State = State;
            _tmp.Timestamp = Timestamp;
            _tmp.UserCode = UserCode;
            _tmp.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew)
            {
                _tmp.MarkNew();
                _tmp.Id = BaseEntity.GenerateRandomId();
                _tmp.UniqueIdentifier = null;
            }
            if (configuration.RefreshUniqueIdentifiers)
            {
                _tmp.AssignUniqueIdentifier();
            }
            else if (!configuration.MarkAsNew)
            {
                _tmp.UniqueIdentifier = UniqueIdentifier;
            }

            return _tmp;
        }

        /// <summary>
        /// Gets the registered type code for the current entity type. 
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return (32894582); // Fenlalio.CommonLibrary.Entities.Communications.InboxItem
        }

        /// <summary>
        /// Gets the XML element name for the current entity type. 
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return (CLASS_NAME);
        }

        /// <summary>
        /// Serializes the entity fields to binary format.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write((Int16)1);
            bw.Write(((AcknowledgeType).GetHashCode()));
            if (CompanyCode != null)
            {
                bw.Write((Int16)3);
                bw.Write(CompanyCode);
            }
            if (ContentClassName != null)
            {
                bw.Write((Int16)4);
                bw.Write(ContentClassName);
            }
            if (ContentData != null)
            {
                bw.Write((Int16)5);
                bw.Write(ContentData);
            }
            if (ContentFilename != null)
            {
                bw.Write((Int16)6);
                bw.Write(ContentFilename);
            }
            bw.Write((Int16)7);
            bw.Write(((ContentType).GetHashCode()));
            if (ErrorMessage != null)
            {
                bw.Write((Int16)15);
                bw.Write(ErrorMessage);
            }
            if (EventDescription != null)
            {
                bw.Write((Int16)16);
                bw.Write(EventDescription);
            }
            if (EventType != null)
            {
                bw.Write((Int16)17);
                bw.Write(((EventType.Value).GetHashCode()));
            }
            if (ExternalId != null)
            {
                bw.Write((Int16)18);
                bw.Write(ExternalId);
            }
            bw.Write((Int16)19);
            bw.Write((GlobalIdentifier.ToByteArray()));
            if (InternalId != null)
            {
                bw.Write((Int16)21);
                bw.Write(InternalId);
            }
            bw.Write((Int16)22);
            bw.Write(IsExternalTransaction);
            if (ObjectUniqueId != null)
            {
                bw.Write((Int16)23);
                bw.Write(ObjectUniqueId);
            }
            if (OriginalContentType != null)
            {
                bw.Write((Int16)24);
                bw.Write(((OriginalContentType.Value).GetHashCode()));
            }
            bw.Write((Int16)26);
            bw.Write(((Priority).GetHashCode()));
            if (Recipients != null && (Recipients.Count > 0 || (Recipients.RemovedIds != null && Recipients.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)27);
                int recipientsCount = (Recipients != null ? Recipients.Count : 0);
                int recipientsRemovedIdsCount = (Recipients != null && Recipients.RemovedIds != null ? Recipients.RemovedIds.Count : 0);
                bw.Write(recipientsCount);
                bw.Write(recipientsRemovedIdsCount);
                for (int i = 0; i < recipientsCount; i++)
                {
                    Recipients[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < recipientsRemovedIdsCount; i++)
                {
                    bw.Write(Recipients.RemovedIds[i]);
                }
            }
            bw.Write((Int16)28);
            bw.Write(RetryCounter);
            if (Sender != null)
            {
                bw.Write((Int16)29);
                Sender.SerializeToBinary(bw);
            }
            bw.Write((Int16)30);
            bw.Write(((State).GetHashCode()));
            bw.Write((Int16)31);
            bw.Write((Timestamp.Ticks));
            if (UniqueIdentifier != null)
            {
                bw.Write((Int16)32);
                bw.Write(UniqueIdentifier);
            }
            if (UserCode != null)
            {
                bw.Write((Int16)33);
                bw.Write(UserCode);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserializes the entity fields from binary format.
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 propId = br.ReadInt16(); propId != END_OF_OBJECT_SERIALIZATION_TOKEN && propId != END_OF_SERIALIZATION_STREAM_TOKEN; propId = br.ReadInt16())
            {
                if (propId == GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else
                {
                    switch (propId)
                    {
                        case 1:
                            AcknowledgeType = ((AcknowledgeTypeEnum)br.ReadInt32());
                            break;

                        case 3:
                            CompanyCode = (br.ReadString());
                            break;

                        case 4:
                            ContentClassName = (br.ReadString());
                            break;

                        case 5:
                            ContentData = (br.ReadString());
                            break;

                        case 6:
                            ContentFilename = (br.ReadString());
                            break;

                        case 7:
                            ContentType = ((ContentTypeEnum)br.ReadInt32());
                            break;

                        case 15:
                            ErrorMessage = (br.ReadString());
                            break;

                        case 16:
                            EventDescription = (br.ReadString());
                            break;

                        case 17:
                            EventType = ((PETEventTypeEnum)br.ReadInt32());
                            break;

                        case 18:
                            ExternalId = (br.ReadString());
                            break;

                        case 19:
                            GlobalIdentifier = (new Guid(br.ReadBytes((int)BaseEntity.GUID_BYTES_COUNT)));
                            break;

                        case 21:
                            InternalId = (br.ReadString());
                            break;

                        case 22:
                            IsExternalTransaction = (br.ReadBoolean());
                            break;

                        case 23:
                            ObjectUniqueId = (br.ReadString());
                            break;

                        case 24:
                            OriginalContentType = ((ContentTypeEnum)br.ReadInt32());
                            break;

                        case 26:
                            Priority = ((ItemPriorityEnum)br.ReadInt32());
                            break;

                        case 27:
                            {
                                int recipientsCount = br.ReadInt32();
                                int recipientsRemovedIdsCount = br.ReadInt32();
                                Recipients = new EntityList<CommunicationAddress>(recipientsCount);
                                for (int i = 0; i < recipientsCount; i++)
                                {
                                    Recipients.Add(BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddress>(br));
                                }
                                for (int i = 0; i < recipientsRemovedIdsCount; i++)
                                {
                                    Recipients.RemovedIds.Add(br.ReadInt64());
                                }
                                break;
                            }

                        case 28:
                            RetryCounter = (br.ReadInt16());
                            break;

                        case 29:
                            Sender = BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddress>(br);
                            break;

                        case 30:
                            State = ((InboxStateEnum)br.ReadInt32());
                            break;

                        case 31:
                            Timestamp = (new DateTime(br.ReadInt64()));
                            break;

                        case 32:
                            UniqueIdentifier = (br.ReadString());
                            break;

                        case 33:
                            UserCode = (br.ReadString());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the specified field to an Xml Attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "AcknowledgeType"))
            {
                writer.WriteAttributeString(attributeName, AcknowledgeType.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
            {
                writer.WriteAttributeString(attributeName, ContentClassName.ToString());
            }
            else if (string.Equals(fieldName, "ContentData") && ContentData != null)
            {
                writer.WriteAttributeString(attributeName, ContentData.ToString());
            }
            else if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteAttributeString(attributeName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "ContentType"))
            {
                writer.WriteAttributeString(attributeName, ContentType.ToString());
            }
            else if (string.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteAttributeString(attributeName, ErrorMessage.ToString());
            }
            else if (string.Equals(fieldName, "EventDescription") && EventDescription != null)
            {
                writer.WriteAttributeString(attributeName, EventDescription.ToString());
            }
            else if (string.Equals(fieldName, "EventType") && EventType != null)
            {
                writer.WriteAttributeString(attributeName, EventType.ToString());
            }
            else if (string.Equals(fieldName, "ExternalId") && ExternalId != null)
            {
                writer.WriteAttributeString(attributeName, ExternalId.ToString());
            }
            else if (string.Equals(fieldName, "GlobalIdentifier"))
            {
                writer.WriteAttributeString(attributeName, GlobalIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "InternalId") && InternalId != null)
            {
                writer.WriteAttributeString(attributeName, InternalId.ToString());
            }
            else if (string.Equals(fieldName, "IsExternalTransaction"))
            {
                writer.WriteAttributeString(attributeName, IsExternalTransaction.ToString());
            }
            else if (string.Equals(fieldName, "ObjectUniqueId") && ObjectUniqueId != null)
            {
                writer.WriteAttributeString(attributeName, ObjectUniqueId.ToString());
            }
            else if (string.Equals(fieldName, "OriginalContentType") && OriginalContentType != null)
            {
                writer.WriteAttributeString(attributeName, OriginalContentType.ToString());
            }
            else if (string.Equals(fieldName, "Priority"))
            {
                writer.WriteAttributeString(attributeName, Priority.ToString());
            }
            else if (string.Equals(fieldName, "Recipients") && (Recipients != null && Recipients.Count > 0))
            {
                writer.WriteAttributeString(attributeName, Recipients.ToString());
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                writer.WriteAttributeString(attributeName, RetryCounter.ToString());
            }
            else if (string.Equals(fieldName, "Sender") && Sender != null)
            {
                writer.WriteAttributeString(attributeName, Sender.ToString());
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteAttributeString(attributeName, State.ToString());
            }
            else if (string.Equals(fieldName, "Timestamp"))
            {
                writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteAttributeString(attributeName, UserCode.ToString());
            }
        }

        /// <summary>
        /// Serializes the specified field to an Xml Attribute.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "AcknowledgeType"))
            {
                writer.WriteAttributeString(attributeName, AcknowledgeType.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
            {
                writer.WriteAttributeString(attributeName, ContentClassName.ToString());
            }
            else if (string.Equals(fieldName, "ContentData") && ContentData != null)
            {
                writer.WriteAttributeString(attributeName, ContentData.ToString());
            }
            else if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteAttributeString(attributeName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "ContentType"))
            {
                writer.WriteAttributeString(attributeName, ContentType.ToString());
            }
            else if (string.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteAttributeString(attributeName, ErrorMessage.ToString());
            }
            else if (string.Equals(fieldName, "EventDescription") && EventDescription != null)
            {
                writer.WriteAttributeString(attributeName, EventDescription.ToString());
            }
            else if (string.Equals(fieldName, "EventType") && EventType != null)
            {
                writer.WriteAttributeString(attributeName, EventType.ToString());
            }
            else if (string.Equals(fieldName, "ExternalId") && ExternalId != null)
            {
                writer.WriteAttributeString(attributeName, ExternalId.ToString());
            }
            else if (string.Equals(fieldName, "GlobalIdentifier"))
            {
                writer.WriteAttributeString(attributeName, GlobalIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "InternalId") && InternalId != null)
            {
                writer.WriteAttributeString(attributeName, InternalId.ToString());
            }
            else if (string.Equals(fieldName, "IsExternalTransaction"))
            {
                writer.WriteAttributeString(attributeName, IsExternalTransaction.ToString());
            }
            else if (string.Equals(fieldName, "ObjectUniqueId") && ObjectUniqueId != null)
            {
                writer.WriteAttributeString(attributeName, ObjectUniqueId.ToString());
            }
            else if (string.Equals(fieldName, "OriginalContentType") && OriginalContentType != null)
            {
                writer.WriteAttributeString(attributeName, OriginalContentType.ToString());
            }
            else if (string.Equals(fieldName, "Priority"))
            {
                writer.WriteAttributeString(attributeName, Priority.ToString());
            }
            else if (string.Equals(fieldName, "Recipients") && (Recipients != null && Recipients.Count > 0))
            {
                writer.WriteAttributeString(attributeName, Recipients.ToString());
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                writer.WriteAttributeString(attributeName, RetryCounter.ToString());
            }
            else if (string.Equals(fieldName, "Sender") && Sender != null)
            {
                writer.WriteAttributeString(attributeName, Sender.ToString());
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteAttributeString(attributeName, State.ToString());
            }
            else if (string.Equals(fieldName, "Timestamp"))
            {
                writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteAttributeString(attributeName, UserCode.ToString());
            }
        }

        /// <summary>
        /// Serializes the specified field to an Xml Element.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AcknowledgeType"))
            {
                writer.WriteElementString(elementName, AcknowledgeType.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
            {
                writer.WriteElementString(elementName, ContentClassName.ToString());
            }
            else if (string.Equals(fieldName, "ContentData") && ContentData != null)
            {
                writer.WriteElementString(elementName, ContentData.ToString());
            }
            else if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteElementString(elementName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "ContentType"))
            {
                writer.WriteElementString(elementName, ContentType.ToString());
            }
            else if (string.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteElementString(elementName, ErrorMessage.ToString());
            }
            else if (string.Equals(fieldName, "EventDescription") && EventDescription != null)
            {
                writer.WriteElementString(elementName, EventDescription.ToString());
            }
            else if (string.Equals(fieldName, "EventType") && EventType != null)
            {
                writer.WriteElementString(elementName, EventType.ToString());
            }
            else if (string.Equals(fieldName, "ExternalId") && ExternalId != null)
            {
                writer.WriteElementString(elementName, ExternalId.ToString());
            }
            else if (string.Equals(fieldName, "GlobalIdentifier"))
            {
                writer.WriteElementString(elementName, GlobalIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "InternalId") && InternalId != null)
            {
                writer.WriteElementString(elementName, InternalId.ToString());
            }
            else if (string.Equals(fieldName, "IsExternalTransaction"))
            {
                writer.WriteElementString(elementName, IsExternalTransaction.ToString());
            }
            else if (string.Equals(fieldName, "ObjectUniqueId") && ObjectUniqueId != null)
            {
                writer.WriteElementString(elementName, ObjectUniqueId.ToString());
            }
            else if (string.Equals(fieldName, "OriginalContentType") && OriginalContentType != null)
            {
                writer.WriteElementString(elementName, OriginalContentType.ToString());
            }
            else if (string.Equals(fieldName, "Priority"))
            {
                writer.WriteElementString(elementName, Priority.ToString());
            }
            else if (string.Equals(fieldName, "Recipients") && (Recipients != null && Recipients.Count > 0))
            {
                writer.WriteStartElement(elementName);
                Recipients.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                writer.WriteElementString(elementName, RetryCounter.ToString());
            }
            else if (string.Equals(fieldName, "Sender") && Sender != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig subConfig = null;
                elemConfig.GetConfig(Sender.GetSerializationTypeCode(), out  subConfig);
                Sender.SerializeToXml(writer, subConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteElementString(elementName, State.ToString());
            }
            else if (string.Equals(fieldName, "Timestamp"))
            {
                writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, UniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteElementString(elementName, UserCode.ToString());
            }
        }

        /// <summary>
        /// Serializes the specified field to an Xml Element.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AcknowledgeType"))
            {
                writer.WriteElementString(elementName, AcknowledgeType.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "ContentClassName") && ContentClassName != null)
            {
                writer.WriteElementString(elementName, ContentClassName.ToString());
            }
            else if (string.Equals(fieldName, "ContentData") && ContentData != null)
            {
                writer.WriteElementString(elementName, ContentData.ToString());
            }
            else if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteElementString(elementName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "ContentType"))
            {
                writer.WriteElementString(elementName, ContentType.ToString());
            }
            else if (string.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteElementString(elementName, ErrorMessage.ToString());
            }
            else if (string.Equals(fieldName, "EventDescription") && EventDescription != null)
            {
                writer.WriteElementString(elementName, EventDescription.ToString());
            }
            else if (string.Equals(fieldName, "EventType") && EventType != null)
            {
                writer.WriteElementString(elementName, EventType.ToString());
            }
            else if (string.Equals(fieldName, "ExternalId") && ExternalId != null)
            {
                writer.WriteElementString(elementName, ExternalId.ToString());
            }
            else if (string.Equals(fieldName, "GlobalIdentifier"))
            {
                writer.WriteElementString(elementName, GlobalIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "InternalId") && InternalId != null)
            {
                writer.WriteElementString(elementName, InternalId.ToString());
            }
            else if (string.Equals(fieldName, "IsExternalTransaction"))
            {
                writer.WriteElementString(elementName, IsExternalTransaction.ToString());
            }
            else if (string.Equals(fieldName, "ObjectUniqueId") && ObjectUniqueId != null)
            {
                writer.WriteElementString(elementName, ObjectUniqueId.ToString());
            }
            else if (string.Equals(fieldName, "OriginalContentType") && OriginalContentType != null)
            {
                writer.WriteElementString(elementName, OriginalContentType.ToString());
            }
            else if (string.Equals(fieldName, "Priority"))
            {
                writer.WriteElementString(elementName, Priority.ToString());
            }
            else if (string.Equals(fieldName, "Recipients") && (Recipients != null && Recipients.Count > 0))
            {
                writer.WriteStartElement(elementName);
                Recipients.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                writer.WriteElementString(elementName, RetryCounter.ToString());
            }
            else if (string.Equals(fieldName, "Sender") && Sender != null)
            {
                writer.WriteStartElement(elementName);
                XmlSerializationConfig subConfig = null;
                elemConfig.GetConfig(Sender.GetSerializationTypeCode(), out  subConfig);
                Sender.SerializeToXml(writer, subConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteElementString(elementName, State.ToString());
            }
            else if (string.Equals(fieldName, "Timestamp"))
            {
                writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, UniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && UserCode != null)
            {
                writer.WriteElementString(elementName, UserCode.ToString());
            }
        }

        /// <summary>
        /// Deserializes an Xml element content into the specified field. 
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "AcknowledgeType"))
            {
                reader.Read();
                AcknowledgeType = ((AcknowledgeTypeEnum)Enum.Parse(typeof(AcknowledgeTypeEnum), reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                CompanyCode = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ContentClassName"))
            {
                reader.Read();
                ContentClassName = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ContentData"))
            {
                reader.Read();
                ContentData = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ContentFilename"))
            {
                reader.Read();
                ContentFilename = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ContentType"))
            {
                reader.Read();
                ContentType = ((ContentTypeEnum)Enum.Parse(typeof(ContentTypeEnum), reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "ErrorMessage"))
            {
                reader.Read();
                ErrorMessage = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "EventDescription"))
            {
                reader.Read();
                EventDescription = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "EventType"))
            {
                reader.Read();
                EventType = ((PETEventTypeEnum)Enum.Parse(typeof(PETEventTypeEnum), reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "ExternalId"))
            {
                reader.Read();
                ExternalId = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "GlobalIdentifier"))
            {
                reader.Read();
                GlobalIdentifier = (new Guid(reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "InternalId"))
            {
                reader.Read();
                InternalId = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "IsExternalTransaction"))
            {
                reader.Read();
                IsExternalTransaction = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ObjectUniqueId"))
            {
                reader.Read();
                ObjectUniqueId = (reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "OriginalContentType"))
            {
                reader.Read();
                OriginalContentType = ((ContentTypeEnum)Enum.Parse(typeof(ContentTypeEnum), reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "Priority"))
            {
                reader.Read();
                Priority = ((ItemPriorityEnum)Enum.Parse(typeof(ItemPriorityEnum), reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "Recipients"))
            {
                Recipients = new EntityList<CommunicationAddress>(reader, elemConfig);
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                reader.Read();
                RetryCounter = Convert.ToInt16(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Sender"))
            {
                reader.Read();
                XmlSerializationConfig subConfig = null;
                elemConfig.GetConfig(reader.Name, out  subConfig);
                Sender = BaseEntityDeserializer.DeserializeFromXml<CommunicationAddress>(reader, subConfig);
                reader.Read();
            }
            else if (string.Equals(fieldName, "State"))
            {
                reader.Read();
                State = ((InboxStateEnum)Enum.Parse(typeof(InboxStateEnum), reader.Value));
                reader.Read();
            }
            else if (string.Equals(fieldName, "Timestamp"))
            {
                reader.Read();
                Timestamp = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }

            else if (string.Equals(fieldName, "UniqueIdentifier"))
            {
                reader.Read();
                UniqueIdentifier = (reader.Value);
                reader.Read();
            }

            else if (string.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                UserCode = (reader.Value);
                reader.Read();
            }
        }

        /// <summary>
        /// Sets the value of a single entity field. Depending on the underlying data type of the field the valueString will be
        /// converted and a new value will be assigned to the specified field.
        /// </summary>
        /// <param name="fieldName">The name of the field whose value needs to be set.</param>
        /// <param name="fieldValue">A string representation of the new field value.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "AcknowledgeType"))
            {
                _AcknowledgeType = ((AcknowledgeTypeEnum)Enum.Parse(typeof(AcknowledgeTypeEnum), fieldValue));
            }
            else if (string.Equals(fieldName, "CompanyCode"))
            {
                _CompanyCode = (fieldValue);
            }
            else if (string.Equals(fieldName, "ContentClassName"))
            {
                _ContentClassName = (fieldValue);
            }
            else if (string.Equals(fieldName, "ContentData"))
            {
                _ContentData = (fieldValue);
            }
            else if (string.Equals(fieldName, "ContentFilename"))
            {
                _ContentFilename = (fieldValue);
            }
            else if (string.Equals(fieldName, "ContentType"))
            {
                _ContentType = ((ContentTypeEnum)Enum.Parse(typeof(ContentTypeEnum), fieldValue));
            }
            else if (string.Equals(fieldName, "ErrorMessage"))
            {
                _ErrorMessage = (fieldValue);
            }
            else if (string.Equals(fieldName, "EventDescription"))
            {
                _EventDescription = (fieldValue);
            }
            else if (string.Equals(fieldName, "EventType"))
            {
                _EventType = ((PETEventTypeEnum)Enum.Parse(typeof(PETEventTypeEnum), fieldValue));
            }
            else if (string.Equals(fieldName, "ExternalId"))
            {
                _ExternalId = (fieldValue);
            }
            else if (string.Equals(fieldName, "GlobalIdentifier"))
            {
                _GlobalIdentifier = new Guid(fieldValue);
            }
            else if (string.Equals(fieldName, "InternalId"))
            {
                _InternalId = (fieldValue);
            }
            else if (string.Equals(fieldName, "IsExternalTransaction"))
            {
                _IsExternalTransaction = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "ObjectUniqueId"))
            {
                _ObjectUniqueId = (fieldValue);
            }
            else if (string.Equals(fieldName, "OriginalContentType"))
            {
                _OriginalContentType = ((ContentTypeEnum)Enum.Parse(typeof(ContentTypeEnum), fieldValue));
            }
            else if (string.Equals(fieldName, "Priority"))
            {
                _Priority = ((ItemPriorityEnum)Enum.Parse(typeof(ItemPriorityEnum), fieldValue));
            }
            else if (string.Equals(fieldName, "Recipients"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Recipients\" from a String because its not supported!");
            }
            else if (string.Equals(fieldName, "RetryCounter"))
            {
                _RetryCounter = Convert.ToInt16(fieldValue);
            }
            else if (string.Equals(fieldName, "Sender"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Sender\" from a String because its not supported!");
            }
            else if (string.Equals(fieldName, "State"))
            {
                _State = ((InboxStateEnum)Enum.Parse(typeof(InboxStateEnum), fieldValue));
            }
            else if (string.Equals(fieldName, "Timestamp"))
            {
                _Timestamp = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            }
            else if (string.Equals(fieldName, "UniqueIdentifier"))
            {
                UniqueIdentifier = (fieldValue);
            }

            else if (string.Equals(fieldName, "UserCode"))
            {
                _UserCode = (fieldValue);
            }
        }

        /// <sumary>
        /// This entity has no aggregation fields, so setting any aggregation value is not supported.
        /// </sumary>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <sumary>
        /// Gets a list of the available aggregations fields.
        /// </sumary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggList = new List<AggregationPropertyInformation>();
            return aggList;
        }

        /// <sumary>
        /// Marks the specified composition instance as being a new instance of the corresponding entity type.
        /// </sumary>
        /// <param name="deep">If set to true the method will be applied for all recursive relations.</param>
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (CommunicationAddress child in Recipients)
            {
                child.MarkNew(deep);
            }
            if (Sender != null)
            {
                Sender.MarkNew(deep);
            }
        }

        /// <sumary>
        /// Gets or build the default serilization configuration.
        /// </sumary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attConfig);
                        xmlConfig.AddFieldSerialization("AcknowledgeType", attConfig);
                        xmlConfig.AddFieldSerialization("CompanyCode", attConfig);
                        xmlConfig.AddFieldSerialization("ContentClassName", attConfig);
                        xmlConfig.AddFieldSerialization("ContentData", attConfig);
                        xmlConfig.AddFieldSerialization("ContentFilename", attConfig);
                        xmlConfig.AddFieldSerialization("ContentType", attConfig);
                        xmlConfig.AddFieldSerialization("ErrorMessage", attConfig);
                        xmlConfig.AddFieldSerialization("EventDescription", attConfig);
                        xmlConfig.AddFieldSerialization("EventType", attConfig);
                        xmlConfig.AddFieldSerialization("ExternalId", attConfig);
                        xmlConfig.AddFieldSerialization("GlobalIdentifier", attConfig);
                        xmlConfig.AddFieldSerialization("InternalId", attConfig);
                        xmlConfig.AddFieldSerialization("IsExternalTransaction", attConfig);
                        xmlConfig.AddFieldSerialization("ObjectUniqueId", attConfig);
                        xmlConfig.AddFieldSerialization("OriginalContentType", attConfig);
                        xmlConfig.AddFieldSerialization("Priority", attConfig);
                        xmlConfig.AddFieldSerialization("Recipients", elemConfig);
                        xmlConfig.AddFieldSerialization("RetryCounter", attConfig);
                        xmlConfig.AddFieldSerialization("Sender", elemConfig);
                        xmlConfig.AddFieldSerialization("State", attConfig);
                        xmlConfig.AddFieldSerialization("Timestamp", attConfig);
                        xmlConfig.AddFieldSerialization("UniqueIdentifier", attConfig);
                        xmlConfig.AddFieldSerialization("UserCode", attConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        /// <sumary>
        /// Determines whether the specified Object is equal to the current object.
        /// </sumary>
        public override bool Equals(object other)
        {
            return Equals(other as InboxItem, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <sumary>
        /// Determines whether the specified Entity is equal to the current Entity.
        /// </sumary>
        public bool Equals(InboxItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <sumary>
        /// Determines whether the specified Object is equal to the current object.
        /// </sumary>
        public bool Equals(InboxItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if ((compareHandler == null || compareHandler(this, other)))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions cmpOptions = (compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType()));
                    bool compairAllValues = (cmpOptions == null || cmpOptions.CompareAllValues);
                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("AcknowledgeType"))
                        {
                            result = ((AcknowledgeType).Equals(other.AcknowledgeType));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("CompanyCode"))
                        {
                            if (other.CompanyCode == null && CompanyCode == null)
                            {
                                result = true;
                            }
                            else if (CompanyCode != null && other.CompanyCode != null)
                            {
                                result = (CompanyCode.Equals(other.CompanyCode));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ContentClassName"))
                        {
                            if (other.ContentClassName == null && ContentClassName == null)
                            {
                                result = true;
                            }
                            else if (ContentClassName != null && other.ContentClassName != null)
                            {
                                result = (ContentClassName.Equals(other.ContentClassName));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ContentData"))
                        {
                            result = ((ContentData == null && other.ContentData == null) || (ContentData != null && other.ContentData != null && ContentData.Equals(other.ContentData)));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ContentFilename"))
                        {
                            if (other.ContentFilename == null && ContentFilename == null)
                            {
                                result = true;
                            }
                            else if (ContentFilename != null && other.ContentFilename != null)
                            {
                                result = (ContentFilename.Equals(other.ContentFilename));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ContentType"))
                        {
                            result = ((ContentType).Equals(other.ContentType));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ErrorMessage"))
                        {
                            if (other.ErrorMessage == null && ErrorMessage == null)
                            {
                                result = true;
                            }
                            else if (ErrorMessage != null && other.ErrorMessage != null)
                            {
                                result = (ErrorMessage.Equals(other.ErrorMessage));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("EventDescription"))
                        {
                            if (other.EventDescription == null && EventDescription == null)
                            {
                                result = true;
                            }
                            else if (EventDescription != null && other.EventDescription != null)
                            {
                                result = (EventDescription.Equals(other.EventDescription));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("EventType"))
                        {
                            if (other.EventType == null && EventType == null)
                            {
                                result = true;
                            }
                            else if (EventType != null && other.EventType != null)
                            {
                                result = (EventType.Equals(other.EventType));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ExternalId"))
                        {
                            if (other.ExternalId == null && ExternalId == null)
                            {
                                result = true;
                            }
                            else if (ExternalId != null && other.ExternalId != null)
                            {
                                result = (ExternalId.Equals(other.ExternalId));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("GlobalIdentifier"))
                        {
                            result = (GlobalIdentifier.Equals(other.GlobalIdentifier));
                        }
                    }

                    if (result)
                    {
                        if (compairAllValues)
                        {
                            if (cmpOptions == null || cmpOptions.ShouldCompare("Id"))
                            {
                                result = (Id.Equals(other.Id));
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("InternalId"))
                        {
                            if (other.InternalId == null && InternalId == null)
                            {
                                result = true;
                            }
                            else if (InternalId != null && other.InternalId != null)
                            {
                                result = (InternalId.Equals(other.InternalId));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("IsExternalTransaction"))
                        {
                            result = (IsExternalTransaction.Equals(other.IsExternalTransaction));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("ObjectUniqueId"))
                        {
                            if (other.ObjectUniqueId == null && ObjectUniqueId == null)
                            {
                                result = true;
                            }
                            else if (ObjectUniqueId != null && other.ObjectUniqueId != null)
                            {
                                result = (ObjectUniqueId.Equals(other.ObjectUniqueId));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("OriginalContentType"))
                        {
                            if (other.OriginalContentType == null && OriginalContentType == null)
                            {
                                result = true;
                            }
                            else if (OriginalContentType != null && other.OriginalContentType != null)
                            {
                                result = (OriginalContentType.Equals(other.OriginalContentType));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("Priority"))
                        {
                            result = ((Priority).Equals(other.Priority));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("Recipients"))
                        {
                            if (other.Recipients == null && Recipients == null)
                            {
                                result = true;
                            }
                            else if (Recipients != null && other.Recipients != null)
                            {
                                if (Recipients.Count == other.Recipients.Count)
                                {
                                    for (int i = 0; result && i < Recipients.Count; i++)
                                    {
                                        if (Recipients[i] == null && other.Recipients[i] == null)
                                        {
                                            result = true;
                                        }
                                        else if (Recipients[i] != null && other.Recipients[i] != null)
                                        {
                                            result = Recipients[i].Equals(other.Recipients[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("RetryCounter"))
                        {
                            result = (RetryCounter.Equals(other.RetryCounter));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("Sender"))
                        {
                            if (other.Sender == null && Sender == null)
                            {
                                result = true;
                            }
                            else if (Sender != null && other.Sender != null)
                            {
                                result = Sender.Equals(other.Sender, compareOptionsList, compareHandler);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("State"))
                        {
                            result = ((State).Equals(other.State));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("Timestamp"))
                        {
                            result = (Timestamp.Equals(other.Timestamp));
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("UniqueIdentifier"))
                        {
                            if (other.UniqueIdentifier == null && UniqueIdentifier == null)
                            {
                                result = true;
                            }
                            else if (UniqueIdentifier != null && other.UniqueIdentifier != null)
                            {
                                result = (UniqueIdentifier.Equals(other.UniqueIdentifier));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }

                    if (result)
                    {
                        if (cmpOptions == null || cmpOptions.ShouldCompare("UserCode"))
                        {
                            if (other.UserCode == null && UserCode == null)
                            {
                                result = true;
                            }
                            else if (UserCode != null && other.UserCode != null)
                            {
                                result = (UserCode.Equals(other.UserCode));
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the Repository instance for the current type.
        /// </summary>
        public override Repository GetRepository()
        {
            return (Repository);
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            InboxItem _tmpEntity = (InboxItem)entity;
            if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
            {
                foreach (string propertyName in base.DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "AcknowledgeType":
                            if (!object.Equals(GetPersistenceValue("AcknowledgeType"), _tmpEntity.AcknowledgeType))
                            {
                                return false;
                            }
                            break;
                        case "CompanyCode":
                            if (!object.Equals(GetPersistenceValue("CompanyCode"), _tmpEntity.CompanyCode))
                            {
                                return false;
                            }
                            break;
                        case "ContentClassName":
                            if (!object.Equals(GetPersistenceValue("ContentClassName"), _tmpEntity.ContentClassName))
                            {
                                return false;
                            }
                            break;
                        case "ContentData":
                            if (!object.Equals(GetPersistenceValue("ContentData"), _tmpEntity.ContentData))
                            {
                                return false;
                            }
                            break;
                        case "ContentFilename":
                            if (!object.Equals(GetPersistenceValue("ContentFilename"), _tmpEntity.ContentFilename))
                            {
                                return false;
                            }
                            break;
                        case "ContentType":
                            if (!object.Equals(GetPersistenceValue("ContentType"), _tmpEntity.ContentType))
                            {
                                return false;
                            }
                            break;
                        case "ErrorMessage":
                            if (!object.Equals(GetPersistenceValue("ErrorMessage"), _tmpEntity.ErrorMessage))
                            {
                                return false;
                            }
                            break;
                        case "EventDescription":
                            if (!object.Equals(GetPersistenceValue("EventDescription"), _tmpEntity.EventDescription))
                            {
                                return false;
                            }
                            break;
                        case "EventType":
                            if (!object.Equals(GetPersistenceValue("EventType"), _tmpEntity.EventType))
                            {
                                return false;
                            }
                            break;
                        case "ExternalId":
                            if (!object.Equals(GetPersistenceValue("ExternalId"), _tmpEntity.ExternalId))
                            {
                                return false;
                            }
                            break;
                        case "GlobalIdentifier":
                            if (!object.Equals(GetPersistenceValue("GlobalIdentifier"), _tmpEntity.GlobalIdentifier))
                            {
                                return false;
                            }
                            break;
                        case "InternalId":
                            if (!object.Equals(GetPersistenceValue("InternalId"), _tmpEntity.InternalId))
                            {
                                return false;
                            }
                            break;
                        case "IsExternalTransaction":
                            if (!object.Equals(GetPersistenceValue("IsExternalTransaction"), _tmpEntity.IsExternalTransaction))
                            {
                                return false;
                            }
                            break;
                        case "ObjectUniqueId":
                            if (!object.Equals(GetPersistenceValue("ObjectUniqueId"), _tmpEntity.ObjectUniqueId))
                            {
                                return false;
                            }
                            break;
                        case "OriginalContentType":
                            if (!object.Equals(GetPersistenceValue("OriginalContentType"), _tmpEntity.OriginalContentType))
                            {
                                return false;
                            }
                            break;
                        case "Priority":
                            if (!object.Equals(GetPersistenceValue("Priority"), _tmpEntity.Priority))
                            {
                                return false;
                            }
                            break;
                        case "RetryCounter":
                            if (!object.Equals(GetPersistenceValue("RetryCounter"), _tmpEntity.RetryCounter))
                            {
                                return false;
                            }
                            break;
                        case "State":
                            if (!object.Equals(GetPersistenceValue("State"), _tmpEntity.State))
                            {
                                return false;
                            }
                            break;
                        case "Timestamp":
                            if (!object.Equals(GetPersistenceValue("Timestamp"), _tmpEntity.Timestamp))
                            {
                                return false;
                            }
                            break;
                        case "UniqueIdentifier":
                            if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), _tmpEntity.UniqueIdentifier))
                            {
                                return false;
                            }
                            break;
                        case "UserCode":
                            if (!object.Equals(GetPersistenceValue("UserCode"), _tmpEntity.UserCode))
                            {
                                return false;
                            }
                            break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            InboxItem _tmpEntity = (InboxItem)entity;
            if (!IsDirtyProperty("AcknowledgeType")) this.AcknowledgeType = _tmpEntity.AcknowledgeType;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = _tmpEntity.CompanyCode;
            if (!IsDirtyProperty("ContentClassName")) this.ContentClassName = _tmpEntity.ContentClassName;
            if (!IsDirtyProperty("ContentData")) this.ContentData = _tmpEntity.ContentData;
            if (!IsDirtyProperty("ContentFilename")) this.ContentFilename = _tmpEntity.ContentFilename;
            if (!IsDirtyProperty("ContentType")) this.ContentType = _tmpEntity.ContentType;
            if (!IsDirtyProperty("ErrorMessage")) this.ErrorMessage = _tmpEntity.ErrorMessage;
            if (!IsDirtyProperty("EventDescription")) this.EventDescription = _tmpEntity.EventDescription;
            if (!IsDirtyProperty("EventType")) this.EventType = _tmpEntity.EventType;
            if (!IsDirtyProperty("ExternalId")) this.ExternalId = _tmpEntity.ExternalId;
            if (!IsDirtyProperty("GlobalIdentifier")) this.GlobalIdentifier = _tmpEntity.GlobalIdentifier;
            if (!IsDirtyProperty("InternalId")) this.InternalId = _tmpEntity.InternalId;
            if (!IsDirtyProperty("IsExternalTransaction")) this.IsExternalTransaction = _tmpEntity.IsExternalTransaction;
            if (!IsDirtyProperty("ObjectUniqueId")) this.ObjectUniqueId = _tmpEntity.ObjectUniqueId;
            if (!IsDirtyProperty("OriginalContentType")) this.OriginalContentType = _tmpEntity.OriginalContentType;
            if (!IsDirtyProperty("Priority")) this.Priority = _tmpEntity.Priority;
            if (!IsDirtyProperty("RetryCounter")) this.RetryCounter = _tmpEntity.RetryCounter;
            if (!IsDirtyProperty("State")) this.State = _tmpEntity.State;
            if (!IsDirtyProperty("Timestamp")) this.Timestamp = _tmpEntity.Timestamp;
            if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = _tmpEntity.UniqueIdentifier;
            if (!IsDirtyProperty("UserCode")) this.UserCode = _tmpEntity.UserCode;
            this.VersionNumber = _tmpEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (RecipientsFilled)
            {
                foreach (CommunicationAddress item in this.Recipients)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }

            if (RecipientsRemovedIdsFilled)
            {
                if (Recipients.RemovedIds != null)
                {
                    Recipients.RemovedIds.Clear();
                }
            }
        }

        /// <sumary>
        /// Internal.Populates the current instance properties with the data from the provided IDataReader.
        /// </sumary>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("AcknowledgeType")))
            {
                _AcknowledgeType = ((AcknowledgeTypeEnum)GetInt32(dr, "AcknowledgeType"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                _CompanyCode = GetString(dr, "CompanyCode");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ContentClassName")))
            {
                _ContentClassName = GetString(dr, "ContentClassName");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ContentData")))
            {
                _ContentData = GetString(dr, "ContentData");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ContentFilename")))
            {
                _ContentFilename = GetString(dr, "ContentFilename");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ContentType")))
            {
                _ContentType = ((ContentTypeEnum)GetInt32(dr, "ContentType"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
            {
                _ErrorMessage = GetString(dr, "ErrorMessage");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("EventDescription")))
            {
                _EventDescription = GetString(dr, "EventDescription");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
            {
                _EventType = ((PETEventTypeEnum)GetInt32(dr, "EventType"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ExternalId")))
            {
                _ExternalId = GetString(dr, "ExternalId");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("GlobalIdentifier")))
            {
                _GlobalIdentifier = GetGuid(dr, "GlobalIdentifier");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("InternalId")))
            {
                _InternalId = GetString(dr, "InternalId");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("IsExternalTransaction")))
            {
                _IsExternalTransaction = GetBoolean(dr, "IsExternalTransaction");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ObjectUniqueId")))
            {
                _ObjectUniqueId = GetString(dr, "ObjectUniqueId");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("OriginalContentType")))
            {
                _OriginalContentType = ((ContentTypeEnum)GetInt32(dr, "OriginalContentType"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("Priority")))
            {
                _Priority = ((ItemPriorityEnum)GetInt32(dr, "Priority"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("RetryCounter")))
            {
                _RetryCounter = GetInt16(dr, "RetryCounter");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("State")))
            {
                _State = ((InboxStateEnum)GetInt32(dr, "State"));
            }

            if (!dr.IsDBNull(dr.GetOrdinal("Timestamp")))
            {
                _Timestamp = GetDateTime(dr, "Timestamp");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
            {
                _UserCode = GetString(dr, "UserCode");
            }
        }

        // ------------------------------------------
        // --- Indexing & Searching
        // ------------------------------------------
        public static new bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        public virtual new void Validate()
        {
        }
    }
}
