using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Configuration;
using System.Data;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    /// <summary>
    /// A class representing a row in the 'TaskScheduler' table.
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = 1136532792, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class TaskScheduleGenerated : BaseEntity
    {

        #region Constants

        public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Taskscheduler.TaskSchedule";
        public const String ENTITY_NAME = "TaskSchedule";
        #endregion

        #region Private Members

        private static String dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        private static Object _xmlConfigLockObj = new Object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private String _TaskName;
        private DateTime _ExecutionDate;
        private Nullable<DateTime> _ExecutedDate;
        private ExecutionStateEnum _ExecutionState;
        private Nullable<Int32> _Retries;
        private String _ErrorMessage;
        #endregion

        #region Class Property Declarations
        /// <summary>
        /// Gets the ClassName for this instance.
        /// </summary>
        public override String ClassName 
        { 
            get
            { 
                return CLASS_NAME; 
            } 
        } 
        /// <summary>
        /// Get the EntityName for this instance
        /// </summary>
        public override String EntityName 
        { 
            get
            { 
                return ENTITY_NAME; 
            } 
        } 
        

        /// <summary>
        /// The 'TaskScheduler.TaskName' column that this class maps to.
        /// </summary>
        public virtual String TaskName 
        { 
            [System.Diagnostics.DebuggerStepThrough()]
            get
            { 
                return this._TaskName; 
            } 
            set
            { 
                // Only take action on change
                if( !this.CompareProperty(this._TaskName, value) ) 
                { 
                    AddPersistenceValue("TaskName",this._TaskName);
                    this._TaskName = value;
                } 
            } 
        }

        /// <summary>
        /// The 'TaskScheduler.ExecutionDate' column that this class maps to.
        /// </summary>
        public virtual DateTime ExecutionDate 
        { 
            [System.Diagnostics.DebuggerStepThrough()]
            get
            { 
                return this._ExecutionDate; 
            } 
            set
            { 
                // Only take action on change
                if( !this.CompareProperty(this._ExecutionDate, value) ) 
                { 
                    AddPersistenceValue("ExecutionDate",this._ExecutionDate);
                    this._ExecutionDate = value;
                } 
            } 
        }

        /// <summary>
        /// The 'TaskScheduler.ExecutedDate' column that this class maps to.
        /// </summary>
        public virtual Nullable<DateTime> ExecutedDate 
        { 
            [System.Diagnostics.DebuggerStepThrough()]
            get
            { 
                return this._ExecutedDate; 
            } 
            set
            { 
                // Only take action on change
                if( !this.CompareProperty(this._ExecutedDate, value) ) 
                { 
                    AddPersistenceValue("ExecutedDate",this._ExecutedDate);
                    this._ExecutedDate = value;
                } 
            } 
        }

        /// <summary>
        /// The 'TaskScheduler.ExecutionState' column that this class maps to.
        /// </summary>
        public virtual ExecutionStateEnum ExecutionState 
        { 
            [System.Diagnostics.DebuggerStepThrough()]
            get
            { 
                return this._ExecutionState; 
            } 
            set
            { 
                // Only take action on change
                if( !this.CompareProperty(this._ExecutionState, value) ) 
                { 
                    AddPersistenceValue("ExecutionState",this._ExecutionState);
                    this._ExecutionState = value;
                } 
            } 
        }

        /// <summary>
        /// The 'TaskScheduler.Retries' column that this class maps to.
        /// </summary>
        public virtual Nullable<Int32> Retries 
        { 
            [System.Diagnostics.DebuggerStepThrough()]
            get
            { 
                return this._Retries; 
            } 
            set
            { 
                // Only take action on change
                if( !this.CompareProperty(this._Retries, value) ) 
                { 
                    AddPersistenceValue("Retries",this._Retries);
                    this._Retries = value;
                } 
            } 
        }

        /// <summary>
        /// The 'TaskScheduler.ErrorMessage' column that this class maps to.
        /// </summary>
        public virtual String ErrorMessage 
        { 
            [System.Diagnostics.DebuggerStepThrough()]
            get
            { 
                return this._ErrorMessage; 
            } 
            set
            { 
                // Only take action on change
                if( !this.CompareProperty(this._ErrorMessage, value) ) 
                { 
                    AddPersistenceValue("ErrorMessage",this._ErrorMessage);
                    this._ErrorMessage = value;
                } 
            } 
        }


        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
        #endregion

        #region Repository Property
        private static TaskScheduleRepository repository = null;

        /// <summary>
        /// Gets the Repository for this instance
        /// </summary>
        public static TaskScheduleRepository Repository 
        {
	        get 
	        {
		        // lazy initialize if we have to.
		        lock (typeof(TaskSchedule))
		        {
			        if (repository == null)
			        {
                        TaskScheduleRepository newRepository = new TaskScheduleRepository(dataBaseName);
                        newRepository.Initialize();
                        repository = newRepository;
			        }

		        }
		        return repository; 
	        }
	 
	        set { repository = value; }
        }
        #endregion

        #region Save and Delete and Clone

        /// <summary>
        /// Perform Save Action
        /// </summary>
        public override void Persist()
        {
            using(TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
                Repository.Save((TaskSchedule)this);
                OnAfterPersist();
                transaction.Complete();
            }
        }

        /// <summary>
        /// Perform Delete on the current object
        /// </summary>
        public override void Delete()
        {
            using(TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
                Repository.Delete((TaskSchedule)this);
                OnAfterPersist();
                transaction.Complete();
            }
        }
        
        /// <summary>
        /// Overrited Clone for the BaseEntity. Clones this instance and sets the IsNew flag to true to help determine correct
        /// operations during next saves. Sets the Id of the object to a random value.
        /// Use <see cref="BaseEntity.SetIdBeforeSave"/>
        /// or <see cref="Clone(bool)"/> if you want to replace the object
        /// in the Database with the clone on the next save. 
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones this instance. Sets the IsNew flag to true to help determine correct
        /// operations during next saves. Set markAsNew parameter to false to replace the entity
        /// in the database instead.
        /// </summary>
        /// <param name="markAsNew"></param>
        /// <returns></returns>
        public virtual TaskSchedule Clone(Boolean markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones this instance. Sets the IsNew flag to true to help determine correct
        /// operations during next saves. Set MarkAsNew in the configuration to false to replace the entity
        /// in the database instead.
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public virtual TaskSchedule Clone(EntityCloneConfiguration configuration)
        {
            TaskSchedule entity = new TaskSchedule();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            entity.ErrorMessage = this.ErrorMessage;
            entity.ExecutedDate = this.ExecutedDate;
            entity.ExecutionDate = this.ExecutionDate;
            entity.ExecutionState = this.ExecutionState;
            entity.Id = this.Id;
            entity.Retries = this.Retries;
            entity.TaskName = this.TaskName;
            entity.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                entity.MarkNew();
                entity.Id = BaseEntity.GenerateRandomId();
            }

            return entity;
        }

        #endregion

        #region Serialization and Deserialization
        /// <summary>
        /// Returns the serialization unique identifier. 
        /// It is used by binary serialization to map an object to the correct type.
        /// It must be unique among all classes in the same project and should not be changed in the future and that is why is generated only the first time.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return 1136532792;
        }

        /// <summary>
        /// Provides the XML element name that should be used when this class is serialized in XML format
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Serializes the fields of the current and all base classes using the provided binary writer
        /// </summary>
        /// <param name="bw"></param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.ErrorMessage != null)
            {
                bw.Write((Int16)9);
                bw.Write(this.ErrorMessage);
            }
            if (this.ExecutedDate.HasValue)
            {
                bw.Write((Int16)10);
                bw.Write(this.ExecutedDate.Value.Ticks);
            }
            bw.Write((Int16)11);
            bw.Write(this.ExecutionDate.Ticks);
            bw.Write((Int16)12);
            bw.Write(ExecutionState.GetHashCode());
            if (this.Retries.HasValue)
            {
                bw.Write((Int16)15);
                bw.Write(this.Retries.Value);
            }
            if (this.TaskName != null)
            {
                bw.Write((Int16)16);
                bw.Write(this.TaskName);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserializes (read) the fields of the current object and all base objects from the provided binary reader
        /// </summary>
        /// <param name="br"></param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 fieldId = br.ReadInt16();
                                fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN &&
                                fieldId != END_OF_SERIALIZATION_STREAM_TOKEN;
                                fieldId = br.ReadInt16())
            {
                if (fieldId == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                    continue;
                }
            
                if (fieldId == 9)
                {
                    this.ErrorMessage = br.ReadString();
                    continue;
                }
                if (fieldId == 10)
                {
                    this.ExecutedDate = new DateTime(br.ReadInt64());
                    continue;
                }
                if (fieldId == 11)
                {
                    this.ExecutionDate = new DateTime(br.ReadInt64());
                    continue;
                }
                if (fieldId == 12)
                {
                    this.ExecutionState = (ExecutionStateEnum)br.ReadInt32();
                    continue;
                }
                if (fieldId == 15)
                {
                    this.Retries = br.ReadInt32();
                    continue;
                }
                if (fieldId == 16)
                {
                    this.TaskName = br.ReadString();
                    continue;
                }
            }
        }

        /// <summary>
        /// Serializes the current instance to XML format as an attribute of the current XML element
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        /// <param name="fieldName"></param>
        /// <param name="attributeName"></param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                if(this.ErrorMessage!= null)
                {
                    writer.WriteAttributeString(attributeName, this.ErrorMessage.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                if (this.ExecutedDate.HasValue)
                {
                    writer.WriteAttributeString(attributeName, this.ExecutedDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutionDate"))
            {
                writer.WriteAttributeString(attributeName, this.ExecutionDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "ExecutionState"))
            {
                writer.WriteAttributeString(attributeName, this.ExecutionState.ToString());
                return;
            }
            if (String.Equals(fieldName, "Retries"))
            {
                if (this.Retries.HasValue)
                {
                    writer.WriteAttributeString(attributeName, this._Retries.Value.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "TaskName"))
            {
                if(this.TaskName!= null)
                {
                    writer.WriteAttributeString(attributeName, this.TaskName.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes (write) the current instance to XML format as an attribute of the current XML element.
        /// This method serializes all 
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        /// <param name="fieldName"></param>
        /// <param name="attributeName"></param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                if(this.ErrorMessage!= null)
                {
                    writer.WriteAttributeString(attributeName, this.ErrorMessage.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                if (this.ExecutedDate.HasValue)
                {
                    writer.WriteAttributeString(attributeName, this.ExecutedDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutionDate"))
            {
                writer.WriteAttributeString(attributeName, this.ExecutionDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "ExecutionState"))
            {
                writer.WriteAttributeString(attributeName, this.ExecutionState.ToString());
                return;
            }
            if (String.Equals(fieldName, "Retries"))
            {
                if (this.Retries.HasValue)
                {
                    writer.WriteAttributeString(attributeName, this._Retries.Value.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "TaskName"))
            {
                if(this.TaskName!= null)
                {
                    writer.WriteAttributeString(attributeName, this.TaskName.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes the current instance to XML format as an element of the current XML element
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        /// <param name="fieldName"></param>
        /// <param name="attributeName"></param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                if(this.ErrorMessage!= null)
                {
                    writer.WriteElementString(elementName, this.ErrorMessage.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                if (this.ExecutedDate.HasValue)
                {
                    writer.WriteElementString(elementName, this.ExecutedDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutionDate"))
            {
                writer.WriteElementString(elementName, this.ExecutionDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "ExecutionState"))
            {
                writer.WriteElementString(elementName, this.ExecutionState.ToString());
                return;
            }
            if (String.Equals(fieldName, "Retries"))
            {
                if (this.Retries.HasValue)
                {
                    writer.WriteElementString(elementName, this.Retries.Value.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "TaskName"))
            {
                if(this.TaskName!= null)
                {
                    writer.WriteElementString(elementName, this.TaskName.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes (write) the current instance to XML format as an element of the current XML element.
        /// This method serializes all 
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        /// <param name="fieldName"></param>
        /// <param name="attributeName"></param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                if(this.ErrorMessage!= null)
                {
                    writer.WriteElementString(elementName, this.ErrorMessage.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                if (this.ExecutedDate.HasValue)
                {
                    writer.WriteElementString(elementName, this.ExecutedDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (String.Equals(fieldName, "ExecutionDate"))
            {
                writer.WriteElementString(elementName, this.ExecutionDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "ExecutionState"))
            {
                writer.WriteElementString(elementName, this.ExecutionState.ToString());
                return;
            }
            if (String.Equals(fieldName, "Retries"))
            {
                if (this.Retries.HasValue)
                {
                    writer.WriteElementString(elementName, this.Retries.Value.ToString());
                    return;
                }
            }
            if (String.Equals(fieldName, "TaskName"))
            {
                if(this.TaskName!= null)
                {
                    writer.WriteElementString(elementName, this.TaskName.ToString());
                    return;
                }
            }
        }


        /// <summary>
        /// Deserializes (reads) a value from the provided XML serialized value and sets its correspondent property in the current instance
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="elemConfig"></param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                reader.Read();
                this.ErrorMessage = reader.Value;
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                reader.Read();
                this.ExecutedDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "ExecutionDate"))
            {
                reader.Read();
                this.ExecutionDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "ExecutionState"))
            {
                reader.Read();
                this.ExecutionState = (ExecutionStateEnum)Enum.Parse(typeof(ExecutionStateEnum), reader.Value);
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "Retries"))
            {
                reader.Read();
                this.Retries = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "TaskName"))
            {
                reader.Read();
                this.TaskName = reader.Value;
                reader.Read();
                return;
            }
        }
        #endregion
  
        #region SetField and SetAggregation methods
        /// <summary>
        /// Set the value for specific property of the current instance
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        public override void SetFieldValue(String fieldName, String fieldValue)
        {
            
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                this._ErrorMessage = fieldValue;
                return;
            }
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                this._ExecutedDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                return;
            }
            if (String.Equals(fieldName, "ExecutionDate"))
            {
                this._ExecutionDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                return;
            }
            if (String.Equals(fieldName, "ExecutionState"))
            {
                this._ExecutionState = (ExecutionStateEnum)Enum.Parse(typeof(ExecutionStateEnum), fieldValue);
                return;
            }
            if (String.Equals(fieldName, "Retries"))
            {
                this._Retries = fieldValue == null ? (Nullable<Int32>)null : Convert.ToInt32(fieldValue);
                return;
            }
            if (String.Equals(fieldName, "TaskName"))
            {
                this._TaskName = fieldValue;
                return;
            }
        }

        /// <summary>
        /// Set the value for the aggregated value for a specific field of the current instance
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion


        /// <summary>
        /// Provides metadata about eventually aggregated properties of the current instance
        /// </summary>
        /// <returns></returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();

            return aggregations;
        }

        /// <summary>
        /// Marks all the compositions of the Current instance as New.
        /// Marking compositions as New means that they will also be persisted when the current instance will be persisted.
        /// </summary>
        /// <param name="deep">whether to mark compositions as new recursively for all compositions of the Current instance's compositions.</param>
        public override void MarkCompositionsNew(Boolean deep)
        {
            
        }

        /// <summary>
        /// Provides the default XML serialization config.
        /// It is used to infer the configuration for serialization and deserialization of the entity when is serialized/deserialized from/to XML.
        /// Note that the property will be null (by default) if for a property that is not overridden in upper levels and no default value is provided.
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
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        
                        
                        
                        xmlConfig.AddFieldSerialization("Id", attrConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        xmlConfig.AddFieldSerialization("ErrorMessage", attrConfig);
                        xmlConfig.AddFieldSerialization("ExecutedDate", attrConfig);
                        xmlConfig.AddFieldSerialization("ExecutionDate", attrConfig);
                        xmlConfig.AddFieldSerialization("ExecutionState", attrConfig);
                        xmlConfig.AddFieldSerialization("Retries", attrConfig);
                        xmlConfig.AddFieldSerialization("TaskName", attrConfig);
                        
                        
                        
                        
    
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #region Equals and And Delta
        /// <summary>
        /// Returns a bool result for entity comparison using all properties
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override Boolean Equals(Object other)
        {
            // if is not the same type does not compare
            if ((other is TaskSchedule) == false)
            {
                return false;
            }

            // use the Equals(TaskSchedule other) implementation
            return Equals((TaskSchedule)other, null);
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">A collection of comparison options</param>
        /// <returns></returns>
        public Boolean Equals(TaskSchedule other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Equals the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">A collection of comparison options</param>
        /// <param name="compareHandler">The compare handler</param>
        /// <returns></returns>
        public Boolean Equals(TaskSchedule other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            Boolean cont = true;
            if (compareHandler != null && !compareHandler(this, other))
            {
                return true;
            }
            
            if (other != null)
            {
                BaseEntityComparisonOptions options = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
                Boolean compAll = (options == null ? true : options.CompareAllValues);

                if (cont)
                {
                    if ((options == null) || (options.ShouldCompare("ErrorMessage")))
                    {
                        if (other.ErrorMessage == null && this.ErrorMessage == null)
                        {
                            cont = true;
                        }
                        else if (this.ErrorMessage != null && other.ErrorMessage != null)
                        {
                            cont = this.ErrorMessage.Equals(other.ErrorMessage);
                        }
                        else
                        {
                            cont = false;
                        }
                    }
                }

                if (cont)
                {
                    if ((options == null) || (options.ShouldCompare("ExecutedDate")))
                    {
                        if (!other.ExecutedDate.HasValue && !this.ExecutedDate.HasValue)
                        {
                            cont = true;
                        }
                        else if (this.ExecutedDate.HasValue && other.ExecutedDate.HasValue)
                        {
                            cont = this.ExecutedDate.Equals(other.ExecutedDate);
                        }
                        else
                        {
                            cont = false;
                        }
                    }
                }

                if (cont)
                {
                    if ((options == null) || (options.ShouldCompare("ExecutionDate")))
                    {
                        cont = this.ExecutionDate.Equals(other.ExecutionDate);
                    }
                }

                if (cont)
                {
                    if ((options == null) || (options.ShouldCompare("ExecutionState")))
                    {
                        cont = this.ExecutionState.Equals(other.ExecutionState);
                    }
                }

                if (cont)
                {
                    if (compAll)
                    {
                        if ((options == null) || (options.ShouldCompare("Id")))
                        {
                            cont = this.Id.Equals(other.Id);
                        }
                    }
                }

                if (cont)
                {
                    if ((options == null) || (options.ShouldCompare("Retries")))
                    {
                        if (!other.Retries.HasValue && !this.Retries.HasValue)
                        {
                            cont = true;
                        }
                        else if (this.Retries.HasValue && other.Retries.HasValue)
                        {
                           cont = this.Retries.Equals(other.Retries);
                        }
                        else
                        {
                        	cont = false;
                        }
                    }
                }

                if (cont)
                {
                    if ((options == null) || (options.ShouldCompare("TaskName")))
                    {
                        if (other.TaskName == null && this.TaskName == null)
                        {
                            cont = true;
                        }
                        else if (this.TaskName != null && other.TaskName != null)
                        {
                            cont = this.TaskName.Equals(other.TaskName);
                        }
                        else
                        {
                            cont = false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }

            return cont;
        }

        #endregion

        /// <summary>
        /// Provides the repository for the current entity
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }

        #region AutoMerge and Merge
        /// <summary>
        /// Determines if two versions of the same instances (one from the cache - parameter and one from the database - instance of the BaseEntity method is called) of an entity can be merged using
        /// an optimistic approach.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            TaskSchedule other = (TaskSchedule)entity;
            if (this.DirtyProperties != null)
            {
                foreach (String propName in this.DirtyProperties)
                {         
                    if (propName.Equals("ErrorMessage"))
                    {
                        if (!object.Equals(GetPersistenceValue("ErrorMessage"), other.ErrorMessage))
                        {
                            return false;
                        }
                        continue;
                    }
                    if (propName.Equals("ExecutedDate"))
                    {
                        if (!object.Equals(GetPersistenceValue("ExecutedDate"), other.ExecutedDate))
                        {
                            return false;
                        }
                        continue;
                    }
                    if (propName.Equals("ExecutionDate"))
                    {
                        if (!object.Equals(GetPersistenceValue("ExecutionDate"), other.ExecutionDate))
                        {
                            return false;
                        }
                        continue;
                    }
                    if (propName.Equals("ExecutionState"))
                    {
                        if (!object.Equals(GetPersistenceValue("ExecutionState"), other.ExecutionState))
                        {
                            return false;
                        }
                        continue;
                    }
                    if (propName.Equals("Retries"))
                    {
                        if (!object.Equals(GetPersistenceValue("Retries"), other.Retries))
                        {
                            return false;
                        }
                        continue;
                    }
                    if (propName.Equals("TaskName"))
                    {
                        if (!object.Equals(GetPersistenceValue("TaskName"), other.TaskName))
                        {
                            return false;
                        }
                        continue;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Updates all the nondirty (not changed) properties of the current instance with the values of the instance provided by the parameter.
        /// Should be used after the database version and current version of the same instance was detected to be autoupdateable and the instance 
        /// passed as parameter is the database version of the entity.
        /// </summary>
        /// <param name="entity"></param>
        public override void MergeVersions(BaseEntity entity)
        {
            TaskSchedule other = (TaskSchedule)entity;
            if (!IsDirtyProperty("ErrorMessage")) this.ErrorMessage = other.ErrorMessage;
            if (!IsDirtyProperty("ExecutedDate")) this.ExecutedDate = other.ExecutedDate;
            if (!IsDirtyProperty("ExecutionDate")) this.ExecutionDate = other.ExecutionDate;
            if (!IsDirtyProperty("ExecutionState")) this.ExecutionState = other.ExecutionState;
            if (!IsDirtyProperty("Retries")) this.Retries = other.Retries;
            if (!IsDirtyProperty("TaskName")) this.TaskName = other.TaskName;
            this.VersionNumber = other.VersionNumber;
        }
        #endregion


        /// <summary>
        /// Reinitializes the IsChanged flag of all properties to false
        /// (when Save is called, properties are supposed not to be
        /// changed anymore, therefore the IsChanged flag is resetted)
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        
        #region Database methods
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
            {
                this._ErrorMessage = GetString(dr, "ErrorMessage");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("ExecutedDate")))
            {
                this._ExecutedDate = GetDateTime(dr, "ExecutedDate");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("ExecutionDate")))
            {
                this._ExecutionDate = GetDateTime(dr, "ExecutionDate");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("ExecutionState")))
            {
                this._ExecutionState = (ExecutionStateEnum)GetInt32(dr, "ExecutionState");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("Retries")))
            {
                this._Retries = GetInt32(dr, "Retries");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("TaskName")))
            {
                this._TaskName = GetString(dr, "TaskName");
            }
        }
        #endregion

        /// <summary>
        /// A static (Shared in VB.NET) property indicating if the class supports indexing
        /// </summary>
        public static bool IsIndexable
        {
	        get 
	        {
		        return false;
	        }
        }
        #region Validations

        /// <summary>
        /// Validates the current instance.
        /// </summary>
        public virtual void Validate()
        {

        }
        #endregion
    }
}
