namespace Fenlalio.CommonLibrary.Entities.Communications
{
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;
using System.Data;
using System.Runtime.Serialization;
using System.Transactions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;

/// <summary>
/// This is the generated base class for business entity <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b>.
/// <para/>
/// You can change this file freely, but be aware that if this file gets generated again, all of your changes will be overwritten.
/// <para/>
/// Do not edit this class directly, but inherit from <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b> instead.
/// </summary>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
[BaseEntityMetaData(TypeCode=-1783950253,XmlElementName="Fenlalio.CommonLibrary.Entities.Communications.OutboxItem")]
public abstract class OutboxItemGenerated : Fenlalio.CommonLibrary.Entities.UniqueIdentifiedBaseEntity
{
    /// <summary>
    /// Class name for "Fenlalio.CommonLibrary.Entities.Communications.OutboxItem".
    /// </summary>
    public const  String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.OutboxItem";
    
    /// <summary>
    /// Entity name for "Fenlalio.CommonLibrary.Entities.Communications.OutboxItem".
    /// </summary>
    public const String ENTITY_NAME = "OutboxItem";

    private static object _xmlConfigLockObj = new object();
    private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
    private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
    private static volatile OutboxItemRepository repository;

    #region Members for property 'ClassName'

    /// <summary>
    /// Returns the name of this class without namespace.
    /// </summary>
    public override String ClassName
    {
        get
        {
            return CLASS_NAME;
        }
    }
    #endregion

    #region Members for property 'EntityName'

    /// <summary>
    /// Returns the name of this entity, which is normally the name of the class, method or function where this entity is used.
    /// </summary>
    public override String EntityName
    {
        get
        {
            return ENTITY_NAME;
        }
    }
    #endregion

    #region Fields and Properties for field 'State'

    private OutboxStateEnum _State;

    /// <summary>
    /// Type: <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxState</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual OutboxStateEnum State
    {
        get
        {
            return _State;
        }
        set
        {
            if (!CompareProperty(_State, value))
            {
                AddPersistenceValue("State", _State);
                _State = value;
            }
        }
    }
    #endregion

    #region Fields and Properties for field 'Timestamp'

    private DateTime _Timestamp;

