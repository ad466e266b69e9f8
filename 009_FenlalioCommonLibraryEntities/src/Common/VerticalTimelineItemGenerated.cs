using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Linq;
using System.Data.Common;
using System.Configuration;
using System.Globalization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    [BaseEntityMetaData(TypeCode = -131852613, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.VerticalTimelineItem")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class VerticalTimelineItemGenerated: BaseEntity
    {    	
        #region Constants

        /// <summary>
        /// Fully qualified name of the Entity
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.VerticalTimelineItem";

        /// <summary>
        /// Name of the Entity
        /// </summary>
        public const string ENTITY_NAME = "VerticalTimelineItem";
        #endregion

        #region Instance Fields

		private VerticalTimelinePositionEnum _Position;

		private VerticalTimelineTypeEnum _Type;

		private DateTime _Date1;

		private DateTime? _Date2;

		private string _TextValue;

		private bool _HasCheck;

        #endregion

        #region Public Properties
        /// <summary>
        /// Fully qualified name of the Entity
        /// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Name of the entity table
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }


		public virtual VerticalTimelinePositionEnum Position
		{
			get { return _Position; }
			set 
			{
				if (!CompareProperty(_Position, value))
				{
					AddPersistenceValue("Position", _Position);
					_Position = value;
				}
			}
		}

		public virtual VerticalTimelineTypeEnum Type
		{
			get { return _Type; }
			set 
			{
				if (!CompareProperty(_Type, value))
				{
					AddPersistenceValue("Type", _Type);
					_Type = value;
				}
			}
		}

		public virtual DateTime Date1
		{
			get { return _Date1; }
			set 
			{
				if (!CompareProperty(_Date1, value))
				{
					AddPersistenceValue("Date1", _Date1);
					_Date1 = value;
				}
			}
		}

		public virtual DateTime? Date2
		{
			get { return _Date2; }
			set 
			{
				if (!CompareProperty(_Date2, value))
				{
					AddPersistenceValue("Date2", _Date2);
					_Date2 = value;
				}
			}
		}

		public virtual string TextValue
		{
			get { return _TextValue; }
			set 
			{
				if (!CompareProperty(_TextValue, value))
				{
					AddPersistenceValue("TextValue", _TextValue);
					_TextValue = value;
				}
			}
		}

		public virtual bool HasCheck
		{
			get { return _HasCheck; }
			set 
			{
				if (!CompareProperty(_HasCheck, value))
				{
					AddPersistenceValue("HasCheck", _HasCheck);
					_HasCheck = value;
				}
			}
		}
        #endregion

        #region Base Class Members

        /// <summary>
        /// Gets an unique code for the entity.
        /// </summary>
        ///
        /// <value>
        /// The get entity unique code.
        /// </value>
        public override string GetEntityUniqueCode { get { return Id.ToString(); } }

        #region Repository

        private static VerticalTimelineItemRepository repository;

        ///<summary>
        /// Static Repository object that holds an instance of the VerticalTimelineItemRepository
        ///</summary>
        public static VerticalTimelineItemRepository Repository
        {
            get
            {
                if (null == repository)
                {
                    lock (typeof(VerticalTimelineItem))
                    {
                        if (null == repository)
                        {
                            VerticalTimelineItemRepository newRepository = new VerticalTimelineItemRepository(dataBaseName);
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

        /// <summary>
        /// Persists the current entity within a transaction.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((VerticalTimelineItem)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes a certain entity using default transaction options.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((VerticalTimelineItem)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Clones the entity using the default clone configuration.
        /// </summary>
        /// <returns>The cloned object.</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the entity specifying if the new entity is to be marked as new.
        /// </summary>
        /// <param name="markAsNew">Indicates if the new entity should be marked as new</param>
        /// <returns>The cloned object</returns>
        public virtual VerticalTimelineItem Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones the entity specifying additional behavior configurations for the cloning process.
        /// </summary>
        /// <param name="configuration">An EntityCloneConfiguration class specifing detailed cloning behavior.</param>
        /// <returns>The cloned object</returns>
        public virtual VerticalTimelineItem Clone(EntityCloneConfiguration configuration)
        {
            VerticalTimelineItem item = new VerticalTimelineItem();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

			item.Date1 = this.Date1;
			item.Date2 = this.Date2;
			item.HasCheck = this.HasCheck;
			item.Id = this.Id;
			item.Position = this.Position;
			item.TextValue = this.TextValue;
			item.Type = this.Type;
			item.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                item.MarkNew();
                item.Id = BaseEntity.GenerateRandomId();
            }

            return item;
        }

        /// <summary>
        /// Returns the type code of the entity for serialization purposes.
        /// </summary>
        /// <returns>The entity type code.</returns>
        public override int GetSerializationTypeCode()
        {
            return -131852613;
        }


        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        #region Serialization & Deserialization

        /// <summary>
        /// Serializes an entity's fields to a binary writer.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            #region Serialize Fields

            if (Date1 != null)
            {
                bw.Write((short)9);
                bw.Write(Date1.Ticks);
            }
            if (Date2 != null)
            {
                bw.Write((short)10);
                bw.Write(Date2.Value.Ticks);
            }
            bw.Write((short)11);
            bw.Write(this.HasCheck);
            bw.Write((short)14);
            bw.Write(Position.GetHashCode());
            if (TextValue != null)
            {
                bw.Write((short)15);
                bw.Write(TextValue);
            }
            bw.Write((short)16);
            bw.Write(Type.GetHashCode());
            

            #endregion

            #region Go to Parent's fields

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);

            #endregion
        }

        /// <summary>
        /// Deserializes an enittty's fields (non aggregated members) from a serialization reader.
        /// </summary>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short idField = br.ReadInt16();

            while (idField != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN
                    && idField != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (idField == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else 			
			if(idField == 9)
			{
			    Date1 = new DateTime(br.ReadInt64());
           	}

			else 			
			if(idField == 10)
			{
			    Date2 = new DateTime(br.ReadInt64());
           	}

			else 			
			if(idField == 11)
			{
           		HasCheck = br.ReadBoolean();
           	}
			else 			
			if(idField == 14)
			{
           		Position = (VerticalTimelinePositionEnum)br.ReadInt32();
           	}
			else 			
			if(idField == 15)
			{
           		TextValue = br.ReadString();
           	}
			else 			
			if(idField == 16)
			{
           		Type = (VerticalTimelineTypeEnum)br.ReadInt32();
           	}
                idField = br.ReadInt16();
            }
        }

        #endregion

        #region XML Serialization
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Date1", StringComparison.Ordinal))
            {
        		writer.WriteAttributeString(attributeName, Date1.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
        	}
            else if (string.Equals(fieldName, "Date2", StringComparison.Ordinal))
            {
        		if (Date2 != null)
        		{
        			writer.WriteAttributeString(attributeName, Date2.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
        	}
			else if(string.Equals(fieldName, "HasCheck", StringComparison.Ordinal))
			{
			    writer.WriteAttributeString(attributeName, HasCheck.ToString());
			}
			else if(string.Equals(fieldName, "Position", StringComparison.Ordinal))
			{
			    writer.WriteAttributeString(attributeName, Position.ToString());
			}
			else if(string.Equals(fieldName, "TextValue", StringComparison.Ordinal))
			{
				if(TextValue != null)
				{
					writer.WriteAttributeString(attributeName, TextValue.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type", StringComparison.Ordinal))
			{
			    writer.WriteAttributeString(attributeName, Type.ToString());
			}
        }

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,  XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Date1", StringComparison.Ordinal))
            {
        		writer.WriteAttributeString(attributeName, Date1.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
        	}
            else if (string.Equals(fieldName, "Date2", StringComparison.Ordinal))
            {
        		if (Date2 != null)
        		{
        			writer.WriteAttributeString(attributeName, Date2.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
        	}
			else if(string.Equals(fieldName, "HasCheck", StringComparison.Ordinal))
			{
			    writer.WriteAttributeString(attributeName, HasCheck.ToString());
			}
			else if(string.Equals(fieldName, "Position", StringComparison.Ordinal))
			{
			    writer.WriteAttributeString(attributeName, Position.ToString());
			}
			else if(string.Equals(fieldName, "TextValue", StringComparison.Ordinal))
			{
				if(TextValue != null)
				{
					writer.WriteAttributeString(attributeName, TextValue.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type", StringComparison.Ordinal))
			{
			    writer.WriteAttributeString(attributeName, Type.ToString());
			}
        }

        /// <summary>
        ///  Serializes a specific field (based on the <paramref name="fieldName"/>
        ///  of the object as an xml element.
        /// </summary>
        /// <param name="writer">
        ///  The XML writer
        /// </param>
        /// <param name="elemConfig">
        ///  A <see cref="ElementXmlSerializationConfig">
        ///  that specifies the serialization config. Holds extra config for
        ///  attributes and derived classes.</see>
        /// </param>
        /// <param name="fieldName">
        /// Name of the field to serialize as xml element.
        /// </param>
        /// <param name="elementName">
        /// Name of the xml element to output.
        /// </param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Date1", StringComparison.Ordinal))
            {
        		writer.WriteElementString(elementName, Date1.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
        	}
            else if (string.Equals(fieldName, "Date2", StringComparison.Ordinal))
            {
        		if (Date2 != null)
        		{
        			writer.WriteElementString(elementName, Date2.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
        	}
			else if(string.Equals(fieldName, "HasCheck", StringComparison.Ordinal))
			{
			    writer.WriteElementString(elementName, HasCheck.ToString());
			}
			else if(string.Equals(fieldName, "Position", StringComparison.Ordinal))
			{
			    writer.WriteElementString(elementName, Position.ToString());
			}
			else if(string.Equals(fieldName, "TextValue", StringComparison.Ordinal))
			{
				if(TextValue != null)
				{
					writer.WriteElementString(elementName, TextValue.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type", StringComparison.Ordinal))
			{
			    writer.WriteElementString(elementName, Type.ToString());
			}
        }
        /// <summary>
        ///  Serializes a specific field (based on the <paramref name="fieldName"/>
        ///  of the object as an xml element.
        /// </summary>
        /// <param name="writer">
        ///  The XML writer
        /// </param>
        /// <param name="elemConfig">
        ///  A <see cref="ElementXmlSerializationConfig">
        ///  that specifies the serialization config. Holds extra config for
        ///  attributes and derived classes.</see>
        /// </param>
        /// <param name="fieldName">
        /// Name of the field to serialize as xml element.
        /// </param>
        /// <param name="elementName">
        /// Name of the xml element to output.
        /// </param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,  XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Date1", StringComparison.Ordinal))
            {
        		writer.WriteElementString(elementName, Date1.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
        	}
            else if (string.Equals(fieldName, "Date2", StringComparison.Ordinal))
            {
        		if (Date2 != null)
        		{
        			writer.WriteElementString(elementName, Date2.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
        	}
			else if(string.Equals(fieldName, "HasCheck", StringComparison.Ordinal))
			{
			    writer.WriteElementString(elementName, HasCheck.ToString());
			}
			else if(string.Equals(fieldName, "Position", StringComparison.Ordinal))
			{
			    writer.WriteElementString(elementName, Position.ToString());
			}
			else if(string.Equals(fieldName, "TextValue", StringComparison.Ordinal))
			{
				if(TextValue != null)
				{
					writer.WriteElementString(elementName, TextValue.ToString());
				}
			}
			else if(string.Equals(fieldName, "Type", StringComparison.Ordinal))
			{
			    writer.WriteElementString(elementName, Type.ToString());
			}
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Date1", StringComparison.Ordinal))
            {
        		reader.Read();
        		Date1 = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
        		reader.Read();
        	}
            else if (string.Equals(fieldName, "Date2", StringComparison.Ordinal))
            {
        		reader.Read();
				Date2 = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
        		reader.Read();
        	}
			else if(string.Equals(fieldName, "HasCheck", StringComparison.Ordinal))
			{
				reader.Read();
            	HasCheck = Convert.ToBoolean(reader.Value);
            	reader.Read();
			}
			else if(string.Equals(fieldName, "Position", StringComparison.Ordinal))
			{
				reader.Read();
            	Position = ( VerticalTimelinePositionEnum)Enum.Parse(typeof(VerticalTimelinePositionEnum), reader.Value);
            	reader.Read();
			}
			else if(string.Equals(fieldName, "TextValue", StringComparison.Ordinal))
			{
				reader.Read();
            	TextValue = reader.Value;
            	reader.Read();
			}
			else if(string.Equals(fieldName, "Type", StringComparison.Ordinal))
			{
				reader.Read();
            	Type = ( VerticalTimelineTypeEnum)Enum.Parse(typeof(VerticalTimelineTypeEnum), reader.Value);
            	reader.Read();
			}
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
        	if(string.Equals(fieldName, "Date1", StringComparison.Ordinal))
        	{
				_Date1 = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
        		return;
        	}
        	if(string.Equals(fieldName, "Date2", StringComparison.Ordinal))
        	{
				_Date2 = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
        		return;
        	}
			if(string.Equals(fieldName, "HasCheck", StringComparison.Ordinal))
			{
            	_HasCheck = Convert.ToBoolean(fieldValue);
            	return;
			}
			if(string.Equals(fieldName, "Position", StringComparison.Ordinal))
			{
            	_Position = ( VerticalTimelinePositionEnum)Enum.Parse(typeof(VerticalTimelinePositionEnum), fieldValue);
            	return;
			}
			if(string.Equals(fieldName, "TextValue", StringComparison.Ordinal))
			{
            	_TextValue = fieldValue;
            	return;
			}
			if(string.Equals(fieldName, "Type", StringComparison.Ordinal))
			{
            	_Type = ( VerticalTimelineTypeEnum)Enum.Parse(typeof(VerticalTimelineTypeEnum), fieldValue);
            	return;
			}
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
       
        #endregion

		#region Aggregation Support
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
			List<AggregationPropertyInformation> aggregationFieldsInformation = new List<AggregationPropertyInformation>();
			return aggregationFieldsInformation;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        #endregion

        #region Configuration Methods
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if(_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if(_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new
                            AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new
                            ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attConfig);
                        config.AddFieldSerialization("VersionNumber", attConfig);
                        config.AddFieldSerialization("Date1", attConfig);
                        config.AddFieldSerialization("Date2", attConfig);
                        config.AddFieldSerialization("HasCheck", attConfig);
                        config.AddFieldSerialization("Position", attConfig);
                        config.AddFieldSerialization("TextValue", attConfig);
                        config.AddFieldSerialization("Type", attConfig);

                        _defaultXmlConfig = config;
                    }

                }
            }
            return _defaultXmlConfig;
        }
        #endregion

        #region Comparison

        public override bool Equals(object other)
        {
            return other is VerticalTimelineItem && Equals((VerticalTimelineItem)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(VerticalTimelineItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(VerticalTimelineItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    bool compareAllValues = options == null || options.CompareAllValues;

                    if (result && (options == null || options.ShouldCompare("Date1")))
                    {
                        result = Date1.Equals(other.Date1);
                    }
                    if (result && (options == null || options.ShouldCompare("Date2")))
                    {
                        if (!other.Date2.HasValue && !Date2.HasValue)
                        {
                            result = true;
                        }
                        else if (Date2.HasValue && other.Date2.HasValue)
                        {
                            result = Date2.Equals(other.Date2);
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    if (result && (options == null || options.ShouldCompare("HasCheck")))
                    {
                        result = HasCheck.Equals(other.HasCheck);
                    }
                    if (result && compareAllValues && (options == null || options.ShouldCompare("Id")))
                    {
                        result = Id.Equals(other.Id);
                    }
                    if (result && (options == null || options.ShouldCompare("Position")))
                    {
                        result = Position.Equals(other.Position);
                    }
                    if (result && (options == null || options.ShouldCompare("TextValue")))
                    {
                        if (other.TextValue == null && TextValue == null)
                        {
                            result = true;
                        }
                        else if (TextValue != null && other.TextValue != null)
                        {
                            result = TextValue.Equals(other.TextValue);
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    if (result && (options == null || options.ShouldCompare("Type")))
                    {
                        result = Type.Equals(other.Type);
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

        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            VerticalTimelineItem other = (VerticalTimelineItem)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "Date1":
                            if (!object.Equals(GetPersistenceValue("Date1"), other.Date1))
                            {
                                return false;
                            }
                            break;
                        case "Date2":
                            if (!object.Equals(GetPersistenceValue("Date2"), other.Date2))
                            {
                                return false;
                            }
                            break;
                        case "HasCheck":
                            if (!object.Equals(GetPersistenceValue("HasCheck"), other.HasCheck))
                            {
                                return false;
                            }
                            break;
                        case "Position":
                            if (!object.Equals(GetPersistenceValue("Position"), other.Position))
                            {
                                return false;
                            }
                            break;
                        case "TextValue":
                            if (!object.Equals(GetPersistenceValue("TextValue"), other.TextValue))
                            {
                                return false;
                            }
                            break;
                        case "Type":
                            if (!object.Equals(GetPersistenceValue("Type"), other.Type))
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
            VerticalTimelineItem other = (VerticalTimelineItem)entity;
            if (!IsDirtyProperty("Date1")) Date1 = other.Date1;
            if (!IsDirtyProperty("Date2")) Date2 = other.Date2;
            if (!IsDirtyProperty("HasCheck")) HasCheck = other.HasCheck;
            if (!IsDirtyProperty("Position")) Position = other.Position;
            if (!IsDirtyProperty("TextValue")) TextValue = other.TextValue;
            if (!IsDirtyProperty("Type")) Type = other.Type;
            VersionNumber = other.VersionNumber;
        }

        #endregion

        #endregion

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }
		#region Logic section
		public virtual void Validate()
		{ 
		}
		#endregion
		#region Private implementation Members

        private static object _xmlConfigLockObj = new object();

        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

        /// <summary>
        /// This method is always called after Persist, regardless of an insert operation or an update operation.
        /// It is recommended to override this method when business logic is required after a persist operation.
        /// </summary>
        protected override void OnAfterPersist() 
        { 
            base.OnAfterPersist();
        }

        /// <summary>
        /// This constructor only creates objects of this class. It's protected because 
        /// this is an abstract class.
        /// </summary>
        protected VerticalTimelineItemGenerated() : base() 
        { 
            
        }                
    }
}
