using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.IO;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    /// <summary>
    ///  Strongly typed class that represents the Fenlalio Entity 'RFC3161TSA'.
    /// </summary>
    ///  <remarks>
    ///  Auto-generated class. Not to be modified or instantiated directly.
    /// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = 69382001, XmlElementName = "Fenlalio.Receiver.Entities.Tsaproxy.RFC3161TSA")]
    public abstract class RFC3161TSAGenerated : BaseEntity
    {
        /// <summary>
        /// This is the type's full name, concatenating it's namespace with the class name.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Tsaproxy.RFC3161TSA";

        /// <summary>
        /// This is the name of the entity as represented on the Fenlalio metadata.
        /// </summary>
        public const string ENTITY_NAME = @"RFC3161TSA";

        #region Member Variables

        private System.DateTime _GeneratedTimeField;
        private string _TimeStampResponseField;
        private string _HashData;
        private EntityList<CertificatesField> _Fields = null;

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = "FenlalioCommunity";

        #endregion Member Variables

        #region Construction

        /// <summary>
        /// Initializes new instance of the RFC3161TSA class.
        /// </summary>
        protected RFC3161TSAGenerated()
        {
        }

        #endregion Construction

        #region Public Properties

        /// <summary>
        /// The Type Name of the current entity.
        /// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// The Entity Name of the current entity used on Fenlalio.
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        /// <summary>
        /// The time at which the timestamp was generated.
        /// </summary>
        public virtual System.DateTime GeneratedTimeField
        {
            get
            {
                return _GeneratedTimeField;
            }
            set
            {
                if (!CompareProperty(_GeneratedTimeField, value))
                {
                    AddPersistenceValue("GeneratedTimeField", this.GeneratedTimeField);
                    _GeneratedTimeField = value;
                }
            }
        }

        /// <summary>
        /// No description specified for this field. 
        ///
        /// </summary>
        public virtual string TimeStampResponseField
        {
            get
            {
                return _TimeStampResponseField;
            }
            set
            {
                if (!CompareProperty(_TimeStampResponseField, value))
                {
                    AddPersistenceValue("TimeStampResponseField", this.TimeStampResponseField);
                    _TimeStampResponseField = value;
                }
            }
        }

        /// <summary>
        /// No description specified for this field. 
        ///
        /// </summary>
        public virtual string HashData
        {
            get
            {
                return _HashData;
            }
            set
            {
                if (!CompareProperty(_HashData, value))
                {
                    AddPersistenceValue("HashData", this.HashData);
                    _HashData = value;
                }
            }
        }

        /// <summary>
        /// Lazy coposition field that contains a collection of entities of type CertificatesField .
        ///
        /// </summary>
        [XmlIgnore]
        public virtual EntityList<CertificatesField> Fields
        {
            get
            {
                if (_Fields == null)
                {
                    _Fields = new EntityList<CertificatesField>();
                }
                return _Fields;
            }
            set
            {
                _Fields = (EntityList<CertificatesField>)value;
            }
        }

        #endregion Public Properties

        #region Composition Accessors

        /// <summary>
        /// Indicates if the field Fields was filled for this instance.
        /// </summary>
        public virtual bool FieldsFilled
        {
            get
            {
                return _Fields != null && _Fields.Count > 0;
            }
        }

        /// <summary>
        /// Indicates if the field Fields has any removed item.
        /// </summary>
        public virtual bool FieldsRemovedIdsFilled
        {
            get
            {
                return _Fields != null && _Fields.RemovedIds.Count > 0;
            }
        }

        #endregion Composition Accessors

        #region Auxiliary Properties

        /// <inheritdoc />
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }

        #endregion

        #region Persistance Related Methods

        private static RFC3161TSARepository repository;
        private static object repositoryLockObj = typeof(RFC3161TSA);

        /// <summary>
        /// Gets the Entity Framework instance that conveys all data persistence/retrieval operations.
        /// </summary>
        public static RFC3161TSARepository Repository
        {
            set
            {
                repository = value;
            }
            get
            {
                if (repository == null)
                {
                    lock (repositoryLockObj)
                    {
                        if (repository == null)
                        {
                            RFC3161TSARepository newRepository = new RFC3161TSARepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
        }

        /// <summary>
        /// Persists the instance of RFC3161TSA in the database, by setting off the repository's 'Save' method.
        /// </summary>
        public override void Persist()
        {
            using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((RFC3161TSA) this);
                OnAfterPersist();
                scope.Complete();
            }
        }

    
        /// <summary>
        /// Hook method that is executed right after the method Persist() is executed.
        /// Users can override this method to execute custom tasks after attempting to persist
        /// the entity. 
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// Deletes the instance of RFC3161TSA from the database, by setting off the repository's 'Delete' method.
        /// </summary>
        public override void Delete()
        {
            using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((RFC3161TSA) this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        #endregion Persistance Related Methods

        #region Override Methods
        /// <summary>
        /// Clones the current instance, by generating a new instance with the field values
        /// copied to the new instance.
        /// </summary>
        /// <returns>A copy of the instance.</returns>
        ///
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the instance using a given configuration.
        /// </summary>
        /// <param name="markAsNew">Indicates if the new cloned instance should be considered a new one, according to what is stipulated on the configuration.</param>
        /// <returns>A instance of the cloned entity</returns>
        public virtual RFC3161TSA Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
        }

        /// <summary>
        /// Clones the instance using a given configuration.
        /// </summary>
        /// <param name="configuration">A configuration object carrying clone definitions.</param>
        /// <returns>A instance of the cloned entity</returns>
        public virtual RFC3161TSA Clone(EntityCloneConfiguration configuration)
        {
            RFC3161TSA entityClone = new RFC3161TSA();
            
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            if(this.Fields != null && !configuration.WithoutChilds && this.Fields.Count > 0)
            {
                entityClone.Fields = new EntityList<CertificatesField>(new List<CertificatesField>(), 0, int.MaxValue);
                foreach(CertificatesField originalInstance in this.Fields)
                {
                    CertificatesField clonedInstance = (CertificatesField)originalInstance.Clone(configuration);
                    entityClone.Fields.Add(clonedInstance);
                }
            }
            entityClone.GeneratedTimeField = this.GeneratedTimeField;
            entityClone.HashData = this.HashData;
            entityClone.Id = this.Id;
            entityClone.TimeStampResponseField = this.TimeStampResponseField;
            entityClone.VersionNumber = this.VersionNumber;
            
            if(configuration.MarkAsNew)
            {
                entityClone.MarkNew();
                entityClone.Id = BaseEntity.GenerateRandomId();
                
            }
            return entityClone;
        }

        #region Serialization

        /// <inheritdoc />
        public override int GetSerializationTypeCode()
        {
            return 69382001;
        }

        /// <inheritdoc />
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <inheritdoc />
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.Fields != null && (this.Fields.Count > 0 || (this.Fields.RemovedIds != null && this.Fields.RemovedIds.Count > 0)))
            {
                bw.Write((Int16) 9);
                int inactiveItemsCount = this.Fields != null ? this.Fields.Count : 0;
                int removedItemsCount = this.Fields != null && this.Fields.RemovedIds != null ? this.Fields.RemovedIds.Count : 0;
                bw.Write(inactiveItemsCount);
                bw.Write(removedItemsCount);
                for (int i = 0; i < inactiveItemsCount; i++)
                {
                    this.Fields[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < removedItemsCount; i++)
                {
                    bw.Write(Fields.RemovedIds[i]);
                }
            }
            bw.Write((Int16) 10);
            bw.Write(this.GeneratedTimeField.Ticks);

            if (HashData != null)
            {
                bw.Write((Int16) 11);
                bw.Write(this.HashData);
            }

            if (TimeStampResponseField != null)
            {
                bw.Write((Int16) 14);
                bw.Write(this.TimeStampResponseField);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);

            base.SerializeFields(bw);
        }

        /// <inheritdoc />
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 typeCode = br.ReadInt16();

            while (typeCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && typeCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if(typeCode == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                    typeCode = br.ReadInt16();
                    continue;
                }
                
                switch (typeCode)
                {
                    case 9:
                        int total_items = br.ReadInt32();
                        int removedItems = br.ReadInt32();
                        Fields = new EntityList<CertificatesField>(total_items);
                        for (int i = 0; i < total_items; i++)
                        {
                            Fields.Add(BaseEntityDeserializer.DeserializeFromBinary<CertificatesField>(br));
                        }
                        for (int i = 0; i < removedItems; i++)
                        {
                            Fields.RemovedIds.Add(br.ReadInt64());
                        }
                        break;

                    case 10:
                        GeneratedTimeField = new DateTime(br.ReadInt64());
                        break;

                    case 11:
                        HashData = br.ReadString();
                        break;

                    case 14:
                        TimeStampResponseField = br.ReadString();
                        break;

                    default:
                        break;
                }

                typeCode = br.ReadInt16();
            }
        }

        /// <inheritdoc />
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName.Equals("Fields") && this.Fields != null && this.Fields.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Fields.ToString());
                return;
            }

            if (fieldName.Equals("GeneratedTimeField"))
            {
                writer.WriteAttributeString(attributeName, GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (fieldName.Equals("HashData") && this.HashData != null)
            {
                writer.WriteAttributeString(attributeName, this.HashData.ToString());
                return;
            }

            if (fieldName.Equals("TimeStampResponseField") && this.TimeStampResponseField != null)
            {
                writer.WriteAttributeString(attributeName, this.TimeStampResponseField.ToString());
                return;
            }
        }

        /// <inheritdoc />
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(fieldName.Equals("Fields") && this.Fields != null && this.Fields.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Fields.ToString());
                return;
            }

            if (fieldName.Equals("GeneratedTimeField"))
            {
                writer.WriteAttributeString(attributeName, GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (fieldName.Equals("HashData") && this.HashData != null)
            {
                writer.WriteAttributeString(attributeName, this.HashData.ToString());
                return;
            }

            if (fieldName.Equals("TimeStampResponseField") && this.TimeStampResponseField != null)
            {
                writer.WriteAttributeString(attributeName, this.TimeStampResponseField.ToString());
                return;
            }
        }

        /// <inheritdoc />
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(fieldName.Equals("Fields") && this.Fields != null && this.Fields.Count > 0)
            {
                writer.WriteStartElement(elementName);
                Fields.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }

            if (fieldName.Equals("GeneratedTimeField"))
            {
                writer.WriteElementString(elementName, GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (fieldName.Equals("HashData") && this.HashData != null)
            {
                writer.WriteElementString(elementName, this.HashData.ToString());
                return;
            }

            if (fieldName.Equals("TimeStampResponseField") && this.TimeStampResponseField != null)
            {
                writer.WriteElementString(elementName, this.TimeStampResponseField.ToString());
                return;
            }
        }

        /// <inheritdoc />
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(fieldName.Equals("Fields") && this.Fields != null && this.Fields.Count > 0)
            {
                writer.WriteStartElement(elementName);
                Fields.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }

            if (fieldName.Equals("GeneratedTimeField"))
            {
                writer.WriteElementString(elementName, GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (fieldName.Equals("HashData") && this.HashData != null)
            {
                writer.WriteElementString(elementName, this.HashData.ToString());
                return;
            }

            if (fieldName.Equals("TimeStampResponseField") && this.TimeStampResponseField != null)
            {
                writer.WriteElementString(elementName, this.TimeStampResponseField.ToString());
                return;
            }
        }

        /// <inheritdoc />
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName,ElementXmlSerializationConfig elemConfig)
        {
            if(fieldName.Equals("Fields"))
            {
                Fields = new EntityList<CertificatesField>(reader, elemConfig);
                return;
            }

            if (fieldName.Equals("GeneratedTimeField"))
            {
                reader.Read();
                GeneratedTimeField = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }

            if (fieldName.Equals("HashData"))
            {
                reader.Read();
                HashData = reader.Value;
                reader.Read();
                return;
            }

            if (fieldName.Equals("TimeStampResponseField"))
            {
                reader.Read();
                TimeStampResponseField = reader.Value;
                reader.Read();
                return;
            }
        }
        #endregion Serialization

        /// <inheritdoc />
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (fieldName.Equals("Fields"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Fields\" from a String because its not supported!");
            }

            if (fieldName.Equals("GeneratedTimeField"))
            {
                _GeneratedTimeField = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                return;
            }

            if (fieldName.Equals("HashData"))
            {
                _HashData = fieldValue;
                return;
            }

            if (fieldName.Equals("TimeStampResponseField"))
            {
                _TimeStampResponseField = fieldValue;
                return;
            }
        }

        /// <inheritdoc />
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException($"Unknown Aggregation field: {fieldName}!");
        }

        /// <inheritdoc />
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationsPropertyInformation = new List<AggregationPropertyInformation>();
            return aggregationsPropertyInformation;
        }

        /// <inheritdoc />
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var composition in Fields)
            {
                composition.MarkNew(deep);
            }
        }

        /// <summary>
        /// Gets the default XML serialization config for a RFC3161TSA instance.
        /// Compositions are embeeded as elements.
        /// All other fields are serialized as attributes.
        /// </summary>
        /// <returns>The default serialization config.</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig defConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        defConfig.AddFieldSerialization("Id", attConfig);
                        defConfig.AddFieldSerialization("VersionNumber", attConfig);
                        defConfig.AddFieldSerialization("Fields", elemConfig);
                        defConfig.AddFieldSerialization("GeneratedTimeField", attConfig);
                        defConfig.AddFieldSerialization("HashData", attConfig);
                        defConfig.AddFieldSerialization("TimeStampResponseField", attConfig);
                        
                        _defaultXmlConfig = defConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        /// <inheritdoc />
        public override bool Equals(object other)
        {
            return other is RFC3161TSA && Equals((RFC3161TSA)other, (BaseEntityComparisonOptionsCollection)null);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <inheritdoc />
        public bool Equals(RFC3161TSA other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other,compareOptionsList,null);
        }

        /// <summary>
        /// Compares the instance with another one with the option of handling comparison errors with a custom handler.
        /// </summary>
        /// <param name="other">The instance to which the current one will be compared to</param>
        /// <param name="compareOptionsList">The list of comparison options</param>
        /// <param name="compareHandler">The comparison handler</param>
        /// <returns>True if the two instances represent the same data </returns>
        public bool Equals(RFC3161TSA other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions concreteComparisonOptions =
                        compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    bool compareAllValues = concreteComparisonOptions == null || concreteComparisonOptions.CompareAllValues;


                    if (isEqual)
                    {
                        if (concreteComparisonOptions == null ||
                            concreteComparisonOptions.ShouldCompare("Fields"))
                        {
                            if (other.Fields == null && Fields == null)
                            {
                                isEqual = true;
                            }
                            else if (Fields != null && other.Fields != null)
                            {
                                if (Fields.Count == other.Fields.Count)
                                {
                                    for (int i = 0; isEqual && i < Fields.Count; i++)
                                    {
                                        if ((Fields)[i] == null && (other.Fields)[i] == null)
                                        {
                                            isEqual = true;
                                        }
                                        else if (Fields[i] != null && other.Fields[i] != null)
                                        {
                                            isEqual = (Fields)[i].Equals((other.Fields)[i],compareOptionsList,compareHandler);
                                        }
                                        else
                                        {
                                            isEqual = false;
                                        }
                                    }
                                }
                                else
                                {
                                    isEqual = false;
                                }
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (concreteComparisonOptions == null ||
                            concreteComparisonOptions.ShouldCompare("GeneratedTimeField"))
                        {
                            isEqual = GeneratedTimeField.Equals(other.GeneratedTimeField);
                        }
                    }

                    if (isEqual)
                    {
                        if (concreteComparisonOptions == null ||
                            concreteComparisonOptions.ShouldCompare("HashData"))
                        {
                            if (other.HashData == null && HashData == null)
                            {
                                isEqual = true;
                            }
                            else if (HashData != null && other.HashData != null)
                            {
                                isEqual = HashData.Equals(other.HashData);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }

                    if (compareAllValues)
                    {
                        if (isEqual)
                        {
                            if (concreteComparisonOptions == null ||
                                concreteComparisonOptions.ShouldCompare("Id"))
                            {
                                isEqual = Id.Equals(other.Id);
                            }
                        }
                    }

                    if (isEqual)
                    {
                        if (concreteComparisonOptions == null ||
                            concreteComparisonOptions.ShouldCompare("TimeStampResponseField"))
                        {
                            if (other.TimeStampResponseField == null && TimeStampResponseField == null)
                            {
                                isEqual = true;
                            }
                            else if (TimeStampResponseField != null && other.TimeStampResponseField != null)
                            {
                                isEqual = TimeStampResponseField.Equals(other.TimeStampResponseField);
                            }
                            else
                            {
                                isEqual = false;
                            }
                        }
                    }
                }
                else
                {
                    isEqual = false;
                }
            }

            return isEqual;
        }

        /// <inheritdoc />
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return Repository;
        }

        /// <inheritdoc />
        public override bool AutoMergeIsPossible(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
        {
            RFC3161TSA currentVersionEntity = (RFC3161TSA) entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (String propName in DirtyProperties)
                {
                    switch(propName)
                    {
                        case "GeneratedTimeField":
                            if (!object.Equals(GetPersistenceValue("GeneratedTimeField"), currentVersionEntity.GeneratedTimeField))
                            {
                                return false;
                            }
                            break;
                        case "HashData":
                            if (!object.Equals(GetPersistenceValue("HashData"), currentVersionEntity.HashData))
                            {
                                return false;
                            }
                            break;
                        case "TimeStampResponseField":
                            if (!object.Equals(GetPersistenceValue("TimeStampResponseField"), currentVersionEntity.TimeStampResponseField))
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

        /// <inheritdoc />
        public override void MergeVersions(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
        {
            RFC3161TSA currentVersionEntity = (RFC3161TSA) entity;
            GeneratedTimeField = currentVersionEntity.GeneratedTimeField;
            HashData = currentVersionEntity.HashData;
            TimeStampResponseField = currentVersionEntity.TimeStampResponseField;
            VersionNumber = currentVersionEntity.VersionNumber;
        }

        #region Indexation Properties

        /// <summary>
        /// Indicates if the entity is a candidate for indexation.
        /// </summary>
        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #endregion Override Methods

        /// <summary>
        /// Validate method is for custom validation specification.
        /// </summary>
        public virtual void Validate()
        {
        }
    }

    /// <summary>
    ///  Class that represents a future instance of the entity RFC3161TSA.
    /// </summary>
    [Serializable()]
    public class RFC3161TSA : RFC3161TSAGenerated
    {

        /// <summary>
        /// Initializes new instance of the RFC3161TSA class.
        /// </summary>
        public RFC3161TSA()
        {
        }
    }
}