    /// <summary>
    /// Type: <b>System.DateTime</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual DateTime Timestamp
    {
        get
        {
            return _Timestamp;
        }
        set
        {
            if (!CompareProperty(_Timestamp, value))
            {
                AddPersistenceValue("Timestamp", _Timestamp);
                _Timestamp = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'AcknowledgeType'

    private AcknowledgeTypeEnum _AcknowledgeType;

    /// <summary>
    /// Type: <b>Fenlalio.CommonLibrary.Entities.Communications.AcknowledgeType</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual AcknowledgeTypeEnum AcknowledgeType
    {
        get
        {
            return _AcknowledgeType;
        }
        set
        {
            if (!CompareProperty(_AcknowledgeType, value))
            {
                AddPersistenceValue("AcknowledgeType", _AcknowledgeType);
                _AcknowledgeType = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'RetryCounter'

    private Int16 _RetryCounter;

    /// <summary>
    /// Type: <b>System.Int16</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual Int16 RetryCounter
    {
        get
        {
            return _RetryCounter;
        }
        set
        {
            if (!CompareProperty(_RetryCounter, value))
            {
                AddPersistenceValue("RetryCounter", _RetryCounter);
                _RetryCounter = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ErrorMessage'

    private string _ErrorMessage;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string ErrorMessage
    {
        get
        {
            return _ErrorMessage;
        }
        set
        {
            if (!CompareProperty(_ErrorMessage, value))
            {
                AddPersistenceValue("ErrorMessage", _ErrorMessage);
                _ErrorMessage = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'GlobalIdentifier'

	/// <summary>		
    /// Type: <b>System.Guid</b>. 
	/// <para/>
    /// 	No comments given.
    /// 
	/// </summary>		
	public virtual Guid GlobalIdentifier
    {
        get
        {
            return _GlobalIdentifier;
        }
        set
        {
            if (!CompareProperty(_GlobalIdentifier, value))
            {
                AddPersistenceValue("GlobalIdentifier", _GlobalIdentifier);
                _GlobalIdentifier = value;
            }
        }
    }
    private Guid _GlobalIdentifier;

    #endregion
    #region Fields and Properties for field 'Recipients'
    
    
    private EntityList<CommunicationAddress> _Recipients;
    /// <summary>
    /// List of composites Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress with the 'remarks' (comments given in model file) given below.
	/// <para/>
    /// 	No comments given.
    /// 
    /// </summary>
    [XmlIgnore]
    public virtual EntityList<CommunicationAddress> Recipients
    {
        get
        {

            if (_Recipients == null)
            {
                if(!IsNew && Id > 0 && RuntimeState != BaseEntityStateEnum.New)
                {
                    _Recipients = CommunicationAddressGenerated.Repository.ByOutboxItemRecipients(Id);
                    foreach(CommunicationAddress entity in _Recipients)
                    {
                        entity.OutboxItemRecipients = (OutboxItem)this;
                    }
                }
                else
                {
                    _Recipients = new EntityList<CommunicationAddress>(new List<CommunicationAddress>(), 0, Int32.MaxValue);
                }
                _Recipients.AddedItem +=  new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressAddedToRecipients);
                _Recipients.RemovedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressRemovedFromRecipients);
            } 
            return _Recipients;

        }
        set
        {
            if (_Recipients != value)
            {
                if(_Recipients != null)
                {
                    _Recipients.AddedItem -= new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressAddedToRecipients);
                    _Recipients.RemovedItem -= new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressRemovedFromRecipients);
                    foreach(CommunicationAddress entity in _Recipients)
                    {
                        entity.OutboxItemRecipients = null;
                    }
                }
                _Recipients = value;
                if(value != null)
                {
                         _Recipients.AddedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressAddedToRecipients);
                        _Recipients.RemovedItem += new CustomListEventHandler<CommunicationAddress>(OnCommunicationAddressRemovedFromRecipients);
                    foreach (CommunicationAddress entity in _Recipients)
                    {
                        entity.OutboxItemRecipients =  (OutboxItem)this;
                    }
                }
            }
            
        }
        
    }

    /// <summary>
    /// Reacts to a new item being added to the list named Recipients.
    /// </summary>
    protected virtual void OnCommunicationAddressAddedToRecipients(CustomListEventArgs<CommunicationAddress> args)
    {
        args.Item.OutboxItemRecipients =  (OutboxItem)this;
    }
    
    /// <summary>
    /// Reacts to an item being removed from to the list named Recipients.
    /// </summary>
    protected virtual void OnCommunicationAddressRemovedFromRecipients(CustomListEventArgs<CommunicationAddress> args)
    {
        args.Item.OutboxItemRecipients = null;
    }
    
    /// <summary>
    /// Indicates if the list named Recipients is actually filled with data.
    /// </summary>
    public virtual bool RecipientsFilled
    {
        get
        {
            return _Recipients != null && _Recipients.Count > 0;
        }
    }
    /// <summary>
    /// Indicates that the remove ids list of the list named Recipients is filled with data.
    /// </summary>
    public virtual bool RecipientsRemovedIdsFilled
    {
        get
        {
            return _Recipients != null && _Recipients.RemovedIds.Count > 0;
        }
    }
    #endregion

    #region Fields and Properties for field 'Sender'

    private CommunicationAddress _Sender;
    /// <summary>
    /// Composite of type Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress.
	/// <para/>
    /// 	No comments given.
    /// 
    /// </summary>
    [XmlIgnore]
    public virtual CommunicationAddress Sender
    {
        get
        {
            if(_Sender == null && Id > 0 && RuntimeState != BaseEntityStateEnum.New)
            {
                _Sender = CommunicationAddressGenerated.Repository.ByOutboxItemSender(Id);
                if(_Sender != null)
                {
                    _Sender.OutboxItemSender = (OutboxItem)this;
                }
            }
            return _Sender;
        }
        set
        {
            if (_Sender != value)
            {
                if(_Sender != null)
                {
                    _Sender.OutboxItemSender = null;
                }
                _Sender = value;
                if(_Sender != null)
                {
                    _Sender.OutboxItemSender = (OutboxItem)this;
                }
            }
        }
    }

    /// <summary>
    /// Indicates if the composite named Sender is filled with data.
    /// </summary>
    public virtual bool SenderFilled
    {
        get
        {
            return _Sender != null;
        }
    }
    
    #endregion

    #region Fields and Properties for field 'CompanyCode'

    private string _CompanyCode;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string CompanyCode
    {
        get
        {
            return _CompanyCode;
        }
        set
        {
            if (!CompareProperty(_CompanyCode, value))
            {
                AddPersistenceValue("CompanyCode", _CompanyCode);
                _CompanyCode = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'UserCode'

    private string _UserCode;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string UserCode
    {
        get
        {
            return _UserCode;
        }
        set
        {
            if (!CompareProperty(_UserCode, value))
            {
                AddPersistenceValue("UserCode", _UserCode);
                _UserCode = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ContentType'

    private ContentTypeEnum _ContentType;

    /// <summary>
    /// Type: <b>Fenlalio.CommonLibrary.Entities.Communications.ContentType</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual ContentTypeEnum ContentType
    {
        get
        {
            return _ContentType;
        }
        set
        {
            if (!CompareProperty(_ContentType, value))
            {
                AddPersistenceValue("ContentType", _ContentType);
                _ContentType = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'OriginalContentType'

    private ContentTypeEnum? _OriginalContentType;

    /// <summary>
    /// Type: <b>Fenlalio.CommonLibrary.Entities.Communications.ContentType</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual ContentTypeEnum? OriginalContentType
    {
        get
        {
            return _OriginalContentType;
        }
        set
        {
            if (!CompareProperty(_OriginalContentType, value))
            {
                AddPersistenceValue("OriginalContentType", _OriginalContentType);
                _OriginalContentType = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ContentClassName'

    private string _ContentClassName;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string ContentClassName
    {
        get
        {
            return _ContentClassName;
        }
        set
        {
            if (!CompareProperty(_ContentClassName, value))
            {
                AddPersistenceValue("ContentClassName", _ContentClassName);
                _ContentClassName = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ContentData'

    private string _ContentData;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string ContentData
    {
        get
        {
            return _ContentData;
        }
        set
        {
            if (!CompareProperty(_ContentData, value))
            {
                AddPersistenceValue("ContentData", _ContentData);
                _ContentData = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'IsExternalTransaction'

    private bool _IsExternalTransaction;

    /// <summary>
    /// Type: <b>System.Boolean</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual bool IsExternalTransaction
    {
        get
        {
            return _IsExternalTransaction;
        }
        set
        {
            if (!CompareProperty(_IsExternalTransaction, value))
            {
                AddPersistenceValue("IsExternalTransaction", _IsExternalTransaction);
                _IsExternalTransaction = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ObjectUniqueId'

    private string _ObjectUniqueId;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string ObjectUniqueId
    {
        get
        {
            return _ObjectUniqueId;
        }
        set
        {
            if (!CompareProperty(_ObjectUniqueId, value))
            {
                AddPersistenceValue("ObjectUniqueId", _ObjectUniqueId);
                _ObjectUniqueId = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ExternalId'

    private string _ExternalId;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string ExternalId
    {
        get
        {
            return _ExternalId;
        }
        set
        {
            if (!CompareProperty(_ExternalId, value))
            {
                AddPersistenceValue("ExternalId", _ExternalId);
                _ExternalId = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'InternalId'

    private string _InternalId;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string InternalId
    {
        get
        {
            return _InternalId;
        }
        set
        {
            if (!CompareProperty(_InternalId, value))
            {
                AddPersistenceValue("InternalId", _InternalId);
                _InternalId = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'EventDescription'

    private string _EventDescription;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string EventDescription
    {
        get
        {
            return _EventDescription;
        }
        set
        {
            if (!CompareProperty(_EventDescription, value))
            {
                AddPersistenceValue("EventDescription", _EventDescription);
                _EventDescription = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'EventType'

    private PETEventTypeEnum? _EventType;

    /// <summary>
    /// Type: <b>Fenlalio.CommonLibrary.FSM.PETEventType</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual PETEventTypeEnum? EventType
    {
        get
        {
            return _EventType;
        }
        set
        {
            if (!CompareProperty(_EventType, value))
            {
                AddPersistenceValue("EventType", _EventType);
                _EventType = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'ContentFilename'

    private string _ContentFilename;

    /// <summary>
    /// Type: <b>System.String</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual string ContentFilename
    {
        get
        {
            return _ContentFilename;
        }
        set
        {
            if (!CompareProperty(_ContentFilename, value))
            {
                AddPersistenceValue("ContentFilename", _ContentFilename);
                _ContentFilename = value;
            }
        }
        
    }
    #endregion

    #region Fields and Properties for field 'Priority'

    private ItemPriorityEnum _Priority;

    /// <summary>
    /// Type: <b>Fenlalio.CommonLibrary.Entities.Communications.ItemPriority</b>.
    /// <para/>
    /// 	No comments given.
    /// 
    /// </summary>		
    public virtual ItemPriorityEnum Priority
    {
        get
        {
            return _Priority;
        }
        set
        {
            if (!CompareProperty(_Priority, value))
            {
                AddPersistenceValue("Priority", _Priority);
                _Priority = value;
            }
        }
        
    }
    #endregion



  	/// <summary>
  	/// Returns an object for data base persistence methods of the entity Fenlalio.CommonLibrary.Entities.Communications.OutboxItem.
  	/// <para/>
  	/// This object can also be obtained using <code>GetRepository()</code>.
  	/// </summary>
	public static OutboxItemRepository Repository
    {
        get
        {
            if (repository == null)
            {
                lock (typeof(Fenlalio.CommonLibrary.Entities.Communications.OutboxItem))
                {
                    if (repository == null)
                    {
                        var newRepository = new OutboxItemRepository(dataBaseName);
                        newRepository.Initialize();
                        repository = newRepository;
                    }
                }
            }
            return repository;
        }
        set { repository = value; }
    }
    
    /// <summary>
    /// Stores an instance of <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b> into the database.
    /// </summary>
    public override void Persist()
    {
        using (var ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
        {
            Repository.Save((OutboxItem)this);
            OnAfterPersist();

            ts.Complete();
        }
    }

    /// <summary>
    /// Deletes an instance of <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b> from the database.
    /// </summary>
    public override void Delete()
    {
        using (var ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
        {
            Repository.Delete((OutboxItem)this);
            OnAfterPersist();

            ts.Complete();
        }
    }

    /// <summary>
    /// Clones this <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b> using the default cloning configuration <code>EntityCloneConfiguration.DefaultConfiguration</code>
    /// </summary>
    public override object Clone()
    {
        return Clone(EntityCloneConfiguration.DefaultConfiguration);
    }

    /// <summary>
    /// Clones this <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b> with a single optionin the default configuration (<code>EntityCloneConfiguration.DefaultConfiguration</code>). See also <code>Clone(EntityCloneConfiguration configuration)</code>.
    /// </summary>
    public virtual OutboxItem Clone(bool markAsNew)
    {
        var entityCloneConfiguration = new EntityCloneConfiguration() { MarkAsNew = markAsNew };
        return Clone(entityCloneConfiguration);
    }

    /// <summary>
    /// Clones this <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b> with a configuration. See also <code>EntityCloneConfiguration</code>.
    /// </summary>
    public virtual OutboxItem Clone(EntityCloneConfiguration configuration)
    {
        var outboxitem = new OutboxItem();
        if (configuration.CleanParents)
        {
            configuration.CleanParents = false;
        }
        outboxitem.AcknowledgeType = AcknowledgeType;
        outboxitem.CompanyCode = CompanyCode;
        outboxitem.ContentClassName = ContentClassName;
        outboxitem.ContentData = ContentData;
        outboxitem.ContentFilename = ContentFilename;
        outboxitem.ContentType = ContentType;
        outboxitem.ErrorMessage = ErrorMessage;
        outboxitem.EventDescription = EventDescription;
        outboxitem.EventType = EventType;
        outboxitem.ExternalId = ExternalId;
        outboxitem.GlobalIdentifier = GlobalIdentifier;
        outboxitem.Id = this.Id;
        outboxitem.InternalId = InternalId;
        outboxitem.IsExternalTransaction = IsExternalTransaction;
        outboxitem.ObjectUniqueId = ObjectUniqueId;
        outboxitem.OriginalContentType = OriginalContentType;
        outboxitem.Priority = Priority;
        if (Recipients != null && !configuration.WithoutChilds && Recipients.Count > 0)
        {
            outboxitem.Recipients = new EntityList<CommunicationAddress>();
            foreach (CommunicationAddress cur_communicationaddress in Recipients  )
            {
                var clone_cur_communicationaddress = cur_communicationaddress.Clone(configuration);
                clone_cur_communicationaddress.OutboxItemRecipients =  outboxitem;
                outboxitem.Recipients.Add(clone_cur_communicationaddress);
            }
        }
        outboxitem.RetryCounter = RetryCounter;
        if (Sender != null && !configuration.WithoutChilds)
        {
            outboxitem.Sender = Sender.Clone(configuration);
            outboxitem.Sender.OutboxItemSender = outboxitem;
        }
        outboxitem.State = State;
        outboxitem.Timestamp = Timestamp;
        outboxitem.UserCode = UserCode;
        outboxitem.VersionNumber = this.VersionNumber;

        if (configuration.MarkAsNew)
        {
            outboxitem.MarkNew();
            outboxitem.Id = GenerateRandomId();
            outboxitem.UniqueIdentifier = null;
        }

        if (configuration.RefreshUniqueIdentifiers)
        {
            outboxitem.AssignUniqueIdentifier();
        }
        else if (!configuration.MarkAsNew)
        {
            outboxitem.UniqueIdentifier = UniqueIdentifier;
        }

        return outboxitem;
    }

    /// <summary>
    /// Returns a serialization type code for the class <code>OutboxItemGenerated</code>.
    /// </summary>
    public override int GetSerializationTypeCode()
    {
        return -1783950253;
    }

    /// <summary>
    /// Returns a class name for XML serialization.
    /// </summary>
    public override string GetXmlSerializationElementName()
    {
        return OutboxItemGenerated.CLASS_NAME;
    }

    /// <summary>
    /// Serializes all backing fields and the collections/aggregations of OutboxItem.
    /// </summary>
    protected override void SerializeFields(System.IO.BinaryWriter bw)
    {
        bw.Write((short)1); bw.Write((Int32) AcknowledgeType);
        if (CompanyCode != null)		        
        {
            bw.Write((short)3); bw.Write(CompanyCode);
        }
        if (ContentClassName != null)		        
        {
            bw.Write((short)4); bw.Write(ContentClassName);
        }
        if (ContentData != null)		        
        {
            bw.Write((short)5); bw.Write(ContentData);
        }
        if (ContentFilename != null)		        
        {
            bw.Write((short)6); bw.Write(ContentFilename);
        }
        bw.Write((short)7); bw.Write((Int32) ContentType);
        if (ErrorMessage != null)		        
        {
            bw.Write((short)15); bw.Write(ErrorMessage);
        }
        if (EventDescription != null)		        
        {
            bw.Write((short)16); bw.Write(EventDescription);
        }
        if (EventType != null)		        
        {
            bw.Write((short)17); bw.Write((Int32) EventType);
        }
        if (ExternalId != null)		        
        {
            bw.Write((short)18); bw.Write(ExternalId);
        }
        bw.Write((short)19); bw.Write((byte[]) GlobalIdentifier.ToByteArray());
        if (InternalId != null)		        
        {
            bw.Write((short)21); bw.Write(InternalId);
        }
        bw.Write((short)22); bw.Write(IsExternalTransaction);
        if (ObjectUniqueId != null)		        
        {
            bw.Write((short)23); bw.Write(ObjectUniqueId);
        }
        if (OriginalContentType != null)		        
        {
            bw.Write((short)24); bw.Write((Int32) OriginalContentType);
        }
        bw.Write((short)26); bw.Write((Int32) Priority);
        if (Recipients != null && (Recipients.Count > 0 || (Recipients.RemovedIds != null && Recipients.RemovedIds.Count > 0)))		        
        {
            bw.Write((short)27);
            int recipientsCount = ((Recipients != null) ? Recipients.Count : 0);
            int removedIdsCount = ((Recipients != null && Recipients.RemovedIds != null) ? Recipients.RemovedIds.Count : 0);

            bw.Write(recipientsCount);
            bw.Write(removedIdsCount);
            for (int i = 0; i < recipientsCount; i++)
            {
                Recipients[i].SerializeToBinary(bw);
            }
            for (int i = 0; i < removedIdsCount; i++)
            {
                bw.Write(Recipients.RemovedIds[i]);
            }
        }
        bw.Write((short)28); bw.Write((Int16) RetryCounter);
        if (Sender != null)		        
        {
            bw.Write((short)29); Sender.SerializeToBinary(bw);
        }
        bw.Write((short)30); bw.Write((Int32) State);
        bw.Write((short)31); bw.Write((Int64) Timestamp.Ticks);
        if (UniqueIdentifier != null)		        
        {
            bw.Write((short)32); bw.Write(UniqueIdentifier);
        }
        if (UserCode != null)		        
        {
            bw.Write((short)33); bw.Write(UserCode);
        }

        bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
        base.SerializeFields(bw);
    }
    
    /// <summary>
    /// Deserializes the fields and values from a binary stream.
    /// </summary>
    protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
    {
        var rawToken = br.ReadInt16();
        while (rawToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && rawToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
        {
            var token = (int)rawToken;
            if (token == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
            {
                base.DeserializeFieldsFromBinary(br);
            }
            else
            {
                if (token == 1) { this.AcknowledgeType = (AcknowledgeTypeEnum)br.ReadInt32(); }
                else if (token == 3) { this.CompanyCode  = br.ReadString(); }
                else if (token == 4) { this.ContentClassName  = br.ReadString(); }
                else if (token == 5) { this.ContentData  = br.ReadString(); }
                else if (token == 6) { this.ContentFilename  = br.ReadString(); }
                else if (token == 7) { this.ContentType = (ContentTypeEnum)br.ReadInt32(); }
                else if (token == 15) { this.ErrorMessage  = br.ReadString(); }
                else if (token == 16) { this.EventDescription  = br.ReadString(); }
                else if (token == 17) { this.EventType = (PETEventTypeEnum)br.ReadInt32(); }
                else if (token == 18) { this.ExternalId  = br.ReadString(); }
                else if (token == 19) { GlobalIdentifier = new System.Guid(br.ReadBytes(GUID_BYTES_COUNT)); }
                else if (token == 21) { this.InternalId  = br.ReadString(); }
                else if (token == 22) { this.IsExternalTransaction  = br.ReadBoolean(); }
                else if (token == 23) { this.ObjectUniqueId  = br.ReadString(); }
                else if (token == 24) { this.OriginalContentType = (ContentTypeEnum)br.ReadInt32(); }
                else if (token == 26) { this.Priority = (ItemPriorityEnum)br.ReadInt32(); }
                else if (token == 27)
                {
                    var countList0 = br.ReadInt32();
                    var countRemovedIds0 = br.ReadInt32();

                    Recipients = new EntityList<CommunicationAddress>(countList0);
                    for (int i = 0; i < countList0; i++)
                    {
                        Recipients.Add(BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddress>(br));
                    }
                    for (int i = 0; i < countRemovedIds0; i++)
                    {
                        Recipients.RemovedIds.Add(br.ReadInt64());
                    }
                }
                else if (token == 28) { this.RetryCounter = br.ReadInt16(); }
                else if (token == 29) { this.Sender = BaseEntityDeserializer.DeserializeFromBinary<CommunicationAddress>(br); }
                else if (token == 30) { this.State = (OutboxStateEnum)br.ReadInt32(); }
                else if (token == 31) { this.Timestamp = new DateTime(br.ReadInt64()); }
                else if (token == 32) { UniqueIdentifier = br.ReadString(); }
                else if (token == 33) { this.UserCode  = br.ReadString(); }
            }
            rawToken = br.ReadInt16();
        }
    }

    /// <summary>
    /// Serializes a field of <code>OutboxItemGenerated</code> as XML attribute, if its value should be set; otherwise an empty string is returned.
    /// </summary>
    protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
        if            (fieldName == "AcknowledgeType") { writer.WriteAttributeString(attributeName, AcknowledgeType.ToString()); }
        else if       (fieldName ==  "CompanyCode" && CompanyCode != null) { writer.WriteAttributeString(attributeName, CompanyCode.ToString()); }
        else if       (fieldName ==  "ContentClassName" && ContentClassName != null) { writer.WriteAttributeString(attributeName, ContentClassName.ToString()); }
        else if       (fieldName ==  "ContentData" && ContentData != null) { writer.WriteAttributeString(attributeName, ContentData.ToString()); }
        else if       (fieldName ==  "ContentFilename" && ContentFilename != null) { writer.WriteAttributeString(attributeName, ContentFilename.ToString()); }
        else if       (fieldName == "ContentType") { writer.WriteAttributeString(attributeName, ContentType.ToString()); }
        else if       (fieldName ==  "ErrorMessage" && ErrorMessage != null) { writer.WriteAttributeString(attributeName, ErrorMessage.ToString()); }
        else if       (fieldName ==  "EventDescription" && EventDescription != null) { writer.WriteAttributeString(attributeName, EventDescription.ToString()); }
        else if       (fieldName == "EventType" && EventType != null) { writer.WriteAttributeString(attributeName, EventType.ToString()); }
        else if       (fieldName ==  "ExternalId" && ExternalId != null) { writer.WriteAttributeString(attributeName, ExternalId.ToString()); }
        else if       (fieldName == "GlobalIdentifier") { writer.WriteAttributeString(attributeName, GlobalIdentifier.ToString()); }
        else if       (fieldName ==  "InternalId" && InternalId != null) { writer.WriteAttributeString(attributeName, InternalId.ToString()); }
        else if       (fieldName == "IsExternalTransaction") { writer.WriteAttributeString(attributeName, IsExternalTransaction.ToString()); }
        else if       (fieldName ==  "ObjectUniqueId" && ObjectUniqueId != null) { writer.WriteAttributeString(attributeName, ObjectUniqueId.ToString()); }
        else if       (fieldName == "OriginalContentType" && OriginalContentType != null) { writer.WriteAttributeString(attributeName, OriginalContentType.ToString()); }
        else if       (fieldName == "Priority") { writer.WriteAttributeString(attributeName, Priority.ToString()); }
        else if       (fieldName == "Recipients" && Recipients != null && Recipients.Count > 0) { writer.WriteAttributeString(attributeName, Recipients.ToString()); }
        else if       (fieldName == "RetryCounter") { writer.WriteAttributeString(attributeName, _RetryCounter.ToString()); }
        else if       (fieldName == "Sender" && Sender != null) { writer.WriteAttributeString(attributeName, Sender.ToString()); }
        else if       (fieldName == "State") { writer.WriteAttributeString(attributeName, State.ToString()); }
        else if       (fieldName == "Timestamp") { writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat)); }
        else if       (fieldName ==  "UniqueIdentifier" && UniqueIdentifier != null) { writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString()); }
        else if       (fieldName ==  "UserCode" && UserCode != null) { writer.WriteAttributeString(attributeName, UserCode.ToString()); }

    }

    /// <summary>
    /// Serializes a field of <code>OutboxItemGenerated</code> as extended XML attribute, if its value should be set; otherwise an empty string is returned.
    /// </summary>
    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
        if            (fieldName == "AcknowledgeType") { writer.WriteAttributeString(attributeName, AcknowledgeType.ToString()); }
        else if       (fieldName ==  "CompanyCode" && CompanyCode != null) { writer.WriteAttributeString(attributeName, CompanyCode.ToString()); }
        else if       (fieldName ==  "ContentClassName" && ContentClassName != null) { writer.WriteAttributeString(attributeName, ContentClassName.ToString()); }
        else if       (fieldName ==  "ContentData" && ContentData != null) { writer.WriteAttributeString(attributeName, ContentData.ToString()); }
        else if       (fieldName ==  "ContentFilename" && ContentFilename != null) { writer.WriteAttributeString(attributeName, ContentFilename.ToString()); }
        else if       (fieldName == "ContentType") { writer.WriteAttributeString(attributeName, ContentType.ToString()); }
        else if       (fieldName ==  "ErrorMessage" && ErrorMessage != null) { writer.WriteAttributeString(attributeName, ErrorMessage.ToString()); }
        else if       (fieldName ==  "EventDescription" && EventDescription != null) { writer.WriteAttributeString(attributeName, EventDescription.ToString()); }
        else if       (fieldName == "EventType" && EventType != null) { writer.WriteAttributeString(attributeName, EventType.ToString()); }
        else if       (fieldName ==  "ExternalId" && ExternalId != null) { writer.WriteAttributeString(attributeName, ExternalId.ToString()); }
        else if       (fieldName == "GlobalIdentifier") { writer.WriteAttributeString(attributeName, GlobalIdentifier.ToString()); }
        else if       (fieldName ==  "InternalId" && InternalId != null) { writer.WriteAttributeString(attributeName, InternalId.ToString()); }
        else if       (fieldName == "IsExternalTransaction") { writer.WriteAttributeString(attributeName, IsExternalTransaction.ToString()); }
        else if       (fieldName ==  "ObjectUniqueId" && ObjectUniqueId != null) { writer.WriteAttributeString(attributeName, ObjectUniqueId.ToString()); }
        else if       (fieldName == "OriginalContentType" && OriginalContentType != null) { writer.WriteAttributeString(attributeName, OriginalContentType.ToString()); }
        else if       (fieldName == "Priority") { writer.WriteAttributeString(attributeName, Priority.ToString()); }
        else if       (fieldName == "Recipients" && Recipients != null && Recipients.Count > 0) { writer.WriteAttributeString(attributeName, Recipients.ToString()); }
        else if       (fieldName == "RetryCounter") { writer.WriteAttributeString(attributeName, _RetryCounter.ToString()); }
        else if       (fieldName == "Sender" && Sender != null) { writer.WriteAttributeString(attributeName, Sender.ToString()); }
        else if       (fieldName == "State") { writer.WriteAttributeString(attributeName, State.ToString()); }
        else if       (fieldName == "Timestamp") { writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat)); }
        else if       (fieldName ==  "UniqueIdentifier" && UniqueIdentifier != null) { writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString()); }
        else if       (fieldName ==  "UserCode" && UserCode != null) { writer.WriteAttributeString(attributeName, UserCode.ToString()); }

    }

    /// <summary>
    /// Serializes a field of <code>OutboxItemGenerated</code> as XML element, if its value should be set; otherwise an empty string is returned.
    /// </summary>
    protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
        if            (fieldName == "AcknowledgeType") { writer.WriteElementString(elementName, AcknowledgeType.ToString()); }
        else if       (fieldName ==  "CompanyCode" && CompanyCode != null) { writer.WriteElementString(elementName, CompanyCode.ToString()); }
        else if       (fieldName ==  "ContentClassName" && ContentClassName != null) { writer.WriteElementString(elementName, ContentClassName.ToString()); }
        else if       (fieldName ==  "ContentData" && ContentData != null) { writer.WriteElementString(elementName, ContentData.ToString()); }
        else if       (fieldName ==  "ContentFilename" && ContentFilename != null) { writer.WriteElementString(elementName, ContentFilename.ToString()); }
        else if       (fieldName == "ContentType") { writer.WriteElementString(elementName, ContentType.ToString()); }
        else if       (fieldName ==  "ErrorMessage" && ErrorMessage != null) { writer.WriteElementString(elementName, ErrorMessage.ToString()); }
        else if       (fieldName ==  "EventDescription" && EventDescription != null) { writer.WriteElementString(elementName, EventDescription.ToString()); }
        else if       (fieldName == "EventType" && EventType != null) { writer.WriteElementString(elementName, EventType.ToString()); }
        else if       (fieldName ==  "ExternalId" && ExternalId != null) { writer.WriteElementString(elementName, ExternalId.ToString()); }
        else if       (fieldName == "GlobalIdentifier") { writer.WriteElementString(elementName, GlobalIdentifier.ToString()); }
        else if       (fieldName ==  "InternalId" && InternalId != null) { writer.WriteElementString(elementName, InternalId.ToString()); }
        else if       (fieldName == "IsExternalTransaction") { writer.WriteElementString(elementName, IsExternalTransaction.ToString()); }
        else if       (fieldName ==  "ObjectUniqueId" && ObjectUniqueId != null) { writer.WriteElementString(elementName, ObjectUniqueId.ToString()); }
        else if       (fieldName == "OriginalContentType" && OriginalContentType != null) { writer.WriteElementString(elementName, OriginalContentType.ToString()); }
        else if       (fieldName == "Priority") { writer.WriteElementString(elementName, Priority.ToString()); }
        else if       (fieldName == "Recipients" && Recipients != null && Recipients.Count > 0)
 { writer.WriteStartElement(elementName); Recipients.ToXml(writer, elemConfig); writer.WriteEndElement(); }
        else if       (fieldName == "RetryCounter") { writer.WriteElementString(elementName, RetryCounter.ToString()); }
        else if       (fieldName == "Sender" && Sender != null)
 { writer.WriteStartElement(elementName); XmlSerializationConfig specificConfig = null; elemConfig.GetConfig(Sender.GetSerializationTypeCode(), out specificConfig); Sender.SerializeToXml(writer, specificConfig); writer.WriteEndElement(); }
        else if       (fieldName == "State") { writer.WriteElementString(elementName, State.ToString()); }
        else if       (fieldName == "Timestamp") { writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat)); }
        else if       (fieldName ==  "UniqueIdentifier" && UniqueIdentifier != null) { writer.WriteElementString(elementName, UniqueIdentifier.ToString()); }
        else if       (fieldName ==  "UserCode" && UserCode != null) { writer.WriteElementString(elementName, UserCode.ToString()); }

    }

    /// <summary>
    /// Serializes a field of <code>OutboxItemGenerated</code> as extended XML element, if its value should be set; otherwise an empty string is returned.
    /// </summary>
    protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
        if            (fieldName == "AcknowledgeType") { writer.WriteElementString(elementName, AcknowledgeType.ToString()); }
        else if       (fieldName ==  "CompanyCode" && CompanyCode != null) { writer.WriteElementString(elementName, CompanyCode.ToString()); }
        else if       (fieldName ==  "ContentClassName" && ContentClassName != null) { writer.WriteElementString(elementName, ContentClassName.ToString()); }
        else if       (fieldName ==  "ContentData" && ContentData != null) { writer.WriteElementString(elementName, ContentData.ToString()); }
        else if       (fieldName ==  "ContentFilename" && ContentFilename != null) { writer.WriteElementString(elementName, ContentFilename.ToString()); }
        else if       (fieldName == "ContentType") { writer.WriteElementString(elementName, ContentType.ToString()); }
        else if       (fieldName ==  "ErrorMessage" && ErrorMessage != null) { writer.WriteElementString(elementName, ErrorMessage.ToString()); }
        else if       (fieldName ==  "EventDescription" && EventDescription != null) { writer.WriteElementString(elementName, EventDescription.ToString()); }
        else if       (fieldName == "EventType" && EventType != null) { writer.WriteElementString(elementName, EventType.ToString()); }
        else if       (fieldName ==  "ExternalId" && ExternalId != null) { writer.WriteElementString(elementName, ExternalId.ToString()); }
        else if       (fieldName == "GlobalIdentifier") { writer.WriteElementString(elementName, GlobalIdentifier.ToString()); }
        else if       (fieldName ==  "InternalId" && InternalId != null) { writer.WriteElementString(elementName, InternalId.ToString()); }
        else if       (fieldName == "IsExternalTransaction") { writer.WriteElementString(elementName, IsExternalTransaction.ToString()); }
        else if       (fieldName ==  "ObjectUniqueId" && ObjectUniqueId != null) { writer.WriteElementString(elementName, ObjectUniqueId.ToString()); }
        else if       (fieldName == "OriginalContentType" && OriginalContentType != null) { writer.WriteElementString(elementName, OriginalContentType.ToString()); }
        else if       (fieldName == "Priority") { writer.WriteElementString(elementName, Priority.ToString()); }
        else if       (fieldName == "Recipients" && Recipients != null && Recipients.Count > 0)
 { writer.WriteStartElement(elementName); Recipients.ToXml(writer, elemConfig); writer.WriteEndElement(); }
        else if       (fieldName == "RetryCounter") { writer.WriteElementString(elementName, RetryCounter.ToString()); }
        else if       (fieldName == "Sender" && Sender != null)
 { writer.WriteStartElement(elementName); XmlSerializationConfig specificConfig = null; elemConfig.GetConfig(Sender.GetSerializationTypeCode(), out specificConfig); Sender.SerializeToXml(writer, specificConfig); writer.WriteEndElement(); }
        else if       (fieldName == "State") { writer.WriteElementString(elementName, State.ToString()); }
        else if       (fieldName == "Timestamp") { writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat)); }
        else if       (fieldName ==  "UniqueIdentifier" && UniqueIdentifier != null) { writer.WriteElementString(elementName, UniqueIdentifier.ToString()); }
        else if       (fieldName ==  "UserCode" && UserCode != null) { writer.WriteElementString(elementName, UserCode.ToString()); }

    }

    /// <summary>
    /// Deserializes a field of class <code>OutboxItemGenerated</code>.
    /// </summary>
    protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
    {
        if            (fieldName == "AcknowledgeType") { reader.Read(); AcknowledgeType = (AcknowledgeTypeEnum) Enum.Parse(typeof(AcknowledgeTypeEnum), reader.Value); reader.Read(); }
        else if            (fieldName == "CompanyCode") { reader.Read(); CompanyCode  = reader.Value; reader.Read(); }
        else if            (fieldName == "ContentClassName") { reader.Read(); ContentClassName  = reader.Value; reader.Read(); }
        else if            (fieldName == "ContentData") { reader.Read(); ContentData  = reader.Value; reader.Read(); }
        else if            (fieldName == "ContentFilename") { reader.Read(); ContentFilename  = reader.Value; reader.Read(); }
        else if            (fieldName == "ContentType") { reader.Read(); ContentType  = (ContentTypeEnum) Enum.Parse(typeof(ContentTypeEnum), reader.Value); reader.Read(); }
        else if            (fieldName == "ErrorMessage") { reader.Read(); ErrorMessage  = reader.Value; reader.Read(); }
        else if            (fieldName == "EventDescription") { reader.Read(); EventDescription  = reader.Value; reader.Read(); }
        else if            (fieldName == "EventType") { reader.Read(); EventType = (PETEventTypeEnum) Enum.Parse(typeof(PETEventTypeEnum), reader.Value); reader.Read(); }
        else if            (fieldName == "ExternalId") { reader.Read(); ExternalId  = reader.Value; reader.Read(); }
        else if            (fieldName == "GlobalIdentifier") { reader.Read(); GlobalIdentifier  = new System.Guid(reader.Value); reader.Read(); }
        else if            (fieldName == "InternalId") { reader.Read(); InternalId  = reader.Value; reader.Read(); }
        else if            (fieldName == "IsExternalTransaction") { reader.Read(); IsExternalTransaction  = Convert.ToBoolean(reader.Value); reader.Read(); }
        else if            (fieldName == "ObjectUniqueId") { reader.Read(); ObjectUniqueId  = reader.Value; reader.Read(); }
        else if            (fieldName == "OriginalContentType") { reader.Read(); OriginalContentType  = (ContentTypeEnum) Enum.Parse(typeof(ContentTypeEnum), reader.Value); reader.Read(); }
        else if            (fieldName == "Priority") { reader.Read(); Priority  = (ItemPriorityEnum) Enum.Parse(typeof(ItemPriorityEnum), reader.Value); reader.Read(); }
        else if            (fieldName == "Recipients") { Recipients = new EntityList<CommunicationAddress>(reader, elemConfig); }
        else if            (fieldName == "RetryCounter") { reader.Read(); RetryCounter  = Convert.ToInt16(reader.Value); reader.Read(); }
        else if            (fieldName == "Sender") { reader.Read(); XmlSerializationConfig specificConfig = null; elemConfig.GetConfig(reader.Name, out specificConfig); Sender = BaseEntityDeserializer.DeserializeFromXml<CommunicationAddress>(reader, specificConfig); reader.Read(); }
        else if            (fieldName == "State") { reader.Read(); State  = (OutboxStateEnum) Enum.Parse(typeof(OutboxStateEnum), reader.Value); reader.Read(); }
        else if            (fieldName == "Timestamp") { reader.Read(); Timestamp  = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc); reader.Read(); }
        else if            (fieldName == "UniqueIdentifier") { reader.Read(); UniqueIdentifier  = reader.Value; reader.Read(); }
        else if            (fieldName == "UserCode") { reader.Read(); UserCode  = reader.Value; reader.Read(); }

    }

    /// <summary>
    /// Sets a field value.
    /// </summary>
    public override void SetFieldValue(string fieldName, string fieldValue)
    {
        if(fieldName == "AcknowledgeType") { _AcknowledgeType = (AcknowledgeTypeEnum) Enum.Parse(typeof(AcknowledgeTypeEnum), fieldValue); return; }
        if(fieldName == "CompanyCode") { _CompanyCode  = fieldValue; return; }
        if(fieldName == "ContentClassName") { _ContentClassName  = fieldValue; return; }
        if(fieldName == "ContentData") { _ContentData  = fieldValue; return; }
        if(fieldName == "ContentFilename") { _ContentFilename  = fieldValue; return; }
        if(fieldName == "ContentType") { _ContentType  = (ContentTypeEnum) Enum.Parse(typeof(ContentTypeEnum), fieldValue); return; }
        if(fieldName == "ErrorMessage") { _ErrorMessage  = fieldValue; return; }
        if(fieldName == "EventDescription") { _EventDescription  = fieldValue; return; }
        if(fieldName == "EventType") { _EventType = (PETEventTypeEnum) Enum.Parse(typeof(PETEventTypeEnum), fieldValue); return; }
        if(fieldName == "ExternalId") { _ExternalId  = fieldValue; return; }
        if(fieldName == "GlobalIdentifier") { _GlobalIdentifier  = new System.Guid(fieldValue); return; }
        if(fieldName == "InternalId") { _InternalId  = fieldValue; return; }
        if(fieldName == "IsExternalTransaction") { _IsExternalTransaction  = Convert.ToBoolean(fieldValue); return; }
        if(fieldName == "ObjectUniqueId") { _ObjectUniqueId  = fieldValue; return; }
        if(fieldName == "OriginalContentType") { _OriginalContentType  = (ContentTypeEnum) Enum.Parse(typeof(ContentTypeEnum), fieldValue); return; }
        if(fieldName == "Priority") { _Priority  = (ItemPriorityEnum) Enum.Parse(typeof(ItemPriorityEnum), fieldValue); return; }
        if(fieldName == "Recipients") { throw new NotSupportedException("Cannot set the value of the composition field named \"Recipients\" from a String because its not supported!"); }
        if(fieldName == "RetryCounter") { _RetryCounter  = Convert.ToInt16(fieldValue); return; }
        if(fieldName == "Sender") { throw new NotSupportedException("Cannot set the value of the composition field named \"Sender\" from a String because its not supported!"); }
        if(fieldName == "State") { _State  = (OutboxStateEnum) Enum.Parse(typeof(OutboxStateEnum), fieldValue); return; }
        if(fieldName == "Timestamp") { _Timestamp  = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc); return; }
        if(fieldName == "UniqueIdentifier") { UniqueIdentifier  = fieldValue; return; }
        if(fieldName == "UserCode") { _UserCode  = fieldValue; return; }

    }
    
    /// <summary>
    /// Sets a value for an aggregation field.
    /// </summary>
    public override void SetAggregationValue(string fieldName, BaseEntity value)
    {
        throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
    }

    /// <summary>
    /// Returns a list with all aggregations held by this entity.
    /// </summary>
    public override List<AggregationPropertyInformation> GetAggregationsInfo()
    {
        var res = new List<AggregationPropertyInformation>();

        return res;
    }

    /// <summary>
    /// Marks all active compositions as dirty. If <code>deep = true</code> all compostion trees in this composition are marked as new too.
    /// </summary>
    public override void MarkCompositionsNew(bool deep)
    {
        foreach (var  cur_child in Recipients)
        {
            cur_child.MarkNew(deep);
        }
        if (Sender != null)
        {
            Sender.MarkNew(deep);
        }

    }

    /// <summary>
    /// Returns the default XML serialization configuration for this entity.
    /// </summary>
    public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
    {
        if (_defaultXmlConfig == null)
        {
            lock (_xmlConfigLockObj)
            {
                if (_defaultXmlConfig == null)
                {
                    XmlSerializationConfig config = new XmlSerializationConfig();
                    AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                    ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                    config.AddFieldSerialization("Id", attrConfig);
                    config.AddFieldSerialization("VersionNumber", attrConfig);
                    config.AddFieldSerialization("AcknowledgeType", attrConfig);
                    config.AddFieldSerialization("CompanyCode", attrConfig);
                    config.AddFieldSerialization("ContentClassName", attrConfig);
                    config.AddFieldSerialization("ContentData", attrConfig);
                    config.AddFieldSerialization("ContentFilename", attrConfig);
                    config.AddFieldSerialization("ContentType", attrConfig);
                    config.AddFieldSerialization("ErrorMessage", attrConfig);
                    config.AddFieldSerialization("EventDescription", attrConfig);
                    config.AddFieldSerialization("EventType", attrConfig);
                    config.AddFieldSerialization("ExternalId", attrConfig);
                    config.AddFieldSerialization("GlobalIdentifier", attrConfig);
                    config.AddFieldSerialization("InternalId", attrConfig);
                    config.AddFieldSerialization("IsExternalTransaction", attrConfig);
                    config.AddFieldSerialization("ObjectUniqueId", attrConfig);
                    config.AddFieldSerialization("OriginalContentType", attrConfig);
                    config.AddFieldSerialization("Priority", attrConfig);
                    config.AddFieldSerialization("Recipients", elemConfig);
                    config.AddFieldSerialization("RetryCounter", attrConfig);
                    config.AddFieldSerialization("Sender", elemConfig);
                    config.AddFieldSerialization("State", attrConfig);
                    config.AddFieldSerialization("Timestamp", attrConfig);
                    config.AddFieldSerialization("UniqueIdentifier", attrConfig);
                    config.AddFieldSerialization("UserCode", attrConfig);

                    _defaultXmlConfig = config;
                }
            }
        }
        return _defaultXmlConfig;
    }

    /// <summary>
    /// Compares the database fields of this entity with the fields of another <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b>.
    /// </summary>
    public override bool Equals(object other)
    {
        if (other is OutboxItem)
        {
            return Equals((OutboxItem) other, null);
        }
        return false;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Compares the database fields of the current instance with another instance of <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b>.
    /// </summary>
    public bool Equals(OutboxItem other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return Equals(other, compareOptionsList, null);
    }

    /// <summary>
    /// Compares the database fields of the current instance with another instance of <b>Fenlalio.CommonLibrary.Entities.Communications.OutboxItem</b>.
    /// </summary>
    public bool Equals(OutboxItem other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList,  Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
        if (compareHandler == null || compareHandler(this, other))
        {
            if (other != null)
            {
  			    Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
  			    var fullCompare = options == null || options.CompareAllValues == true;
                var result =  true;
                if (result)
                {
                    if (options == null || options.ShouldCompare("AcknowledgeType"))
                    {
                        result = AcknowledgeType.Equals(other.AcknowledgeType);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("CompanyCode"))
                    {
                        if(other.CompanyCode == null && CompanyCode == null)
                        {
                            result = true;
                        }
                        else if (CompanyCode != null && other.CompanyCode != null)
                        {
                            result = CompanyCode.Equals(other.CompanyCode);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ContentClassName"))
                    {
                        if(other.ContentClassName == null && ContentClassName == null)
                        {
                            result = true;
                        }
                        else if (ContentClassName != null && other.ContentClassName != null)
                        {
                            result = ContentClassName.Equals(other.ContentClassName);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ContentData"))
                    {
                        result = ((ContentData == null && other.ContentData == null) || (ContentData != null && other.ContentData != null && ContentData.Equals(other.ContentData)));
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ContentFilename"))
                    {
                        if(other.ContentFilename == null && ContentFilename == null)
                        {
                            result = true;
                        }
                        else if (ContentFilename != null && other.ContentFilename != null)
                        {
                            result = ContentFilename.Equals(other.ContentFilename);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ContentType"))
                    {
                        result = ContentType.Equals(other.ContentType);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ErrorMessage"))
                    {
                        if(other.ErrorMessage == null && ErrorMessage == null)
                        {
                            result = true;
                        }
                        else if (ErrorMessage != null && other.ErrorMessage != null)
                        {
                            result = ErrorMessage.Equals(other.ErrorMessage);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("EventDescription"))
                    {
                        if(other.EventDescription == null && EventDescription == null)
                        {
                            result = true;
                        }
                        else if (EventDescription != null && other.EventDescription != null)
                        {
                            result = EventDescription.Equals(other.EventDescription);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("EventType"))
                    {
                        if(other.EventType == null && EventType == null)
                        {
                            result = true;
                        }
                        else if (EventType != null && other.EventType != null)
                        {
                             result = EventType.Equals(other.EventType);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ExternalId"))
                    {
                        if(other.ExternalId == null && ExternalId == null)
                        {
                            result = true;
                        }
                        else if (ExternalId != null && other.ExternalId != null)
                        {
                            result = ExternalId.Equals(other.ExternalId);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("GlobalIdentifier"))	            
                    {
	                    result = GlobalIdentifier.Equals(other.GlobalIdentifier);
                    }
	            }
                if (result)
                {
                    if (fullCompare)
                    {
	                    if (options == null || options.ShouldCompare("Id"))
	                    {
	                        result = Id.Equals(other.Id);
	                    }
                    }
	            }
                if (result)
                {
                    if (options == null || options.ShouldCompare("InternalId"))
                    {
                        if(other.InternalId == null && InternalId == null)
                        {
                            result = true;
                        }
                        else if (InternalId != null && other.InternalId != null)
                        {
                            result = InternalId.Equals(other.InternalId);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("IsExternalTransaction"))
                    {
                        result = IsExternalTransaction.Equals(other.IsExternalTransaction);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("ObjectUniqueId"))
                    {
                        if(other.ObjectUniqueId == null && ObjectUniqueId == null)
                        {
                            result = true;
                        }
                        else if (ObjectUniqueId != null && other.ObjectUniqueId != null)
                        {
                            result = ObjectUniqueId.Equals(other.ObjectUniqueId);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("OriginalContentType"))
                    {
                        if(other.OriginalContentType == null && OriginalContentType == null)
                        {
                            result = true;
                        }
                        else if (OriginalContentType != null && other.OriginalContentType != null)
                        {
                             result = OriginalContentType.Equals(other.OriginalContentType);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("Priority"))
                    {
                        result = Priority.Equals(other.Priority);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("Recipients"))
                    {
                        if(other.Recipients == null && Recipients == null)
                        {
                            result = true;
                        }
                        else if (Recipients != null && other.Recipients != null)
                        {
                            if (Recipients.Count == other.Recipients.Count)
                            {
                                for (int index = 0 ; result && index < Recipients.Count; index++)
                                {
                                    if(Recipients[index] == null && other.Recipients[index] == null)
                                    {
                                        result = true;
                                    }
                                    else if (Recipients[index] != null && other.Recipients[index] != null)
                                    {
                                        result = Recipients[index].Equals(other.Recipients[index], compareOptionsList, compareHandler);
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
                    if (options == null || options.ShouldCompare("RetryCounter"))
                    {
                        result = RetryCounter.Equals(other.RetryCounter);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("Sender"))
                    {
                        if(other.Sender == null && Sender == null)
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
                    if (options == null || options.ShouldCompare("State"))
                    {
                        result = State.Equals(other.State);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("Timestamp"))
                    {
                        result = Timestamp.Equals(other.Timestamp);
                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("UniqueIdentifier"))
                    {
                        if(other.UniqueIdentifier == null && UniqueIdentifier == null)
                        {
                            result = true;
                        }
                        else if (UniqueIdentifier != null && other.UniqueIdentifier != null)
                        {
                            result = UniqueIdentifier.Equals(other.UniqueIdentifier);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                if (result)
                {
                    if (options == null || options.ShouldCompare("UserCode"))
                    {
                        if(other.UserCode == null && UserCode == null)
                        {
                            result = true;
                        }
                        else if (UserCode != null && other.UserCode != null)
                        {
                            result = UserCode.Equals(other.UserCode);
                        }
                        else
                        {
                            result = false;
                        }

                    }
                }
                return result;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return true;
        }
    }
    #region Additional code for autogeneration

    public override Repository GetRepository()
    {
        return OutboxItemGenerated.Repository;                    
    }
    
    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
        OutboxItem mergeSource = (OutboxItem)entity;
        if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
        {
            foreach (string prop in base.DirtyProperties)
            {
            switch(prop)
                {
                
                    case "AcknowledgeType":                 
                      if (!((AcknowledgeTypeEnum)GetPersistenceValue("AcknowledgeType")).Equals(mergeSource.AcknowledgeType)) return false;
                      break;
                    case "CompanyCode":                 
                      if (!string.Equals((string)GetPersistenceValue("CompanyCode"), mergeSource.CompanyCode)) return false;
                      break;
                    case "ContentClassName":                 
                      if (!object.Equals(GetPersistenceValue("ContentClassName"), mergeSource.ContentClassName)) return false;
                      break;
                    case "ContentData":                 
                      if (!object.Equals(GetPersistenceValue("ContentData"), mergeSource.ContentData)) return false;
                      break;
                    case "ContentFilename":                 
                      if (!object.Equals(GetPersistenceValue("ContentFilename"), mergeSource.ContentFilename)) return false;
                      break;
                    case "ContentType":                 
                      if (!((ContentTypeEnum)GetPersistenceValue("ContentType")).Equals(mergeSource.ContentType)) return false;
                      break;
                    case "ErrorMessage":                 
                      if (!object.Equals(GetPersistenceValue("ErrorMessage"), mergeSource.ErrorMessage)) return false;
                      break;
                    case "EventDescription":                 
                      if (!object.Equals(GetPersistenceValue("EventDescription"), mergeSource.EventDescription)) return false;
                      break;
                    case "EventType":                 
                      if (!((PETEventTypeEnum?)GetPersistenceValue("EventType")).Equals(mergeSource.EventType)) return false;
                      break;
                    case "ExternalId":                 
                      if (!object.Equals(GetPersistenceValue("ExternalId"), mergeSource.ExternalId)) return false;
                      break;
                    case "GlobalIdentifier":                 
                      if (!((Guid)GetPersistenceValue("GlobalIdentifier")).Equals(mergeSource.GlobalIdentifier)) return false;
                      break;
                    case "InternalId":                 
                      if (!object.Equals(GetPersistenceValue("InternalId"), mergeSource.InternalId)) return false;
                      break;
                    case "IsExternalTransaction":                 
                      if (!((bool)GetPersistenceValue("IsExternalTransaction")).Equals(mergeSource.IsExternalTransaction)) return false;
                      break;
                    case "ObjectUniqueId":                 
                      if (!object.Equals(GetPersistenceValue("ObjectUniqueId"), mergeSource.ObjectUniqueId)) return false;
                      break;
                    case "OriginalContentType":                 
                      if (!((ContentTypeEnum?)GetPersistenceValue("OriginalContentType")).Equals(mergeSource.OriginalContentType)) return false;
                      break;
                    case "Priority":                 
                      if (!((ItemPriorityEnum)GetPersistenceValue("Priority")).Equals(mergeSource.Priority)) return false;
                      break;
                    case "RetryCounter":                 
                      if (!((Int16)GetPersistenceValue("RetryCounter")).Equals(mergeSource.RetryCounter)) return false;
                      break;
                    case "State":                 
                      if (!((OutboxStateEnum)GetPersistenceValue("State")).Equals(mergeSource.State)) return false;
                      break;
                    case "Timestamp":                 
                      if (!((DateTime)GetPersistenceValue("Timestamp")).Equals(mergeSource.Timestamp)) return false;
                      break;
                    case "UniqueIdentifier":                 
                      if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), mergeSource.UniqueIdentifier)) return false;
                      break;
                    case "UserCode":                 
                      if (!object.Equals(GetPersistenceValue("UserCode"), mergeSource.UserCode)) return false;
                      break;
                }
            }
        }
        return true;
    }

    public override void MergeVersions(BaseEntity entity)
    {
        OutboxItem outboxitemVersion = (OutboxItem)entity;
        
        //Merging each property individually
        if (!IsDirtyProperty("AcknowledgeType")) this.AcknowledgeType =  outboxitemVersion.AcknowledgeType;
        if (!IsDirtyProperty("CompanyCode")) this.CompanyCode =  outboxitemVersion.CompanyCode;
        if (!IsDirtyProperty("ContentClassName")) this.ContentClassName =  outboxitemVersion.ContentClassName;
        if (!IsDirtyProperty("ContentData")) this.ContentData =  outboxitemVersion.ContentData;
        if (!IsDirtyProperty("ContentFilename")) this.ContentFilename =  outboxitemVersion.ContentFilename;
        if (!IsDirtyProperty("ContentType")) this.ContentType =  outboxitemVersion.ContentType;
        if (!IsDirtyProperty("ErrorMessage")) this.ErrorMessage =  outboxitemVersion.ErrorMessage;
        if (!IsDirtyProperty("EventDescription")) this.EventDescription =  outboxitemVersion.EventDescription;
        if (!IsDirtyProperty("EventType")) this.EventType =  outboxitemVersion.EventType;
        if (!IsDirtyProperty("ExternalId")) this.ExternalId =  outboxitemVersion.ExternalId;
        if (!IsDirtyProperty("GlobalIdentifier")) this.GlobalIdentifier =  outboxitemVersion.GlobalIdentifier;
        if (!IsDirtyProperty("InternalId")) this.InternalId =  outboxitemVersion.InternalId;
        if (!IsDirtyProperty("IsExternalTransaction")) this.IsExternalTransaction =  outboxitemVersion.IsExternalTransaction;
        if (!IsDirtyProperty("ObjectUniqueId")) this.ObjectUniqueId =  outboxitemVersion.ObjectUniqueId;
        if (!IsDirtyProperty("OriginalContentType")) this.OriginalContentType =  outboxitemVersion.OriginalContentType;
        if (!IsDirtyProperty("Priority")) this.Priority =  outboxitemVersion.Priority;
        if (!IsDirtyProperty("RetryCounter")) this.RetryCounter =  outboxitemVersion.RetryCounter;
        if (!IsDirtyProperty("State")) this.State =  outboxitemVersion.State;
        if (!IsDirtyProperty("Timestamp")) this.Timestamp =  outboxitemVersion.Timestamp;
        if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier =  outboxitemVersion.UniqueIdentifier;
        if (!IsDirtyProperty("UserCode")) this.UserCode =  outboxitemVersion.UserCode;


        this.VersionNumber = outboxitemVersion.VersionNumber;
    }
    
    protected override void OnAfterPersist()
    {
      base.OnAfterPersist();
      if(RecipientsFilled)
      {
        foreach(CommunicationAddress communicationaddress in Recipients)
        {
          communicationaddress.IsDirty = false;
          communicationaddress.AfterPersist();
        }
      }
      if(RecipientsRemovedIdsFilled && Recipients.RemovedIds != null)
      {
        Recipients.RemovedIds.Clear();
      }

    }
    
    protected override void FillInternal(IDataReader dr)
    {
        base.FillInternal(dr);
        if (!dr.IsDBNull(dr.GetOrdinal("AcknowledgeType")))
        {
            _AcknowledgeType = (AcknowledgeTypeEnum) GetInt32(dr, "AcknowledgeType");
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
            _ContentType = (ContentTypeEnum) GetInt32(dr, "ContentType");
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
            _EventType = (PETEventTypeEnum) GetInt32(dr, "EventType");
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
            _OriginalContentType = (ContentTypeEnum) GetInt32(dr, "OriginalContentType");
        }
        if (!dr.IsDBNull(dr.GetOrdinal("Priority")))
        {
            _Priority = (ItemPriorityEnum) GetInt32(dr, "Priority");
        }
        if (!dr.IsDBNull(dr.GetOrdinal("RetryCounter")))
        {
            _RetryCounter = GetInt16(dr, "RetryCounter");
        }
        if (!dr.IsDBNull(dr.GetOrdinal("State")))
        {
            _State = (OutboxStateEnum) GetInt32(dr, "State");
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

    public static bool IsIndexable
    {
        get
        {
            return false;
        }
    }

	public virtual void Validate()
	{
	}
	#endregion
}
}
