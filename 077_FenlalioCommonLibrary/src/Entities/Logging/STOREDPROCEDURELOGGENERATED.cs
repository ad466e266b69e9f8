using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Transactions;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using System.Configuration;


namespace  Fenlalio.CommonLibrary.Entities.Logging
{
	
	/// <summary>
	/// GENERATED CODE - DONT MODIFY THIS FILE.
	/// This class holds the unique code information and implements the data access methods for the associated entity.
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(TypeCode = -1013779655, XmlElementName = StoredProcedureLogGenerated.CLASS_NAME)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class StoredProcedureLogGenerated : BaseEntity
	{
        public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureLog";
		public const String ENTITY_NAME = "StoredProcedureLog";
        static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        private static StoredProcedureLogRepository repository;
		

		#region Component Definitions
		#region public override String ClassName {...}
		/// <summary>
		/// The name of the class
		/// </summary>
		public override String ClassName 
		{
			get {return CLASS_NAME;}
		}
		#endregion
		#region public override String EntityName {...}
		/// <summary>
		/// The entity name
		/// </summary>
		public override String EntityName 
		{
			get {return ENTITY_NAME;}
		}
		#endregion

		#region Primitive Property: Name

        private String _Name;

        public virtual String Name
        {
            get { return _Name; }
            set
            {
                if (!(CompareProperty(_Name, value)))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        #endregion Primitive Property: Name
        #region Primitive Property: CompanyCode

        private String _CompanyCode;

        public virtual String CompanyCode
        {
            get { return _CompanyCode; }
            set
            {
                if (!(CompareProperty(_CompanyCode, value)))
                {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
                    _CompanyCode = value;
                }
            }
        }

        #endregion Primitive Property: CompanyCode
        #region Primitive Property: UserCode

        private String _UserCode;

        public virtual String UserCode
        {
            get { return _UserCode; }
            set
            {
                if (!(CompareProperty(_UserCode, value)))
                {
                    AddPersistenceValue("UserCode", _UserCode);
                    _UserCode = value;
                }
            }
        }

        #endregion Primitive Property: UserCode
        #region Composition Property: ResultSets

        private EntityList<StoredProcedureResultSetLog> _ResultSets;

        [XmlIgnore]
        public virtual EntityList<StoredProcedureResultSetLog> ResultSets
        {
            get
            {
                if (_ResultSets == null)
                {
                    //If this entity is new, or it does not have a valid ID, or the container is being filled by the deserializer, set it as a new list
                    if ((IsNew) || (Id <= 0) || (RuntimeState == BaseEntityStateEnum.Deserializing))
                    {
                        _ResultSets = new EntityList<StoredProcedureResultSetLog>(new List<StoredProcedureResultSetLog>(), 0, int.MaxValue);
                    }
                    else if (Id > 0) //The ID of the entity is gt 0, we should lazy load the collection
                    {

                        _ResultSets = StoredProcedureResultSetLogGenerated.Repository.ByStoredProcedureLogResultSets(Id);
                        foreach (StoredProcedureResultSetLog item in _ResultSets)
                        {
                            item.StoredProcedure = (StoredProcedureLog)this;
                        }


                    }

                    //Attach the event handlers
                    _ResultSets.AddedItem += OnStoredProcedureResultSetLogAddedToResultSets;
                    _ResultSets.RemovedItem += OnStoredProcedureResultSetLogRemovedFromResultSets;
                }

                return _ResultSets;
            }
            set
            {
                if (!(object.ReferenceEquals(_ResultSets, value)))
                {
                    if (_ResultSets != null)
                    {
                        _ResultSets.AddedItem -= OnStoredProcedureResultSetLogAddedToResultSets;
                        _ResultSets.RemovedItem -= OnStoredProcedureResultSetLogRemovedFromResultSets;

                        foreach (StoredProcedureResultSetLog item in _ResultSets)
                        {
                            item.StoredProcedure = null;
                        }
                    }

                    _ResultSets = value;

                    if (_ResultSets != null)
                    {
                        _ResultSets.AddedItem += OnStoredProcedureResultSetLogAddedToResultSets;
                        _ResultSets.RemovedItem += OnStoredProcedureResultSetLogRemovedFromResultSets;

                        foreach (StoredProcedureResultSetLog item in _ResultSets)
                        {
                            item.StoredProcedure = (StoredProcedureLog)this;
                        }
                    }
                }
            }
        }


        protected virtual void OnStoredProcedureResultSetLogAddedToResultSets(CustomListEventArgs<StoredProcedureResultSetLog> args)
        {
            args.Item.StoredProcedure = (StoredProcedureLog)this;
        }

        protected virtual void OnStoredProcedureResultSetLogRemovedFromResultSets(CustomListEventArgs<StoredProcedureResultSetLog> args)
        {
            //Remove the Parent Key from the child.
            args.Item.StoredProcedure = null;
        }

        /// <summary>
        /// Indicates if the ResultSets container exists and has any item.
        /// This can be used to avoid lazy loading the objects.
        /// </summary>
        public virtual bool ResultSetsFilled
        {
            get
            {
                if (_ResultSets != null)
                {
                    return (_ResultSets.Count > 0);
                }

                return false;
            }
        }

        public virtual bool ResultSetsRemovedIdsFilled
        {
            get { return (_ResultSets != null && _ResultSets.RemovedIds.Count > 0); }
        }

        #endregion Composition Property: ResultSets
        #region Primitive Property: UniqueId

        private Guid _UniqueId;

        public virtual Guid UniqueId
        {
            get { return _UniqueId; }
            set
            {
                if (!(CompareProperty(_UniqueId, value)))
                {
                    AddPersistenceValue("UniqueId", _UniqueId);
                    _UniqueId = value;
                }
            }
        }

        #endregion Primitive Property: UniqueId
        #region Primitive Property: ExecutionUniqueId

        private Guid? _ExecutionUniqueId;

        public virtual Guid? ExecutionUniqueId
        {
            get { return _ExecutionUniqueId; }
            set
            {
                if (!(CompareProperty(_ExecutionUniqueId, value)))
                {
                    AddPersistenceValue("ExecutionUniqueId", _ExecutionUniqueId);
                    _ExecutionUniqueId = value;
                }
            }
        }

        #endregion Primitive Property: ExecutionUniqueId
        #region Primitive Property: ExecutionTime

        private int? _ExecutionTime;

        public virtual int? ExecutionTime
        {
            get { return _ExecutionTime; }
            set
            {
                if (!(CompareProperty(_ExecutionTime, value)))
                {
                    AddPersistenceValue("ExecutionTime", _ExecutionTime);
                    _ExecutionTime = value;
                }
            }
        }

        #endregion Primitive Property: ExecutionTime
		#region public override String GetEntityUniqueCode {...}
		/// <summary>
		/// The unique code of the entity
		/// </summary>
		public override String GetEntityUniqueCode 
		{
			get
            {
                return Id.ToString();
            }
		}
		#endregion
		
		#endregion

        /// <summary>
        /// Gets or sets the repository for the StoredProcedureLog that contains the data access implementation
        /// </summary>
        public static StoredProcedureLogRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(StoredProcedureLog))
                    {
                        if (repository == null)
                        {
                            StoredProcedureLogRepository newRepository = new StoredProcedureLogRepository(dataBaseName);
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
        /// This method persists the entity using the repository.
        /// This method involves using a transaction and firing pre and post update, insert and delete actions.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((StoredProcedureLog)this);
                this.OnAfterPersist();

                scope.Complete();
            }
        }


        /// <summary>
        /// This method deletes the entity using the repository.
        /// This method involves using a transaction and firing pre and post update, insert and delete actions.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((StoredProcedureLog)this);
                this.OnAfterPersist();

                scope.Complete();
            }
        }

