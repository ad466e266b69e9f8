using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = 1450178768, XmlElementName = "Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry")]
    [Serializable]
    public abstract class BusinessUnitEntryGenerated : BaseEntity
    {

        #region Constructors

        protected BusinessUnitEntryGenerated()
            : base()
        {
        }

        #endregion

        #region Fields

        // Class and Entity Names
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry";
        public const string ENTITY_NAME = "BusinessUnitEntry";

        // Properties Fields
        private long? _Identifier;
        private string _UniqueIdentifier;
        private string _Name;
        private string _Description;

        private static BusinessUnitEntryRepository repository;

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

        #region Properties

        /// <summary>
        /// Description for ClassName.
        /// </summary>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Description for EntityName.
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        /// <summary>
        /// Description for Identifier.
        /// </summary>
        public virtual long? Identifier
        {
            get { return _Identifier; }
            set
            {
                if (!CompareProperty(_Identifier, value))
                {
                    AddPersistenceValue("Identifier", _Identifier);
                    _Identifier = value;
                }
            }
        }

        /// <summary>
        /// Description for UniqueIdentifier.
        /// </summary>
        public virtual string UniqueIdentifier
        {
            get { return _UniqueIdentifier; }
            set
            {
                if (!CompareProperty(_UniqueIdentifier, value))
                {
                    AddPersistenceValue("UniqueIdentifier", _UniqueIdentifier);
                    _UniqueIdentifier = value;
                }
            }
        }

        /// <summary>
        /// Description for Name.
        /// </summary>
        public virtual string Name
        {
            get { return _Name; }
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
        /// Description for Description.
        /// </summary>
        public virtual string Description
        {
            get { return _Description; }
            set
            {
                if (!CompareProperty(_Description, value))
                {
                    AddPersistenceValue("Description", _Description);
                    _Description = value;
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

        #endregion

        #region Repository

        /// <summary>
        /// Gets an instance of the repository class responsible for performing CRUD and cache operations.
        /// </summary>
        public static BusinessUnitEntryRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(BusinessUnitEntry))
                    {
                        if (repository == null)
                        {
                            BusinessUnitEntryRepository newRepository = new BusinessUnitEntryRepository(dataBaseName);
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
        /// Persist the entity using the default repository.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((BusinessUnitEntry)this);

                OnAfterPersist();

                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((BusinessUnitEntry)this);

                OnAfterPersist();

                scope.Complete();
            }
        }
        #endregion


        #region Clone

        ///<summary>
        /// Clone an instance of the class.
        ///</summary>
        ///<returns>
        /// A new instance of the class.
        ///</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clone an instance of the class.
        /// </summary>
        /// <param name="markAsNew">True if it will be a new entity, false otherwise</param>
        /// <returns>A new instance of the class.</returns>
        public virtual BusinessUnitEntry Clone(bool markAsNew)
        {
            EntityCloneConfiguration configuration = new EntityCloneConfiguration();
            configuration.MarkAsNew = markAsNew;
            return Clone(configuration);
        }

        /// <summary>
        /// Clone an instance of the class.
        /// </summary>
        /// <param name="configuration">The clone configuration containing clone configuration properties. </param>
        /// <returns>A new instance of the class.</returns>
        public virtual BusinessUnitEntry Clone(EntityCloneConfiguration configuration)
        {
            BusinessUnitEntry cloned = new BusinessUnitEntry();

            if (configuration.CleanParents) configuration.CleanParents = false;
            cloned.Description = Description;
            cloned.Id = Id;
            cloned.Identifier = Identifier;
            cloned.Name = Name;
            cloned.UniqueIdentifier = UniqueIdentifier;
            cloned.VersionNumber = VersionNumber;

            if (configuration.MarkAsNew) { cloned.MarkNew(); cloned.Id = GenerateRandomId(); }
            return cloned;
        }

        #endregion

        #region Serialization

        public override int GetSerializationTypeCode()
        {
            return 1450178768;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (Description != null) { bw.Write((Int16)9); bw.Write(Description); }
            if (Identifier != null) { bw.Write((Int16)11); bw.Write((long) this.Identifier); }
            if (Name != null) { bw.Write((Int16)12); bw.Write(Name); }
            if (UniqueIdentifier != null) { bw.Write((Int16)14); bw.Write(UniqueIdentifier); }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 fieldCode = br.ReadInt16(); fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN; fieldCode = br.ReadInt16())
            {
                switch (fieldCode)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN: base.DeserializeFieldsFromBinary(br); break;
                    case 9: Description = br.ReadString(); break;
                    case 11: Identifier = br.ReadInt64(); break;
                    case 12: Name = br.ReadString(); break;
                    case 14: UniqueIdentifier = br.ReadString(); break;
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Description") && Description != null) { writer.WriteAttributeString(attributeName, Description.ToString()); }
            else
            {
                if (string.Equals(fieldName, "Identifier") && Identifier != null) { writer.WriteAttributeString(attributeName, ((long) this._Identifier).ToString()); }
                else
                {
                    if (string.Equals(fieldName, "Name") && Name != null) { writer.WriteAttributeString(attributeName, Name.ToString()); }
                    else
                    {
                        if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null) { writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString()); }
                    }
                }
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Description") && Description != null) { writer.WriteAttributeString(attributeName, Description.ToString()); }
            else
            {
                if (string.Equals(fieldName, "Identifier") && Identifier != null) { writer.WriteAttributeString(attributeName, ((long) this._Identifier).ToString()); }
                else
                {
                    if (string.Equals(fieldName, "Name") && Name != null) { writer.WriteAttributeString(attributeName, Name.ToString()); }
                    else
                    {
                        if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null) { writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString()); }
                    }
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Description") && Description != null) { writer.WriteElementString(elementName, Description.ToString()); }
            else
            {
                if (string.Equals(fieldName, "Identifier") && Identifier != null) { writer.WriteElementString(elementName, ((long) this._Identifier).ToString()); }
                else
                {
                    if (string.Equals(fieldName, "Name") && Name != null) { writer.WriteElementString(elementName, Name.ToString()); }
                    else
                    {
                        if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null) { writer.WriteElementString(elementName, UniqueIdentifier.ToString()); }
                    }
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Description") && Description != null) { writer.WriteElementString(elementName, Description.ToString()); }
            else
            {
                if (string.Equals(fieldName, "Identifier") && Identifier != null) { writer.WriteElementString(elementName, ((long) this._Identifier).ToString()); }
                else
                {
                    if (string.Equals(fieldName, "Name") && Name != null) { writer.WriteElementString(elementName, Name.ToString()); }
                    else
                    {
                        if (string.Equals(fieldName, "UniqueIdentifier") && UniqueIdentifier != null) { writer.WriteElementString(elementName, UniqueIdentifier.ToString()); }
                    }
                }
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Description")) { reader.Read(); Description = reader.Value; reader.Read(); }
            else
            {
                if (string.Equals(fieldName, "Identifier")) { reader.Read(); Identifier = Convert.ToInt64(reader.Value); reader.Read(); }
                else
                {
                    if (string.Equals(fieldName, "Name")) { reader.Read(); Name = reader.Value; reader.Read(); }
                    else
                    {
                        if (string.Equals(fieldName, "UniqueIdentifier")) { reader.Read(); UniqueIdentifier = reader.Value; reader.Read(); }
                    }
                }
            }
        }

        #endregion

        #region Deserialization
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Description")) { _Description = fieldValue; }
            else
            {
                if (string.Equals(fieldName, "Identifier")) { _Identifier = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue); }
                else
                {
                    if (string.Equals(fieldName, "Name")) { _Name = fieldValue; }
                    else
                    {
                        if (string.Equals(fieldName, "UniqueIdentifier")) { _UniqueIdentifier = fieldValue; }
                    }
                }
            }
        }

        #endregion

        #region Aggregations

        /// <summary>
        /// Sets an aggregation
        /// </summary>
        /// <param name="fieldName">The aggregation field name</param>
        /// <param name="value">The aggregation value</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch (fieldName)
            {
                default: throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }

        /// <summary>
        /// Returns a list composed by AggregationPropertyInformation entities;
        /// This list will consist in all aggregated objects and there respective (and auxiliary)
        /// properties that will be used (by the DataBind Control to persist and load).
        /// </summary>
        /// <returns>List of AggregationPropertyInformation containing the information necessary to DataBind and persist </returns>
        public override  List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationInfo = new List<AggregationPropertyInformation>();

            return aggregationInfo;
        }
        #endregion


        #region Marks

        public override void MarkCompositionsNew(bool deep)
        {
        }

        #endregion

        #region XML Serialization

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeSerializationConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementSerializationConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attributeSerializationConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attributeSerializationConfig);
                        xmlConfig.AddFieldSerialization("Description", attributeSerializationConfig);
                        xmlConfig.AddFieldSerialization("Identifier", attributeSerializationConfig);
                        xmlConfig.AddFieldSerialization("Name", attributeSerializationConfig);
                        xmlConfig.AddFieldSerialization("UniqueIdentifier", attributeSerializationConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion


        #region Comparison

        public override bool Equals(object other)
        {
            if (other is BusinessUnitEntry)
            {
                return Equals((BusinessUnitEntry)other, (BaseEntityComparisonOptionsCollection)null);
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public bool Equals(BusinessUnitEntry other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(BusinessUnitEntry other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = null;
                    if (compareOptionsList != null)
                    {
                        compareOptions = compareOptionsList.GetOptionsForType(this.GetType());
                    }
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Description")))
                    {
                        if (other.Description == null && Description == null)
                        {
                            equals = true;
                        }
                        else if (Description != null && other.Description != null)
                        {
                            equals = Description.Equals(other.Description);
                                }
                        else
                        {
                            equals = false;
                        }
                    }

                    if (equals)
                    {
                        if (compareAllValues)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                equals = (Id.Equals(other.Id));
                            }
                        }
                    }


                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Identifier")))
                    {
                        if ((other.Identifier == null && this.Identifier == null))
                        {
                            equals = true;
                        }
                        else if (other.Identifier != null && this.Identifier != null)
                        {
                            equals = Identifier.Equals(other.Identifier);
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("Name")))
                    {
                        if (other.Name == null && Name == null)
                        {
                            equals = true;
                        }
                        else if (Name != null && other.Name != null)
                        {
                            equals = Name.Equals(other.Name);
                                }
                        else
                        {
                            equals = false;
                        }
                    }

                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("UniqueIdentifier")))
                    {
                        if (other.UniqueIdentifier == null && UniqueIdentifier == null)
                        {
                            equals = true;
                        }
                        else if (UniqueIdentifier != null && other.UniqueIdentifier != null)
                        {
                            equals = UniqueIdentifier.Equals(other.UniqueIdentifier);
                                }
                        else
                        {
                            equals = false;
                        }
                    }

                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }

        #endregion


        #region OptimisticLocking

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            BusinessUnitEntry entityWithNewVersion = (BusinessUnitEntry) entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dirtyPropertyName in DirtyProperties)
                {
                    switch (dirtyPropertyName)
                    {
                        case "Description":
                            if (!object.Equals(GetPersistenceValue("Description"), entityWithNewVersion.Description))
                            {
                                return false;
                            }
                            break;
                        case "Identifier":
                            if (!object.Equals(GetPersistenceValue("Identifier"), entityWithNewVersion.Identifier))
                            {
                                return false;
                            }
                            break;
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), entityWithNewVersion.Name))
                            {
                                return false;
                            }
                            break;
                        case "UniqueIdentifier":
                            if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), entityWithNewVersion.UniqueIdentifier))
                            {
                                return false;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            return true;
        }
        public override void MergeVersions(BaseEntity entity)
        {
            BusinessUnitEntry entityWithNewVersion = (BusinessUnitEntry) entity; 
            if (!IsDirtyProperty("Description")) Description = entityWithNewVersion.Description;
            if (!IsDirtyProperty("Identifier")) Identifier = entityWithNewVersion.Identifier;
            if (!IsDirtyProperty("Name")) Name = entityWithNewVersion.Name;
            if (!IsDirtyProperty("UniqueIdentifier")) UniqueIdentifier = entityWithNewVersion.UniqueIdentifier;
            VersionNumber = entityWithNewVersion.VersionNumber;
        }
        #endregion

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #region BusinessUnit

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion


        #region Validation

        /// <summary>
        /// Performs validation of the default validation rules of the entity.
        /// </summary>
        public virtual void Validate()
        {
        }

        #endregion

    }

    [Serializable]
    public class BusinessUnitEntry : BusinessUnitEntryGenerated
    {
        public BusinessUnitEntry()
        {
        }
    }
}
