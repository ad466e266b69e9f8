using System;
using System.Transactions;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.ComponentModel;
using System.IO;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// ESTE É UM OBJETO GENERATED! Se mudar de local altere o namespace para corresponder a nova localização. Erros e omissões exceptuados.
    /// </summary>
    [BaseEntityMetaDataAttribute(TypeCode = 219353697, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class QuickAccessAreaGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea";

        public const string ENTITY_NAME = "QuickAccessArea";

        //Entity Properties
        private string _Name;
        private string _Description;
        private string _Title;
        private int _MaxEntries;
        private string _TargetQuery;
        private string _ManagementPerspective;
        private AccessAreaNameEnum _AccessArea;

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

        // Fields
        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual string Name
        {
            get
            {                
                return _Name;
            }
            set
            {                
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual string Description
        {
            get
            {                
                return _Description;
            }
            set
            {                
                if (!CompareProperty(_Description, value))
                {
                    AddPersistenceValue("Description", _Description);
                    _Description = value;
                }
            }
        }

        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual string Title
        {
            get
            {                
                return _Title;
            }
            set
            {                
                if (!CompareProperty(_Title, value))
                {
                    AddPersistenceValue("Title", _Title);
                    _Title = value;
                }
            }
        }

        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual int MaxEntries
        {
            get
            {                
                return _MaxEntries;
            }
            set
            {                
                if (!CompareProperty(_MaxEntries, value))
                {
                    AddPersistenceValue("MaxEntries", _MaxEntries);
                    _MaxEntries = value;
                }
            }
        }

        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual string TargetQuery
        {
            get
            {                
                return _TargetQuery;
            }
            set
            {                
                if (!CompareProperty(_TargetQuery, value))
                {
                    AddPersistenceValue("TargetQuery", _TargetQuery);
                    _TargetQuery = value;
                }
            }
        }

        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual string ManagementPerspective
        {
            get
            {                
                return _ManagementPerspective;
            }
            set
            {                
                if (!CompareProperty(_ManagementPerspective, value))
                {
                    AddPersistenceValue("ManagementPerspective", _ManagementPerspective);
                    _ManagementPerspective = value;
                }
            }
        }

        /// <summary>
        /// Entity Property 
        /// </summary>
        public virtual AccessAreaNameEnum AccessArea
        {
            get
            {                
                return _AccessArea;
            }
            set
            {                
                if (!CompareProperty(_AccessArea, value))
                {
                    AddPersistenceValue("AccessArea", _AccessArea);
                    _AccessArea = value;
                }
            }
        }

        #region Persistence Methods

        /// <summary>
        /// Gets the entity unique code. In this case it uses the Id information (numeric to string)
        /// </summary>
        /// <value>The entity unique code.</value>
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }
        #endregion

        #region Repository
        private static QuickAccessAreaRepository repository;
        private static object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// QuickAccessArea Repository. Used to provide methods like Save, etc.
        /// </summary>
        public static QuickAccessAreaRepository Repository
        {
            get
            {
                if (repository == null)// Double-Checked Locking Pattern
                {
                    lock(typeof(QuickAccessArea))
                    {
                        if(repository == null)
                        {
                            QuickAccessAreaRepository newRepository = new QuickAccessAreaRepository(dataBaseName);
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

        /// <summary>
        /// Persists the entity in the database using the reflection based QuickAccessAreaRepository.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((QuickAccessArea)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes the entity from the database
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((QuickAccessArea)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        #endregion

        #region Clone

        /// <summary>
        /// Clones this entity.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones this entity.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
        /// <returns></returns>
        public virtual QuickAccessArea Clone(bool markAsNew)
        {
            EntityCloneConfiguration config = new EntityCloneConfiguration();
            config.MarkAsNew = markAsNew;
            return this.Clone(config);
        }

        /// <summary>
        /// Clones the specified entity
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <returns></returns>
        public virtual QuickAccessArea Clone(EntityCloneConfiguration configuration)
        {
            QuickAccessArea tmpEntity = new QuickAccessArea();

            if (configuration.CleanParents == true)
            {
                configuration.CleanParents = false;
            }
            tmpEntity.AccessArea = this.AccessArea;
            tmpEntity.Description = this.Description;
            tmpEntity.Id = this.Id;
            tmpEntity.ManagementPerspective = this.ManagementPerspective;
            tmpEntity.MaxEntries = this.MaxEntries;
            tmpEntity.Name = this.Name;
            tmpEntity.TargetQuery = this.TargetQuery;
            tmpEntity.Title = this.Title;
            tmpEntity.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew == true)
            {
                tmpEntity.MarkNew();
                tmpEntity.Id = GenerateRandomId();
            }
            return tmpEntity;
        }

        #endregion

        #region Serialization for single Type

        /// <summary>
        /// Gets the type code used for serialization.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return 219353697;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }


        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write((short)1);
            bw.Write(_AccessArea.GetHashCode());
			
            if (_Description != null)
            {
                bw.Write((short)10);
                bw.Write(_Description);
            }
			
            if (_ManagementPerspective != null)
            {
                bw.Write((short)12);
                bw.Write(_ManagementPerspective);
            }
			
            bw.Write((short)13);
            bw.Write(_MaxEntries);
			
            if (_Name != null)
            {
                bw.Write((short)14);
                bw.Write(_Name);
            }
			
            if (_TargetQuery != null)
            {
                bw.Write((short)16);
                bw.Write(_TargetQuery);
            }
			
            if (_Title != null)
            {
                bw.Write((short)17);
                bw.Write(_Title);
            }
			
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            //As the order of serialization COULD be different from the order of deserialization, do the following ...
            //all serialization uses a shorttoken discriminator to diferentiate the type
            short fieldToken = br.ReadInt16();
            while (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (fieldToken)
                {
                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;

                    case 1:
                        AccessArea = (AccessAreaNameEnum)br.ReadInt32();
                        break;

                    case 10:
                        Description = br.ReadString();
                        break;
				
                    case 12:
                        ManagementPerspective = br.ReadString();
                        break;
				
                    case 13:
                        MaxEntries = br.ReadInt32();
                        break;
				
                    case 14:
                        Name = br.ReadString();
                        break;
				
                    case 16:
                        TargetQuery = br.ReadString();
                        break;
				
                    case 17:
                        Title = br.ReadString();
                        break;
				
                }

                fieldToken = br.ReadInt16(); //read the next token to see where to go.
            }
        }


        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "AccessArea"))
            {
                writer.WriteAttributeString(attributeName, _AccessArea.ToString());
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (_Description != null)
                    writer.WriteAttributeString(attributeName, _Description.ToString());
            }
            else if (string.Equals(fieldName, "ManagementPerspective"))
            {
                if (_ManagementPerspective != null)
                    writer.WriteAttributeString(attributeName, _ManagementPerspective.ToString());
            }
            else if (string.Equals(fieldName, "MaxEntries"))
            {
                writer.WriteAttributeString(attributeName, _MaxEntries.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
                if (_Name != null)
                    writer.WriteAttributeString(attributeName, _Name.ToString());
            }
            else if (string.Equals(fieldName, "TargetQuery"))
            {
                if (_TargetQuery != null)
                    writer.WriteAttributeString(attributeName, _TargetQuery.ToString());
            }
            else if (string.Equals(fieldName, "Title"))
            {
                if (_Title != null)
                    writer.WriteAttributeString(attributeName, _Title.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "AccessArea"))
            {
                writer.WriteAttributeString(attributeName, _AccessArea.ToString());
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (_Description != null)
                    writer.WriteAttributeString(attributeName, _Description.ToString());
            }
            else if (string.Equals(fieldName, "ManagementPerspective"))
            {
                if (_ManagementPerspective != null)
                    writer.WriteAttributeString(attributeName, _ManagementPerspective.ToString());
            }
            else if (string.Equals(fieldName, "MaxEntries"))
            {
                writer.WriteAttributeString(attributeName, _MaxEntries.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
                if (_Name != null)
                    writer.WriteAttributeString(attributeName, _Name.ToString());
            }
            else if (string.Equals(fieldName, "TargetQuery"))
            {
                if (_TargetQuery != null)
                    writer.WriteAttributeString(attributeName, _TargetQuery.ToString());
            }
            else if (string.Equals(fieldName, "Title"))
            {
                if (_Title != null)
                    writer.WriteAttributeString(attributeName, _Title.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AccessArea"))
            {
                writer.WriteElementString(elementName, _AccessArea.ToString());
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (_Description != null)
                    writer.WriteElementString(elementName, _Description.ToString());
            }
            else if (string.Equals(fieldName, "ManagementPerspective"))
            {
                if (_ManagementPerspective != null)
                    writer.WriteElementString(elementName, _ManagementPerspective.ToString());
            }
            else if (string.Equals(fieldName, "MaxEntries"))
            {
                writer.WriteElementString(elementName, _MaxEntries.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
                if (_Name != null)
                    writer.WriteElementString(elementName, _Name.ToString());
            }
            else if (string.Equals(fieldName, "TargetQuery"))
            {
                if (_TargetQuery != null)
                    writer.WriteElementString(elementName, _TargetQuery.ToString());
            }
            else if (string.Equals(fieldName, "Title"))
            {
                if (_Title != null)
                    writer.WriteElementString(elementName, _Title.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "AccessArea"))
            {
                writer.WriteElementString(elementName, _AccessArea.ToString());
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (_Description != null)
                    writer.WriteElementString(elementName, _Description.ToString());
            }
            else if (string.Equals(fieldName, "ManagementPerspective"))
            {
                if (_ManagementPerspective != null)
                    writer.WriteElementString(elementName, _ManagementPerspective.ToString());
            }
            else if (string.Equals(fieldName, "MaxEntries"))
            {
                writer.WriteElementString(elementName, _MaxEntries.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
                if (_Name != null)
                    writer.WriteElementString(elementName, _Name.ToString());
            }
            else if (string.Equals(fieldName, "TargetQuery"))
            {
                if (_TargetQuery != null)
                    writer.WriteElementString(elementName, _TargetQuery.ToString());
            }
            else if (string.Equals(fieldName, "Title"))
            {
                if (_Title != null)
                    writer.WriteElementString(elementName, _Title.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "AccessArea"))
            {
                reader.Read();
                AccessArea = (AccessAreaNameEnum)Enum.Parse(typeof(AccessAreaNameEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Description"))
            {
                reader.Read();
                Description = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ManagementPerspective"))
            {
                reader.Read();
                ManagementPerspective = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "MaxEntries"))
            {
                reader.Read();
                MaxEntries = Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                Name = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "TargetQuery"))
            {
                reader.Read();
                TargetQuery = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Title"))
            {
                reader.Read();
                Title = reader.Value;
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "AccessArea"))
            {
                _AccessArea = (AccessAreaNameEnum)Enum.Parse(typeof(AccessAreaNameEnum), fieldValue);
            }
            else if (string.Equals(fieldName, "Description"))
            {
                _Description = fieldValue;
            }
            else if (string.Equals(fieldName, "ManagementPerspective"))
            {
                _ManagementPerspective = fieldValue;
            }
            else if (string.Equals(fieldName, "MaxEntries"))
            {
                _MaxEntries = Convert.ToInt32(fieldValue);
            }
            else if (string.Equals(fieldName, "Name"))
            {
                _Name = fieldValue;
            }
            else if (string.Equals(fieldName, "TargetQuery"))
            {
                _TargetQuery = fieldValue;
            }
            else if (string.Equals(fieldName, "Title"))
            {
                _Title = fieldValue;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			
            return aggregations;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig defaultConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig propAttConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig propElemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
                        defaultConfig.AddFieldSerialization("Id", propAttConfig);
                        defaultConfig.AddFieldSerialization("VersionNumber", propAttConfig);
                        defaultConfig.AddFieldSerialization("AccessArea", propAttConfig);
                        defaultConfig.AddFieldSerialization("Description", propAttConfig);
                        defaultConfig.AddFieldSerialization("ManagementPerspective", propAttConfig);
                        defaultConfig.AddFieldSerialization("MaxEntries", propAttConfig);
                        defaultConfig.AddFieldSerialization("Name", propAttConfig);
                        defaultConfig.AddFieldSerialization("TargetQuery", propAttConfig);
                        defaultConfig.AddFieldSerialization("Title", propAttConfig);
                        _defaultXmlConfig = defaultConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion

        #region Equals and HashCode

        public override bool Equals(object other)
        {
            if (other is QuickAccessArea)
                return this.Equals((QuickAccessArea)other, null);
            return false;
        }
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares this entity with the specified other one.
        /// </summary>
        /// <param name="other">The other entity.</param>
        /// <returns></returns>
        public bool Equals(QuickAccessArea other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Compares the specified comparison.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list.</param>
        /// <param name="compareHandler">The compare handler.</param>
        /// <returns>
        ///   <c>true</c> if [is equal to] [the specified comparison]; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(QuickAccessArea other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("AccessArea"))
                            result = _AccessArea.Equals(other.AccessArea);
                    }
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Description"))
                        {
                            if (other.Description == null && _Description == null)
                                result = true;
                            else if (_Description != null && other.Description != null)
                                result = _Description.Equals(other.Description);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (compareAllValues == true)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                                result = Id.Equals(other.Id);
                        }
                    }
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("ManagementPerspective"))
                        {
                            if (other.ManagementPerspective == null && _ManagementPerspective == null)
                                result = true;
                            else if (_ManagementPerspective != null && other.ManagementPerspective != null)
                                result = _ManagementPerspective.Equals(other.ManagementPerspective);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("MaxEntries"))
                            result = _MaxEntries.Equals(other.MaxEntries);
                    }
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Name"))
                        {
                            if (other.Name == null && _Name == null)
                                result = true;
                            else if (_Name != null && other.Name != null)
                                result = _Name.Equals(other.Name);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("TargetQuery"))
                        {
                            if (other.TargetQuery == null && _TargetQuery == null)
                                result = true;
                            else if (_TargetQuery != null && other.TargetQuery != null)
                                result = _TargetQuery.Equals(other.TargetQuery);
                            else
                                result = false;
                        }
                    }
                    if (result == true)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Title"))
                        {
                            if (other.Title == null && _Title == null)
                                result = true;
                            else if (_Title != null && other.Title != null)
                                result = _Title.Equals(other.Title);
                            else
                                result = false;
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
        #endregion

        #region Versioning

        /// <summary>
        /// Gets the Repository
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Auto merge is possible?
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            QuickAccessArea QuickAccessArea = (QuickAccessArea)entity;

            //if this is a brand new entity it means that there are empty properties that contain data and could be in conflict. Go direct to Manual Mode.
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string key in DirtyProperties)
                {
                    switch (key)
                    {
                        case "AccessArea":
                            if (!object.Equals(GetPersistenceValue("AccessArea"), QuickAccessArea.AccessArea))
                                return false;
                            break;
                        case "Description":
                            if (!object.Equals(GetPersistenceValue("Description"), QuickAccessArea.Description))
                                return false;
                            break;
                        case "ManagementPerspective":
                            if (!object.Equals(GetPersistenceValue("ManagementPerspective"), QuickAccessArea.ManagementPerspective))
                                return false;
                            break;
                        case "MaxEntries":
                            if (!object.Equals(GetPersistenceValue("MaxEntries"), QuickAccessArea.MaxEntries))
                                return false;
                            break;
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), QuickAccessArea.Name))
                                return false;
                            break;
                        case "TargetQuery":
                            if (!object.Equals(GetPersistenceValue("TargetQuery"), QuickAccessArea.TargetQuery))
                                return false;
                            break;
                        case "Title":
                            if (!object.Equals(GetPersistenceValue("Title"), QuickAccessArea.Title))
                                return false;
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Merges the parameter entity into this one.
        /// </summary>
        /// <param name="entity">The entity to merge into this version</param>
        public override void MergeVersions(BaseEntity entity)
        {
            QuickAccessArea QuickAccessArea = (QuickAccessArea)entity;
            if (!IsDirtyProperty("AccessArea")) this.AccessArea = QuickAccessArea.AccessArea;
            if (!IsDirtyProperty("Description")) this.Description = QuickAccessArea.Description;
            if (!IsDirtyProperty("ManagementPerspective")) this.ManagementPerspective = QuickAccessArea.ManagementPerspective;
            if (!IsDirtyProperty("MaxEntries")) this.MaxEntries = QuickAccessArea.MaxEntries;
            if (!IsDirtyProperty("Name")) this.Name = QuickAccessArea.Name;
            if (!IsDirtyProperty("TargetQuery")) this.TargetQuery = QuickAccessArea.TargetQuery;
            if (!IsDirtyProperty("Title")) this.Title = QuickAccessArea.Title;
            this.VersionNumber = QuickAccessArea.VersionNumber;
        }

        #endregion

        #region After CRUD Operations

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

        }
        #endregion

        #region Scalar Fill Methods
        //Used by Repository to create the objects with the scalar properties preset (not using reflection)
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("AccessArea")))
            {
                _AccessArea = (AccessAreaNameEnum)GetInt32(dr, "AccessArea");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                _Description = GetString(dr, "Description");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ManagementPerspective")))
            {
                _ManagementPerspective = GetString(dr, "ManagementPerspective");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MaxEntries")))
            {
                _MaxEntries = GetInt32(dr, "MaxEntries");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                _Name = GetString(dr, "Name");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("TargetQuery")))
            {
                _TargetQuery = GetString(dr, "TargetQuery");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Title")))
            {
                _Title = GetString(dr, "Title");
            }
        }
        #endregion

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

        #region Class Init Methods(non CRUD)

        protected QuickAccessAreaGenerated()
        {
        }

        #endregion

    }
}