        /// <summary>
        /// Creaes a copy of this entity.
        /// If the entity contains compositions, all the child entities will also be cloned.
        /// </summary>
        public override Object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creaes a copy of this entity, if the markAsNew parameter is set to true, the cloned entity will be marked as new after the clone process.
        /// If the entity contains compositions, all the child entities will also be cloned.
        /// </summary>
        public virtual StoredProcedureLog Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Creaes a copy of this entity based on the entity clone configuration instance.
        /// </summary>
        public virtual StoredProcedureLog Clone(EntityCloneConfiguration configuration)
        {
            StoredProcedureLog clonedEntity = new StoredProcedureLog();

            //Turn off cleaning parents flag so child objects never try to clean the parent because it will be cloned as well
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            clonedEntity.CompanyCode = this.CompanyCode;
            clonedEntity.ExecutionTime = this.ExecutionTime;
            clonedEntity.ExecutionUniqueId = this.ExecutionUniqueId;
            clonedEntity.Id = this.Id;
            clonedEntity.Name = this.Name;

            //Clone child entities
            if ((this.ResultSets != null) && (!configuration.WithoutChilds) && (this.ResultSets.Count > 0))
            {
                clonedEntity.ResultSets = new EntityList<StoredProcedureResultSetLog>(new List<StoredProcedureResultSetLog>(), 0, int.MaxValue);
                foreach (StoredProcedureResultSetLog item in this.ResultSets)
                {
                    StoredProcedureResultSetLog clonedItem = item.Clone(configuration);
                    clonedItem.StoredProcedure = clonedEntity;
                    clonedEntity.ResultSets.Add(clonedItem);
                }

            }


            clonedEntity.UniqueId = this.UniqueId;
            clonedEntity.UserCode = this.UserCode;

            clonedEntity.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = GenerateRandomId();
            }

