using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Xml;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using System.Configuration;
using System.Transactions;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = -1519348158, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DateRuleSpecificHoursGenerated : BaseEntity
    {
        #region Constants and Fields

        /// <summary>
        /// Name of the Class associated to this Entity
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificHours";
        public const string ENTITY_NAME = "DateRuleSpecificHours";
      
        private string _DateRuleStartTime;                                                    
        private string _DateRuleEndTime;                                                    
        private string _DateRuleDefaultHour;                                                    
        private DateRuleSpecificWorkingDaysEnum _DateRuleSpecificWorkingDays;                         
                      
    #endregion // Constants and Fields End                        

    #region Public Methods & Functions

        public override string ClassName
        {
            get
            {
                return (CLASS_NAME);
            }
        }

        public override string EntityName
        {
            get
            {
                return (ENTITY_NAME);
            }
        }
        public virtual string DateRuleStartTime
        {
            get
            {
                return (_DateRuleStartTime);
            }
            set
            {
                if (!CompareProperty(_DateRuleStartTime, value))
                {
                   AddPersistenceValue("DateRuleStartTime", _DateRuleStartTime);  
                   _DateRuleStartTime = value;
                }
            }
        }




        public virtual string DateRuleEndTime
        {
            get
            {
                return (_DateRuleEndTime);
            }
            set
            {
                if (!CompareProperty(_DateRuleEndTime, value))
                {
                   AddPersistenceValue("DateRuleEndTime", _DateRuleEndTime);  
                   _DateRuleEndTime = value;
                }
            }
        }




        public virtual string DateRuleDefaultHour
        {
            get
            {
                return (_DateRuleDefaultHour);
            }
            set
            {
                if (!CompareProperty(_DateRuleDefaultHour, value))
                {
                   AddPersistenceValue("DateRuleDefaultHour", _DateRuleDefaultHour);  
                   _DateRuleDefaultHour = value;
                }
            }
        }




        public virtual DateRuleSpecificWorkingDaysEnum DateRuleSpecificWorkingDays
        {
            get
            {
                return (_DateRuleSpecificWorkingDays);
            }
            set
            {
                if (!CompareProperty(_DateRuleSpecificWorkingDays, value))
                {
                   AddPersistenceValue("DateRuleSpecificWorkingDays", _DateRuleSpecificWorkingDays);  
                    _DateRuleSpecificWorkingDays = value;
                }
            }
        }





    /// <summary>
    /// Method used to get a value which identifies the current object in the persistency layer. Identifies the conecpt of unique object in persistency layer.
    /// </summary>
    public override string GetEntityUniqueCode
    {
        get
        {
            return Id.ToString();
        }
    }

           #region Repository

        static DateRuleSpecificHoursRepository repository;

        /// <summary>
        /// Gets the Entity Repository for DateRuleSpecificHours
        /// </summary>
        public static DateRuleSpecificHoursRepository Repository
        {
            get
            {
            if (repository == null)
            {
                lock (typeof(DateRuleSpecificHours))
                {
                    if (repository == null)
                    {
                        DateRuleSpecificHoursRepository newRepository = new DateRuleSpecificHoursRepository(dataBaseName);
                        newRepository.Initialize();
                        repository = newRepository;
                    }
                }
            }
            return (repository);
            }
            set
            {
                repository = value;
            }
        }
        #endregion

        public override void Persist()
        {
            using (var transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                DateRuleSpecificHours.Repository.Save((DateRuleSpecificHours) this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        public override void Delete()
        {
            using (var transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                DateRuleSpecificHours.Repository.Delete((DateRuleSpecificHours) this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        #region Clone

        /// <summary>
        /// Clone This instance
        /// </summary>
        /// <returns>the object containing the cloned data</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clone This instance and give the option to mark as new
        /// </summary>
        /// <param name="markAsNew">Flag indicating if this object should be marked to be inserted as new, thus not updating 
        /// an existing object in the database, but inserting it as new.</param>
        /// <returns>Cloned Object</returns>
        public virtual DateRuleSpecificHours Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public virtual DateRuleSpecificHours Clone(EntityCloneConfiguration configuration)
        {
            var cloned = new DateRuleSpecificHours();

            //avoid cleaning the parents
            if (configuration.CleanParents) configuration.CleanParents = false;
            
            cloned.DateRuleDefaultHour = DateRuleDefaultHour;
            cloned.DateRuleEndTime = DateRuleEndTime;
            cloned.DateRuleSpecificWorkingDays = DateRuleSpecificWorkingDays;
            cloned.DateRuleStartTime = DateRuleStartTime;
            cloned.Id = Id;
            cloned.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = BaseEntity.GenerateRandomId();
            }

            return (cloned);
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Gets a type code for the serialization to a binary format.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return (-1519348158);
        }

        /// <summary>
        /// Gets the XML DataContract Element Name for this entity.
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return (DateRuleSpecificHours.CLASS_NAME);
        }

        /// <summary>
        /// Serializes the fields.
        /// </summary>
        /// <param name="bw">The binary writer.</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (DateRuleDefaultHour != null)
            {
                bw.Write((short) 9);
                bw.Write(DateRuleDefaultHour);
            }

            if (DateRuleEndTime != null)
            {
                bw.Write((short) 10);
                bw.Write(DateRuleEndTime);
            }

            bw.Write((short) 11);
            bw.Write(this.DateRuleSpecificWorkingDays.GetHashCode());

            if (DateRuleStartTime != null)
            {
                bw.Write((short) 12);
                bw.Write(DateRuleStartTime);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserializes the fields from binary.
        /// </summary>
        /// <param name="br">The binary reader.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldId = br.ReadInt16();
                 fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN &&
                 fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;
                 fieldId = br.ReadInt16())
            {
                if (fieldId == 0x0)
                    base.DeserializeFieldsFromBinary(br);

                else if (fieldId == 0x9)
                    DateRuleDefaultHour = br.ReadString();

                else if (fieldId == 0xa)
                    DateRuleEndTime = br.ReadString();

                else if (fieldId == 0xb)
                    DateRuleSpecificWorkingDays = (DateRuleSpecificWorkingDaysEnum) br.ReadInt32();

                else if (fieldId == 0xc)
                    DateRuleStartTime = br.ReadString();
            }
        }

        /// <summary>
        /// Serializes the field as XML attribute.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, 
                                                             string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "DateRuleDefaultHour"))
            {
                if (DateRuleDefaultHour != null)
                    writer.WriteAttributeString(attributeName, DateRuleDefaultHour.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleEndTime"))
            {
                if (DateRuleEndTime != null)
                    writer.WriteAttributeString(attributeName, DateRuleEndTime.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleSpecificWorkingDays"))
            {
                writer.WriteAttributeString(attributeName, this.DateRuleSpecificWorkingDays.ToString());
                return;
            }

            if (String.Equals(fieldName, "DateRuleStartTime"))
            {
                if (DateRuleStartTime != null)
                    writer.WriteAttributeString(attributeName, DateRuleStartTime.ToString());
                
                return;
            }
        }

        /// <summary>
        /// Serializes the field as XML attribute.
        /// </summary>
        /// <param name="aggregatedEntities">The aggregated entities.</param>
        /// <param name="currentPath">The current path.</param>
        /// <param name="writer">The XML writer.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                     string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config,
                                                                     string fieldName, string attributeName)
        {

            if (String.Equals(fieldName, "DateRuleDefaultHour"))
            {
                if (DateRuleDefaultHour != null)
                    writer.WriteAttributeString(attributeName, DateRuleDefaultHour.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleEndTime"))
            {
                if (DateRuleEndTime != null)
                    writer.WriteAttributeString(attributeName, DateRuleEndTime.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleSpecificWorkingDays"))
            {
                writer.WriteAttributeString(attributeName, this.DateRuleSpecificWorkingDays.ToString());
                return;
            }

            if (String.Equals(fieldName, "DateRuleStartTime"))
            {
                if (DateRuleStartTime != null)
                    writer.WriteAttributeString(attributeName, DateRuleStartTime.ToString());
                
                return;
            }
        }

        /// <summary>
        /// Serializes the field as XML element.
        /// </summary>
        /// <param name="writer">The XML write.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="elementName">Name of the element.</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, 
                                                           string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "DateRuleDefaultHour"))
            {
                if (DateRuleDefaultHour != null)
                    writer.WriteElementString(elementName, DateRuleDefaultHour.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleEndTime"))
            {
                if (DateRuleEndTime != null)
                    writer.WriteElementString(elementName, DateRuleEndTime.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleSpecificWorkingDays"))
            {
                writer.WriteElementString(elementName, this.DateRuleSpecificWorkingDays.ToString());
                return;
            }

            if (String.Equals(fieldName, "DateRuleStartTime"))
            {
                if (DateRuleStartTime != null)
                    writer.WriteElementString(elementName, DateRuleStartTime.ToString());
                
                return;
            }
        }

        /// <summary>
        /// Serializes the field as XML element.
        /// </summary>
        /// <param name="aggregatedEntities">The aggregated entities.</param>
        /// <param name="currentPath">The current path.</param>
        /// <param name="writer">The XML write.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="elementName">Name of the element.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                   string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig,
                                                                   string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "DateRuleDefaultHour"))
            {
                if (DateRuleDefaultHour != null)
                    writer.WriteElementString(elementName, DateRuleDefaultHour.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleEndTime"))
            {
                if (DateRuleEndTime != null)
                    writer.WriteElementString(elementName, DateRuleEndTime.ToString());
                
                return;
            }

            if (String.Equals(fieldName, "DateRuleSpecificWorkingDays"))
            {
                writer.WriteElementString(elementName, this.DateRuleSpecificWorkingDays.ToString());
                return;
            }

            if (String.Equals(fieldName, "DateRuleStartTime"))
            {
                if (DateRuleStartTime != null)
                    writer.WriteElementString(elementName, DateRuleStartTime.ToString());
                
                return;
            }
        }

        /// <summary>
        /// Deserializes the field from XML element.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        /// <param name="currentElementName">Name of the current element.</param>
        /// <param name="fieldName">Name of the field.</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "DateRuleDefaultHour"))
            {
                reader.Read();
                DateRuleDefaultHour = reader.Value;
                reader.Read();
                return;
            }

            if (String.Equals(fieldName, "DateRuleEndTime"))
            {
                reader.Read();
                DateRuleEndTime = reader.Value;
                reader.Read();
                return;
            }

            if (String.Equals(fieldName, "DateRuleSpecificWorkingDays"))
            {
                reader.Read();
                DateRuleSpecificWorkingDays = (DateRuleSpecificWorkingDaysEnum) Enum.Parse(typeof(DateRuleSpecificWorkingDaysEnum), reader.Value);
                reader.Read();
                return;
            }

            if (String.Equals(fieldName, "DateRuleStartTime"))
            {
                reader.Read();
                DateRuleStartTime = reader.Value;
                reader.Read();
                return;
            }
        }
        #endregion Serialization

        #region Mapping

        /// <summary>
        /// Sets the value of a field with an string property
        /// </summary>
        /// <param name="fieldName">name of the field</param>
        /// <param name="fieldValue">string value of the field</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "DateRuleDefaultHour"))
            {
                this._DateRuleDefaultHour = fieldValue;
                return;
            }

            if (String.Equals(fieldName, "DateRuleEndTime"))
            {
                this._DateRuleEndTime = fieldValue;
                return;
            }

            if (String.Equals(fieldName, "DateRuleSpecificWorkingDays"))
            {
                this._DateRuleSpecificWorkingDays = (DateRuleSpecificWorkingDaysEnum) Enum.Parse(typeof(DateRuleSpecificWorkingDaysEnum), fieldValue);
                return;
            }

            if (String.Equals(fieldName, "DateRuleStartTime"))
            {
                this._DateRuleStartTime = fieldValue;
                return;
            }
        }

        /// <summary>
        /// Sets the value of a field with an aggregation property
        /// </summary>
        /// <param name="fieldName">name of the field</param>
        /// <param name="value">value of the field</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets the aggregations info.
        /// </summary>
        /// <returns></returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var lResult = new List<AggregationPropertyInformation>();

            return (lResult);
        }
        /// <summary>
        /// Marks all compositions of type DateRuleSpecificHours as new.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion Mapping

        #region Xml Configuration

        /// <summary>
        /// Lock used to synchronize access to the DefaultSerializationConfiguration
        /// </summary>
        private static object _xmlConfigLockObj = new object();
        /// <summary>
        /// Static serialization configuration
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;
        /// <summary>
        /// Gets the default XML serialization configuration
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig locConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        locConfig.AddFieldSerialization("Id", attrConfig);
                        locConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        locConfig.AddFieldSerialization("DateRuleDefaultHour", attrConfig);
                        locConfig.AddFieldSerialization("DateRuleEndTime", attrConfig);
                        locConfig.AddFieldSerialization("DateRuleSpecificWorkingDays", attrConfig);
                        locConfig.AddFieldSerialization("DateRuleStartTime", attrConfig);
                        _defaultXmlConfig = locConfig;
                    }
                }
            }

            return (_defaultXmlConfig);
        }
        #endregion Xml Configuration

        #region Equals and GetHas Code Functions

        public override bool Equals(Object other)
        {
            return ((other is DateRuleSpecificHours) && this.Equals((DateRuleSpecificHours) other, null));
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public bool Equals(DateRuleSpecificHours other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(DateRuleSpecificHours other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equality = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    var compareDefault = compareOptions == null || compareOptions.CompareAllValues;
                    if (equality)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("DateRuleDefaultHour"))
                        {
                            if (other.DateRuleDefaultHour == null && DateRuleDefaultHour == null)
                                equality = true;
                            else if (DateRuleDefaultHour != null && other.DateRuleDefaultHour != null)
                                equality = DateRuleDefaultHour.Equals(other.DateRuleDefaultHour);
                            else
                                equality = false;
                        }
                    }

                    if (equality)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("DateRuleEndTime"))
                        {
                            if (other.DateRuleEndTime == null && DateRuleEndTime == null)
                                equality = true;
                            else if (DateRuleEndTime != null && other.DateRuleEndTime != null)
                                equality = DateRuleEndTime.Equals(other.DateRuleEndTime);
                            else
                                equality = false;
                        }
                    }

                    if (equality)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("DateRuleSpecificWorkingDays"))
                            equality = DateRuleSpecificWorkingDays.Equals(other.DateRuleSpecificWorkingDays);
                    }

                    if (equality)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("DateRuleStartTime"))
                        {
                            if (other.DateRuleStartTime == null && DateRuleStartTime == null)
                                equality = true;
                            else if (DateRuleStartTime != null && other.DateRuleStartTime != null)
                                equality = DateRuleStartTime.Equals(other.DateRuleStartTime);
                            else
                                equality = false;
                        }
                    }

                    if (equality)
                    {
                        if (compareDefault && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                            equality = Id.Equals(other.Id);
                    }
                }
                else
                {
                    equality = false;
                }
            }

            return (equality);
        }

        #endregion Equals and GetHas Code Functions
        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var locOther = (DateRuleSpecificHours) entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach(var dirtyProperty in DirtyProperties.Keys)
                {
                    switch(dirtyProperty)
                    {
                        case "DateRuleDefaultHour": if(!String.Equals((string)this.GetPersistenceValue("DateRuleDefaultHour"), locOther.DateRuleDefaultHour)) return false;
                            break;
                        case "DateRuleEndTime": if(!String.Equals((string)this.GetPersistenceValue("DateRuleEndTime"), locOther.DateRuleEndTime)) return false;
                            break;
                        case "DateRuleSpecificWorkingDays": if(!((Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificWorkingDaysEnum)this.GetPersistenceValue("DateRuleSpecificWorkingDays")).Equals(locOther.DateRuleSpecificWorkingDays)) return false;
                            break;
                        case "DateRuleStartTime": if(!String.Equals((string)this.GetPersistenceValue("DateRuleStartTime"), locOther.DateRuleStartTime)) return false;
                            break;
                    }
                }
            }

            return (true);
        }

        public override void MergeVersions(BaseEntity entity)
        {
            var locOther = (DateRuleSpecificHours) entity;

                        if (!IsDirtyProperty("DateRuleDefaultHour")) this.DateRuleDefaultHour = locOther.DateRuleDefaultHour;
                        if (!IsDirtyProperty("DateRuleEndTime")) this.DateRuleEndTime = locOther.DateRuleEndTime;
                        if (!IsDirtyProperty("DateRuleSpecificWorkingDays")) this.DateRuleSpecificWorkingDays = locOther.DateRuleSpecificWorkingDays;
                        if (!IsDirtyProperty("DateRuleStartTime")) this.DateRuleStartTime = locOther.DateRuleStartTime;
            this.VersionNumber = locOther.VersionNumber;
        }
        /// <summary>
        /// Method triggered after the object was persisted
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        public static bool IsIndexable 
        {
            get
            {
                return false;
            }
        }

        protected DateRuleSpecificHoursGenerated() { }
        
        #region Custom Validation
        public virtual void Validate()
        {
        }
        #endregion
        #endregion

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
    }
}
