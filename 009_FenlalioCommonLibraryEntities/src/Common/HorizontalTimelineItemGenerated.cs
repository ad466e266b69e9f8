using System;
using System.IO;
using System.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common {
	[Serializable]
	[BaseEntityMetaData(TypeCode = -1592648151, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.HorizontalTimelineItem")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HorizontalTimelineItemGenerated : BaseEntity
	{
		#region Constants and Fields

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.HorizontalTimelineItem";
		public const string ENTITY_NAME = "HorizontalTimelineItem";
		private DateTime _Date;
		private string _TextValue;
		private string _PropertyName;
		private bool _HasCheck;
		private static HorizontalTimelineItemRepository repository;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion

		#region Constructors and Destructors

		protected HorizontalTimelineItemGenerated()
		{
		}
		#endregion

		#region Overrides of Entity

		#region Property Code and Name

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		#endregion
		
		#region Entity Properties

		public virtual DateTime Date
		{
			get { return _Date; }
			set
			{
				if(!CompareProperty(_Date, value))
				{
					AddPersistenceValue("Date", _Date);
					this._Date = value;
				}
			}
		}
			
		public virtual string TextValue
		{
			get { return _TextValue; }
			set
			{
				if(!CompareProperty(_TextValue, value))
				{
					AddPersistenceValue("TextValue", _TextValue);
					this._TextValue = value;
				}
			}
		}
			
		public virtual string PropertyName
		{
			get { return _PropertyName; }
			set
			{
				if(!CompareProperty(_PropertyName, value))
				{
					AddPersistenceValue("PropertyName", _PropertyName);
					this._PropertyName = value;
				}
			}
		}
			
		public virtual bool HasCheck
		{
			get { return _HasCheck; }
			set
			{
				if(!CompareProperty(_HasCheck, value))
				{
					AddPersistenceValue("HasCheck", _HasCheck);
					this._HasCheck = value;
				}
			}
		}
			

		#endregion
		#region Other Properties
		public override string GetEntityUniqueCode
		{
			get
			{
				return  Id.ToString();
			}
		}
		#endregion
		#region Public static Repository
		public static HorizontalTimelineItemRepository Repository
		{
			get
			{
                if (repository == null)
				{
					lock (typeof(HorizontalTimelineItem))
					{
						if (repository == null)
						{
                            var tmpRepository = new HorizontalTimelineItemRepository(dataBaseName);
							tmpRepository.Initialize();
							repository = tmpRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}
		#endregion
		#region Persist logic

		public override void Persist()
		{
			using(TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((HorizontalTimelineItem) this);

				OnAfterPersist();
				tran.Complete();
			}
		}
		#endregion
		#region Delete
		public override void Delete()
		{
			using(TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((HorizontalTimelineItem) this);
				OnAfterPersist();
				tran.Complete();
			}
		}
		#endregion
		#region Clone

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual HorizontalTimelineItem Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration
			             	{
			             		MarkAsNew = markAsNew
			             	});
		}

		public virtual HorizontalTimelineItem Clone(EntityCloneConfiguration configuration)
		{
            HorizontalTimelineItem retVal = new HorizontalTimelineItem();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
				retVal.Date = Date;
				retVal.HasCheck = HasCheck;
				retVal.Id = Id;
				retVal.PropertyName = PropertyName;
				retVal.TextValue = TextValue;
				retVal.VersionNumber = VersionNumber;
			if(configuration.MarkAsNew)
			{
				retVal.MarkNew();
				retVal.Id = GenerateRandomId();
				
			}
			return retVal;
		}
		#endregion
		#region Serialization and Deserialization

		public override int GetSerializationTypeCode()
		{
			return -1592648151;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short) 9);
			bw.Write(Date.Ticks);
			bw.Write((short) 10);
			bw.Write(HasCheck);
            if (PropertyName != null)
            {
                bw.Write((short)13);
                bw.Write(PropertyName);
            }
            if (TextValue != null)
            {
                bw.Write((short)14);
                bw.Write(TextValue);
            }
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(short fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
			{
				switch(fieldToken)
				{
		           case 0 :
						base.DeserializeFieldsFromBinary(br);
		           		break;
		
		           case 9 :
						Date = new DateTime(br.ReadInt64());
		           		break;
		
		           case 10 :
						HasCheck = br.ReadBoolean();
		           		break;
		
		           case 13 :
						PropertyName = br.ReadString();
		           		break;
		
		           case 14 :
						TextValue = br.ReadString();
		           		break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "Date"))
			{
				writer.WriteAttributeString(attributeName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
				return;
			}
			if(string.Equals(fieldName, "HasCheck"))
			{
				writer.WriteAttributeString(attributeName, HasCheck.ToString());
				return;
			}
			if(string.Equals(fieldName, "PropertyName"))
			{
                if (PropertyName != null)
                    writer.WriteAttributeString(attributeName, PropertyName.ToString());
				return;
			}
			if(string.Equals(fieldName, "TextValue"))
			{
                if (TextValue != null)
                    writer.WriteAttributeString(attributeName, TextValue.ToString());
				return;
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "Date"))
			{
				writer.WriteAttributeString(attributeName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
				return;
			}
			if(string.Equals(fieldName, "HasCheck"))
			{
				writer.WriteAttributeString(attributeName, HasCheck.ToString());
				return;
			}
			if(string.Equals(fieldName, "PropertyName"))
			{
                if (PropertyName != null)
                    writer.WriteAttributeString(attributeName, PropertyName.ToString());
				return;
			}
			if(string.Equals(fieldName, "TextValue"))
			{
                if (TextValue != null)
                    writer.WriteAttributeString(attributeName, TextValue.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "Date"))
			{
				writer.WriteElementString(elementName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
				return;
			}
			if(string.Equals(fieldName, "HasCheck"))
			{
				writer.WriteElementString(elementName, HasCheck.ToString());
				return;
			}
			if(string.Equals(fieldName, "PropertyName"))
			{
                if (PropertyName != null)
                    writer.WriteElementString(elementName, PropertyName.ToString());
				return;
			}
			if(string.Equals(fieldName, "TextValue"))
			{
                if (TextValue != null)
                    writer.WriteElementString(elementName, TextValue.ToString());
				return;
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "Date"))
			{
				writer.WriteElementString(elementName, Date.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
				return;
			}
			if(string.Equals(fieldName, "HasCheck"))
			{
				writer.WriteElementString(elementName, HasCheck.ToString());
				return;
			}
			if(string.Equals(fieldName, "PropertyName"))
			{
                if (PropertyName != null)
                    writer.WriteElementString(elementName, PropertyName.ToString());
				return;
			}
			if(string.Equals(fieldName, "TextValue"))
			{
                if (TextValue != null)
                    writer.WriteElementString(elementName, TextValue.ToString());
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "Date"))
			{
				reader.Read();
				Date =  DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if(string.Equals(fieldName, "HasCheck"))
			{
				reader.Read();
				HasCheck =  Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if(string.Equals(fieldName, "PropertyName"))
			{
				reader.Read();
				PropertyName =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName, "TextValue"))
			{
				reader.Read();
				TextValue =  reader.Value;
				reader.Read();
				return;
			}
		}
		#endregion

		#region Custom Fields Handling

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "Date"))
			{
				_Date =  DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
				return;
			}
			if(string.Equals(fieldName, "HasCheck"))
			{
				_HasCheck =  Convert.ToBoolean(fieldValue);
				return;
			}
			if(string.Equals(fieldName, "PropertyName"))
			{
				_PropertyName =  fieldValue;
				return;
			}
			if(string.Equals(fieldName, "TextValue"))
			{
				_TextValue =  fieldValue;
				return;
			}
		}
		#endregion

		#region Aggregation Logic

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var retVal = new List<AggregationPropertyInformation>();
			return retVal;
		}
		#endregion

		public override void MarkCompositionsNew(bool deep)
		{
		}
		#region Xml Serialization Logic

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						var tmpConfig = new XmlSerializationConfig();
						var attributeSerializationConfig = new AttributeXmlSerializationConfig();
						new ElementXmlSerializationConfig();
						tmpConfig.AddFieldSerialization("Id", attributeSerializationConfig);
						tmpConfig.AddFieldSerialization("VersionNumber", attributeSerializationConfig);
						tmpConfig.AddFieldSerialization("Date", attributeSerializationConfig);
						tmpConfig.AddFieldSerialization("HasCheck", attributeSerializationConfig);
						tmpConfig.AddFieldSerialization("PropertyName", attributeSerializationConfig);
						tmpConfig.AddFieldSerialization("TextValue", attributeSerializationConfig);
						_defaultXmlConfig = tmpConfig;
					}
				}
			}

			return _defaultXmlConfig;
		}
		#endregion

		public override bool Equals(object other)
		{
			return other is HorizontalTimelineItem 
				&& this.Equals((HorizontalTimelineItem) other, null);
		}

		

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(HorizontalTimelineItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(HorizontalTimelineItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
			if (compareHandler == null || compareHandler(this, other))
			{

				if(other != null)
				{
					var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					var compareAllProperties = compareOptions == null || compareOptions.CompareAllValues;
					if(areEqual && (compareOptions == null || compareOptions.ShouldCompare("Date")))
						areEqual = Date.Equals(other.Date);
					if(areEqual && (compareOptions == null || compareOptions.ShouldCompare("HasCheck")))
						areEqual = HasCheck.Equals(other.HasCheck);
					if(areEqual && (compareAllProperties)&& (compareOptions == null || compareOptions.ShouldCompare("Id")))
						areEqual = Id.Equals(other.Id);
					if(areEqual && (compareOptions == null || compareOptions.ShouldCompare("PropertyName")))
						if(other.PropertyName == null && PropertyName==null) 
							areEqual = true;
						else if(PropertyName != null && other.PropertyName != null)
							areEqual = PropertyName.Equals(other.PropertyName);
						else
							areEqual = false;
					if(areEqual && (compareOptions == null || compareOptions.ShouldCompare("TextValue")))
						if(other.TextValue == null && TextValue==null) 
							areEqual = true;
						else if(TextValue != null && other.TextValue != null)
							areEqual = TextValue.Equals(other.TextValue);
						else
							areEqual = false;
				}
				else
				{
					areEqual = false;
				}
			}

			return areEqual;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		#region Versions

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var otherEntity = (HorizontalTimelineItem) entity;

			if(DirtyProperties != null && DirtyProperties.Keys.Count > 0)
			{
				foreach(string propertyName in DirtyProperties.Keys)
				{
					switch(propertyName)
					{
		               case "Date" :
						if(!object.Equals(GetPersistenceValue("Date"), otherEntity.Date))
							return false;
						break;
		               case "HasCheck" :
						if(!object.Equals(GetPersistenceValue("HasCheck"), otherEntity.HasCheck))
							return false;
						break;
		               case "PropertyName" :
						if(!object.Equals(GetPersistenceValue("PropertyName"), otherEntity.PropertyName))
							return false;
						break;
		               case "TextValue" :
						if(!object.Equals(GetPersistenceValue("TextValue"), otherEntity.TextValue))
							return false;
						break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var otherEntity = (HorizontalTimelineItem) entity;
				if (!IsDirtyProperty("Date")) Date = otherEntity.Date;
				if (!IsDirtyProperty("HasCheck")) HasCheck = otherEntity.HasCheck;
				if (!IsDirtyProperty("PropertyName")) PropertyName = otherEntity.PropertyName;
				if (!IsDirtyProperty("TextValue")) TextValue = otherEntity.TextValue;
				VersionNumber = otherEntity.VersionNumber;
		}

		#endregion

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

        #region Indexing

        public static bool IsIndexable
        {
            get { return false; }
        }


        #endregion

		#region Validation

		public virtual void Validate()
		{

		}
		#endregion
        #endregion
    }
}
