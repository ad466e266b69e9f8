namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using System.Data;
    using System.IO;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Reflection.Emit;
    using System.Transactions;
    
    using System.Xml;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.AppProfiles;
    using Fenlalio.CommonLibrary.Serialization;
    
    /// <summary>
    /// User actions metadata
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = 2126912439, 
        XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.MetaUserAction")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract partial class MetaUserActionGenerated : BaseEntity
    {
        #region Class Members
        /// <summary>
        /// Entity@Class name
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.MetaUserAction";
        /// <summary>
        /// Entity@Class name
        /// </summary>
        public const string ENTITY_NAME = "MetaUserAction";
        #endregion
         
        #region Custom Entity Attributes
    
        /// <summary>
        /// Event
        /// </summary>
        private Nullable<EventActionEnum> _Event;
        /// <summary>
        /// EventLevel
        /// </summary>
        private EventLevelEnum _EventLevel;
        /// <summary>
        /// ActionOrder
        /// </summary>
        private Nullable<ActionOrderEnum> _ActionOrder;
        /// <summary>
        /// MetaUserAttributeId
        /// </summary>
        private Nullable<long> _MetaUserAttributeId; 
    
        /// <summary>
        /// MetaUserAttribute
        /// </summary>
        private MetaUserAttribute _MetaUserAttribute; 
        /// <summary>
        /// MVCViewName@MetaUserAction
        /// </summary>
        private string _MVCViewName;
        /// <summary>
        /// CompanyCode@MetaUserAction@Company user actions
        /// </summary>
        private string _CompanyCode;
        /// <summary>
        /// MVCViewActionName@MetaUserAction
        /// </summary>
        private string _MVCViewActionName;
        /// <summary>
        /// EventTarget
        /// </summary>
        private string _EventTarget;
        /// <summary>
        /// AssemblyLocation
        /// </summary>
        private string _AssemblyLocation;
        /// <summary>
        /// AssemblyClass
        /// </summary>
        private string _AssemblyClass;
        /// <summary>
        /// AssemblyMethod
        /// </summary>
        private string _AssemblyMethod;
        /// <summary>
        /// PlatformResourceMetaActionMetaActionId
        /// </summary>
        private long _PlatformResourceMetaActionMetaActionId; 
    
        /// <summary>
        /// PlatformResourceMetaActionMetaAction
        /// </summary>
        private PlatformResourceMetaAction _PlatformResourceMetaActionMetaAction; 
    #endregion

        #region Foreach Property
        
        /// <summary>
        /// Get's class name
        /// </summary>
        public override string ClassName { get { return CLASS_NAME; } }
                            
        /// <summary>
        /// Get's entity name
        /// </summary>
        public override string EntityName { get { return ENTITY_NAME; } }

        /// <summary>
        /// Property for Event
        /// </summary>
        public virtual Nullable<EventActionEnum> Event
        {
            get { return _Event; }
            set 
            {
                if(!CompareProperty(_Event, value))
                {
                    AddPersistenceValue("Event", _Event);
                    _Event = value;
                }
            }
        }
        /// <summary>
        /// Property for EventLevel
        /// </summary>
        public virtual EventLevelEnum EventLevel
        {
            get { return _EventLevel; }
            set 
            {
                if(!CompareProperty(_EventLevel, value))
                {
                    AddPersistenceValue("EventLevel", _EventLevel);
                    _EventLevel = value;
                }
            }
        }
        /// <summary>
        /// Property for ActionOrder
        /// </summary>
        public virtual Nullable<ActionOrderEnum> ActionOrder
        {
            get { return _ActionOrder; }
            set 
            {
                if(!CompareProperty(_ActionOrder, value))
                {
                    AddPersistenceValue("ActionOrder", _ActionOrder);
                    _ActionOrder = value;
                }
            }
        }
        
    
        /// <summary>
        /// Property for MetaUserAttribute
        /// </summary>
        [XmlIgnore]
        public virtual MetaUserAttribute MetaUserAttribute
        {
            get 
            { 
                if( _MetaUserAttribute == null && RuntimeState != BaseEntityStateEnum.Building && _MetaUserAttributeId != null && _MetaUserAttributeId > 0)
                {
                    _MetaUserAttribute = MetaUserAttributeGenerated.Repository.GetById((long)_MetaUserAttributeId);
                }
                return _MetaUserAttribute; 
            }
            set 
            {
                if(_MetaUserAttribute != value)
                {
                    _MetaUserAttribute = value;
                }
                if(value == null)
                    MetaUserAttributeId = null;
                else
                    MetaUserAttributeId = value.Id;
            }
        }
        
        /// <summary>
        /// Property for referenced MetaUserAttributeId
        /// </summary>
        public virtual Nullable<long> MetaUserAttributeId 
        { 
            get 
            { 
                if(_MetaUserAttribute != null && _MetaUserAttribute.Id != _MetaUserAttributeId)
                    _MetaUserAttributeId = _MetaUserAttribute.Id;
                return _MetaUserAttributeId; 
            }
            set 
            {
                if(!CompareProperty(_MetaUserAttributeId, value))
                {
                    if(_MetaUserAttribute != null && _MetaUserAttribute.Id != value)
                        _MetaUserAttribute = null;
                    AddPersistenceValue("MetaUserAttributeId", _MetaUserAttributeId);
                    _MetaUserAttributeId = value;
                }
            }
        }
    
        /// <summary>
        /// Specifies if the field backing the MetaUserAttribute instance is filled
        /// </summary>
        public virtual bool MetaUserAttributeFilled 
        {
            get { return _MetaUserAttributeId != null; }
        }
        
        /// <summary>
        /// Property for MVCViewName
        /// </summary>
        public virtual string MVCViewName
        {
            get { return _MVCViewName; }
            set 
            {
                if(!CompareProperty(_MVCViewName, value))
                {
                    AddPersistenceValue("MVCViewName", _MVCViewName);
                    _MVCViewName = value;
                }
            }
        }
        /// <summary>
        /// Property for CompanyCode
        /// </summary>
        public virtual string CompanyCode
        {
            get { return _CompanyCode; }
            set 
            {
                if(!CompareProperty(_CompanyCode, value))
                {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
                    _CompanyCode = value;
                }
            }
        }
        /// <summary>
        /// Property for MVCViewActionName
        /// </summary>
        public virtual string MVCViewActionName
        {
            get { return _MVCViewActionName; }
            set 
            {
                if(!CompareProperty(_MVCViewActionName, value))
                {
                    AddPersistenceValue("MVCViewActionName", _MVCViewActionName);
                    _MVCViewActionName = value;
                }
            }
        }
        /// <summary>
        /// Property for EventTarget
        /// </summary>
        public virtual string EventTarget
        {
            get { return _EventTarget; }
            set 
            {
                if(!CompareProperty(_EventTarget, value))
                {
                    AddPersistenceValue("EventTarget", _EventTarget);
                    _EventTarget = value;
                }
            }
        }
        /// <summary>
        /// Property for AssemblyLocation
        /// </summary>
        public virtual string AssemblyLocation
        {
            get { return _AssemblyLocation; }
            set 
            {
                if(!CompareProperty(_AssemblyLocation, value))
                {
                    AddPersistenceValue("AssemblyLocation", _AssemblyLocation);
                    _AssemblyLocation = value;
                }
            }
        }
        /// <summary>
        /// Property for AssemblyClass
        /// </summary>
        public virtual string AssemblyClass
        {
            get { return _AssemblyClass; }
            set 
            {
                if(!CompareProperty(_AssemblyClass, value))
                {
                    AddPersistenceValue("AssemblyClass", _AssemblyClass);
                    _AssemblyClass = value;
                }
            }
        }
        /// <summary>
        /// Property for AssemblyMethod
        /// </summary>
        public virtual string AssemblyMethod
        {
            get { return _AssemblyMethod; }
            set 
            {
                if(!CompareProperty(_AssemblyMethod, value))
                {
                    AddPersistenceValue("AssemblyMethod", _AssemblyMethod);
                    _AssemblyMethod = value;
                }
            }
        }
        
    
        /// <summary>
        /// Property for PlatformResourceMetaActionMetaAction
        /// </summary>
        [XmlIgnore]
        public virtual PlatformResourceMetaAction PlatformResourceMetaActionMetaAction
        {
            get 
            { 
                if( _PlatformResourceMetaActionMetaAction == null && RuntimeState != BaseEntityStateEnum.Building && _PlatformResourceMetaActionMetaActionId > 0)
                {
                    _PlatformResourceMetaActionMetaAction = PlatformResourceMetaActionGenerated.Repository.GetById(_PlatformResourceMetaActionMetaActionId);
                }
                return _PlatformResourceMetaActionMetaAction; 
            }
            set 
            {
                if(_PlatformResourceMetaActionMetaAction != value)
                {
                    _PlatformResourceMetaActionMetaAction = value;
                }
                if(value == null)
                    PlatformResourceMetaActionMetaActionId = 0;
                else
                    PlatformResourceMetaActionMetaActionId = value.Id;
            }
        }
        
        /// <summary>
        /// Property for referenced PlatformResourceMetaActionMetaActionId
        /// </summary>
        public virtual long PlatformResourceMetaActionMetaActionId 
        { 
            get 
            { 
                if(_PlatformResourceMetaActionMetaAction != null && _PlatformResourceMetaActionMetaAction.Id != _PlatformResourceMetaActionMetaActionId)
                    _PlatformResourceMetaActionMetaActionId = _PlatformResourceMetaActionMetaAction.Id;
                return _PlatformResourceMetaActionMetaActionId; 
            }
            set 
            {
                if(!CompareProperty(_PlatformResourceMetaActionMetaActionId, value))
                {
                    if(_PlatformResourceMetaActionMetaAction != null && _PlatformResourceMetaActionMetaAction.Id != value)
                        _PlatformResourceMetaActionMetaAction = null;
                    AddPersistenceValue("PlatformResourceMetaActionMetaActionId", _PlatformResourceMetaActionMetaActionId);
                    _PlatformResourceMetaActionMetaActionId = value;
                }
            }
        }
    
        /// <summary>
        /// Specifies if the field backing the PlatformResourceMetaActionMetaAction instance is filled
        /// </summary>
        public virtual bool PlatformResourceMetaActionMetaActionFilled 
        {
            get { return _PlatformResourceMetaActionMetaActionId > 0; }
        }

        #endregion

        #region Methods
        #region Entity Identification
        /// <summary>
        /// Generates an entity unique (instance) identifier
        /// </summary>        
        public override string GetEntityUniqueCode
        {
            get {return Id.ToString();}
        }
        #endregion
        
        #region Repositories
        /// <summary>
        /// Database name used by the repository
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Get's the repository
        /// </summary>
        private static MetaUserActionRepository repository=null;

        /// <summary>
        /// Get's current Entities Repository
        /// </summary>
        public static MetaUserActionRepository Repository
        {
            get 
            { 
                if(repository == null)
                {
                    lock(typeof(MetaUserAction))
                    {
                        if(repository == null)
                        {
                            MetaUserActionRepository newRepository = new MetaUserActionRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }
        #endregion
        
        #region Persitance Methods

        /// <summary>
        /// Persists the current instance
        /// </summary>
        public override void Persist()
        {
            using(TransactionScope t = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((MetaUserAction)this);
                OnAfterPersist();
                t.Complete();
            }
        }
        /// <summary>
        /// Deletes the current instance and persists it into the database
        /// </summary>
        public override void Delete()
        {
            using(TransactionScope t = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((MetaUserAction)this);
                OnAfterPersist();
                t.Complete();
            }
        }
        #endregion
   
        #region Clone Methods

        /// <summary>
        /// Clones the current instance as a root with default clone configurations
        /// (creates a complete new object tree with a new identifier).
        /// IMPORTANT: If the entity has composite properties it will create new instances of the composites
        /// with, your action might have to recursively clone each entity
        /// </summary>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// Clones the current instance as a root (creates a complete new object tree with a new identifier)
        /// </summary>
        /// <param name="markAsNew">Mark the clone as new?</param>
        public virtual MetaUserAction Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
        }
        
        /// <summary>
        /// Clones the current instance as a root (creates a complete new object tree with a new identifier)
        /// </summary>
        /// <param name="configuration">Clone configuration (optional e.g. null or not specified)</param>
        public virtual MetaUserAction Clone(EntityCloneConfiguration configuration)
        {
            MetaUserAction clone = new MetaUserAction();
            
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                clone.MetaUserAttributeId = this.MetaUserAttributeId;
                clone.PlatformResourceMetaActionMetaActionId = this.PlatformResourceMetaActionMetaActionId;
            }
                        
            
            clone.ActionOrder = this.ActionOrder;
            clone.AssemblyClass = this.AssemblyClass;
            clone.AssemblyLocation = this.AssemblyLocation;
            clone.AssemblyMethod = this.AssemblyMethod;
            clone.CompanyCode = this.CompanyCode;
            clone.Event = this.Event;
            clone.EventLevel = this.EventLevel;
            clone.EventTarget = this.EventTarget;
            clone.Id = this.Id;
            clone.MVCViewActionName = this.MVCViewActionName;
            clone.MVCViewName = this.MVCViewName;
            clone.VersionNumber = this.VersionNumber;
            
            if(configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();                
            }

            return clone;
        }
        #endregion
               
        #region Serialization Methods

        /// <summary>
        /// Returns the type code for the current class  (type code is used to check for class compatibility
        /// while de-serilizing)
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return 2126912439; 
        }
        
        /// <summary>
        /// Returns the Class Xml element name if set
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        /// <summary>
        ///Serializes all member fields registered
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if(ActionOrder != null)
            {
                bw.Write((short)1);
                bw.Write(ActionOrder.Value.GetHashCode());
            }
            if(AssemblyClass != null)
            {
                bw.Write((short)2);
                bw.Write(AssemblyClass);
            }
            if(AssemblyLocation != null)
            {
                bw.Write((short)3);
                bw.Write(AssemblyLocation);
            }
            if(AssemblyMethod != null)
            {
                bw.Write((short)4);
                bw.Write(AssemblyMethod);
            }
            if(CompanyCode != null)
            {
                bw.Write((short)6);
                bw.Write(CompanyCode);
            }
            if(Event != null)
            {
                bw.Write((short)14);
                bw.Write(Event.Value.GetHashCode());
            }
            bw.Write((short)15);
            bw.Write(EventLevel.GetHashCode());
            if(EventTarget != null)
            {
                bw.Write((short)16);
                bw.Write(EventTarget);
            }
            if(MVCViewActionName != null)
            {
                bw.Write((short)18);
                bw.Write(MVCViewActionName);
            }
            if(MVCViewName != null)
            {
                bw.Write((short)19);
                bw.Write(MVCViewName);
            }
            if(MetaUserAttribute != null)
            {
                bw.Write((short)20);
                bw.Write(MetaUserAttributeId.Value);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        /// <summary>
        /// Deserializes all fields from the binary reader into the appropriate member fields
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for(short code = br.ReadInt16(); code != END_OF_OBJECT_SERIALIZATION_TOKEN &&code != END_OF_SERIALIZATION_STREAM_TOKEN; code = br.ReadInt16())
            {
                
                if(code == 0)
                {
                    
                    base.DeserializeFieldsFromBinary(br);
                }
                if(code == 1)
                {
                    ActionOrder = (ActionOrderEnum)br.ReadInt32();
                }
                if(code == 2)
                {
                    AssemblyClass = br.ReadString();
                }
                if(code == 3)
                {
                    AssemblyLocation = br.ReadString();
                }
                if(code == 4)
                {
                    AssemblyMethod = br.ReadString();
                }
                if(code == 6)
                {
                    CompanyCode = br.ReadString();
                }
                if(code == 14)
                {
                    Event = (EventActionEnum)br.ReadInt32();
                }
                if(code == 15)
                {
                    EventLevel = (EventLevelEnum)br.ReadInt32();
                }
                if(code == 16)
                {
                    EventTarget = br.ReadString();
                }
                if(code == 18)
                {
                    MVCViewActionName = br.ReadString();
                }
                if(code == 19)
                {
                    MVCViewName = br.ReadString();
                }
                if(code == 20)
                {
                    _MetaUserAttributeId = br.ReadInt64();
                }
            }
        }

        /// <summary>
        ///Serializes the given field name as Xml attribute for the selected attribute name
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            
            if (string.Equals(fieldName, "ActionOrder") && ActionOrder != null)
            {
                writer.WriteAttributeString(attributeName, ActionOrder.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyClass") && AssemblyClass != null)
            {
                writer.WriteAttributeString(attributeName, AssemblyClass.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyLocation") && AssemblyLocation != null)
            {
                writer.WriteAttributeString(attributeName, AssemblyLocation.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyMethod") && AssemblyMethod != null)
            {
                writer.WriteAttributeString(attributeName, AssemblyMethod.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "Event") && Event != null)
            {
                writer.WriteAttributeString(attributeName, Event.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventLevel"))
            {
                writer.WriteAttributeString(attributeName, EventLevel.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventTarget") && EventTarget != null)
            {
                writer.WriteAttributeString(attributeName, EventTarget.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewActionName") && MVCViewActionName != null)
            {
                writer.WriteAttributeString(attributeName, MVCViewActionName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewName") && MVCViewName != null)
            {
                writer.WriteAttributeString(attributeName, MVCViewName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MetaUserAttribute") && MetaUserAttribute != null)
            {
                writer.WriteAttributeString(attributeName, MetaUserAttributeId.ToString());
            }
        }


        /// <summary>
        ///Serializes the given field name as Xml attribute for the selected attribute name - if the field is a
        /// composite entity it adds the composite to the aggregated entities dictionary for later usage
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            
            if (string.Equals(fieldName, "ActionOrder") && ActionOrder != null)
            {
                writer.WriteAttributeString(attributeName, ActionOrder.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyClass") && AssemblyClass != null)
            {
                writer.WriteAttributeString(attributeName, AssemblyClass.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyLocation") && AssemblyLocation != null)
            {
                writer.WriteAttributeString(attributeName, AssemblyLocation.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyMethod") && AssemblyMethod != null)
            {
                writer.WriteAttributeString(attributeName, AssemblyMethod.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "Event") && Event != null)
            {
                writer.WriteAttributeString(attributeName, Event.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventLevel"))
            {
                writer.WriteAttributeString(attributeName, EventLevel.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventTarget") && EventTarget != null)
            {
                writer.WriteAttributeString(attributeName, EventTarget.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewActionName") && MVCViewActionName != null)
            {
                writer.WriteAttributeString(attributeName, MVCViewActionName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewName") && MVCViewName != null)
            {
                writer.WriteAttributeString(attributeName, MVCViewName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MetaUserAttribute") && MetaUserAttribute != null)
            {
                writer.WriteAttributeString(attributeName, MetaUserAttributeId.ToString());
				string key = MetaUserAttribute.GetExtendedEntityKey();
				if(!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize=new BaseEntityToSerialize{Key = key, Entity = this.MetaUserAttribute, Path = currentPath+".MetaUserAttribute"};
					aggregatedEntities.Add(key, entityToSerialize);					
				}
            }
        }

        
        /// <summary>
        ///Serializes the given field name as Xml element for the selected attribute name
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            
            if (string.Equals(fieldName, "ActionOrder") && ActionOrder != null)
            {
                writer.WriteElementString(elementName, ActionOrder.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyClass") && AssemblyClass != null)
            {
                writer.WriteElementString(elementName, AssemblyClass.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyLocation") && AssemblyLocation != null)
            {
                writer.WriteElementString(elementName, AssemblyLocation.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyMethod") && AssemblyMethod != null)
            {
                writer.WriteElementString(elementName, AssemblyMethod.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "Event") && Event != null)
            {
                writer.WriteElementString(elementName, Event.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventLevel"))
            {
                writer.WriteElementString(elementName, EventLevel.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventTarget") && EventTarget != null)
            {
                writer.WriteElementString(elementName, EventTarget.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewActionName") && MVCViewActionName != null)
            {
                writer.WriteElementString(elementName, MVCViewActionName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewName") && MVCViewName != null)
            {
                writer.WriteElementString(elementName, MVCViewName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MetaUserAttribute") && MetaUserAttribute != null)
            {
                writer.WriteElementString(elementName, MetaUserAttributeId.ToString());
            }
        }


        /// <summary>
        ///Serializes the given field name as Xml element for the selected element name - if the field is a
        /// composite entity it adds the composite to the aggregated entities dictionary for later usage
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            
            if (string.Equals(fieldName, "ActionOrder") && ActionOrder != null)
            {
                writer.WriteElementString(elementName, ActionOrder.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyClass") && AssemblyClass != null)
            {
                writer.WriteElementString(elementName, AssemblyClass.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyLocation") && AssemblyLocation != null)
            {
                writer.WriteElementString(elementName, AssemblyLocation.ToString());
                return;
            }
            if (string.Equals(fieldName, "AssemblyMethod") && AssemblyMethod != null)
            {
                writer.WriteElementString(elementName, AssemblyMethod.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "Event") && Event != null)
            {
                writer.WriteElementString(elementName, Event.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventLevel"))
            {
                writer.WriteElementString(elementName, EventLevel.ToString());
                return;
            }
            if (string.Equals(fieldName, "EventTarget") && EventTarget != null)
            {
                writer.WriteElementString(elementName, EventTarget.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewActionName") && MVCViewActionName != null)
            {
                writer.WriteElementString(elementName, MVCViewActionName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MVCViewName") && MVCViewName != null)
            {
                writer.WriteElementString(elementName, MVCViewName.ToString());
                return;
            }
            if (string.Equals(fieldName, "MetaUserAttribute") && MetaUserAttribute != null)
            {
                writer.WriteElementString(elementName, MetaUserAttributeId.ToString());
				string key = MetaUserAttribute.GetExtendedEntityKey();
				if(!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize=new BaseEntityToSerialize{Key = key, Entity = this.MetaUserAttribute, Path = currentPath+".MetaUserAttribute"};
					aggregatedEntities.Add(key, entityToSerialize);					
				}
            }
        }
        
        /// <summary>
        /// Deserializes the given field from an Xml element
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            
            if (string.Equals(fieldName, "ActionOrder"))
            {
                reader.Read();                
                ActionOrder = (ActionOrderEnum)Enum.Parse(typeof(ActionOrderEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "AssemblyClass"))
            {
                reader.Read();                
                AssemblyClass = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "AssemblyLocation"))
            {
                reader.Read();                
                AssemblyLocation = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "AssemblyMethod"))
            {
                reader.Read();                
                AssemblyMethod = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();                
                CompanyCode = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Event"))
            {
                reader.Read();                
                Event = (EventActionEnum)Enum.Parse(typeof(EventActionEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "EventLevel"))
            {
                reader.Read();                
                EventLevel = (EventLevelEnum)Enum.Parse(typeof(EventLevelEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "EventTarget"))
            {
                reader.Read();                
                EventTarget = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "MVCViewActionName"))
            {
                reader.Read();                
                MVCViewActionName = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "MVCViewName"))
            {
                reader.Read();                
                MVCViewName = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "MetaUserAttribute"))
            {                
                MetaUserAttributeId = Convert.ToInt64(reader.Value);
            }
        }
        
        /// <summary>
        /// Set's the field value using an object as wrapper for primitive values
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "ActionOrder"))
            {
                _ActionOrder = (ActionOrderEnum)Enum.Parse(typeof(ActionOrderEnum), fieldValue);
                return;
            }
            if (string.Equals(fieldName, "AssemblyClass"))
            {
                _AssemblyClass = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "AssemblyLocation"))
            {
                _AssemblyLocation = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "AssemblyMethod"))
            {
                _AssemblyMethod = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "CompanyCode"))
            {
                _CompanyCode = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "Event"))
            {
                _Event = (EventActionEnum)Enum.Parse(typeof(EventActionEnum), fieldValue);
                return;
            }
            if (string.Equals(fieldName, "EventLevel"))
            {
                _EventLevel = (EventLevelEnum)Enum.Parse(typeof(EventLevelEnum), fieldValue);
                return;
            }
            if (string.Equals(fieldName, "EventTarget"))
            {
                _EventTarget = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "MVCViewActionName"))
            {
                _MVCViewActionName = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "MVCViewName"))
            {
                _MVCViewName = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "MetaUserAttribute"))
            {                
                MetaUserAttributeId = Convert.ToInt64(fieldValue);
            }
        }
        

        
        /// <summary>
        /// Set's the aggregation value using the an object value
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            
            if (string.Equals(fieldName, "MetaUserAttribute"))
            {                
                MetaUserAttribute = (MetaUserAttribute)value;
                return ;
            }
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Collects all aggregation information available on current entity
        /// </summary>        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        { 
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            if(MetaUserAttributeId != null)
            {
                result.Add(new AggregationPropertyInformation{EntityId = MetaUserAttributeId, PropertyName = "MetaUserAttribute", Namespace = "Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute"});
            }

            return result; 
        }
        #endregion

        /// <summary>
        /// Mark's all compositions as new
        /// </summary>        
        public override void MarkCompositionsNew(bool deep)
        { }



        #region Xml Serialization
        /// <summary>
        ///  Lock object guarding the default serialization configuration
        /// </summary>
        static object _xmlConfigLockObj = new object();
        
        /// <summary>
        ///  Configuration object that defines what properties gets serialized
        /// </summary>
        static private XmlSerializationConfig _defaultXmlConfig = null;
        
        /// <summary>
        /// Specifies the default serialization configuration for XML serialization
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        var propConf = new AttributeXmlSerializationConfig();
                        var propElConfig = new ElementXmlSerializationConfig();
                     
                            config.AddFieldSerialization("Id", propConf);
                            config.AddFieldSerialization("VersionNumber", propConf);
                            
                            config.AddFieldSerialization("ActionOrder", propConf);
                            config.AddFieldSerialization("AssemblyClass", propConf);
                            config.AddFieldSerialization("AssemblyLocation", propConf);
                            config.AddFieldSerialization("AssemblyMethod", propConf);
                            config.AddFieldSerialization("CompanyCode", propConf);
                            config.AddFieldSerialization("Event", propConf);
                            config.AddFieldSerialization("EventLevel", propConf);
                            config.AddFieldSerialization("EventTarget", propConf);
                            config.AddFieldSerialization("MVCViewActionName", propConf);
                            config.AddFieldSerialization("MVCViewName", propConf);
                            config.AddFieldSerialization("MetaUserAttribute", propConf);
							_defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion

        #region Compare Methods
        /// <summary>
        /// Built in Equals
        /// </summary>
        public override bool Equals(object other)
        {
  	        return other is MetaUserAction && Equals((MetaUserAction)other, null);
        }
        
        /// <summary>
        /// Built in HashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Custom implementation of the Equals method
        /// </summary>
        public bool Equals(MetaUserAction other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null); 
        }
        
        /// <summary>
        /// Custom implementation of the Equals method
        /// </summary>
        public bool Equals(MetaUserAction other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
          	bool eq = true; 
	        if(compareHandler == null || compareHandler(this, other))
	        {
	            if(other != null) 
	            {
                    var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;                       
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("ActionOrder"))
                        {
    						if (other.ActionOrder == null)
						        eq = ActionOrder == null ? true : false;
						    else if(ActionOrder == null) 
						        eq = false; 
						    else 
						        eq = this.ActionOrder.Equals(other.ActionOrder) ? true : false; 
                        }
				    } 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("AssemblyClass"))
                        {
						    if (other.AssemblyClass == null && AssemblyClass == null) 
							    eq = true; 
    						else if(AssemblyClass == null || other.AssemblyClass == null) 
						        eq = false; 
						    else 
							    eq = this.AssemblyClass.Equals(other.AssemblyClass) ? true : false;
                        }
					} 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("AssemblyLocation"))
                        {
						    if (other.AssemblyLocation == null && AssemblyLocation == null) 
							    eq = true; 
    						else if(AssemblyLocation == null || other.AssemblyLocation == null) 
						        eq = false; 
						    else 
							    eq = this.AssemblyLocation.Equals(other.AssemblyLocation) ? true : false;
                        }
					} 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("AssemblyMethod"))
                        {
						    if (other.AssemblyMethod == null && AssemblyMethod == null) 
							    eq = true; 
    						else if(AssemblyMethod == null || other.AssemblyMethod == null) 
						        eq = false; 
						    else 
							    eq = this.AssemblyMethod.Equals(other.AssemblyMethod) ? true : false;
                        }
					} 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
                        {
						    if (other.CompanyCode == null && CompanyCode == null) 
							    eq = true; 
    						else if(CompanyCode == null || other.CompanyCode == null) 
						        eq = false; 
						    else 
							    eq = this.CompanyCode.Equals(other.CompanyCode) ? true : false;
                        }
					} 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("Event"))
                        {
    						if (other.Event == null)
						        eq = Event == null ? true : false;
						    else if(Event == null) 
						        eq = false; 
						    else 
						        eq = this.Event.Equals(other.Event) ? true : false; 
                        }
				    } 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("EventLevel"))
                        {
						    eq = this.EventLevel.Equals(other.EventLevel) ? true : false;
                        }
					} 
	            	if(eq) 
	            	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("EventTarget"))
                        {
						    if (other.EventTarget == null && EventTarget == null) 
							    eq = true; 
    						else if(EventTarget == null || other.EventTarget == null) 
						        eq = false; 
						    else 
							    eq = this.EventTarget.Equals(other.EventTarget) ? true : false;
                        }
					} 
					// the entity id is only compared when all values are compared
					if(compareAllValues)
					{
	            		if(eq) 
	            		{ 
                            if(compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
						        eq = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    
                	if(eq) 
                	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("MVCViewActionName"))
                        {
						    if (other.MVCViewActionName == null && MVCViewActionName == null) 
							    eq = true; 
    						else if(MVCViewActionName == null || other.MVCViewActionName == null) 
						        eq = false; 
						    else 
							    eq = this.MVCViewActionName.Equals(other.MVCViewActionName) ? true : false;
                        }
					} 
                	if(eq) 
                	{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("MVCViewName"))
                        {
						    if (other.MVCViewName == null && MVCViewName == null) 
							    eq = true; 
    						else if(MVCViewName == null || other.MVCViewName == null) 
						        eq = false; 
						    else 
							    eq = this.MVCViewName.Equals(other.MVCViewName) ? true : false;
                        }
					} 
					
            		if(eq) 
            		{ 
                        if(compareOptions == null || compareOptions.ShouldCompare("MetaUserAttribute"))
                        {
						    if (other.MetaUserAttributeId == null)
							    eq = MetaUserAttributeId == null ? true : false;
						    else if(MetaUserAttributeId == null) 
							    eq = false; 
						    else 
							    eq = this.MetaUserAttributeId.Equals(other.MetaUserAttributeId) ? true : false; 
                        }
                    }
                	if(eq) 
                    {
                        if(compareOptions == null || compareOptions.ShouldCompare("PlatformResourceMetaActionMetaAction"))
						    eq = this.PlatformResourceMetaActionMetaActionId.Equals(other.PlatformResourceMetaActionMetaActionId);
                    }
				} 
                else
                    eq = false;
	        }
            
			return eq;
        }

        /// <summary>
        /// Uses the most suitable for the current entity's repository
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }
        #endregion

        #region Merge Methods
        /// <summary>
        /// Checks if auto-merge can be applied
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MetaUserAction compare = (MetaUserAction)entity;
            if(DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach(string prop in DirtyProperties)
                {
                    switch(prop)
                    {
                        case "ActionOrder":
                         if (!((Nullable<ActionOrderEnum>)GetPersistenceValue("ActionOrder")).Equals(compare.ActionOrder))
                            return false;
                        break;
                        case "AssemblyClass":
                         if (!string.Equals((string)GetPersistenceValue("AssemblyClass"), compare.AssemblyClass))
                            return false;
                        break;
                        case "AssemblyLocation":
                         if (!string.Equals((string)GetPersistenceValue("AssemblyLocation"), compare.AssemblyLocation))
                            return false;
                        break;
                        case "AssemblyMethod":
                         if (!string.Equals((string)GetPersistenceValue("AssemblyMethod"), compare.AssemblyMethod))
                            return false;
                        break;
                        case "CompanyCode":
                         if (!string.Equals((string)GetPersistenceValue("CompanyCode"), compare.CompanyCode))
                            return false;
                        break;
                        case "Event":
                         if (!((Nullable<EventActionEnum>)GetPersistenceValue("Event")).Equals(compare.Event))
                            return false;
                        break;
                        case "EventLevel":
                         if (!((EventLevelEnum)GetPersistenceValue("EventLevel")).Equals(compare.EventLevel))
                            return false;
                        break;
                        case "EventTarget":
                         if (!string.Equals((string)GetPersistenceValue("EventTarget"), compare.EventTarget))
                            return false;
                        break;
                        case "MVCViewActionName":
                         if (!string.Equals((string)GetPersistenceValue("MVCViewActionName"), compare.MVCViewActionName))
                            return false;
                        break;
                        case "MVCViewName":
                         if (!string.Equals((string)GetPersistenceValue("MVCViewName"), compare.MVCViewName))
                            return false;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Merges the version info of the current object with the given entity
        /// </summary>
        /// <param name="entity">The entity to merge with</param>
        public override void MergeVersions(BaseEntity entity)
        {
            MetaUserAction compare = (MetaUserAction)entity;
            if (!IsDirtyProperty("ActionOrder")) this.ActionOrder = compare.ActionOrder;
            if (!IsDirtyProperty("AssemblyClass")) this.AssemblyClass = compare.AssemblyClass;
            if (!IsDirtyProperty("AssemblyLocation")) this.AssemblyLocation = compare.AssemblyLocation;
            if (!IsDirtyProperty("AssemblyMethod")) this.AssemblyMethod = compare.AssemblyMethod;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = compare.CompanyCode;
            if (!IsDirtyProperty("Event")) this.Event = compare.Event;
            if (!IsDirtyProperty("EventLevel")) this.EventLevel = compare.EventLevel;
            if (!IsDirtyProperty("EventTarget")) this.EventTarget = compare.EventTarget;
            if (!IsDirtyProperty("MVCViewActionName")) this.MVCViewActionName = compare.MVCViewActionName;
            if (!IsDirtyProperty("MVCViewName")) this.MVCViewName = compare.MVCViewName;
            this.VersionNumber = compare.VersionNumber;
        }
        #endregion

        /// <summary>
        /// Method called on after persist was called and ended successfully
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
		}
		#endregion
		#region DataReader Fill	
		/// <summary>
        /// Fill's the current instance of the object with the given data reader's values
        /// </summary>
        /// <param name="dr">The data reader with the values that will be used to fill in the current instance of the entity</param>
        protected override void FillInternal(IDataReader dr)
        {			
            base.FillInternal(dr);
            
            
            if(!dr.IsDBNull(dr.GetOrdinal("ActionOrder")))
            	_ActionOrder = (ActionOrderEnum)GetInt32(dr,"ActionOrder");
            
            if(!dr.IsDBNull(dr.GetOrdinal("AssemblyClass")))
            	_AssemblyClass = GetString(dr,"AssemblyClass");
            
            if(!dr.IsDBNull(dr.GetOrdinal("AssemblyLocation")))
            	_AssemblyLocation = GetString(dr,"AssemblyLocation");
            
            if(!dr.IsDBNull(dr.GetOrdinal("AssemblyMethod")))
            	_AssemblyMethod = GetString(dr,"AssemblyMethod");
            
            if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            	_CompanyCode = GetString(dr,"CompanyCode");
            
            if(!dr.IsDBNull(dr.GetOrdinal("Event")))
            	_Event = (EventActionEnum)GetInt32(dr,"Event");
            
            if(!dr.IsDBNull(dr.GetOrdinal("EventLevel")))
            	_EventLevel = (EventLevelEnum)GetInt32(dr,"EventLevel");
            
            if(!dr.IsDBNull(dr.GetOrdinal("EventTarget")))
            	_EventTarget = GetString(dr,"EventTarget");
            
            if(!dr.IsDBNull(dr.GetOrdinal("MVCViewActionName")))
            	_MVCViewActionName = GetString(dr,"MVCViewActionName");
            
            if(!dr.IsDBNull(dr.GetOrdinal("MVCViewName")))
            	_MVCViewName = GetString(dr,"MVCViewName");
            
            if(!dr.IsDBNull(dr.GetOrdinal("MetaUserAttribute")))
            	_MetaUserAttributeId = GetInt64(dr,"MetaUserAttribute");
            
            if(!dr.IsDBNull(dr.GetOrdinal("PlatformResourceMetaActionMetaAction")))
            	_PlatformResourceMetaActionMetaActionId = GetInt64(dr,"PlatformResourceMetaActionMetaAction");	
		}

        
        #region IIndexableEntity

        /// <summary>
        /// Is indexable?
        /// </summary>
        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion
		#endregion
		
		
	    /// <summary>
        /// Validates the state of the current entity's properties
        /// </summary>
        public virtual void Validate()
        {}
	}
}