            return clonedEntity;
        }

        public override int GetSerializationTypeCode()
        {
            return -1013779655;
        }

        public override String GetXmlSerializationElementName()
        {
            return StoredProcedureLog.CLASS_NAME;
        }


        /// <summary>
        /// This methods serializes all the fields into the binary byte array.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {
            //Serialize Primitive Properties

            if (CompanyCode != null)
            {
                bw.Write((Int16)StoredProcedureLog.FieldNumber.CompanyCode);
                bw.Write(CompanyCode);
            }


            if (ExecutionTime.HasValue)
            {
                bw.Write((Int16)StoredProcedureLog.FieldNumber.ExecutionTime);
                bw.Write(ExecutionTime.Value);
            }

            if (ExecutionUniqueId.HasValue)
            {
                bw.Write((Int16)StoredProcedureLog.FieldNumber.ExecutionUniqueId);
                bw.Write(ExecutionUniqueId.Value.ToByteArray());
            }

            if (Name != null)
            {
                bw.Write((Int16)StoredProcedureLog.FieldNumber.Name);
                bw.Write(Name);
            }

            //Serialize Compositions
            if (ResultSets != null)
            {
                if (ResultSets.Count > 0 || (ResultSets.RemovedIds != null && ResultSets.RemovedIds.Count > 0))
                {
                    bw.Write((Int16)StoredProcedureLog.FieldNumber.ResultSets);

                    int addedItemsCount = (ResultSets != null ? ResultSets.Count : 0);
                    int removedItemsCount = (ResultSets != null && ResultSets.RemovedIds != null ? ResultSets.RemovedIds.Count : 0);
                    bw.Write(addedItemsCount);
                    bw.Write(removedItemsCount);

                    for (int i = 0; i < addedItemsCount; i++)
                    {
                        ResultSets[i].SerializeToBinary(bw);
                    }

                    for (int i = 0; i < removedItemsCount; i++)
                    {
                        bw.Write(ResultSets.RemovedIds[i]);
                    }
                }
            }


            bw.Write((Int16)StoredProcedureLog.FieldNumber.UniqueId);
            bw.Write(UniqueId.ToByteArray());

            if (UserCode != null)
            {
                bw.Write((Int16)StoredProcedureLog.FieldNumber.UserCode);
                bw.Write(UserCode);
            }
			
            //Write base class fields
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// This method implements the deserialization of a field based on the field number (token) 
        /// </summary>
        /// <param name="br"></param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldNumber = br.ReadInt16();
            while ((fieldNumber != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) && (fieldNumber != END_OF_SERIALIZATION_STREAM_TOKEN))
            {
                switch (fieldNumber)
                {
                    case (StoredProcedureLog.BASE_PROPERTIES_TOKEN):
                        {
                            base.DeserializeFieldsFromBinary(br);
                            break;
                        }
                        #region Primitive Properties

                    case ((Int16)StoredProcedureLog.FieldNumber.CompanyCode):
                        {
                            CompanyCode = br.ReadString();

                            break;
                        }
                    case ((Int16)StoredProcedureLog.FieldNumber.ExecutionTime):
                        {
                            ExecutionTime = br.ReadInt32();

                            break;
                        }
                    case ((Int16)StoredProcedureLog.FieldNumber.ExecutionUniqueId):
                        {
                            ExecutionUniqueId = new Guid(br.ReadBytes((int)GUID_BYTES_COUNT));

                            break;
                        }
                    case ((Int16)StoredProcedureLog.FieldNumber.Name):
                        {
                            Name = br.ReadString();

                            break;
                        }

                        #endregion

                        #region Compositions
                    case ((Int16)StoredProcedureLog.FieldNumber.ResultSets):
                        {
                            int itemsCount = br.ReadInt32();
                            int removedItemsCount = br.ReadInt32();

                            this.ResultSets = new EntityList<StoredProcedureResultSetLog>(itemsCount);

                            for (int i = 0; i < itemsCount; i++)
                            {
                                this.ResultSets.Add(BaseEntityDeserializer.DeserializeFromBinary<StoredProcedureResultSetLog>(br));
                            }

                            for (int i = 0; i < removedItemsCount; i++)
                            {
                                this.ResultSets.RemovedIds.Add(br.ReadInt64());
                            }

                            break;
                        }
                        #endregion

                    case ((Int16)StoredProcedureLog.FieldNumber.UniqueId):
                        {
                            UniqueId = new Guid(br.ReadBytes((int)GUID_BYTES_COUNT));

                            break;
                        }
                    case ((Int16)StoredProcedureLog.FieldNumber.UserCode):
                        {
                            UserCode = br.ReadString();

                            break;
                        }
                    default:
                        {
                            break;
                        }

                }

                //Read the next field int16
                fieldNumber = br.ReadInt16();
            }
        }

        #region XML Serialization Methods

        /// <summary>
        /// This method serializes a particular field as an XML attribute.
        /// It creates an attribute in the writer for the requested field.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null) writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionTime"))
            {
                if (this.ExecutionTime != null) writer.WriteAttributeString(attributeName, this._ExecutionTime.Value.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionUniqueId"))
            {
                if (this.ExecutionUniqueId != null) writer.WriteAttributeString(attributeName, this.ExecutionUniqueId.ToString());
            }
            else if (String.Equals(fieldName, "Name"))
            {
                if (Name != null) writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
            else if (String.Equals(fieldName, "ResultSets"))
            {
                if (ResultSets != null && ResultSets.Count > 0) writer.WriteAttributeString(attributeName, this.ResultSets.ToString());
            }
            else if (String.Equals(fieldName, "UniqueId"))
            {
                writer.WriteAttributeString(attributeName, this.UniqueId.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null) writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null) writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionTime"))
            {
                if (this.ExecutionTime != null) writer.WriteAttributeString(attributeName, this._ExecutionTime.Value.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionUniqueId"))
            {
                if (this.ExecutionUniqueId != null) writer.WriteAttributeString(attributeName, this.ExecutionUniqueId.ToString());
            }
            else if (String.Equals(fieldName, "Name"))
            {
                if (Name != null) writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
            else if (String.Equals(fieldName, "ResultSets"))
            {
                if (ResultSets != null && ResultSets.Count > 0) writer.WriteAttributeString(attributeName, this.ResultSets.ToString());
            }
            else if (String.Equals(fieldName, "UniqueId"))
            {
                writer.WriteAttributeString(attributeName, this.UniqueId.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null) writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }

        /// <summary>
        /// This method serializes a particular field as an XML element.
        /// It creates an element in the writer for the requested field.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null) writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionTime"))
            {
                if (this.ExecutionTime != null) writer.WriteElementString(elementName, this.ExecutionTime.Value.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionUniqueId"))
            {
                if (this.ExecutionUniqueId != null) writer.WriteElementString(elementName, this.ExecutionUniqueId.ToString());
            }
            else if (String.Equals(fieldName, "Name"))
            {
                if (Name != null) writer.WriteElementString(elementName, this.Name.ToString());
            }
            else if (String.Equals(fieldName, "ResultSets"))
            {
                if (ResultSets != null && ResultSets.Count > 0) { writer.WriteStartElement(elementName); this.ResultSets.ToXml(writer, elemConfig); writer.WriteEndElement(); }
            }
            else if (String.Equals(fieldName, "UniqueId"))
            {
                writer.WriteElementString(elementName, this.UniqueId.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null) writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null) writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionTime"))
            {
                if (this.ExecutionTime != null) writer.WriteElementString(elementName, this.ExecutionTime.Value.ToString());
            }
            else if (String.Equals(fieldName, "ExecutionUniqueId"))
            {
                if (this.ExecutionUniqueId != null) writer.WriteElementString(elementName, this.ExecutionUniqueId.ToString());
            }
            else if (String.Equals(fieldName, "Name"))
            {
                if (Name != null) writer.WriteElementString(elementName, this.Name.ToString());
            }
            else if (String.Equals(fieldName, "ResultSets"))
            {
                if (ResultSets != null && ResultSets.Count > 0) { writer.WriteStartElement(elementName); this.ResultSets.ToXml(writer, elemConfig); writer.WriteEndElement(); }
            }
            else if (String.Equals(fieldName, "UniqueId"))
            {
                writer.WriteElementString(elementName, this.UniqueId.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (UserCode != null) writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }

        /// <summary>
        /// This methods deserializes a particular field from an XML element.
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "ExecutionTime"))
            {
                reader.Read();
                this.ExecutionTime = Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "ExecutionUniqueId"))
            {
                reader.Read();
                this.ExecutionUniqueId = new Guid(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "Name"))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "ResultSets"))
            {
                this.ResultSets = new EntityList<StoredProcedureResultSetLog>(reader, elemConfig);
            }
            else if (String.Equals(fieldName, "UniqueId"))
            {
                reader.Read();
                this.UniqueId = new Guid(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
            }
        }

        public override void SetFieldValue(String fieldName, String fieldValue)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue;
            }
            else if (String.Equals(fieldName, "ExecutionTime"))
            {
                this._ExecutionTime = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
            }
            else if (String.Equals(fieldName, "ExecutionUniqueId"))
            {
                this._ExecutionUniqueId = new Guid(fieldValue);
            }
            else if (String.Equals(fieldName, "Name"))
            {
                this._Name = fieldValue;
            }
            else if (String.Equals(fieldName, "ResultSets"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"ResultSets\" from a String because its not supported!");
            }
            else if (String.Equals(fieldName, "UniqueId"))
            {
                this._UniqueId = new Guid(fieldValue);
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                this._UserCode = fieldValue;
            }
        }

        #endregion

        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();


            return result;
        }

        public override void MarkCompositionsNew(bool deep)
        {

            foreach (BaseEntity entity in this.ResultSets)
                entity.MarkNew(deep);

        }

        #region Xml Configuration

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
                        config.AddFieldSerialization("CompanyCode", attrConfig);
                        config.AddFieldSerialization("ExecutionTime", attrConfig);
                        config.AddFieldSerialization("ExecutionUniqueId", attrConfig);
                        config.AddFieldSerialization("Name", attrConfig);
                        config.AddFieldSerialization("ResultSets", elemConfig);
                        config.AddFieldSerialization("UniqueId", attrConfig);
                        config.AddFieldSerialization("UserCode", attrConfig);

                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #endregion

        public override bool Equals(Object other)
        {
            if (other is StoredProcedureLog)
                return this.Equals((StoredProcedureLog)other, null);

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method compare this instance with another instance and returns true if they are equal (contains the same data)
        /// </summary>
        /// <param name="other">Another instance of StoredProcedureLog class</param>
        /// <param name="compareOptionsList">A configuration that indicates what fields and childs to compare and which ones to skip</param>
        public bool Equals(StoredProcedureLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// This method compare this instance with another instance and returns true if they are equal (contains the same data)
        /// </summary>
        /// <param name="other">Another instance of StoredProcedureLog class</param>
        /// <param name="compareOptionsList">A configuration that indicates what fields and childs to compare and which ones to skip</param>
        /// <param name="compareHandler">A handler that can intercept each object comparison to determine if its necesary to compare it's values</param>
        public bool Equals(StoredProcedureLog other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;

            if (((compareHandler == null) || (compareHandler(this, other)))) //The compare Handler will say true if two objects should be compared
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
                    bool compareValues = ((options == null) || (options.CompareAllValues));

                    //Compare properties
                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("CompanyCode")))
                        {
                            if ((other.CompanyCode == null) && (this.CompanyCode == null))
                                equals = true;
                            else if ((this.CompanyCode != null) && (other.CompanyCode != null))
                                equals = this.CompanyCode.Equals(other.CompanyCode);
                            else
                                equals = false;
                        }
                    }

                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("ExecutionTime")))
                        {
                            if ((other.ExecutionTime == null) && (this.ExecutionTime == null))
                                equals = true;
                            else if ((this.ExecutionTime != null) && (other.ExecutionTime != null))
                                equals = this.ExecutionTime.Equals(other.ExecutionTime);
                            else
                                equals = false;
                        }
                    }

                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("ExecutionUniqueId")))
                        {
                            if ((other.ExecutionUniqueId == null) && (this.ExecutionUniqueId == null))
                                equals = true;
                            else if ((this.ExecutionUniqueId != null) && (other.ExecutionUniqueId != null))
                                equals = this.ExecutionUniqueId.Equals(other.ExecutionUniqueId);
                            else
                                equals = false;
                        }
                    }


                    if ((equals) && (compareValues))
                    {
                        if ((options == null) || (options.ShouldCompare("Id")))
                        {
                            equals = this.Id.Equals(other.Id);
                        }
                    }
                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("Name")))
                        {
                            if ((other.Name == null) && (this.Name == null))
                                equals = true;
                            else if ((this.Name != null) && (other.Name != null))
                                equals = this.Name.Equals(other.Name);
                            else
                                equals = false;
                        }
                    }

                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("ResultSets")))
                        {
                            if (other.ResultSets == null && this.ResultSets == null)
                            {
                                equals = true;
                            }
                            else if (this.ResultSets != null && other.ResultSets != null)
                            {
                                if (this.ResultSets.Count == other.ResultSets.Count)
                                {
                                    for (int i = 0; ((equals) && (i < this.ResultSets.Count)); i++)
                                    {
                                        if (this.ResultSets[i] == null && other.ResultSets[i] == null)
                                        {
                                            equals = true;
                                        }
                                        else if (this.ResultSets[i] != null && other.ResultSets[i] != null)
                                        {
                                            equals = this.ResultSets[i].Equals(other.ResultSets[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            equals = false;
                                        }
                                    }
                                }
                                else
                                    equals = false;
                            }
                            else
                                equals = false;
                        }
                    }
                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("UniqueId")))
                        {
                            equals = this.UniqueId.Equals(other.UniqueId);
                        }
                    }
                    if (equals)
                    {
                        if ((options == null) || (options.ShouldCompare("UserCode")))
                        {
                            if ((other.UserCode == null) && (this.UserCode == null))
                                equals = true;
                            else if ((this.UserCode != null) && (other.UserCode != null))
                                equals = this.UserCode.Equals(other.UserCode);
                            else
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

        /// <summary>
        /// This method returns the repository object that can be used to get specific indexes or list all the entities stored.
        /// Debugs will typically set their watches to this to inspect database values on the fly.
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }


        #region void MergeVersions(BaseEntity entity) {...}

        /// <summary>
        /// This method takes another instance of the same type and
        /// checks that every modified property still holds the original value in that instance.
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            //The fields that the server modified
            StoredProcedureLog serverStoredProcedureLog = (StoredProcedureLog)entity;

            //If there are modified properties, check that both contain the same modifications
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (String dirtyProp in DirtyProperties)
                {
                    bool isDiff = false;
                    switch (dirtyProp)
                    {
                        case ("CompanyCode"):
                            {
                                isDiff = !object.Equals(GetPersistenceValue("CompanyCode"), serverStoredProcedureLog.CompanyCode);
                                break;
                            }

                        case ("ExecutionTime"):
                            {
                                isDiff = !object.Equals(GetPersistenceValue("ExecutionTime"), serverStoredProcedureLog.ExecutionTime);
                                break;
                            }
                        case ("ExecutionUniqueId"):
                            {
                                isDiff = !object.Equals(GetPersistenceValue("ExecutionUniqueId"), serverStoredProcedureLog.ExecutionUniqueId);
                                break;
                            }
                        case ("Name"):
                            {
                                isDiff = !object.Equals(GetPersistenceValue("Name"), serverStoredProcedureLog.Name);
                                break;
                            }


                        case ("UniqueId"):
                            {
                                isDiff = !object.Equals(GetPersistenceValue("UniqueId"), serverStoredProcedureLog.UniqueId);
                                break;
                            }


                        case ("UserCode"):
                            {
                                isDiff = !object.Equals(GetPersistenceValue("UserCode"), serverStoredProcedureLog.UserCode);
                                break;
                            }

                    }

                    if (isDiff)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// This method takes another instance of the same type and
        /// copies all its primitive properties, except the ones changed locally, and its version number.
        /// It does not copy the Id field.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            StoredProcedureLog otherstoredProcedureLog = (StoredProcedureLog)entity;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = otherstoredProcedureLog.CompanyCode;
            if (!IsDirtyProperty("ExecutionTime")) this.ExecutionTime = otherstoredProcedureLog.ExecutionTime;
            if (!IsDirtyProperty("ExecutionUniqueId")) this.ExecutionUniqueId = otherstoredProcedureLog.ExecutionUniqueId;
            if (!IsDirtyProperty("Name")) this.Name = otherstoredProcedureLog.Name;


            if (!IsDirtyProperty("UniqueId")) this.UniqueId = otherstoredProcedureLog.UniqueId;
            if (!IsDirtyProperty("UserCode")) this.UserCode = otherstoredProcedureLog.UserCode;
            this.VersionNumber = otherstoredProcedureLog.VersionNumber;
        }

        #endregion

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

            //Call to the OnAfterPersist for each child entity
            if (this.ResultSetsFilled)
            {
                foreach (StoredProcedureResultSetLog item in ResultSets)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }

            if (this.ResultSetsRemovedIdsFilled)
            {
                if (this.ResultSets.RemovedIds != null)
                {
                    this.ResultSets.RemovedIds.Clear();
                }
            }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                _CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ExecutionTime")))
            {
                _ExecutionTime = BaseEntity.GetInt32(dr, "ExecutionTime");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ExecutionUniqueId")))
            {
                _ExecutionUniqueId = BaseEntity.GetGuid(dr, "ExecutionUniqueId");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                _Name = BaseEntity.GetString(dr, "Name");
            }



            if (!dr.IsDBNull(dr.GetOrdinal("UniqueId")))
            {
                _UniqueId = BaseEntity.GetGuid(dr, "UniqueId");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
            {
                _UserCode = BaseEntity.GetString(dr, "UserCode");
            }
        }

        public static bool IsIndexable { get { return false; } }

        #region Validations

        /// <summary>
        /// This method should be implemented by child classes to validate the business rules and data consistency.
        /// Validate methods should check the structural or data consistency rules.
        /// If the validation is not OK, it should use the ValidationHelper class to throw validation exceptions.
        /// Check the ValidationHelper class for all the available methods.
        /// Example: ValidationHelper.RaiseValidationException();
        /// </summary>
        public virtual void Validate()
        {
        }


        #endregion

    }
}
