using System;
using System.IO;
using System.Xml;
using System.Data;
using Fenlalio.CommonLibrary.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = 1550761645, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueueResourceConfiguration")]
    public abstract class CreditQueueResourceConfigurationGenerated : BaseEntity
    {
        #region Constatnts
        
        public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueueResourceConfiguration";
        public const String ENTITY_NAME = "CreditQueueResourceConfiguration";
        #endregion
        #region Private Members
        
        private long _CreditQueueId;
        private CreditQueue _CreditQueue;
        private int? _MonthPeriod;
        private int? _CreditsToAdd;
        private int _PreLoad;
        private int? _ExpirationPeriod;
        private String _ResourceName;
        private String _FallBackCreditQueueName;
        private bool _UnLimited;
        private bool _CanGoNegative;
        private bool _IsVisible;
        #endregion
        #region Constructors
        
        protected CreditQueueResourceConfigurationGenerated()
        {
        }
        #endregion
        #region Entity overrides
        public override String ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }
        
        public override String EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
        #endregion
        #region Public Members
        
        [System.Xml.Serialization.XmlIgnore()]
        public virtual CreditQueue CreditQueue
        {
            get
            {
                if((this.RuntimeState != BaseEntityStateEnum.DISPOSED) &&(this._CreditQueue == null) &&(this._CreditQueueId > 0))
                {
                    this._CreditQueue = Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueueGenerated.Repository.GetById(this._CreditQueueId);
                }
                return this._CreditQueue;
            }
            set
            {
                if((this._CreditQueue != value))
                {
                    this._CreditQueue = value;
                }
                if((value == null))
                {
                    this.CreditQueueId = 0L;
                }
                else
                {
                    this.CreditQueueId = value.Id;
                }
            }
        }
        
        public virtual long CreditQueueId
        {
            get
            {
                if((this._CreditQueue != null) &&(this._CreditQueue.Id != this._CreditQueueId))
                {
                    this._CreditQueueId = this._CreditQueue.Id;
                }
                return this._CreditQueueId;
            }
            set
            {
                if((CompareProperty(this._CreditQueueId, value) == false))
                {
                    if((this._CreditQueue != null) &&(this._CreditQueue.Id != value))
                    {
                        this._CreditQueue = null;
                    }
                    this.AddPersistenceValue("CreditQueueId", this._CreditQueueId);
                    this._CreditQueueId = value;
                }
            }
        }
        
        public virtual bool CreditQueueFilled
        {
            get
            {
                return (this._CreditQueueId > 0);
            }
        }
        
        public virtual int? MonthPeriod
        {
            get
            {
                return this._MonthPeriod;
            }
            set
            {
                if((CompareProperty(this._MonthPeriod, value) == false))
                {
                    this.AddPersistenceValue("MonthPeriod", this._MonthPeriod);
                    this._MonthPeriod = value;
                }
            }
        }
        
        public virtual int? CreditsToAdd
        {
            get
            {
                return this._CreditsToAdd;
            }
            set
            {
                if((CompareProperty(this._CreditsToAdd, value) == false))
                {
                    this.AddPersistenceValue("CreditsToAdd", this._CreditsToAdd);
                    this._CreditsToAdd = value;
                }
            }
        }
        
        public virtual int PreLoad
        {
            get
            {
                return this._PreLoad;
            }
            set
            {
                if((CompareProperty(this._PreLoad, value) == false))
                {
                    this.AddPersistenceValue("PreLoad", this._PreLoad);
                    this._PreLoad = value;
                }
            }
        }
        
        public virtual int? ExpirationPeriod
        {
            get
            {
                return this._ExpirationPeriod;
            }
            set
            {
                if((CompareProperty(this._ExpirationPeriod, value) == false))
                {
                    this.AddPersistenceValue("ExpirationPeriod", this._ExpirationPeriod);
                    this._ExpirationPeriod = value;
                }
            }
        }
        
        public virtual String ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if((CompareProperty(this._ResourceName, value) == false))
                {
                    this.AddPersistenceValue("ResourceName", this._ResourceName);
                    this._ResourceName = value;
                }
            }
        }
        
        public virtual String FallBackCreditQueueName
        {
            get
            {
                return this._FallBackCreditQueueName;
            }
            set
            {
                if((CompareProperty(this._FallBackCreditQueueName, value) == false))
                {
                    this.AddPersistenceValue("FallBackCreditQueueName", this._FallBackCreditQueueName);
                    this._FallBackCreditQueueName = value;
                }
            }
        }
        
        public virtual bool UnLimited
        {
            get
            {
                return this._UnLimited;
            }
            set
            {
                if((CompareProperty(this._UnLimited, value) == false))
                {
                    this.AddPersistenceValue("UnLimited", this._UnLimited);
                    this._UnLimited = value;
                }
            }
        }
        
        public virtual bool CanGoNegative
        {
            get
            {
                return this._CanGoNegative;
            }
            set
            {
                if((CompareProperty(this._CanGoNegative, value) == false))
                {
                    this.AddPersistenceValue("CanGoNegative", this._CanGoNegative);
                    this._CanGoNegative = value;
                }
            }
        }
        
        public virtual bool IsVisible
        {
            get
            {
                return this._IsVisible;
            }
            set
            {
                if((CompareProperty(this._IsVisible, value) == false))
                {
                    this.AddPersistenceValue("IsVisible", this._IsVisible);
                    this._IsVisible = value;
                }
            }
        }
        #endregion
        #region ClassMetadata
        public override String GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }
        #endregion
        
        private static String dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        #region CreditQueueResourceConfiguration's Repository
        
        private static CreditQueueResourceConfigurationRepository repository;
        
        public static CreditQueueResourceConfigurationRepository Repository
        {
            get
            {
                bool __lockWasTaken = false;
                System.Type __lockObj = null;
                try
                {
                    if(repository == null)
                    {
                        __lockObj = typeof(CreditQueueResourceConfiguration);
                        System.Threading.Monitor.Enter(__lockObj, ref __lockWasTaken);
                        if(repository == null)
                        {
                            CreditQueueResourceConfigurationRepository newRepository = new CreditQueueResourceConfigurationRepository(dataBaseName);

                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                finally
                {
                    if(__lockWasTaken)
                    {
                        System.Threading.Monitor.Exit(__lockObj);
                    }
                }
                return repository;
            }
            set
            {
                repository = value;
            }
        }
        #endregion

    #region Persistence overrides

        public override void Persist()
        {
            using(System.Transactions.TransactionScope tran = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
          CreditQueueResourceConfigurationGenerated.Repository.Save((CreditQueueResourceConfiguration)this);
          OnAfterPersist();              
                tran.Complete();
            } 
        }
        
        public override void Delete()
        {
            using(System.Transactions.TransactionScope tran = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
            CreditQueueResourceConfigurationGenerated.Repository.Delete((CreditQueueResourceConfiguration)this);
            OnAfterPersist();            
                tran.Complete();
            }
        }
        
        
    #endregion
        #region Cloning
        
        public override Object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual CreditQueueResourceConfiguration Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew});
        }
        
        public virtual CreditQueueResourceConfiguration Clone(EntityCloneConfiguration configuration)
        {
            CreditQueueResourceConfiguration clonedEntity = new CreditQueueResourceConfiguration();
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                clonedEntity.CreditQueueId = this.CreditQueueId;
            }
            clonedEntity.CanGoNegative = this.CanGoNegative;
            clonedEntity.CreditsToAdd = this.CreditsToAdd;
            clonedEntity.ExpirationPeriod = this.ExpirationPeriod;
            clonedEntity.FallBackCreditQueueName = this.FallBackCreditQueueName;
            clonedEntity.Id = this.Id;
            clonedEntity.IsVisible = this.IsVisible;
            clonedEntity.MonthPeriod = this.MonthPeriod;
            clonedEntity.PreLoad = this.PreLoad;
            clonedEntity.ResourceName = this.ResourceName;
            clonedEntity.UnLimited = this.UnLimited;
            clonedEntity.VersionNumber = this.VersionNumber;
            if(configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = BaseEntity.GenerateRandomId();
            }
            return clonedEntity;
        }
        
        public override Int32 GetSerializationTypeCode()
        {
            return 1550761645;
        }
        
        public override String GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        #endregion
        #region Serialization
        
        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write(((Int16)2));
            bw.Write(CanGoNegative);
            if((this.CreditQueue != null))
            {
                bw.Write(((Int16)10));
                bw.Write(CreditQueueId);
            }
            if((CreditsToAdd != null))
            {
                bw.Write(((Int16)11));
                bw.Write(CreditsToAdd.Value);
            }
            if((ExpirationPeriod != null))
            {
                bw.Write(((Int16)12));
                bw.Write(ExpirationPeriod.Value);
            }
            if((FallBackCreditQueueName != null))
            {
                bw.Write(((Int16)13));
                bw.Write(FallBackCreditQueueName);
            }
            bw.Write(((Int16)15));
            bw.Write(IsVisible);
            if((MonthPeriod != null))
            {
                bw.Write(((Int16)16));
                bw.Write(MonthPeriod.Value);
            }
            bw.Write(((Int16)18));
            bw.Write(PreLoad);
            if((ResourceName != null))
            {
                bw.Write(((Int16)19));
                bw.Write(ResourceName);
            }
            bw.Write(((Int16)20));
            bw.Write(UnLimited);
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 fieldCode = br.ReadInt16(); ((fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) && (fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)); fieldCode = br.ReadInt16())
            {
                if((fieldCode == 0))
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if((fieldCode == 2))
                {
                    this.CanGoNegative = br.ReadBoolean();
                }
                else if((fieldCode == 10))
                {
                    this._CreditQueueId = br.ReadInt64();
                }
                else if((fieldCode == 11))
                {
                    this.CreditsToAdd = br.ReadInt32();
                }
                else if((fieldCode == 12))
                {
                    this.ExpirationPeriod = br.ReadInt32();
                }
                else if((fieldCode == 13))
                {
                    this.FallBackCreditQueueName = br.ReadString();
                }
                else if((fieldCode == 15))
                {
                    this.IsVisible = br.ReadBoolean();
                }
                else if((fieldCode == 16))
                {
                    this.MonthPeriod = br.ReadInt32();
                }
                else if((fieldCode == 18))
                {
                    this.PreLoad = br.ReadInt32();
                }
                else if((fieldCode == 19))
                {
                    this.ResourceName = br.ReadString();
                }
                else if((fieldCode == 20))
                {
                    this.UnLimited = br.ReadBoolean();
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, string attributeName)
        {
            if((String.Equals(fieldName, "CanGoNegative") == true))
            {
                writer.WriteAttributeString(attributeName, this.CanGoNegative.ToString());
            }
            else if((String.Equals(fieldName, "CreditQueue") == true))
            {
                if(CreditQueue != null)
                {
                    writer.WriteAttributeString(attributeName, this.CreditQueueId.ToString());
                }
            }
            else if((String.Equals(fieldName, "CreditsToAdd") == true))
            {
                if((CreditsToAdd != null))
                {
                    writer.WriteAttributeString(attributeName, this._CreditsToAdd.ToString());
                }
            }
            else if((String.Equals(fieldName, "ExpirationPeriod") == true))
            {
                if((ExpirationPeriod != null))
                {
                    writer.WriteAttributeString(attributeName, this._ExpirationPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "FallBackCreditQueueName") == true))
            {
                if((FallBackCreditQueueName != null))
                {
                    writer.WriteAttributeString(attributeName, this.FallBackCreditQueueName.ToString());
                }
            }
            else if((String.Equals(fieldName, "IsVisible") == true))
            {
                writer.WriteAttributeString(attributeName, this.IsVisible.ToString());
            }
            else if((String.Equals(fieldName, "MonthPeriod") == true))
            {
                if((this.MonthPeriod != null))
                {
                    writer.WriteAttributeString(attributeName, this._MonthPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "PreLoad") == true))
            {
                writer.WriteAttributeString(attributeName, this._PreLoad.ToString());
            }
            else if((String.Equals(fieldName, "ResourceName") == true))
            {
                if((ResourceName != null))
                {
                    writer.WriteAttributeString(attributeName, this.ResourceName.ToString());
                }
            }
            else if((String.Equals(fieldName, "UnLimited") == true))
            {
                writer.WriteAttributeString(attributeName, this.UnLimited.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, string attributeName)
        {
            if((String.Equals(fieldName, "CanGoNegative") == true))
            {
                writer.WriteAttributeString(attributeName, this.CanGoNegative.ToString());
            }
            else if((String.Equals(fieldName, "CreditQueue") == true))
            {
                if(CreditQueue != null)
                {
                    writer.WriteAttributeString(attributeName, this.CreditQueueId.ToString());
                    String entityKey = this.CreditQueue.GetExtendedEntityKey();
                    if((aggregatedEntities.ContainsKey(entityKey) == false))
                    {
                        BaseEntityToSerialize entityToSer = new BaseEntityToSerialize();
                        entityToSer.Key = entityKey;
                        entityToSer.Entity = this.CreditQueue;
                        entityToSer.Path = (currentPath + ".CreditQueue");
                        aggregatedEntities.Add(entityKey, entityToSer);
                    }
                }
            }
            else if((String.Equals(fieldName, "CreditsToAdd") == true))
            {
                if((CreditsToAdd != null))
                {
                    writer.WriteAttributeString(attributeName, this._CreditsToAdd.ToString());
                }
            }
            else if((String.Equals(fieldName, "ExpirationPeriod") == true))
            {
                if((ExpirationPeriod != null))
                {
                    writer.WriteAttributeString(attributeName, this._ExpirationPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "FallBackCreditQueueName") == true))
            {
                if((FallBackCreditQueueName != null))
                {
                    writer.WriteAttributeString(attributeName, this.FallBackCreditQueueName.ToString());
                }
            }
            else if((String.Equals(fieldName, "IsVisible") == true))
            {
                writer.WriteAttributeString(attributeName, this.IsVisible.ToString());
            }
            else if((String.Equals(fieldName, "MonthPeriod") == true))
            {
                if((this.MonthPeriod != null))
                {
                    writer.WriteAttributeString(attributeName, this._MonthPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "PreLoad") == true))
            {
                writer.WriteAttributeString(attributeName, this._PreLoad.ToString());
            }
            else if((String.Equals(fieldName, "ResourceName") == true))
            {
                if((ResourceName != null))
                {
                    writer.WriteAttributeString(attributeName, this.ResourceName.ToString());
                }
            }
            else if((String.Equals(fieldName, "UnLimited") == true))
            {
                writer.WriteAttributeString(attributeName, this.UnLimited.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, string elementName)
        {
            if((String.Equals(fieldName, "CanGoNegative") == true))
            {
                writer.WriteElementString(elementName, this.CanGoNegative.ToString());
            }
            else if((String.Equals(fieldName, "CreditQueue") == true))
            {
                if(CreditQueue != null)
                {
                    writer.WriteElementString(elementName, this.CreditQueueId.ToString());
                }
            }
            else if((String.Equals(fieldName, "CreditsToAdd") == true))
            {
                if((CreditsToAdd != null))
                {
                    writer.WriteElementString(elementName, this.CreditsToAdd.ToString());
                }
            }
            else if((String.Equals(fieldName, "ExpirationPeriod") == true))
            {
                if((ExpirationPeriod != null))
                {
                    writer.WriteElementString(elementName, this.ExpirationPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "FallBackCreditQueueName") == true))
            {
                if((FallBackCreditQueueName != null))
                {
                    writer.WriteElementString(elementName, this.FallBackCreditQueueName.ToString());
                }
            }
            else if((String.Equals(fieldName, "IsVisible") == true))
            {
                writer.WriteElementString(elementName, this.IsVisible.ToString());
            }
            else if((String.Equals(fieldName, "MonthPeriod") == true))
            {
                if((this.MonthPeriod != null))
                {
                    writer.WriteElementString(elementName, this.MonthPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "PreLoad") == true))
            {
                writer.WriteElementString(elementName, this.PreLoad.ToString());
            }
            else if((String.Equals(fieldName, "ResourceName") == true))
            {
                if((ResourceName != null))
                {
                    writer.WriteElementString(elementName, this.ResourceName.ToString());
                }
            }
            else if((String.Equals(fieldName, "UnLimited") == true))
            {
                writer.WriteElementString(elementName, this.UnLimited.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, string elementName)
        {
            if((String.Equals(fieldName, "CanGoNegative") == true))
            {
                writer.WriteElementString(elementName, this.CanGoNegative.ToString());
            }
            else if((String.Equals(fieldName, "CreditQueue") == true))
            {
                if(CreditQueue != null)
                {
                    writer.WriteElementString(elementName, this.CreditQueueId.ToString());
                    String entityKey = this.CreditQueue.GetExtendedEntityKey();
                    if((aggregatedEntities.ContainsKey(entityKey) == false))
                    {
                        BaseEntityToSerialize entityToSer = new BaseEntityToSerialize();
                        entityToSer.Key = entityKey;
                        entityToSer.Entity = this.CreditQueue;
                        entityToSer.Path = (currentPath + ".CreditQueue");
                        aggregatedEntities.Add(entityKey, entityToSer);
                    }
                }
            }
            else if((String.Equals(fieldName, "CreditsToAdd") == true))
            {
                if((CreditsToAdd != null))
                {
                    writer.WriteElementString(elementName, this.CreditsToAdd.ToString());
                }
            }
            else if((String.Equals(fieldName, "ExpirationPeriod") == true))
            {
                if((ExpirationPeriod != null))
                {
                    writer.WriteElementString(elementName, this.ExpirationPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "FallBackCreditQueueName") == true))
            {
                if((FallBackCreditQueueName != null))
                {
                    writer.WriteElementString(elementName, this.FallBackCreditQueueName.ToString());
                }
            }
            else if((String.Equals(fieldName, "IsVisible") == true))
            {
                writer.WriteElementString(elementName, this.IsVisible.ToString());
            }
            else if((String.Equals(fieldName, "MonthPeriod") == true))
            {
                if((this.MonthPeriod != null))
                {
                    writer.WriteElementString(elementName, this.MonthPeriod.ToString());
                }
            }
            else if((String.Equals(fieldName, "PreLoad") == true))
            {
                writer.WriteElementString(elementName, this.PreLoad.ToString());
            }
            else if((String.Equals(fieldName, "ResourceName") == true))
            {
                if((ResourceName != null))
                {
                    writer.WriteElementString(elementName, this.ResourceName.ToString());
                }
            }
            else if((String.Equals(fieldName, "UnLimited") == true))
            {
                writer.WriteElementString(elementName, this.UnLimited.ToString());
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if((String.Equals(fieldName, "CanGoNegative") == true))
            {
                reader.Read();
                this.CanGoNegative = System.Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "CreditQueue") == true))
            {
                reader.Read();
                this.CreditQueueId = System.Convert.ToInt64(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "CreditsToAdd") == true))
            {
                reader.Read();
                this.CreditsToAdd = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "ExpirationPeriod") == true))
            {
                reader.Read();
                this.ExpirationPeriod = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "FallBackCreditQueueName") == true))
            {
                reader.Read();
                this.FallBackCreditQueueName = reader.Value;
                reader.Read();
            }
            else if((String.Equals(fieldName, "IsVisible") == true))
            {
                reader.Read();
                this.IsVisible = System.Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "MonthPeriod") == true))
            {
                reader.Read();
                this.MonthPeriod = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "PreLoad") == true))
            {
                reader.Read();
                this.PreLoad = System.Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if((String.Equals(fieldName, "ResourceName") == true))
            {
                reader.Read();
                this.ResourceName = reader.Value;
                reader.Read();
            }
            else if((String.Equals(fieldName, "UnLimited") == true))
            {
                reader.Read();
                this.UnLimited = System.Convert.ToBoolean(reader.Value);
                reader.Read();
            }
        }
        #endregion
        #region Setters
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if((String.Equals(fieldName, "CanGoNegative") == true))
            {
                this._CanGoNegative = System.Convert.ToBoolean(fieldValue);
            }
            else if((String.Equals(fieldName, "CreditQueue") == true))
            {
                this.CreditQueueId = System.Convert.ToInt64(fieldValue);
            }
            else if((String.Equals(fieldName, "CreditsToAdd") == true))
            {
                this._CreditsToAdd = fieldValue == null ? (int?)null : System.Convert.ToInt32(fieldValue);
            }
            else if((String.Equals(fieldName, "ExpirationPeriod") == true))
            {
                this._ExpirationPeriod = fieldValue == null ? (int?)null : System.Convert.ToInt32(fieldValue);
            }
            else if((String.Equals(fieldName, "FallBackCreditQueueName") == true))
            {
                this._FallBackCreditQueueName = fieldValue;
            }
            else if((String.Equals(fieldName, "IsVisible") == true))
            {
                this._IsVisible = System.Convert.ToBoolean(fieldValue);
            }
            else if((String.Equals(fieldName, "MonthPeriod") == true))
            {
                this._MonthPeriod = fieldValue == null ? (int?)null : System.Convert.ToInt32(fieldValue);
            }
            else if((String.Equals(fieldName, "PreLoad") == true))
            {
                this._PreLoad = System.Convert.ToInt32(fieldValue);
            }
            else if((String.Equals(fieldName, "ResourceName") == true))
            {
                this._ResourceName = fieldValue;
            }
            else if((String.Equals(fieldName, "UnLimited") == true))
            {
                this._UnLimited = System.Convert.ToBoolean(fieldValue);
            }
        }
        
        #endregion
        #region Aggregation

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            if((String.Equals(fieldName, "CreditQueue") == true))
            {
                this.CreditQueue = (CreditQueue)value;
            }
            else
            {
                throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggInfos = new List<AggregationPropertyInformation>();
            if((this.CreditQueueId > 0))
            {
                aggInfos.Add(new AggregationPropertyInformation
                            {
                              EntityId = CreditQueueId,
                              PropertyName = "CreditQueue",
                              Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue"
                            });
            }
            return aggInfos;
        }
        #endregion
        #region Compositions

        public override void MarkCompositionsNew(bool deep)
        {
        }
        
        #endregion
        #region Default XML configuration

        static private object _xmlConfigLockObj = new object();
        static private XmlSerializationConfig _defaultXmlConfig = null;
        
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if((_defaultXmlConfig == null))
            {
                bool __lockWasTaken = false;
                object __lockObj = null;
                try
                {
                    if((_defaultXmlConfig == null))
                    {
                        __lockObj = _xmlConfigLockObj;
                        System.Threading.Monitor.Enter(__lockObj, ref __lockWasTaken);
                        if((_defaultXmlConfig == null))
                        {
                            XmlSerializationConfig defConfig = new XmlSerializationConfig();
                            AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
                            ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                            defConfig.AddFieldSerialization("Id", attribConfig);
                            defConfig.AddFieldSerialization("VersionNumber", attribConfig);
                            defConfig.AddFieldSerialization("CanGoNegative", attribConfig);
                            defConfig.AddFieldSerialization("CreditQueue", attribConfig);
                            defConfig.AddFieldSerialization("CreditsToAdd", attribConfig);
                            defConfig.AddFieldSerialization("ExpirationPeriod", attribConfig);
                            defConfig.AddFieldSerialization("FallBackCreditQueueName", attribConfig);
                            defConfig.AddFieldSerialization("IsVisible", attribConfig);
                            defConfig.AddFieldSerialization("MonthPeriod", attribConfig);
                            defConfig.AddFieldSerialization("PreLoad", attribConfig);
                            defConfig.AddFieldSerialization("ResourceName", attribConfig);
                            defConfig.AddFieldSerialization("UnLimited", attribConfig);
                            _defaultXmlConfig = defConfig;
                        }
                    }
                }
                finally
                {
                    if(__lockWasTaken)
                    {
                        System.Threading.Monitor.Exit(__lockObj);
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
        #region Equals and HashCode

        public override bool Equals(object other)
        {
            return this.Equals((other as CreditQueueResourceConfiguration), null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public bool Equals(CreditQueueResourceConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(CreditQueueResourceConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            if(((compareHandler == null) || compareHandler(this, other)))
            {
                if((other != null))
                {
                    BaseEntityComparisonOptions compareOptions = ((compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
                    bool compareAllVals = (compareOptions == null || compareOptions.CompareAllValues);
                    if((isEqual == true))
                    {
                        if((((compareOptions == null) || compareOptions.ShouldCompare("CanGoNegative"))
                                    && (this.CanGoNegative.Equals(other.CanGoNegative) == false)))
                        {
                            isEqual = false;
                        }
                    }
                    if((isEqual == true))
                    {
                        if((((compareOptions == null) || compareOptions.ShouldCompare("CreditQueue"))
                                    && (this.CreditQueueId.Equals(other.CreditQueueId) == false)))
                        {
                            isEqual = false;
                        }
                    }
                    if((isEqual == true))
                    {
                        if(((compareOptions == null) || compareOptions.ShouldCompare("CreditsToAdd")))
                        {
                            if(((other.CreditsToAdd == null) 
                                        && (CreditsToAdd == null)))
                            {
                                isEqual = true;
                            }
                            else if(((CreditsToAdd != null) 
                                        && (other.CreditsToAdd != null)))
                            {
                                isEqual = this.CreditsToAdd.Equals(other.CreditsToAdd);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }
                    if((isEqual == true))
                    {
                        if(((compareOptions == null) || compareOptions.ShouldCompare("ExpirationPeriod")))
                        {
                            if(((other.ExpirationPeriod == null) 
                                        && (ExpirationPeriod == null)))
                            {
                                isEqual = true;
                            }
                            else if(((ExpirationPeriod != null) 
                                        && (other.ExpirationPeriod != null)))
                            {
                                isEqual = this.ExpirationPeriod.Equals(other.ExpirationPeriod);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }
                    if((isEqual == true))
                    {
                        if(((compareOptions == null) || compareOptions.ShouldCompare("FallBackCreditQueueName")))
                        {
                            if(((other.FallBackCreditQueueName == null) 
                                        && (FallBackCreditQueueName == null)))
                            {
                                isEqual = true;
                            }
                            else if(((FallBackCreditQueueName != null) 
                                        && (other.FallBackCreditQueueName != null)))
                            {
                                isEqual = this.FallBackCreditQueueName.Equals(other.FallBackCreditQueueName);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }
                    if((isEqual == true))
                    {
                        if((compareAllVals == true))
                        {
                            if((((compareOptions == null) || compareOptions.ShouldCompare("Id"))
                                        && (this.Id.Equals(other.Id) == false)))
                            {
                                isEqual = false;
                            }
                        }
                    }
                    if((isEqual == true))
                    {
                        if((((compareOptions == null) || compareOptions.ShouldCompare("IsVisible"))
                                    && (this.IsVisible.Equals(other.IsVisible) == false)))
                        {
                            isEqual = false;
                        }
                    }
                    if((isEqual == true))
                    {
                        if(((compareOptions == null) || compareOptions.ShouldCompare("MonthPeriod")))
                        {
                            if(((other.MonthPeriod == null) 
                                        && (MonthPeriod == null)))
                            {
                                isEqual = true;
                            }
                            else if(((MonthPeriod != null) 
                                        && (other.MonthPeriod != null)))
                            {
                                isEqual = this.MonthPeriod.Equals(other.MonthPeriod);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }
                    if((isEqual == true))
                    {
                        if((((compareOptions == null) || compareOptions.ShouldCompare("PreLoad"))
                                    && (this.PreLoad.Equals(other.PreLoad) == false)))
                        {
                            isEqual = false;
                        }
                    }
                    if((isEqual == true))
                    {
                        if(((compareOptions == null) || compareOptions.ShouldCompare("ResourceName")))
                        {
                            if(((other.ResourceName == null) 
                                        && (ResourceName == null)))
                            {
                                isEqual = true;
                            }
                            else if(((ResourceName != null) 
                                        && (other.ResourceName != null)))
                            {
                                isEqual = this.ResourceName.Equals(other.ResourceName);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }
                    if((((isEqual == true)
                                && ((compareOptions == null) || compareOptions.ShouldCompare("UnLimited")))
                                && (this.UnLimited.Equals(other.UnLimited) == false)))
                    {
                        isEqual = false;
                    }
                }
                else
                {
                    isEqual = false;
                }
            }
            return isEqual;
        }
        #endregion
        #region Repository

        public override Repository GetRepository()
        {
            return Repository;
        }
        #endregion
        #region Merge

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CreditQueueResourceConfiguration other = (CreditQueueResourceConfiguration)entity;
            if(((this.DirtyProperties != null) 
                        && (this.DirtyProperties.Count > 0)))
            {
                foreach (string propName in this.DirtyProperties)
                {
                    switch (propName)
                    {
                        case "CanGoNegative":
                            if((object.Equals(this.GetPersistenceValue("CanGoNegative"), other.CanGoNegative) == false))
                            {
                                return false;
                            }
                            break;
                        case "CreditsToAdd":
                            if((object.Equals(this.GetPersistenceValue("CreditsToAdd"), other.CreditsToAdd) == false))
                            {
                                return false;
                            }
                            break;
                        case "ExpirationPeriod":
                            if((object.Equals(this.GetPersistenceValue("ExpirationPeriod"), other.ExpirationPeriod) == false))
                            {
                                return false;
                            }
                            break;
                        case "FallBackCreditQueueName":
                            if((object.Equals(this.GetPersistenceValue("FallBackCreditQueueName"), other.FallBackCreditQueueName) == false))
                            {
                                return false;
                            }
                            break;
                        case "IsVisible":
                            if((object.Equals(this.GetPersistenceValue("IsVisible"), other.IsVisible) == false))
                            {
                                return false;
                            }
                            break;
                        case "MonthPeriod":
                            if((object.Equals(this.GetPersistenceValue("MonthPeriod"), other.MonthPeriod) == false))
                            {
                                return false;
                            }
                            break;
                        case "PreLoad":
                            if((object.Equals(this.GetPersistenceValue("PreLoad"), other.PreLoad) == false))
                            {
                                return false;
                            }
                            break;
                        case "ResourceName":
                            if((object.Equals(this.GetPersistenceValue("ResourceName"), other.ResourceName) == false))
                            {
                                return false;
                            }
                            break;
                        case "UnLimited":
                            if((object.Equals(this.GetPersistenceValue("UnLimited"), other.UnLimited) == false))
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
            CreditQueueResourceConfiguration other = (CreditQueueResourceConfiguration)entity;
            if (!IsDirtyProperty("CanGoNegative")) this.CanGoNegative = other.CanGoNegative;
            if (!IsDirtyProperty("CreditsToAdd")) this.CreditsToAdd = other.CreditsToAdd;
            if (!IsDirtyProperty("ExpirationPeriod")) this.ExpirationPeriod = other.ExpirationPeriod;
            if (!IsDirtyProperty("FallBackCreditQueueName")) this.FallBackCreditQueueName = other.FallBackCreditQueueName;
            if (!IsDirtyProperty("IsVisible")) this.IsVisible = other.IsVisible;
            if (!IsDirtyProperty("MonthPeriod")) this.MonthPeriod = other.MonthPeriod;
            if (!IsDirtyProperty("PreLoad")) this.PreLoad = other.PreLoad;
            if (!IsDirtyProperty("ResourceName")) this.ResourceName = other.ResourceName;
            if (!IsDirtyProperty("UnLimited")) this.UnLimited = other.UnLimited;            
            this.VersionNumber = other.VersionNumber;
        }
        #endregion

        #region Custom Callbacks
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #endregion
        #region Fill
        
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if(!dr.IsDBNull(dr.GetOrdinal("CanGoNegative")))
            {
                this._CanGoNegative = BaseEntity.GetBoolean(dr, "CanGoNegative");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("CreditQueue")))
            {
                this._CreditQueueId = BaseEntity.GetInt64(dr, "CreditQueue");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("CreditsToAdd")))
            {
                this._CreditsToAdd = BaseEntity.GetInt32(dr, "CreditsToAdd");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("ExpirationPeriod")))
            {
                this._ExpirationPeriod = BaseEntity.GetInt32(dr, "ExpirationPeriod");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("FallBackCreditQueueName")))
            {
                this._FallBackCreditQueueName = BaseEntity.GetString(dr, "FallBackCreditQueueName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("IsVisible")))
            {
                this._IsVisible = BaseEntity.GetBoolean(dr, "IsVisible");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("MonthPeriod")))
            {
                this._MonthPeriod = BaseEntity.GetInt32(dr, "MonthPeriod");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("PreLoad")))
            {
                this._PreLoad = BaseEntity.GetInt32(dr, "PreLoad");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("ResourceName")))
            {
                this._ResourceName = BaseEntity.GetString(dr, "ResourceName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("UnLimited")))
            {
                this._UnLimited = BaseEntity.GetBoolean(dr, "UnLimited");
            }
        }
        #endregion

    /// <summary>
    /// Specifies whether this entity is supposed to be indexed.
    /// </summary>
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
    }
}
