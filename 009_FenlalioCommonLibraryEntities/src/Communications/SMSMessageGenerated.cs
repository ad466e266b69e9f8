using System;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Transactions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Serialization;
using System.IO;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Base Generated class for SMSMessage Entity
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable()]
    [BaseEntityMetaDataAttribute(TypeCode = 1878114385, XmlElementName = SMSMessageGenerated.CLASS_NAME)]
    public abstract class SMSMessageGenerated : BaseEntity
    {   

        #region Constructors

        protected SMSMessageGenerated() : base()
        {
        }

        #endregion

        #region Static helper members

        private static Object _xmlConfigLockObj = new Object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

        #region Public static members
        
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.SMSMessage";
        public const string ENTITY_NAME = "SMSMessage";
        
        #endregion

        #region Data Members
        private string _Sender;
        private string _Receivers;
        private string _Body;
        #endregion

        #region Navigation Properties

        private static SMSMessageRepository repository;

        #endregion
        #region Properties

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        public virtual string Sender 
        { 
            get
            {
                return _Sender;
            }
            set
            {
                if (!this.CompareProperty(_Sender, value))
                {
                    AddPersistenceValue("Sender", _Sender);
                    _Sender = value;
                }
            }
        }

        public virtual string Receivers 
        { 
            get
            {
                return _Receivers;
            }
            set
            {
                if (!this.CompareProperty(_Receivers, value))
                {
                    AddPersistenceValue("Receivers", _Receivers);
                    _Receivers = value;
                }
            }
        }

        public virtual string Body 
        { 
            get
            {
                return _Body;
            }
            set
            {
                if (!this.CompareProperty(_Body, value))
                {
                    AddPersistenceValue("Body", _Body);
                    _Body = value;
                }
            }
        }
    
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        public static SMSMessageRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(SMSMessage))
                    {
                        if (repository == null)
                        {
                            SMSMessageRepository newRepository = new SMSMessageRepository(dataBaseName);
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
        #endregion

        #region Public Methods

        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                SMSMessageGenerated.Repository.Save((SMSMessage)this);

                this.OnAfterPersist();

                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
            {
                SMSMessageGenerated.Repository.Delete((SMSMessage)this);

                this.OnAfterPersist();                

                scope.Complete();
            }
        }

        #endregion

        #region Predefined Clone Methods
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual SMSMessage Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual SMSMessage Clone(EntityCloneConfiguration configuration)
        {
            SMSMessage newInstance = new SMSMessage();
            
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }        
            
            newInstance.Body = this.Body;
            newInstance.Id = this.Id;
            newInstance.Receivers = this.Receivers;
            newInstance.Sender = this.Sender;
            newInstance.VersionNumber = this.VersionNumber;

            if(configuration.MarkAsNew)
            {
                newInstance.MarkNew();
                
                newInstance.Id = BaseEntity.GenerateRandomId();
            }
            
            return newInstance;
        }
        #endregion

        #region Public XmlSerialization
        public override int GetSerializationTypeCode()
        {
            return 1878114385;
        }

        public override string GetXmlSerializationElementName()
        {
            return SMSMessageGenerated.CLASS_NAME;
        }

        #endregion

        #region Private Serialization
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if( Body != null )
            {
                bw.Write((short)2);
                bw.Write(Body);
            }
            
            if( Receivers != null )
            {
                bw.Write((short)12);
                bw.Write(Receivers);
            }
            
            if( Sender != null )
            {
                bw.Write((short)13);
                bw.Write(Sender);
            }
            
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            short token = br.ReadInt16();
            while(token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
            
                if (token == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (token == 2)
                {
                    this.Body = br.ReadString();
                }                
                else if (token == 12)
                {
                    this.Receivers = br.ReadString();
                }                
                else if (token == 13)
                {
                    this.Sender = br.ReadString();
                }                
                token = br.ReadInt16();
            }
        }
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(string.Equals(fieldName, "Body") && (Body != null))
            {
                writer.WriteAttributeString(attributeName, this.Body.ToString());
                return;
            }
            if(string.Equals(fieldName, "Receivers") && (Receivers != null))
            {
                writer.WriteAttributeString(attributeName, this.Receivers.ToString());
                return;
            }
            if(string.Equals(fieldName, "Sender") && (Sender != null))
            {
                writer.WriteAttributeString(attributeName, this.Sender.ToString());
                return;
            }

            return;
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(string.Equals(fieldName, "Body") && (Body != null))
            {
                writer.WriteAttributeString(attributeName, this.Body.ToString());
                return;
            }
            if(string.Equals(fieldName, "Receivers") && (Receivers != null))
            {
                writer.WriteAttributeString(attributeName, this.Receivers.ToString());
                return;
            }
            if(string.Equals(fieldName, "Sender") && (Sender != null))
            {
                writer.WriteAttributeString(attributeName, this.Sender.ToString());
                return;
            }

            return;
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals(fieldName, "Body") && (Body != null))
            {
                writer.WriteElementString(elementName, this.Body.ToString());
                return;
            }
            if(string.Equals(fieldName, "Receivers") && (Receivers != null))
            {
                writer.WriteElementString(elementName, this.Receivers.ToString());
                return;
            }
            if(string.Equals(fieldName, "Sender") && (Sender != null))
            {
                writer.WriteElementString(elementName, this.Sender.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals(fieldName, "Body") && (Body != null))
            {
                writer.WriteElementString(elementName, this.Body.ToString());
                return;
            }
            if(string.Equals(fieldName, "Receivers") && (Receivers != null))
            {
                writer.WriteElementString(elementName, this.Receivers.ToString());
                return;
            }
            if(string.Equals(fieldName, "Sender") && (Sender != null))
            {
                writer.WriteElementString(elementName, this.Sender.ToString());
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if(string.Equals(fieldName, "Body"))
            {
                reader.Read();
                this.Body = reader.Value;
                reader.Read();
                return;
            }
            if(string.Equals(fieldName, "Receivers"))
            {
                reader.Read();
                this.Receivers = reader.Value;
                reader.Read();
                return;
            }
            if(string.Equals(fieldName, "Sender"))
            {
                reader.Read();
                this.Sender = reader.Value;
                reader.Read();
                return;
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName,"Body")) 
            {
                _Body = fieldValue;
                return;
            }
            if (string.Equals(fieldName,"Receivers")) 
            {
                _Receivers = fieldValue;
                return;
            }
            if (string.Equals(fieldName,"Sender")) 
            {
                _Sender = fieldValue;
                return;
            }
        }
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {

            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationsList = new List<AggregationPropertyInformation>();
            
            return aggregationsList;
        }
        
        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion
        
        #region Default XmlSerializationConfigurations

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attrCfg);
                        config.AddFieldSerialization("VersionNumber", attrCfg);
                        config.AddFieldSerialization("Body", attrCfg);
                        config.AddFieldSerialization("Receivers", attrCfg);
                        config.AddFieldSerialization("Sender", attrCfg);
                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #endregion

        #region Equals & GetHashCode
        
        public override bool Equals(object other)
        {
            return other is SMSMessage && Equals((SMSMessage)other, null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(SMSMessage other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(SMSMessage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnValue = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if(other != null)
                {
                    var compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;

                    if (returnValue) // only if all checks have succeded so far!
                        if (compareOptions == null || compareOptions.ShouldCompare("Body"))
                    {
                        if (other.Body == null && this.Body == null) returnValue = true;
                        else if (this.Body != null && other.Body != null) returnValue = Body.Equals(other.Body);
                        else returnValue = false;
                    }

                    if (returnValue) // only if all checks have succeded so far!
                        if (compareAllValues)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                returnValue = this.Id.Equals(other.Id);
                            }
                        }

                    if (returnValue) // only if all checks have succeded so far!
                        if (compareOptions == null || compareOptions.ShouldCompare("Receivers"))
                    {
                        if (other.Receivers == null && this.Receivers == null) returnValue = true;
                        else if (this.Receivers != null && other.Receivers != null) returnValue = Receivers.Equals(other.Receivers);
                        else returnValue = false;
                    }

                    if (returnValue) // only if all checks have succeded so far!
                        if (compareOptions == null || compareOptions.ShouldCompare("Sender"))
                    {
                        if (other.Sender == null && this.Sender == null) returnValue = true;
                        else if (this.Sender != null && other.Sender != null) returnValue = Sender.Equals(other.Sender);
                        else returnValue = false;
                    }

                }
                else returnValue = false;
            }
            return returnValue;
        }
        
        #endregion

        #region Repository Properties / Methods

        public override Repository GetRepository()
        {
            return SMSMessageGenerated.Repository;
        }

        #endregion

        #region Merge with previously persisted Version

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            SMSMessage typedEntity = (SMSMessage)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (String key in DirtyProperties)
                {
                    switch (key)
                    {

                        case "Body":
                            if (!object.Equals(GetPersistenceValue("Body"), typedEntity.Body)) return false;
                            break;
                        case "Receivers":
                            if (!object.Equals(GetPersistenceValue("Receivers"), typedEntity.Receivers)) return false;
                            break;
                        case "Sender":
                            if (!object.Equals(GetPersistenceValue("Sender"), typedEntity.Sender)) return false;
                            break;

                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            SMSMessage typedEntity = (SMSMessage)entity;
            if (!IsDirtyProperty("Body")) Body = typedEntity.Body;
            if (!IsDirtyProperty("Receivers")) Receivers = typedEntity.Receivers;
            if (!IsDirtyProperty("Sender")) Sender = typedEntity.Sender;
            VersionNumber = typedEntity.VersionNumber;
        }

        #endregion
        
        #region overriden methods

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #endregion

        #region Fill Methods

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("Body")))
            {  
                _Body = GetString(dr, "Body");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Receivers")))
            {  
                _Receivers = GetString(dr, "Receivers");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Sender")))
            {  
                _Sender = GetString(dr, "Sender");
            }
        }                       

        #endregion
        #region Lucene Methods

        public static Boolean IsIndexable { get {return false;}}
        
        #endregion

        #region Validations

        public virtual void Validate()
        {
        }
        
        #endregion
    }
}
