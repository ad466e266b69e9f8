namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
	using System;
	using System.Data;
	using System.IO;
	using System.Xml;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Transactions;
	using Fenlalio.CommonLibrary.Serialization;
	#region Usings

	using BinaryStringData = System.Data.SqlTypes.SqlBinary;

	#endregion

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	#pragma warning disable 1591
	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode=151317089, XmlElementName="Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobLog")]
	public abstract class JobLogGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobLog";
		public const string ENTITY_NAME = "JobLog";  
		#region Field Declarations
		private string _JobName;
		private string _HostName;
		private DateTime _JobDateTime;
		private JobEventEnum _Event;
		private string _Message;
		private static JobLogRepository repository;
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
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
		
		public virtual string JobName
		{
			get { return _JobName; }
			set
			{
				if (!CompareProperty(_JobName, value))
				{
					AddPersistenceValue("JobName", _JobName);
					_JobName = value;
				}
			}
		}
		
				
		public virtual string HostName
		{
			get { return _HostName; }
			set
			{
				if (!CompareProperty(_HostName, value))
				{
					AddPersistenceValue("HostName", _HostName);
					_HostName = value;
				}
			}
		}
		
				
		public virtual DateTime JobDateTime
		{
			get { return _JobDateTime; }
			set
			{
				if (!CompareProperty(_JobDateTime, value))
				{
					AddPersistenceValue("JobDateTime", _JobDateTime);
					_JobDateTime = value;
				}
			}
		}
		
				
		public virtual JobEventEnum Event
		{
			get { return _Event; }
			set
			{
				if (!CompareProperty(_Event, value))
				{
					AddPersistenceValue("Event", _Event);
					_Event = value;
				}
			}
		}
		
				
		public virtual string Message
		{
			get { return _Message; }
			set
			{
				if (!CompareProperty(_Message, value))
				{
					AddPersistenceValue("Message", _Message);
					_Message = value;
				}
			}
		}
		
		public override string GetEntityUniqueCode
		{
			get{ return Id.ToString(); }
		}		
		
		#endregion
	
		#region Repository
		
		public static JobLogRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(JobLog))
					{
						if (repository == null)
						{
							JobLogRepository newRepository = new JobLogRepository(dataBaseName);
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
		
		#region Persistence

		
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((JobLog)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((JobLog)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		#endregion
		
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual JobLog Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
		}

		public virtual JobLog Clone(EntityCloneConfiguration configuration)
		{		
			var __result = new JobLog();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			__result.Event = Event;
			__result.HostName = HostName;
			__result.Id = Id;
			__result.JobDateTime = JobDateTime;
			__result.JobName = JobName;
			__result.Message = Message;
			__result.VersionNumber = VersionNumber;			

			if (configuration.MarkAsNew)
			{
				__result.MarkNew();
				__result.Id = GenerateRandomId();
			}

			return __result;
		}


		public override int GetSerializationTypeCode()
		{
			return 151317089;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		#region Serialization


		protected override void SerializeFields(BinaryWriter bw)
		{
			
			bw.Write((short)9);
			bw.Write(Event.GetHashCode());			
			if (HostName != null)
			{
				bw.Write((short)10);
				bw.Write(HostName);
			}

			bw.Write((short)12);
			bw.Write(JobDateTime.Ticks);			
			if (JobName != null)
			{
				bw.Write((short)13);
				bw.Write(JobName);
			}

			if (Message != null)
			{
				bw.Write((short)14);
				bw.Write(Message);
			}

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
			
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (var token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
			{
				switch (token)
				{					
					case 0:		
					base.DeserializeFieldsFromBinary(br);
					break;
					
					case 9:
					this.Event = (JobEventEnum)br.ReadInt32();
					break;
					
					case 10:
					this.HostName = br.ReadString();
					break;
					
					case 12:
					this.JobDateTime = new DateTime(br.ReadInt64());
					break;
					
					case 13:
					this.JobName = br.ReadString();
					break;
					
					case 14:
					this.Message = br.ReadString();
					break;
				

					default:
					break;
				}
			}
		}		

		#region Serialization TAG 
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Event"))
			{
				writer.WriteAttributeString(attributeName, Event.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "HostName"))
			{
				if(HostName != null)
					writer.WriteAttributeString(attributeName, HostName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "JobDateTime"))
			{
				writer.WriteAttributeString(attributeName, JobDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return ;
			}
			
			if (string.Equals(fieldName, "JobName"))
			{
				if(JobName != null)
					writer.WriteAttributeString(attributeName, JobName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "Message"))
			{
				if(Message != null)
					writer.WriteAttributeString(attributeName, Message.ToString());
				return ;
			}
			
		}

		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Event"))
			{
				writer.WriteAttributeString(attributeName, Event.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "HostName"))
			{
				if(HostName != null)
					writer.WriteAttributeString(attributeName, HostName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "JobDateTime"))
			{
				writer.WriteAttributeString(attributeName, JobDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return ;
			}
			
			if (string.Equals(fieldName, "JobName"))
			{
				if(JobName != null)
					writer.WriteAttributeString(attributeName, JobName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "Message"))
			{
				if(Message != null)
					writer.WriteAttributeString(attributeName, Message.ToString());
				return ;
			}
			
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Event"))
			{
				writer.WriteElementString(elementName, Event.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "HostName"))
			{
				if(HostName != null)
					writer.WriteElementString(elementName, HostName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "JobDateTime"))
			{
				writer.WriteElementString(elementName, JobDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return ;
			}
			
			if (string.Equals(fieldName, "JobName"))
			{
				if(JobName != null)
					writer.WriteElementString(elementName, JobName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "Message"))
			{
				if(Message != null)
					writer.WriteElementString(elementName, Message.ToString());
				return ;
			}
			
		}
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Event"))
			{
				writer.WriteElementString(elementName, Event.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "HostName"))
			{
				if(HostName != null)
					writer.WriteElementString(elementName, HostName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "JobDateTime"))
			{
				writer.WriteElementString(elementName, JobDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				return ;
			}
			
			if (string.Equals(fieldName, "JobName"))
			{
				if(JobName != null)
					writer.WriteElementString(elementName, JobName.ToString());
				return ;
			}
			
			if (string.Equals(fieldName, "Message"))
			{
				if(Message != null)
					writer.WriteElementString(elementName, Message.ToString());
				return ;
			}
			
		}
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Event"))
			{
				reader.Read();
				Event = (JobEventEnum)Enum.Parse(typeof(JobEventEnum), reader.Value);
				reader.Read();
				return ;
			}
			
			if (string.Equals(fieldName, "HostName"))
			{
				reader.Read();
				HostName = reader.Value;
				reader.Read();
				return ;
			}
			
			if (string.Equals(fieldName, "JobDateTime"))
			{
				reader.Read();
				JobDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return ;
			}
			
			if (string.Equals(fieldName, "JobName"))
			{
				reader.Read();
				JobName = reader.Value;
				reader.Read();
				return ;
			}
			
			if (string.Equals(fieldName, "Message"))
			{
				reader.Read();
				Message = reader.Value;
				reader.Read();
				return ;
			}
			
		}
		
		#endregion

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Event"))
			{
				_Event = (JobEventEnum)Enum.Parse(typeof(JobEventEnum), fieldValue);
				return ;
			}
			
			if (string.Equals(fieldName, "HostName"))
			{
				_HostName = fieldValue;
				return ;
			}
			
			if (string.Equals(fieldName, "JobDateTime"))
			{
				_JobDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return ;
			}
			
			if (string.Equals(fieldName, "JobName"))
			{
				_JobName = fieldValue;
				return ;
			}
			
			if (string.Equals(fieldName, "Message"))
			{
				_Message = fieldValue;
				return ;
			}
			
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var __result = new List<AggregationPropertyInformation>();
			
			return __result;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		private static object _xmlConfigLockObj = new object();

		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null) {
				lock(_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						var __result = new XmlSerializationConfig();

						// initialize serialization configuration "per field"

						var cfgTempAttribute = new AttributeXmlSerializationConfig();
						var cfgTempElement = new ElementXmlSerializationConfig();
						
						__result.AddFieldSerialization("Id", cfgTempAttribute);
						__result.AddFieldSerialization("VersionNumber", cfgTempAttribute);
						__result.AddFieldSerialization("Event", cfgTempAttribute);
						__result.AddFieldSerialization("HostName", cfgTempAttribute);
						__result.AddFieldSerialization("JobDateTime", cfgTempAttribute);
						__result.AddFieldSerialization("JobName", cfgTempAttribute);
						__result.AddFieldSerialization("Message", cfgTempAttribute);

						_defaultXmlConfig = __result;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion
		
		#region Equality
		
		public override bool Equals(object other)
		{
			return ((other is JobLog) && Equals((JobLog)other, null));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(JobLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(JobLog other, BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			BaseEntityComparisonOptions entityOptions;
			bool compareAll = true;
			bool result = true;
			var shouldCompare = compareHandler == null || compareHandler(this, other);

			if (shouldCompare)
			{
				if (other == null)
				{
					result = false;
				}
				else
				{
					entityOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					compareAll = entityOptions == null || entityOptions.CompareAllValues;
					if (result && (entityOptions == null || entityOptions.ShouldCompare("Event")))
						result = Event.Equals(other.Event);
					if (result && (entityOptions == null || entityOptions.ShouldCompare("HostName")))
					{
						if (other.HostName == null && HostName == null)
							result = true;
						else if (HostName != null && other.HostName != null)
							result = HostName.Equals(other.HostName);
						else
							result = false;
					}
					if (result && compareAll && (entityOptions == null || entityOptions.ShouldCompare("Id")))
						result = Id.Equals(other.Id);
					if (result && (entityOptions == null || entityOptions.ShouldCompare("JobDateTime")))
						result = JobDateTime.Equals(other.JobDateTime);
					if (result && (entityOptions == null || entityOptions.ShouldCompare("JobName")))
					{
						if (other.JobName == null && JobName == null)
							result = true;
						else if (JobName != null && other.JobName != null)
							result = JobName.Equals(other.JobName);
						else
							result = false;
					}
					if (result && (entityOptions == null || entityOptions.ShouldCompare("Message")))
					{
						if (other.Message == null && Message == null)
							result = true;
						else if (Message != null && other.Message != null)
							result = Message.Equals(other.Message);
						else
							result = false;
					}
				}
			}
			return result;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			JobLog _newVersion = (JobLog)entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string key in DirtyProperties)
				{
					switch (key)
					{
						case "Event":
							if (!object.Equals(GetPersistenceValue("Event"), _newVersion.Event))
								return false;
							break;
						
						case "HostName":
							if (!object.Equals(GetPersistenceValue("HostName"), _newVersion.HostName))
								return false;
							break;
						
						case "JobDateTime":
							if (!object.Equals(GetPersistenceValue("JobDateTime"), _newVersion.JobDateTime))
								return false;
							break;
						
						case "JobName":
							if (!object.Equals(GetPersistenceValue("JobName"), _newVersion.JobName))
								return false;
							break;
						
						case "Message":
							if (!object.Equals(GetPersistenceValue("Message"), _newVersion.Message))
								return false;
							break;
					}
				}			
			}
			return true;
		}


		public override void MergeVersions(BaseEntity entity)
		{
			JobLog _newVersion = (JobLog)entity;
			if (!IsDirtyProperty("Event")) Event = _newVersion.Event;
			if (!IsDirtyProperty("HostName")) HostName = _newVersion.HostName;
			if (!IsDirtyProperty("JobDateTime")) JobDateTime = _newVersion.JobDateTime;
			if (!IsDirtyProperty("JobName")) JobName = _newVersion.JobName;
			if (!IsDirtyProperty("Message")) Message = _newVersion.Message;
			VersionNumber = _newVersion.VersionNumber;
		}
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
	
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Event")))
				_Event = (JobEventEnum)GetInt32(dr, "Event");
			
			if (!dr.IsDBNull(dr.GetOrdinal("HostName")))
				_HostName = GetString(dr, "HostName");
			
			if (!dr.IsDBNull(dr.GetOrdinal("JobDateTime")))
				_JobDateTime = GetDateTime(dr, "JobDateTime");
			
			if (!dr.IsDBNull(dr.GetOrdinal("JobName")))
				_JobName = GetString(dr, "JobName");
			
			if (!dr.IsDBNull(dr.GetOrdinal("Message")))
				_Message = GetString(dr, "Message");
			
		}
		#endregion
		#region Search Support

		public static bool IsIndexable
		{
			get { return false; }
		}

		#endregion


		public virtual void Validate()
		{

		}

		#region Constructors
		
		protected JobLogGenerated()
		{
		}
		#endregion
	}
	#pragma warning restore 1591

	[Serializable]
	public class JobLog : JobLogGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="JobLog" /> class.
		/// </summary>
		public JobLog()
		{ 
		}
		#endregion
	}
}
