namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Transactions;
    using System.Xml;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Serialization;

    [Serializable()]
    [BaseEntityMetaData(TypeCode = -471019412, XmlElementName = "Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResultItem")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class GlobalSearchResultItemGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResultItem";
        public const string ENTITY_NAME = "GlobalSearchResultItem";
        
        // member variables
        private string _NieId;
        private string _Reference;
        private string _Description;
        private string _Type;
        private string _NieClassName;
        private string _State;
        private Nullable<System.DateTime> _CreationDate;
        private string _SystemId;
        private string _UserResponsible;
        private string _CatalogName;
        private string _ProfileDocUniqueName;
        
        private static GlobalSearchResultItemRepository repository;

        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
        
        #region Public Properties
        public virtual string NieId
        {
            get
            {
                return _NieId;
            }
            set
            {
                if ((CompareProperty(_NieId, value) == false))
                {
                    this.AddPersistenceValue("NieId", _NieId);
                    _NieId = value;
                }
            }
        }
        
        public virtual string Reference
        {
            get
            {
                return _Reference;
            }
            set
            {
                if ((CompareProperty(_Reference, value) == false))
                {
                    this.AddPersistenceValue("Reference", _Reference);
                    _Reference = value;
                }
            }
        }
        
        public virtual string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if ((CompareProperty(_Description, value) == false))
                {
                    this.AddPersistenceValue("Description", _Description);
                    _Description = value;
                }
            }
        }
        
        public virtual string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if ((CompareProperty(_Type, value) == false))
                {
                    this.AddPersistenceValue("Type", _Type);
                    _Type = value;
                }
            }
        }
        
        public virtual string NieClassName
        {
            get
            {
                return _NieClassName;
            }
            set
            {
                if ((CompareProperty(_NieClassName, value) == false))
                {
                    this.AddPersistenceValue("NieClassName", _NieClassName);
                    _NieClassName = value;
                }
            }
        }
        
        public virtual string State
        {
            get
            {
                return _State;
            }
            set
            {
                if ((CompareProperty(_State, value) == false))
                {
                    this.AddPersistenceValue("State", _State);
                    _State = value;
                }
            }
        }
        
        public virtual Nullable<System.DateTime> CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                if ((CompareProperty(_CreationDate, value) == false))
                {
                    this.AddPersistenceValue("CreationDate", _CreationDate);
                    _CreationDate = value;
                }
            }
        }
        
        public virtual string SystemId
        {
            get
            {
                return _SystemId;
            }
            set
            {
                if ((CompareProperty(_SystemId, value) == false))
                {
                    this.AddPersistenceValue("SystemId", _SystemId);
                    _SystemId = value;
                }
            }
        }
        
        public virtual string UserResponsible
        {
            get
            {
                return _UserResponsible;
            }
            set
            {
                if ((CompareProperty(_UserResponsible, value) == false))
                {
                    this.AddPersistenceValue("UserResponsible", _UserResponsible);
                    _UserResponsible = value;
                }
            }
        }
        
        public virtual string CatalogName
        {
            get
            {
                return _CatalogName;
            }
            set
            {
                if ((CompareProperty(_CatalogName, value) == false))
                {
                    this.AddPersistenceValue("CatalogName", _CatalogName);
                    _CatalogName = value;
                }
            }
        }
        
        public virtual string ProfileDocUniqueName
        {
            get
            {
                return _ProfileDocUniqueName;
            }
            set
            {
                if ((CompareProperty(_ProfileDocUniqueName, value) == false))
                {
                    this.AddPersistenceValue("ProfileDocUniqueName", _ProfileDocUniqueName);
                    _ProfileDocUniqueName = value;
                }
            }
        }
        
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }
        
        public static GlobalSearchResultItemRepository Repository
        {
            get
            {
            
                // code for singleton classes in the case that we don't have a Rep
                if ((repository == null))
                {
                    lock(typeof(GlobalSearchResultItem))
                    {
                        if((repository == null))
                        {
                            GlobalSearchResultItemRepository newRepository = new GlobalSearchResultItemRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
            set
            {
                GlobalSearchResultItemGenerated.repository = value;
            }
        }
        #endregion

        #region Public Methods
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                GlobalSearchResultItem.Repository.Save((GlobalSearchResultItem)(this));
            
                this.OnAfterPersist();

                scope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                GlobalSearchResultItem.Repository.Delete((GlobalSearchResultItem)(this));
            
                this.OnAfterPersist();
            
                scope.Complete();
            }
        }

        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual GlobalSearchResultItem Clone(bool markAsNew)
        {
            EntityCloneConfiguration config = new EntityCloneConfiguration();
            config.MarkAsNew = markAsNew;
            
            return this.Clone(config);
        }
        
        public virtual GlobalSearchResultItem Clone(EntityCloneConfiguration configuration)
        {
            GlobalSearchResultItem obj = new GlobalSearchResultItem();

            if (configuration.CleanParents)
                configuration.CleanParents = false;

            obj.CatalogName = this.CatalogName;
            obj.CreationDate = this.CreationDate;
            obj.Description = this.Description;
            obj.Id = this.Id;
            obj.NieClassName = this.NieClassName;
            obj.NieId = this.NieId;
            obj.ProfileDocUniqueName = this.ProfileDocUniqueName;
            obj.Reference = this.Reference;
            obj.State = this.State;
            obj.SystemId = this.SystemId;
            obj.Type = this.Type;
            obj.UserResponsible = this.UserResponsible;
            obj.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                obj.MarkNew();
                obj.Id = GenerateRandomId();
            }

            return obj;
        }
        #endregion

        public override int GetSerializationTypeCode()
        {
            return -471019412;
        }
        
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        // All fields are serialized below
        #region Serialization/Deserialization

        // custom serialization as binary
        protected override void SerializeFields(BinaryWriter bw)
        {
            if ((this.CatalogName != null))
            {
                bw.Write(((Int16)(2)));
                bw.Write(this.CatalogName);
            }
            if ((this.CreationDate != null))
            {
                bw.Write(((Int16)(10)));
                bw.Write(this.CreationDate.Value.Ticks);
            }
            if ((this.Description != null))
            {
                bw.Write(((Int16)(11)));
                bw.Write(this.Description);
            }
            if ((this.NieClassName != null))
            {
                bw.Write(((Int16)(13)));
                bw.Write(this.NieClassName);
            }
            if ((this.NieId != null))
            {
                bw.Write(((Int16)(14)));
                bw.Write(this.NieId);
            }
            if ((this.ProfileDocUniqueName != null))
            {
                bw.Write(((Int16)(16)));
                bw.Write(this.ProfileDocUniqueName);
            }
            if ((this.Reference != null))
            {
                bw.Write(((Int16)(17)));
                bw.Write(this.Reference);
            }
            if ((this.State != null))
            {
                bw.Write(((Int16)(18)));
                bw.Write(this.State);
            }
            if ((this.SystemId != null))
            {
                bw.Write(((Int16)(19)));
                bw.Write(this.SystemId);
            }
            if ((this.Type != null))
            {
                bw.Write(((Int16)(20)));
                bw.Write(this.Type);
            }
            if ((this.UserResponsible != null))
            {
                bw.Write(((Int16)(21)));
                bw.Write(this.UserResponsible);
            }
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 objType = br.ReadInt16(); (objType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && objType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN); objType = br.ReadInt16())
            {
                if ((objType == 0))
                    base.DeserializeFieldsFromBinary(br);
                if ((objType == 2))
                    this.CatalogName = br.ReadString();
                if ((objType == 10))
                    this.CreationDate = new Nullable<DateTime>(new DateTime(br.ReadInt64()));
                if ((objType == 11))
                    this.Description = br.ReadString();
                if ((objType == 13))
                    this.NieClassName = br.ReadString();
                if ((objType == 14))
                    this.NieId = br.ReadString();
                if ((objType == 16))
                    this.ProfileDocUniqueName = br.ReadString();
                if ((objType == 17))
                    this.Reference = br.ReadString();
                if ((objType == 18))
                    this.State = br.ReadString();
                if ((objType == 19))
                    this.SystemId = br.ReadString();
                if ((objType == 20))
                    this.Type = br.ReadString();
                if ((objType == 21))
                    this.UserResponsible = br.ReadString();

            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CatalogName"))
            {
                if ((this.CatalogName != null))
                    writer.WriteAttributeString(attributeName, this.CatalogName.ToString());
            }
            
            else if (string.Equals(fieldName, "CreationDate"))
            {
                if ((this.CreationDate != null))
                    writer.WriteAttributeString(attributeName, this.CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            
            else if (string.Equals(fieldName, "Description"))
            {
                if ((this.Description != null))
                    writer.WriteAttributeString(attributeName, this.Description.ToString());
            }
            
            else if (string.Equals(fieldName, "NieClassName"))
            {
                if ((this.NieClassName != null))
                    writer.WriteAttributeString(attributeName, this.NieClassName.ToString());
            }
            
            else if (string.Equals(fieldName, "NieId"))
            {
                if ((this.NieId != null))
                    writer.WriteAttributeString(attributeName, this.NieId.ToString());
            }
            
            else if (string.Equals(fieldName, "ProfileDocUniqueName"))
            {
                if ((this.ProfileDocUniqueName != null))
                    writer.WriteAttributeString(attributeName, this.ProfileDocUniqueName.ToString());
            }
            
            else if (string.Equals(fieldName, "Reference"))
            {
                if ((this.Reference != null))
                    writer.WriteAttributeString(attributeName, this.Reference.ToString());
            }
            
            else if (string.Equals(fieldName, "State"))
            {
                if ((this.State != null))
                    writer.WriteAttributeString(attributeName, this.State.ToString());
            }
            
            else if (string.Equals(fieldName, "SystemId"))
            {
                if ((this.SystemId != null))
                    writer.WriteAttributeString(attributeName, this.SystemId.ToString());
            }
            
            else if (string.Equals(fieldName, "Type"))
            {
                if ((this.Type != null))
                    writer.WriteAttributeString(attributeName, this.Type.ToString());
            }
            
            else if (string.Equals(fieldName, "UserResponsible"))
            {
                if ((this.UserResponsible != null))
                    writer.WriteAttributeString(attributeName, this.UserResponsible.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CatalogName"))
            {
                if ((this.CatalogName != null))
                    writer.WriteAttributeString(attributeName, this.CatalogName.ToString());
            }
            
            else if (string.Equals(fieldName, "CreationDate"))
            {
                if ((this.CreationDate != null))
                    writer.WriteAttributeString(attributeName, this.CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            
            else if (string.Equals(fieldName, "Description"))
            {
                if ((this.Description != null))
                    writer.WriteAttributeString(attributeName, this.Description.ToString());
            }
            
            else if (string.Equals(fieldName, "NieClassName"))
            {
                if ((this.NieClassName != null))
                    writer.WriteAttributeString(attributeName, this.NieClassName.ToString());
            }
            
            else if (string.Equals(fieldName, "NieId"))
            {
                if ((this.NieId != null))
                    writer.WriteAttributeString(attributeName, this.NieId.ToString());
            }
            
            else if (string.Equals(fieldName, "ProfileDocUniqueName"))
            {
                if ((this.ProfileDocUniqueName != null))
                    writer.WriteAttributeString(attributeName, this.ProfileDocUniqueName.ToString());
            }
            
            else if (string.Equals(fieldName, "Reference"))
            {
                if ((this.Reference != null))
                    writer.WriteAttributeString(attributeName, this.Reference.ToString());
            }
            
            else if (string.Equals(fieldName, "State"))
            {
                if ((this.State != null))
                    writer.WriteAttributeString(attributeName, this.State.ToString());
            }
            
            else if (string.Equals(fieldName, "SystemId"))
            {
                if ((this.SystemId != null))
                    writer.WriteAttributeString(attributeName, this.SystemId.ToString());
            }
            
            else if (string.Equals(fieldName, "Type"))
            {
                if ((this.Type != null))
                    writer.WriteAttributeString(attributeName, this.Type.ToString());
            }
            
            else if (string.Equals(fieldName, "UserResponsible"))
            {
                if ((this.UserResponsible != null))
                    writer.WriteAttributeString(attributeName, this.UserResponsible.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CatalogName"))
            {
                if ((this.CatalogName != null))
                    writer.WriteElementString(elementName, this.CatalogName.ToString());
            }
            
            else if (string.Equals(fieldName, "CreationDate"))
            {
                if ((this.CreationDate != null))
                    writer.WriteElementString(elementName, this.CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            
            else if (string.Equals(fieldName, "Description"))
            {
                if ((this.Description != null))
                    writer.WriteElementString(elementName, this.Description.ToString());
            }
            
            else if (string.Equals(fieldName, "NieClassName"))
            {
                if ((this.NieClassName != null))
                    writer.WriteElementString(elementName, this.NieClassName.ToString());
            }
            
            else if (string.Equals(fieldName, "NieId"))
            {
                if ((this.NieId != null))
                    writer.WriteElementString(elementName, this.NieId.ToString());
            }
            
            else if (string.Equals(fieldName, "ProfileDocUniqueName"))
            {
                if ((this.ProfileDocUniqueName != null))
                    writer.WriteElementString(elementName, this.ProfileDocUniqueName.ToString());
            }
            
            else if (string.Equals(fieldName, "Reference"))
            {
                if ((this.Reference != null))
                    writer.WriteElementString(elementName, this.Reference.ToString());
            }
            
            else if (string.Equals(fieldName, "State"))
            {
                if ((this.State != null))
                    writer.WriteElementString(elementName, this.State.ToString());
            }
            
            else if (string.Equals(fieldName, "SystemId"))
            {
                if ((this.SystemId != null))
                    writer.WriteElementString(elementName, this.SystemId.ToString());
            }
            
            else if (string.Equals(fieldName, "Type"))
            {
                if ((this.Type != null))
                    writer.WriteElementString(elementName, this.Type.ToString());
            }
            
            else if (string.Equals(fieldName, "UserResponsible"))
            {
                if ((this.UserResponsible != null))
                    writer.WriteElementString(elementName, this.UserResponsible.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CatalogName"))
            {
                if ((this.CatalogName != null))
                    writer.WriteElementString(elementName, this.CatalogName.ToString());
            }
            
            else if (string.Equals(fieldName, "CreationDate"))
            {
                if ((this.CreationDate != null))
                    writer.WriteElementString(elementName, this.CreationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            
            else if (string.Equals(fieldName, "Description"))
            {
                if ((this.Description != null))
                    writer.WriteElementString(elementName, this.Description.ToString());
            }
            
            else if (string.Equals(fieldName, "NieClassName"))
            {
                if ((this.NieClassName != null))
                    writer.WriteElementString(elementName, this.NieClassName.ToString());
            }
            
            else if (string.Equals(fieldName, "NieId"))
            {
                if ((this.NieId != null))
                    writer.WriteElementString(elementName, this.NieId.ToString());
            }
            
            else if (string.Equals(fieldName, "ProfileDocUniqueName"))
            {
                if ((this.ProfileDocUniqueName != null))
                    writer.WriteElementString(elementName, this.ProfileDocUniqueName.ToString());
            }
            
            else if (string.Equals(fieldName, "Reference"))
            {
                if ((this.Reference != null))
                    writer.WriteElementString(elementName, this.Reference.ToString());
            }
            
            else if (string.Equals(fieldName, "State"))
            {
                if ((this.State != null))
                    writer.WriteElementString(elementName, this.State.ToString());
            }
            
            else if (string.Equals(fieldName, "SystemId"))
            {
                if ((this.SystemId != null))
                    writer.WriteElementString(elementName, this.SystemId.ToString());
            }
            
            else if (string.Equals(fieldName, "Type"))
            {
                if ((this.Type != null))
                    writer.WriteElementString(elementName, this.Type.ToString());
            }
            
            else if (string.Equals(fieldName, "UserResponsible"))
            {
                if ((this.UserResponsible != null))
                    writer.WriteElementString(elementName, this.UserResponsible.ToString());
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "CatalogName"))
            {
                reader.Read();
                this.CatalogName = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "CreationDate"))
            {
                reader.Read();
                this.CreationDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "Description"))
            {
                reader.Read();
                this.Description = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "NieClassName"))
            {
                reader.Read();
                this.NieClassName = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "NieId"))
            {
                reader.Read();
                this.NieId = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "ProfileDocUniqueName"))
            {
                reader.Read();
                this.ProfileDocUniqueName = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "Reference"))
            {
                reader.Read();
                this.Reference = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "State"))
            {
                reader.Read();
                this.State = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "SystemId"))
            {
                reader.Read();
                this.SystemId = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "Type"))
            {
                reader.Read();
                this.Type = reader.Value;
                reader.Read();
            }
            
            else if (string.Equals(fieldName, "UserResponsible"))
            {
                reader.Read();
                this.UserResponsible = reader.Value;
                reader.Read();
            }
            
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "CatalogName"))
                this._CatalogName = fieldValue;
            
            else if (string.Equals(fieldName, "CreationDate"))
                this._CreationDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            
            else if (string.Equals(fieldName, "Description"))
                this._Description = fieldValue;
            
            else if (string.Equals(fieldName, "NieClassName"))
                this._NieClassName = fieldValue;
            
            else if (string.Equals(fieldName, "NieId"))
                this._NieId = fieldValue;
            
            else if (string.Equals(fieldName, "ProfileDocUniqueName"))
                this._ProfileDocUniqueName = fieldValue;
            
            else if (string.Equals(fieldName, "Reference"))
                this._Reference = fieldValue;
            
            else if (string.Equals(fieldName, "State"))
                this._State = fieldValue;
            
            else if (string.Equals(fieldName, "SystemId"))
                this._SystemId = fieldValue;
            
            else if (string.Equals(fieldName, "Type"))
                this._Type = fieldValue;
            
            else if ((string.Equals(fieldName, "UserResponsible") == true))
                this._UserResponsible = fieldValue;
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw (new System.NotSupportedException((("Unknown Aggregation field: " 
                            + (fieldName + "!"))))); 
        }
        
        public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            System.Collections.Generic.List<AggregationPropertyInformation> aggregations = new System.Collections.Generic.List<AggregationPropertyInformation>();
            return aggregations;
        }
        #endregion
        
        public override void MarkCompositionsNew(bool deep)
        {
        }
        
        // serialization and deserialization configurations
        #region Serialization Configuration
        // ****************************
        // Default Configuration BEGIN 
        // ****************************
        
        // for locking purposes only
        private static object _xmlConfigLockObj = new object();
        
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj){
                    if(_defaultXmlConfig == null)
                    {
                      XmlSerializationConfig config = new XmlSerializationConfig();
                      AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                      ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                      
                      config.AddFieldSerialization("Id", attConfig);
                      config.AddFieldSerialization("VersionNumber", attConfig);
                      config.AddFieldSerialization("CatalogName", attConfig);
                      config.AddFieldSerialization("CreationDate", attConfig);
                      config.AddFieldSerialization("Description", attConfig);
                      config.AddFieldSerialization("NieClassName", attConfig);
                      config.AddFieldSerialization("NieId", attConfig);
                      config.AddFieldSerialization("ProfileDocUniqueName", attConfig);
                      config.AddFieldSerialization("Reference", attConfig);
                      config.AddFieldSerialization("State", attConfig);
                      config.AddFieldSerialization("SystemId", attConfig);
                      config.AddFieldSerialization("Type", attConfig);
                      config.AddFieldSerialization("UserResponsible", attConfig);

                      _defaultXmlConfig = config;
                    }
                }
            }
            
            return _defaultXmlConfig;
        }
        
        #endregion
        
        // ****************************
        // Default Configuration END
        // ****************************
        #region Equals / GetHashCode + ==  / !=
        public override bool Equals(System.Object other)
        {
            return ((other is GlobalSearchResultItem) 
                        && this.Equals(((GlobalSearchResultItem)(other)), null));
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public bool Equals(GlobalSearchResultItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(GlobalSearchResultItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equal = true;

            if (compareHandler == null || compareHandler(this, other))
            {

                if ((other != null))
                {
                BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                bool compareAllProps = (options == null) || options.CompareAllValues;
                
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("CatalogName"))) 
                            if ((other.CatalogName == null) 
                                        && (CatalogName == null))
                                equal = true;
                            else if (((CatalogName != null) 
                                        && (other.CatalogName != null)))
                                equal = CatalogName.Equals(other.CatalogName);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("CreationDate")))
                            if (((other.CreationDate == null) 
                                        && (CreationDate == null)))
                                equal = true;
                            else if (((CreationDate != null) 
                                        && (other.CreationDate != null)))
                                equal = CreationDate.Equals(other.CreationDate);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("Description"))) 
                            if ((other.Description == null) 
                                        && (Description == null))
                                equal = true;
                            else if (((Description != null) 
                                        && (other.Description != null)))
                                equal = Description.Equals(other.Description);
                            else
                                equal = false;
             
                    if (equal == true)
                        if (compareAllProps)
                            if (options == null || options.ShouldCompare(("Id"))) 
                                equal = Id.Equals(other.Id);	
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("NieClassName"))) 
                            if ((other.NieClassName == null) 
                                        && (NieClassName == null))
                                equal = true;
                            else if (((NieClassName != null) 
                                        && (other.NieClassName != null)))
                                equal = NieClassName.Equals(other.NieClassName);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("NieId"))) 
                            if ((other.NieId == null) 
                                        && (NieId == null))
                                equal = true;
                            else if (((NieId != null) 
                                        && (other.NieId != null)))
                                equal = NieId.Equals(other.NieId);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("ProfileDocUniqueName"))) 
                            if ((other.ProfileDocUniqueName == null) 
                                        && (ProfileDocUniqueName == null))
                                equal = true;
                            else if (((ProfileDocUniqueName != null) 
                                        && (other.ProfileDocUniqueName != null)))
                                equal = ProfileDocUniqueName.Equals(other.ProfileDocUniqueName);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("Reference"))) 
                            if ((other.Reference == null) 
                                        && (Reference == null))
                                equal = true;
                            else if (((Reference != null) 
                                        && (other.Reference != null)))
                                equal = Reference.Equals(other.Reference);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("State"))) 
                            if ((other.State == null) 
                                        && (State == null))
                                equal = true;
                            else if (((State != null) 
                                        && (other.State != null)))
                                equal = State.Equals(other.State);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("SystemId"))) 
                            if ((other.SystemId == null) 
                                        && (SystemId == null))
                                equal = true;
                            else if (((SystemId != null) 
                                        && (other.SystemId != null)))
                                equal = SystemId.Equals(other.SystemId);
                            else
                                equal = false;
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("Type"))) 
                            if ((other.Type == null) 
                                        && (Type == null))
                                equal = true;
                            else if (((Type != null) 
                                        && (other.Type != null)))
                                equal = Type.Equals(other.Type);
                            else
                                equal = false;	
                    if (equal == true)
                        if (options == null || options.ShouldCompare(("UserResponsible"))) 
                            if ((other.UserResponsible == null) 
                                        && (UserResponsible == null))
                                equal = true;
                            else if (((UserResponsible != null) 
                                        && (other.UserResponsible != null)))
                                equal = UserResponsible.Equals(other.UserResponsible);
                            else
                                equal = false;
                }
                else
                    equal = false;
            }
            
            return equal;
        }
        #endregion
        
        public override Repository GetRepository()
        {
            return GlobalSearchResultItem.Repository;
        }
        
        #region Versioning Support
        // this method look for local modified values in the event of a versioned change. It will check if
        // the local properties which has been modified (if any) are the same as the persisted object being passed 
        // in. If the local modified values did not conflict with the changes made externally, then true will be
        // returned
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            GlobalSearchResultItem otherEntity = (GlobalSearchResultItem)entity;
            
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string propertyName in this.DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "CatalogName":
                            if (!object.Equals(this.GetPersistenceValue("CatalogName"), otherEntity.CatalogName)) return false;
                            break;
                        case "CreationDate":
                            if (!object.Equals(this.GetPersistenceValue("CreationDate"), otherEntity.CreationDate)) return false;
                            break;
                        case "Description":
                            if (!object.Equals(this.GetPersistenceValue("Description"), otherEntity.Description)) return false;
                            break;
                        case "NieClassName":
                            if (!object.Equals(this.GetPersistenceValue("NieClassName"), otherEntity.NieClassName)) return false;
                            break;
                        case "NieId":
                            if (!object.Equals(this.GetPersistenceValue("NieId"), otherEntity.NieId)) return false;
                            break;
                        case "ProfileDocUniqueName":
                            if (!object.Equals(this.GetPersistenceValue("ProfileDocUniqueName"), otherEntity.ProfileDocUniqueName)) return false;
                            break;
                        case "Reference":
                            if (!object.Equals(this.GetPersistenceValue("Reference"), otherEntity.Reference)) return false;
                            break;
                        case "State":
                            if (!object.Equals(this.GetPersistenceValue("State"), otherEntity.State)) return false;
                            break;
                        case "SystemId":
                            if (!object.Equals(this.GetPersistenceValue("SystemId"), otherEntity.SystemId)) return false;
                            break;
                        case "Type":
                            if (!object.Equals(this.GetPersistenceValue("Type"), otherEntity.Type)) return false;
                            break;
                        case "UserResponsible":
                            if (!object.Equals(this.GetPersistenceValue("UserResponsible"), otherEntity.UserResponsible)) return false;
                            break;
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            GlobalSearchResultItem otherEntity = (GlobalSearchResultItem)entity;
            
            if (!IsDirtyProperty("CatalogName")) this.CatalogName = otherEntity.CatalogName;
            if (!IsDirtyProperty("CreationDate")) this.CreationDate = otherEntity.CreationDate;
            if (!IsDirtyProperty("Description")) this.Description = otherEntity.Description;
            if (!IsDirtyProperty("NieClassName")) this.NieClassName = otherEntity.NieClassName;
            if (!IsDirtyProperty("NieId")) this.NieId = otherEntity.NieId;
            if (!IsDirtyProperty("ProfileDocUniqueName")) this.ProfileDocUniqueName = otherEntity.ProfileDocUniqueName;
            if (!IsDirtyProperty("Reference")) this.Reference = otherEntity.Reference;
            if (!IsDirtyProperty("State")) this.State = otherEntity.State;
            if (!IsDirtyProperty("SystemId")) this.SystemId = otherEntity.SystemId;
            if (!IsDirtyProperty("Type")) this.Type = otherEntity.Type;
            if (!IsDirtyProperty("UserResponsible")) this.UserResponsible = otherEntity.UserResponsible;

            VersionNumber = otherEntity.VersionNumber;
        }
        #endregion
        
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if (!dr.IsDBNull(dr.GetOrdinal("CatalogName")))
                this._CatalogName = BaseEntity.GetString(dr, "CatalogName");

            if (!dr.IsDBNull(dr.GetOrdinal("CreationDate")))
                this._CreationDate = BaseEntity.GetDateTime(dr, "CreationDate");

            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
                this._Description = BaseEntity.GetString(dr, "Description");

            if (!dr.IsDBNull(dr.GetOrdinal("NieClassName")))
                this._NieClassName = BaseEntity.GetString(dr, "NieClassName");

            if (!dr.IsDBNull(dr.GetOrdinal("NieId")))
                this._NieId = BaseEntity.GetString(dr, "NieId");

            if (!dr.IsDBNull(dr.GetOrdinal("ProfileDocUniqueName")))
                this._ProfileDocUniqueName = BaseEntity.GetString(dr, "ProfileDocUniqueName");

            if (!dr.IsDBNull(dr.GetOrdinal("Reference")))
                this._Reference = BaseEntity.GetString(dr, "Reference");

            if (!dr.IsDBNull(dr.GetOrdinal("State")))
                this._State = BaseEntity.GetString(dr, "State");

            if (!dr.IsDBNull(dr.GetOrdinal("SystemId")))
                this._SystemId = BaseEntity.GetString(dr, "SystemId");

            if (!dr.IsDBNull(dr.GetOrdinal("Type")))
                this._Type = BaseEntity.GetString(dr, "Type");

            if (!dr.IsDBNull(dr.GetOrdinal("UserResponsible")))
                this._UserResponsible = BaseEntity.GetString(dr, "UserResponsible");
        }

        #region Validation

        public static bool IsIndexable { get { return false; } }
            
        public virtual void Validate() { }
        #endregion
    }
}

// End of the namespace
