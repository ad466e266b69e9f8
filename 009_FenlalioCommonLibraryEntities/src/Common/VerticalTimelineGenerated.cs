using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml;
using System.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
	/// Encapsulates the data for the 'Fenlalio.CommonLibrary.Entities.Common.VerticalTimeline' object type.
	/// </summary>
    [System.SerializableAttribute()]
    [BaseEntityMetaDataAttribute(TypeCode = -1416483960,
        XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.VerticalTimeline")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class VerticalTimelineGenerated : BaseEntity
    {
        #region Constants
		
        /// <summary>
		/// Constant that represents the class name
		/// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.VerticalTimeline";
		
		/// <summary>
		/// Constant that represents the entity name
		/// </summary>
		public const string ENTITY_NAME = "VerticalTimeline";
		#endregion
		#region Fields
		
		private EntityList<VerticalTimelineItem> _VerticalTimelineItemList;
		private DateTime _StartDate;
		private DateTime _EndDate;
		private string _StartText;
		private string _EndText;
		private bool _HasPreviousPhase;
		private bool _HasNextPhase;
		private int _BaseUnit;
		// Declare structure to hold the data
		private static VerticalTimelineRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion
		
		#region Properties
        
        /// <summary>
		/// Property that gets the value that indicates the full class name
		/// </summary>
		public override string ClassName { get { return CLASS_NAME; } }
		
		/// <summary>
		/// Property that gets the entity name
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }
        
		[XmlIgnore()]
		/// <summary>
		/// Gets or sets the VerticalTimelineItemList
		/// </summary>
		public virtual EntityList<VerticalTimelineItem> VerticalTimelineItemList
		{
			get
			{
				if (_VerticalTimelineItemList == null)
				{
					_VerticalTimelineItemList = new EntityList<VerticalTimelineItem>();
				}
				return this._VerticalTimelineItemList;
			}
			
			set
			{
				this._VerticalTimelineItemList = value;
			}
		}
		
		/// <summary>
		/// Indicates if the list referenced by the VerticalTimelineItemList property is filled or not filled
		/// </summary>
		public virtual bool VerticalTimelineItemListFilled { get { return _VerticalTimelineItemList != null && _VerticalTimelineItemList.Count > 0; } }
		
		/// <summary>
		/// Indicates if the list referenced by the VerticalTimelineItemList property has removed ids in it
		/// </summary>
		public virtual bool VerticalTimelineItemListRemovedIdsFilled { get { return _VerticalTimelineItemList != null && _VerticalTimelineItemList.RemovedIds.Count > 0; }}
		/// <summary>
		/// Gets or sets the StartDate
		/// </summary>
		public virtual DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			
			set
			{
                if (CompareProperty(_StartDate, value) == false)
                {
				    AddPersistenceValue("StartDate", this._StartDate);
				    this._StartDate = value;
                }
			}
		}
				
		/// <summary>
		/// Gets or sets the EndDate
		/// </summary>
		public virtual DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			
			set
			{
                if (CompareProperty(_EndDate, value) == false)
                {
				    AddPersistenceValue("EndDate", this._EndDate);
				    this._EndDate = value;
                }
			}
		}
				
		/// <summary>
		/// Gets or sets the StartText
		/// </summary>
		public virtual string StartText
		{
			get
			{
				return this._StartText;
			}
			
			set
			{
                if (CompareProperty(_StartText, value) == false)
                {
				    AddPersistenceValue("StartText", this._StartText);
				    this._StartText = value;
                }
			}
		}
				
		/// <summary>
		/// Gets or sets the EndText
		/// </summary>
		public virtual string EndText
		{
			get
			{
				return this._EndText;
			}
			
			set
			{
                if (CompareProperty(_EndText, value) == false)
                {
				    AddPersistenceValue("EndText", this._EndText);
				    this._EndText = value;
                }
			}
		}
		
		/// <summary>
		/// Gets or sets the HasPreviousPhase
		/// </summary>
		public virtual bool HasPreviousPhase
		{
			get
			{
				return this._HasPreviousPhase;
			}
			
			set
			{
                if (CompareProperty(_HasPreviousPhase, value) == false)
                {
				    AddPersistenceValue("HasPreviousPhase", this._HasPreviousPhase);
				    this._HasPreviousPhase = value;
                }
			}
		}
		
		/// <summary>
		/// Gets or sets the HasNextPhase
		/// </summary>
		public virtual bool HasNextPhase
		{
			get
			{
				return this._HasNextPhase;
			}
			
			set
			{
                if (CompareProperty(_HasNextPhase, value) == false)
                {
				    AddPersistenceValue("HasNextPhase", this._HasNextPhase);
				    this._HasNextPhase = value;
                }
			}
		}
        
		/// <summary>
		/// Gets or sets the BaseUnit
		/// </summary>
		public virtual int BaseUnit
		{
			get
			{
				return this._BaseUnit;
			}
			
			set
			{
                if (CompareProperty(_BaseUnit, value) == false)
                {
				    AddPersistenceValue("BaseUnit", this._BaseUnit);
				    this._BaseUnit = value;
                }
			}
		}
        
		/// <summary>
		/// Gets the value that can uniquely identify the entity
		/// </summary>
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		
        /// <summary>
		/// Gets the repository that contains the objects of this type.
		/// </summary>
        public static VerticalTimelineRepository Repository
		{
			get
			{
				if (repository == null)
					lock(typeof(VerticalTimeline))
					{
						if (repository == null)
                        {
                            VerticalTimelineRepository newRepository = new VerticalTimelineRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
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
        #region Methods
        /// <summary>
		/// Used to save the object's values.
		/// </summary>
		public override void Persist()
		{
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
		        Repository.Save((VerticalTimeline)this);
				
				OnAfterPersist();
                ts.Complete();
            }
		}
		/// <summary>
		/// Deletes the object from the database
		/// </summary>
		public override void Delete()
		{
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((VerticalTimeline)this);

                OnAfterPersist();
                ts.Complete();
            }
		}
		
		/// <summary>
		/// Clones the instance and marks as new, marking also the compositions of this type as new
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Clones the instance and allow to define if the instance must be marked as new
		/// </summary>
		/// <returns></returns>
		public virtual VerticalTimeline Clone(bool markAsNew)
		{
            return Clone(new EntityCloneConfiguration()
            {
                MarkAsNew = markAsNew
            });
		}

        /// <summary>
        /// Clones the current entity using the define cloning configuration
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public virtual VerticalTimeline Clone(EntityCloneConfiguration configuration)
        {
            VerticalTimeline clone = new VerticalTimeline();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            clone.BaseUnit = this.BaseUnit;
            clone.EndDate = this.EndDate;
            clone.EndText = this.EndText;
            clone.HasNextPhase = this.HasNextPhase;
            clone.HasPreviousPhase = this.HasPreviousPhase;
            clone.Id = this.Id;
            clone.StartDate = this.StartDate;
            clone.StartText = this.StartText;
            clone.VersionNumber = this.VersionNumber;
            if (this.VerticalTimelineItemList != null && (configuration.WithoutChilds == false) && this.VerticalTimelineItemList.Count > 0)
            {
                clone.VerticalTimelineItemList = new EntityList<VerticalTimelineItem>(new List<VerticalTimelineItem>(), 0, Int32.MaxValue);
                foreach (VerticalTimelineItem item in this.VerticalTimelineItemList)
                {
                    VerticalTimelineItem newVerticalTimelineItem = item.Clone(configuration);
                    clone.VerticalTimelineItemList.Add(newVerticalTimelineItem);
                }
            }
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
		public override Int32 GetSerializationTypeCode()
		{
		    return -1416483960;
		}

        public override String GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Writes the field values to the specified binary writer
        /// </summary>
        /// <param name="bw"></param>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            bw.Write((Int16)2);
            bw.Write(this.BaseUnit);
            bw.Write((Int16)10);
            bw.Write(this.EndDate.Ticks);
            if (this.EndText != null)
            {
                bw.Write((Int16)11);
                bw.Write(this.EndText);
            }
            bw.Write((Int16)12);
            bw.Write(this.HasNextPhase);
            bw.Write((Int16)13);
            bw.Write(this.HasPreviousPhase);
            bw.Write((Int16)16);
            bw.Write(this.StartDate.Ticks);
            if (this.StartText != null)
            {
                bw.Write((Int16)17);
                bw.Write(this.StartText);
            }
            if (this.VerticalTimelineItemList != null && (this.VerticalTimelineItemList.Count > 0 || (this.VerticalTimelineItemList.RemovedIds != null && this.VerticalTimelineItemList.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)26);
                int count1 = this.VerticalTimelineItemList != null ? this.VerticalTimelineItemList.Count : 0;
                int count2 = (this.VerticalTimelineItemList != null && this.VerticalTimelineItemList.RemovedIds != null) ? this.VerticalTimelineItemList.RemovedIds.Count : 0;
                bw.Write(count1);
                bw.Write(count2);
                for (Int32 i = 0; i < count1; i++)
                {
                    this.VerticalTimelineItemList[i].SerializeToBinary(bw);
                }
                for (Int32 i = 0; i < count2; i++)
                {
                    bw.Write(this.VerticalTimelineItemList.RemovedIds[i]);
                }
            }
            bw.Write((Int16)BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            Int16 fieldId = br.ReadInt16();
            while (fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldId == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldId == 2)
                {
                    this.BaseUnit = br.ReadInt32();
                }
                else if (fieldId == 10)
                {
                    this.EndDate = new DateTime(br.ReadInt64());
                }
                else if (fieldId == 11)
                {
                    this.EndText = br.ReadString();
                }
                else if (fieldId == 12)
                {
                    this.HasNextPhase = br.ReadBoolean();
                }
                else if (fieldId == 13)
                {
                    this.HasPreviousPhase = br.ReadBoolean();
                }
                else if (fieldId == 16)
                {
                    this.StartDate = new DateTime(br.ReadInt64());
                }
                else if (fieldId == 17)
                {
                    this.StartText = br.ReadString();
                }
                else if (fieldId == 26)
                {
                    Int32 count1 = br.ReadInt32();
                    Int32 count2 = br.ReadInt32();
                    this.VerticalTimelineItemList = new EntityList<VerticalTimelineItem>(count1);
                    for (Int32 i = 0; i < count1; i++)
                    {
                        this.VerticalTimelineItemList.Add(BaseEntityDeserializer.DeserializeFromBinary<VerticalTimelineItem>(br));
                    }
                    for (Int32 i = 0; i < count2; i++)
                    {
                        this.VerticalTimelineItemList.RemovedIds.Add(br.ReadInt64());
                    }
                }
                fieldId = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "BaseUnit"))
            {
                writer.WriteAttributeString(attributeName, _BaseUnit.ToString());
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteAttributeString(attributeName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "EndText"))
            {
                if (this.EndText != null)
                    writer.WriteAttributeString(attributeName, this.EndText.ToString());
            }
            else if (String.Equals(fieldName, "HasNextPhase"))
            {
                writer.WriteAttributeString(attributeName, this.HasNextPhase.ToString());
            }
            else if (String.Equals(fieldName, "HasPreviousPhase"))
            {
                writer.WriteAttributeString(attributeName, this.HasPreviousPhase.ToString());
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteAttributeString(attributeName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "StartText"))
            {
                if (this.StartText != null)
                    writer.WriteAttributeString(attributeName, this.StartText.ToString());
            }
            else if (String.Equals(fieldName, "VerticalTimelineItemList"))
            {
                if (this.VerticalTimelineItemList != null && this.VerticalTimelineItemList.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, this.VerticalTimelineItemList.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "BaseUnit"))
            {
                writer.WriteAttributeString(attributeName, _BaseUnit.ToString());
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteAttributeString(attributeName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "EndText"))
            {
                if (this.EndText != null)
                    writer.WriteAttributeString(attributeName, this.EndText.ToString());
            }
            else if (String.Equals(fieldName, "HasNextPhase"))
            {
                writer.WriteAttributeString(attributeName, this.HasNextPhase.ToString());
            }
            else if (String.Equals(fieldName, "HasPreviousPhase"))
            {
                writer.WriteAttributeString(attributeName, this.HasPreviousPhase.ToString());
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteAttributeString(attributeName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "StartText"))
            {
                if (this.StartText != null)
                    writer.WriteAttributeString(attributeName, this.StartText.ToString());
            }
            else if (String.Equals(fieldName, "VerticalTimelineItemList"))
            {
                if (this.VerticalTimelineItemList != null && this.VerticalTimelineItemList.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, this.VerticalTimelineItemList.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "BaseUnit"))
            {
                writer.WriteElementString(elementName, this.BaseUnit.ToString());
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteElementString(elementName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "EndText"))
            {
                if (this.EndText != null)
                    writer.WriteElementString(elementName, this.EndText.ToString());
            }
            else if (String.Equals(fieldName, "HasNextPhase"))
            {
                writer.WriteElementString(elementName, this.HasNextPhase.ToString());
            }
            else if (String.Equals(fieldName, "HasPreviousPhase"))
            {
                writer.WriteElementString(elementName, this.HasPreviousPhase.ToString());
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteElementString(elementName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "StartText"))
            {
                if (this.StartText != null)
                    writer.WriteElementString(elementName, this.StartText.ToString());
            }
            else if (String.Equals(fieldName, "VerticalTimelineItemList"))
            {
                if (this.VerticalTimelineItemList != null && this.VerticalTimelineItemList.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.VerticalTimelineItemList.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "BaseUnit"))
            {
                writer.WriteElementString(elementName, this.BaseUnit.ToString());
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                writer.WriteElementString(elementName, this.EndDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "EndText"))
            {
                if (this.EndText != null)
                    writer.WriteElementString(elementName, this.EndText.ToString());
            }
            else if (String.Equals(fieldName, "HasNextPhase"))
            {
                writer.WriteElementString(elementName, this.HasNextPhase.ToString());
            }
            else if (String.Equals(fieldName, "HasPreviousPhase"))
            {
                writer.WriteElementString(elementName, this.HasPreviousPhase.ToString());
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                writer.WriteElementString(elementName, this.StartDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "StartText"))
            {
                if (this.StartText != null)
                    writer.WriteElementString(elementName, this.StartText.ToString());
            }
            else if (String.Equals(fieldName, "VerticalTimelineItemList"))
            {
                if (this.VerticalTimelineItemList != null && this.VerticalTimelineItemList.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.VerticalTimelineItemList.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
            }
        }
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "BaseUnit"))
            {
                reader.Read();
                this.BaseUnit = Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                reader.Read();
                this.EndDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            else if (String.Equals(fieldName, "EndText"))
            {
                reader.Read();
                this.EndText = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "HasNextPhase"))
            {
                reader.Read();
                this.HasNextPhase = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "HasPreviousPhase"))
            {
                reader.Read();
                this.HasPreviousPhase = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                reader.Read();
                this.StartDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
            }
            else if (String.Equals(fieldName, "StartText"))
            {
                reader.Read();
                this.StartText = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "VerticalTimelineItemList"))
            {
                this.VerticalTimelineItemList = new EntityList<VerticalTimelineItem>(reader, elemConfig);
            }
        }
        /// <summary>
        /// Set the value of the type using its string representation
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        public override void SetFieldValue(String fieldName, String fieldValue)
        {
            if (String.Equals(fieldName, "BaseUnit"))
            {
                this._BaseUnit = Convert.ToInt32(fieldValue);
            }
            else if (String.Equals(fieldName, "EndDate"))
            {
                this._EndDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            }
            else if (String.Equals(fieldName, "EndText"))
            {
                this._EndText = fieldValue;
            }
            else if (String.Equals(fieldName, "HasNextPhase"))
            {
                this._HasNextPhase = Convert.ToBoolean(fieldValue);
            }
            else if (String.Equals(fieldName, "HasPreviousPhase"))
            {
                this._HasPreviousPhase = Convert.ToBoolean(fieldValue);
            }
            else if (String.Equals(fieldName, "StartDate"))
            {
                this._StartDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            }
            else if (String.Equals(fieldName, "StartText"))
            {
                this._StartText = fieldValue;
            }
            else if (String.Equals(fieldName, "VerticalTimelineItemList"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"VerticalTimelineItemList\" from a String because its not supported!");
            }
        }

        /// <summary>
        /// Set the value of a field that not map a value type or inner composition
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
            return info;
        }

        public override void MarkCompositionsNew(Boolean deep)
        {
            foreach (BaseEntity entity in VerticalTimelineItemList)
            {
                entity.MarkNew(deep);
            }
        }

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
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attrConfig);
                        config.AddFieldSerialization("VersionNumber", attrConfig);
                        config.AddFieldSerialization("BaseUnit", attrConfig);
                        config.AddFieldSerialization("EndDate", attrConfig);
                        config.AddFieldSerialization("EndText", attrConfig);
                        config.AddFieldSerialization("HasNextPhase", attrConfig);
                        config.AddFieldSerialization("HasPreviousPhase", attrConfig);
                        config.AddFieldSerialization("StartDate", attrConfig);
                        config.AddFieldSerialization("StartText", attrConfig);
                        config.AddFieldSerialization("VerticalTimelineItemList", elemConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #region IEquatable<VerticalTimeline>
        public override bool Equals(Object other)
        {
            return other is VerticalTimeline && Equals((VerticalTimeline)other, null);
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        public bool Equals(VerticalTimeline other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(VerticalTimeline other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            Boolean equals = true; 
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()): null;
                    Boolean compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("BaseUnit")))
                    {
                        equals = BaseUnit.Equals(other.BaseUnit);
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("EndDate")))
                    {
                        equals = EndDate == other.EndDate;
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("EndText")))
                    {
                        if (other.EndText == null && EndText == null)
                        {
                            equals = true;
                        }
                        else if (this.EndText != null && other.EndText != null)
                        {
                            equals = EndText.Equals(other.EndText);
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("HasNextPhase")))
                    {
                        equals = HasNextPhase == other.HasNextPhase;
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("HasPreviousPhase")))
                    {
                        equals = HasPreviousPhase.Equals(other.HasPreviousPhase);
                    }
                    if (equals && compareAllValues)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                        {
                            equals = Id.Equals(other.Id);
                        }
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("StartDate")))
                    {
                        equals = StartDate.Equals(other.StartDate);
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("StartText")))
                    {
                        if (other.StartText == null && StartText == null)
                        {
                            equals = true;
                        }
                        else if (this.StartText != null && other.StartText != null)
                        {
                            equals = StartText.Equals(other.StartText);
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                    if (equals && (compareOptions == null || compareOptions.ShouldCompare("VerticalTimelineItemList")))
                    {
                        if (other.VerticalTimelineItemList == null && this.VerticalTimelineItemList == null)
                        {
                            equals = true;
                        }
                        else if (this.VerticalTimelineItemList != null && other.VerticalTimelineItemList != null)
                        {
                            if (this.VerticalTimelineItemList.Count == other.VerticalTimelineItemList.Count)
                            {
                                for (int i = 0; equals && i < this.VerticalTimelineItemList.Count; i++)
                                {
                                    if (this.VerticalTimelineItemList[i] == null && other.VerticalTimelineItemList[i] == null)
                                    {
                                        equals = true;
                                    }
                                    else if (this.VerticalTimelineItemList[i] != null && other.VerticalTimelineItemList[i] != null)
                                    {
                                        equals = this.VerticalTimelineItemList[i].Equals(other.VerticalTimelineItemList[i], compareOptionsList, compareHandler);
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

        public override Repository GetRepository()
        {
            return Repository;
        }
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            VerticalTimeline currentEntity = (VerticalTimeline)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (String modifiedProperty in this.DirtyProperties)
                {
				    switch (modifiedProperty)
                    {
					    case "BaseUnit":
						    if (!object.Equals(this.GetPersistenceValue("BaseUnit"), currentEntity.BaseUnit)) { return false; }
						    break;
					    case "EndDate":
						    if (!object.Equals(this.GetPersistenceValue("EndDate"), currentEntity.EndDate)) { return false; }
						    break;
					    case "EndText":
						    if (!Object.Equals(this.GetPersistenceValue("EndText"), currentEntity.EndText)) { return false; }
						    break;
					    case "HasNextPhase":
						    if (!object.Equals(this.GetPersistenceValue("HasNextPhase"), currentEntity.HasNextPhase)) { return false; }
						    break;
					    case "HasPreviousPhase":
						    if (!object.Equals(this.GetPersistenceValue("HasPreviousPhase"), currentEntity.HasPreviousPhase)) { return false; }
						    break;
					    case "StartDate":
						    if (!object.Equals(this.GetPersistenceValue("StartDate"), currentEntity.StartDate)) { return false; }
						    break;
					    case "StartText":
						    if (!Object.Equals(this.GetPersistenceValue("StartText"), currentEntity.StartText)) { return false; }
						    break;
                    }
                }
            }
            return true;
        }
        public override void MergeVersions(BaseEntity entity)
        {
            VerticalTimeline currentEntity = (VerticalTimeline)entity;
            if (!IsDirtyProperty("BaseUnit")) this.BaseUnit = currentEntity.BaseUnit;
            if (!IsDirtyProperty("EndDate")) this.EndDate = currentEntity.EndDate;
            if (!IsDirtyProperty("EndText")) this.EndText = currentEntity.EndText;
            if (!IsDirtyProperty("HasNextPhase")) this.HasNextPhase = currentEntity.HasNextPhase;
            if (!IsDirtyProperty("HasPreviousPhase")) this.HasPreviousPhase = currentEntity.HasPreviousPhase;
            if (!IsDirtyProperty("StartDate")) this.StartDate = currentEntity.StartDate;
            if (!IsDirtyProperty("StartText")) this.StartText = currentEntity.StartText;
            this.VersionNumber = currentEntity.VersionNumber;
        }

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			
			if (this.VerticalTimelineItemListFilled)
			{
				foreach (VerticalTimelineItem entity in this.VerticalTimelineItemList)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			if (this.VerticalTimelineItemListRemovedIdsFilled && this.VerticalTimelineItemList.RemovedIds != null)
			{
				this.VerticalTimelineItemList.RemovedIds.Clear();
			}
		}
        public static bool IsIndexable { get { return false; } }
        #endregion
        #region Validation
        public virtual void Validate()
        {
		}
        #endregion
    }
}
