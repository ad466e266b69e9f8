namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using Fenlalio.CommonLibrary.Serialization;
	using System.Xml;
	using System.CodeDom.Compiler;

	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -1665344265, XmlElementName = "Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReport")]
	public abstract class JobReportGenerated : BaseEntity {

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReport";
		public const string ENTITY_NAME = "JobReport";

		#region Properties

	
		private string _JobName;
		public override string ClassName {get {return CLASS_NAME;} }
		public override string EntityName {get {return ENTITY_NAME;} }
		public virtual string JobName {
			get { return _JobName; }
			set {
				if (!CompareProperty(_JobName,value )) {
					AddPersistenceValue("JobName", _JobName);
					_JobName = value;
				}
			}
		}

	
		private string _HostName;
		public virtual string HostName {
			get { return _HostName; }
			set {
				if (!CompareProperty(_HostName,value )) {
					AddPersistenceValue("HostName", _HostName);
					_HostName = value;
				}
			}
		}

	
		private DateTime _LastLogDateTime;
		public virtual DateTime LastLogDateTime {
			get { return _LastLogDateTime; }
			set {
				if (!CompareProperty(_LastLogDateTime,value )) {
					AddPersistenceValue("LastLogDateTime", _LastLogDateTime);
					_LastLogDateTime = value;
				}
			}
		}

	
		private JobEventEnum _LastLogEvent;
		public virtual JobEventEnum LastLogEvent {
			get { return _LastLogEvent; }
			set {
				if (!CompareProperty(_LastLogEvent,value )) {
					AddPersistenceValue("LastLogEvent", _LastLogEvent);
					_LastLogEvent = value;
				}
			}
		}

	
		private string _LastLogMessage;
		public virtual string LastLogMessage {
			get { return _LastLogMessage; }
			set {
				if (!CompareProperty(_LastLogMessage,value )) {
					AddPersistenceValue("LastLogMessage", _LastLogMessage);
					_LastLogMessage = value;
				}
			}
		}

	
		private int _LogEntriesCount;
		public virtual int LogEntriesCount {
			get { return _LogEntriesCount; }
			set {
				if (!CompareProperty(_LogEntriesCount,value )) {
					AddPersistenceValue("LogEntriesCount", _LogEntriesCount);
					_LogEntriesCount = value;
				}
			}
		}
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }

		protected JobReportGenerated () : base () {
		}
		#endregion

		#region Methods Overrides

		private static JobReportRepository repository;
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		public static JobReportRepository Repository { 
			get  {
				if (repository == null) {
					lock (typeof(JobReport)) {
						if (repository == null) {
							JobReportRepository newRepository = new JobReportRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}

        public override void Persist ()
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((JobReport)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete ()
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((JobReport)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override object Clone () {
            return Clone (EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual JobReport Clone (bool markAsNew) {
            return Clone (new EntityCloneConfiguration {MarkAsNew = markAsNew});
        }

        public virtual JobReport Clone (EntityCloneConfiguration configuration) {

            var clone = new JobReport();
            if (configuration.CleanParents) {configuration.CleanParents = false;}
            clone.HostName = this.HostName;
            clone.Id = this.Id;
            clone.JobName = this.JobName;
            clone.LastLogDateTime = this.LastLogDateTime;
            clone.LastLogEvent = this.LastLogEvent;
            clone.LastLogMessage = this.LastLogMessage;
            clone.LogEntriesCount = this.LogEntriesCount;
            clone.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew) {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }

            return clone;
        }

        public override int GetSerializationTypeCode()
        {
            return -1665344265;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.HostName != null) {
                bw.Write((Int16)9);
                bw.Write((String)this.HostName);
            }
            if (this.JobName != null) {
                bw.Write((Int16)11);
                bw.Write((String)this.JobName);
            }
            bw.Write((Int16)12);
            bw.Write((Int64)this.LastLogDateTime.Ticks);
            bw.Write((Int16)13);
            bw.Write((int)this.LastLogEvent.GetHashCode());
            if (this.LastLogMessage != null) {
                bw.Write((Int16)14);
                bw.Write((String)this.LastLogMessage);
            }
            bw.Write((Int16)15);
            bw.Write((Int32)this.LogEntriesCount);
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            for (Int16 fieldId = br.ReadInt16(); ((fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) && (fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)); fieldId = br.ReadInt16()) {
                if (fieldId == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldId == 9)
                {
                    this.HostName = br.ReadString();
                }
                else if (fieldId == 11)
                {
                    this.JobName = br.ReadString();
                }
                else if (fieldId == 12)
                {
                    this.LastLogDateTime = new DateTime((long)br.ReadInt64());
                }
                else if (fieldId == 13)
                {
                    this.LastLogEvent = (JobEventEnum)br.ReadInt32();
                }
                else if (fieldId == 14)
                {
                    this.LastLogMessage = br.ReadString();
                }
                else if (fieldId == 15)
                {
                    this.LogEntriesCount = br.ReadInt32();
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (String.Equals(fieldName, "HostName") && HostName != null) {
                writer.WriteAttributeString(attributeName, HostName.ToString());
                return;
            }
            if (String.Equals(fieldName, "JobName") && JobName != null) {
                writer.WriteAttributeString(attributeName, JobName.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogDateTime")) {
                writer.WriteAttributeString(attributeName, LastLogDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "LastLogEvent")) {
                writer.WriteAttributeString(attributeName, LastLogEvent.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogMessage") && LastLogMessage != null) {
                writer.WriteAttributeString(attributeName, LastLogMessage.ToString());
                return;
            }
            if (String.Equals(fieldName, "LogEntriesCount")) {
                writer.WriteAttributeString(attributeName, _LogEntriesCount.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended (Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (String.Equals(fieldName, "HostName") && HostName != null) {
                writer.WriteAttributeString(attributeName, HostName.ToString());
                return;
            }
            if (String.Equals(fieldName, "JobName") && JobName != null) {
                writer.WriteAttributeString(attributeName, JobName.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogDateTime")) {
                writer.WriteAttributeString(attributeName, LastLogDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "LastLogEvent")) {
                writer.WriteAttributeString(attributeName, LastLogEvent.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogMessage") && LastLogMessage != null) {
                writer.WriteAttributeString(attributeName, LastLogMessage.ToString());
                return;
            }
            if (String.Equals(fieldName, "LogEntriesCount")) {
                writer.WriteAttributeString(attributeName, _LogEntriesCount.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlElement (XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (String.Equals(fieldName, "HostName") && HostName != null) {
                writer.WriteElementString(elementName, HostName.ToString());
                return;
            }
            if (String.Equals(fieldName, "JobName") && JobName != null) {
                writer.WriteElementString(elementName, JobName.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogDateTime")) {
                writer.WriteElementString(elementName, LastLogDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "LastLogEvent")) {
                writer.WriteElementString(elementName, LastLogEvent.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogMessage") && LastLogMessage != null) {
                writer.WriteElementString(elementName, LastLogMessage.ToString());
                return;
            }
            if (String.Equals(fieldName, "LogEntriesCount")) {
                writer.WriteElementString(elementName, LogEntriesCount.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended (Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (String.Equals(fieldName, "HostName") && HostName != null) {
                writer.WriteElementString(elementName, HostName.ToString());
                return;
            }
            if (String.Equals(fieldName, "JobName") && JobName != null) {
                writer.WriteElementString(elementName, JobName.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogDateTime")) {
                writer.WriteElementString(elementName, LastLogDateTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }
            if (String.Equals(fieldName, "LastLogEvent")) {
                writer.WriteElementString(elementName, LastLogEvent.ToString());
                return;
            }
            if (String.Equals(fieldName, "LastLogMessage") && LastLogMessage != null) {
                writer.WriteElementString(elementName, LastLogMessage.ToString());
                return;
            }
            if (String.Equals(fieldName, "LogEntriesCount")) {
                writer.WriteElementString(elementName, LogEntriesCount.ToString());
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement (XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, "HostName")) {
                reader.Read();
                HostName = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "JobName")) {
                reader.Read();
                JobName = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "LastLogDateTime")) {
                reader.Read();
                LastLogDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "LastLogEvent")) {
                reader.Read();
                LastLogEvent = (JobEventEnum)Enum.Parse(typeof(JobEventEnum), reader.Value);
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "LastLogMessage")) {
                reader.Read();
                LastLogMessage = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "LogEntriesCount")) {
                reader.Read();
                LogEntriesCount = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue) {

            if (string.Equals(fieldName, "HostName")) {
                this._HostName = fieldValue;
                return;
            }
		
            if (string.Equals(fieldName, "JobName")) {
                this._JobName = fieldValue;
                return;
            }
		
            if (string.Equals(fieldName, "LastLogDateTime")) {
                this._LastLogDateTime = DateTime.SpecifyKind((DateTime)Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                return;
            }
		
            if (string.Equals(fieldName, "LastLogEvent")) {
                this._LastLogEvent = (JobEventEnum)Enum.Parse(typeof(JobEventEnum),fieldValue);
                return;
            }
		
            if (string.Equals(fieldName, "LastLogMessage")) {
                this._LastLogMessage = fieldValue;
                return;
            }
		
            if (string.Equals(fieldName, "LogEntriesCount")) {
                this._LogEntriesCount = Convert.ToInt32(fieldValue);
                return;
            }
		
        }

        public override void SetAggregationValue (string fieldName , BaseEntity value) {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();

            return aggregations;
        }

        public override void MarkCompositionsNew (bool deep)
        {
        }

        static XmlSerializationConfig _defaultXmlConfig = null;
        static object _xmlConfigLockObj = new object();

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null) {
                lock(_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeFieldConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementFieldConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("HostName", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("JobName", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("LastLogDateTime", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("LastLogEvent", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("LastLogMessage", attributeFieldConfig);
                        xmlConfig.AddFieldSerialization("LogEntriesCount", attributeFieldConfig);

                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            return (other is JobReport) && Equals((JobReport)other, null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals (JobReport other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals (JobReport other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool areEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null) {
                    BaseEntityComparisonOptions compareOptions = null;
                    if (compareOptionsList != null)
                    {
                        compareOptions = compareOptionsList.GetOptionsForType(this.GetType());
                    }
                    bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues == true);
                    if (areEqual) if (compareOptions == null || compareOptions.ShouldCompare("HostName"))
                    {
                        if (other.HostName == null && this.HostName == null) {
                            areEqual = true;
                        } else if (this.HostName != null && other.HostName != null) {
                            areEqual = this.HostName.Equals(other.HostName);
                        } else {
                            areEqual = false;
                        }
                    }
                    if (areEqual) if (compareAllValues) if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                    {
                        areEqual = this.Id.Equals(other.Id);
                    }
                    if (areEqual) if (compareOptions == null || compareOptions.ShouldCompare("JobName"))
                    {
                        if (other.JobName == null && this.JobName == null) {
                            areEqual = true;
                        } else if (this.JobName != null && other.JobName != null) {
                            areEqual = this.JobName.Equals(other.JobName);
                        } else {
                            areEqual = false;
                        }
                    }
                    if (areEqual) if (compareOptions == null || compareOptions.ShouldCompare("LastLogDateTime"))
                    {
                        areEqual = this.LastLogDateTime.Equals(other.LastLogDateTime);
                    }
                    if (areEqual) if (compareOptions == null || compareOptions.ShouldCompare("LastLogEvent"))
                    {
                        areEqual = this.LastLogEvent.Equals(other.LastLogEvent);
                    }
                    if (areEqual) if (compareOptions == null || compareOptions.ShouldCompare("LastLogMessage"))
                    {
                        if (other.LastLogMessage == null && this.LastLogMessage == null) {
                            areEqual = true;
                        } else if (this.LastLogMessage != null && other.LastLogMessage != null) {
                            areEqual = this.LastLogMessage.Equals(other.LastLogMessage);
                        } else {
                            areEqual = false;
                        }
                    }
                    if (areEqual) if (compareOptions == null || compareOptions.ShouldCompare("LogEntriesCount"))
                    {
                        areEqual = this.LogEntriesCount.Equals(other.LogEntriesCount);
                    }
                } else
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

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            JobReport obj = (JobReport)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dirtyProperty in DirtyProperties) 
                {
                    
                    switch (dirtyProperty) {
                    case "HostName":
                        {
                            if (!object.Equals(GetPersistenceValue("HostName"), obj.HostName))
                            {
                                return false;
                            }
                            break;
                        }
                    case "JobName":
                        {
                            if (!object.Equals(GetPersistenceValue("JobName"), obj.JobName))
                            {
                                return false;
                            }
                            break;
                        }
                    case "LastLogDateTime":
                        {
                            if (!object.Equals(GetPersistenceValue("LastLogDateTime"), obj.LastLogDateTime))
                            {
                                return false;
                            }
                            break;
                        }
                    case "LastLogEvent":
                        {
                            if (!object.Equals(GetPersistenceValue("LastLogEvent"), obj.LastLogEvent))
                            {
                                return false;
                            }
                            break;
                        }
                    case "LastLogMessage":
                        {
                            if (!object.Equals(GetPersistenceValue("LastLogMessage"), obj.LastLogMessage))
                            {
                                return false;
                            }
                            break;
                        }
                    case "LogEntriesCount":
                        {
                            if (!object.Equals(GetPersistenceValue("LogEntriesCount"), obj.LogEntriesCount))
                            {
                                return false;
                            }
                            break;
                        }
                    }
                }
            }

            return true;
        }
        public override void MergeVersions(BaseEntity entity)
        {
            JobReport obj = (JobReport)entity;
            if (!IsDirtyProperty("HostName")) this.HostName = obj.HostName;
            if (!IsDirtyProperty("JobName")) this.JobName = obj.JobName;
            if (!IsDirtyProperty("LastLogDateTime")) this.LastLogDateTime = obj.LastLogDateTime;
            if (!IsDirtyProperty("LastLogEvent")) this.LastLogEvent = obj.LastLogEvent;
            if (!IsDirtyProperty("LastLogMessage")) this.LastLogMessage = obj.LastLogMessage;
            if (!IsDirtyProperty("LogEntriesCount")) this.LogEntriesCount = obj.LogEntriesCount;
            VersionNumber = obj.VersionNumber;
        }
        
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("HostName"))) {
                this._HostName = BaseEntity.GetString(dr,"HostName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("JobName"))) {
                this._JobName = BaseEntity.GetString(dr,"JobName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("LastLogDateTime"))) {
                this._LastLogDateTime = BaseEntity.GetDateTime(dr,"LastLogDateTime");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("LastLogEvent"))) {
                this._LastLogEvent = (JobEventEnum)BaseEntity.GetInt32(dr,"LastLogEvent");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("LastLogMessage"))) {
                this._LastLogMessage = BaseEntity.GetString(dr,"LastLogMessage");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("LogEntriesCount"))) {
                this._LogEntriesCount = BaseEntity.GetInt32(dr,"LogEntriesCount");
            }
        }

		#endregion

		#region Index Definitions
		
		
		public static bool IsIndexable {
			get { return true; }
		}

		public override string GetIndexRawData() { 

			StringBuilder sb = new StringBuilder();
			sb.Append(this.HostName);
			sb.Append(' ');
			sb.Append(this.JobName);
			sb.Append(' ');
			sb.Append(this.LastLogMessage);
            return sb.ToString().Trim();
		}
		#endregion

        #region Constructors
		#endregion
		#region Validations

        public virtual void Validate() {
        }
        #endregion
    }
}
