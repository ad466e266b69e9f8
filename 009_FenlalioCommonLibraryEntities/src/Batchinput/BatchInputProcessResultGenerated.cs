using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Linq;
using System.Configuration;

using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Entities.Documents;
using System.Transactions;
using Fenlalio.CommonLibrary.Serialization;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    /// <summary>
    /// Table storing the result of processing a zip file. Processing the zip file is an asynchronous oeration so this allows to check the result for the operation.
    /// </summary>
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = -1403493114, XmlElementName = "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class BatchInputProcessResultGenerated : BaseEntity
    {

        public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult";
        public new const string ENTITY_NAME = "BatchInputProcessResult";

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;


        private DateTime _ExecutedDate;

        private Int64 _ZipFileId;
        private Fenlalio.CommonLibrary.Entities.Documents.Document _ZipFile;

        private Nullable<Int64> _BatchInputProcessResultsId;
        private BatchInputProcess _BatchInputProcessResults;

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];



        private static BatchInputProcessResultRepository repository;


        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }


        /// <summary>
        /// Processing date of the zip file.
        /// </summary>
        public virtual DateTime ExecutedDate
        {
            get
            {
                return _ExecutedDate;
            }
            set
            {

                if (!CompareProperty(_ExecutedDate, value))
                {
                    AddPersistenceValue(@"ExecutedDate", this._ExecutedDate);
                    this._ExecutedDate = value;

                }
            }
        }


        /// <summary>
        /// This property retrieves the ZipFile entity related to this entity. To see full detail about how references work, please, see Composition and Reference in the documentation.
        /// This is a normal relation, when ZipFile is deleted, this entity is not deleted. However this reference will not work anymore, because the ForeignKey is in the database.
        /// </summary>
        [XmlIgnore]
        public virtual Fenlalio.CommonLibrary.Entities.Documents.Document ZipFile
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.ReadOnly && _ZipFile == null && _ZipFileId > 0)
                {
                    _ZipFile = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.GetById(_ZipFileId);

                }
                return _ZipFile;
            }
            set
            {
                if (this._ZipFile != value)
                {
                    this._ZipFile = value;
                }

                if (value == null)
                {
                    this.ZipFileId = 0;

                }
                else
                {
                    this.ZipFileId = value.Id;

                }
            }
        }



        /// <summary>
        /// This property stores the id related to the entity ZipFile. To map the full entity, please, use the ZipFile property.
        /// To see full detail about how references work, please, see Composition and Reference in the documentation.
        /// This is a normal relation, when ZipFile is deleted, this entity is not deleted. However this reference will not work anymore, because the ForeignKey is in the database.
        /// </summary>
        public virtual Int64 ZipFileId
        {
            get
            {
                if (this._ZipFile != null && this._ZipFile.Id != this._ZipFileId)
                {
                    this._ZipFileId = this._ZipFile.Id;

                }
                return _ZipFileId;

            }
            set
            {

                if (!CompareProperty(_ZipFileId, value))
                {

                    if (this._ZipFile != null && this._ZipFile.Id != value)
                    {
                        this._ZipFile = null;
                    }

                    AddPersistenceValue(@"ZipFileId", this._ZipFileId);

                    this._ZipFileId = value;

                }
            }
        }

        /// <summary>
        /// This property informs if the reference to the entity ZipFile is filled or not. Returns True if the id inside the ZipFileId attribute is greater than 0.
        /// To see full detail about how references work, please, see Composition and Reference in the documentation.
        /// </summary>
        public virtual Boolean ZipFileFilled
        {
            get
            {
                return this._ZipFileId > 0;

            }
        }



        /// <summary>
        /// This property retrieves the BatchInputProcessResults entity related to this entity. To see full detail about how references work, please, see Composition and Reference in the documentation.
        /// This is a normal relation, when BatchInputProcessResults is deleted, this entity is not deleted. However this reference will not work anymore, because the ForeignKey is in the database.
        /// </summary>
        [XmlIgnore]
        public virtual BatchInputProcess BatchInputProcessResults
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.ReadOnly && _BatchInputProcessResults == null)
                {
                    if (_BatchInputProcessResultsId > 0)
                    {
                        _BatchInputProcessResults = BatchInputProcessGenerated.Repository.GetById((Int64)_BatchInputProcessResultsId);
                    }
                }
                return _BatchInputProcessResults;
            }
            set
            {
                if (this._BatchInputProcessResults != value)
                {
                    this._BatchInputProcessResults = value;
                }

                if (value == null)
                {
                    this.BatchInputProcessResultsId = null;

                }
                else
                {
                    this.BatchInputProcessResultsId = value.Id;
                }
            }
        }



        /// <summary>
        /// This property stores the id related to the entity BatchInputProcessResults. To map the full entity, please, use the BatchInputProcessResults property.
        /// To see full detail about how references work, please, see Composition and Reference in the documentation.
        /// This is a normal relation, when BatchInputProcessResults is deleted, this entity is not deleted. However this reference will not work anymore, because the ForeignKey is in the database.
        /// </summary>
        public virtual Nullable<Int64> BatchInputProcessResultsId
        {
            get
            {
                if (this._BatchInputProcessResults != null && this._BatchInputProcessResults.Id != this._BatchInputProcessResultsId)
                {
                    this._BatchInputProcessResultsId = this._BatchInputProcessResults.Id;

                }
                return _BatchInputProcessResultsId;

            }
            set
            {

                if (!CompareProperty(_BatchInputProcessResultsId, value))
                {

                    if (this._BatchInputProcessResults != null && this._BatchInputProcessResults.Id != value)
                    {
                        this._BatchInputProcessResults = null;
                    }

                    AddPersistenceValue(@"BatchInputProcessResultsId", this._BatchInputProcessResultsId);

                    this._BatchInputProcessResultsId = value;

                }
            }
        }

        /// <summary>
        /// This property informs if the reference to the entity BatchInputProcessResults is filled or not. Returns True if the id inside the BatchInputProcessResultsId attribute has a value.
        /// To see full detail about how references work, please, see Composition and Reference in the documentation.
        /// </summary>
        public virtual Boolean BatchInputProcessResultsFilled
        {
            get
            {
                return this._BatchInputProcessResultsId != null;

            }
        }



        public override String GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        public static BatchInputProcessResultRepository Repository
        {
            // Uses a singleton because the repository stores information on all cached entities so its better to keep only one instance in the work-cycle
            get
            {
                if (repository == null)
                {
                    lock (typeof(BatchInputProcessResult))
                    {
                        if (repository == null)
                        {
                            BatchInputProcessResultRepository newRepository = new BatchInputProcessResultRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }


        public override void Persist()
        {
            using (TransactionScope scope1 = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((BatchInputProcessResult)this);
                this.OnAfterPersist();
                scope1.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope scope1 = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((BatchInputProcessResult)this);
                this.OnAfterPersist();
                scope1.Complete();
            }
        }

        /// <summary>
        /// Creates a clone of this instance using the default configuration (no markAsNew, any parent config)
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);

        }

        /// <summary>
        /// Creates a clone of this instance using the default configuration changing the markAsNew value
        /// </summary>
        /// <param name="markAsNew">Flag informing if a new GUID should be assigned to the clone and if a value needs be filled into the versionnumber</param>        
        public virtual BatchInputProcessResult Clone(bool markAsNew)
        {
            EntityCloneConfiguration config = new EntityCloneConfiguration();
            config.MarkAsNew = markAsNew;

            return Clone(config);
        }

        /// <summary>
        /// Creates a clone of this instance receiving the cloning parameters for the newly created instance and the clonning strategy 
        /// </summary>        
        /// <param name="configuration">EntityCloneConfiguration containing the clonning configuration</param>
        public virtual BatchInputProcessResult Clone(EntityCloneConfiguration configuration)
        {

            BatchInputProcessResult cloned = new BatchInputProcessResult();

            if (configuration.CleanParents)
            {
                //Cloning strategy: top entity needs to clean all parents
                configuration.CleanParents = false; //Clear the clean configuration because its meaning is already done by setting the parents to null
            }
            else
            {
                cloned.BatchInputProcessResultsId = this.BatchInputProcessResultsId;
                cloned.ZipFileId = this.ZipFileId;

            }

            cloned.ExecutedDate = this.ExecutedDate;

            cloned.Id = this.Id;
            cloned.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = BaseEntity.GenerateRandomId();
            }



            return cloned;
        }

        public override int GetSerializationTypeCode()
        {
            return -1403493114;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write((short)10);
            bw.Write(this.ExecutedDate.Ticks);


            if (this.ZipFile != null)
            {
                bw.Write((short)21);
                bw.Write(this.ZipFileId);
            }


            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldId = br.ReadInt16(); (fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN) && (fieldId != END_OF_SERIALIZATION_STREAM_TOKEN); fieldId = br.ReadInt16())
            {
                switch (fieldId)
                {

                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;

                    case 10:
                        this.ExecutedDate = new System.DateTime(br.ReadInt64());
                        break;

                    case 21:
                        _ZipFileId = br.ReadInt64();
                        break;

                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                writer.WriteAttributeString(attributeName, this.ExecutedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (String.Equals(fieldName, "ZipFile"))
            {
                if (this.ZipFile != null)
                {
                    writer.WriteAttributeString(attributeName, this.ZipFileId.ToString());
                }
                return;
            }

        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                writer.WriteAttributeString(attributeName, this.ExecutedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (String.Equals(fieldName, "ZipFile"))
            {
                if (this.ZipFile != null)
                {
                    writer.WriteAttributeString(attributeName, this.ZipFileId.ToString());
                    String ZipFileKey = this.ZipFile.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(ZipFileKey))
                    {
                        BaseEntityToSerialize container = new BaseEntityToSerialize();
                        container.Key = ZipFileKey;
                        container.Entity = this.ZipFile;
                        container.Path = currentPath + ".ZipFile";
                        aggregatedEntities.Add(ZipFileKey, container);
                    }

                }
                return;
            }

        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                writer.WriteElementString(elementName, this.ExecutedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (String.Equals(fieldName, "ZipFile"))
            {
                if (this.ZipFile != null)
                {
                    writer.WriteElementString(elementName, this.ZipFileId.ToString());
                }
                return;
            }

        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                writer.WriteElementString(elementName, this.ExecutedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
                return;
            }

            if (String.Equals(fieldName, "ZipFile"))
            {
                if (this.ZipFile != null)
                {
                    writer.WriteElementString(elementName, this.ZipFileId.ToString());
                    String ZipFileKey = this.ZipFile.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(ZipFileKey))
                    {
                        BaseEntityToSerialize container = new BaseEntityToSerialize();
                        container.Key = ZipFileKey;
                        container.Entity = this.ZipFile;
                        container.Path = currentPath + ".ZipFile";
                        aggregatedEntities.Add(ZipFileKey, container);
                    }

                }
                return;
            }

        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, String fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "ExecutedDate"))
            {
                reader.Read();
                this.ExecutedDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }

            if (String.Equals(fieldName, "ZipFile"))
            {

                reader.Read();
                this.ZipFileId = Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }

        }

        public override void SetFieldValue(String fieldName, String fieldValue)
        {
            if (String.Equals(fieldName, "ExecutedDate"))
            {

                this._ExecutedDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);

                return;
            }

            if (String.Equals(fieldName, "ZipFile"))
            {

                this.ZipFileId = Convert.ToInt64(fieldValue);

                return;
            }

        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            if (string.Equals(fieldName, "ZipFile"))
            {
                ZipFile = (Fenlalio.CommonLibrary.Entities.Documents.Document)value;
                return;
            }
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            System.Collections.Generic.List<AggregationPropertyInformation> aggregations = new System.Collections.Generic.List<AggregationPropertyInformation>();
            if (this.ZipFileId > 0)
            {
                aggregations.Add(new AggregationPropertyInformation()
                {
                    EntityId = this.ZipFileId,
                    PropertyName = "ZipFile",
                    Namespace = "Fenlalio.CommonLibrary.Entities.Documents.Document"
                });
            }

            return aggregations;
        }

        public override void MarkCompositionsNew(bool deep) { }//No Composition


        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig localDefaultXmlConfig = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attributeAttrElemDefaultConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemDefaultConfig = new ElementXmlSerializationConfig();


                        localDefaultXmlConfig.AddFieldSerialization("Id", attributeAttrElemDefaultConfig);
                        localDefaultXmlConfig.AddFieldSerialization("VersionNumber", attributeAttrElemDefaultConfig);
                        localDefaultXmlConfig.AddFieldSerialization("ExecutedDate", attributeAttrElemDefaultConfig);
                        localDefaultXmlConfig.AddFieldSerialization("ZipFile", attributeAttrElemDefaultConfig);

                        _defaultXmlConfig = localDefaultXmlConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        public override bool Equals(System.Object other)
        {
            if (other is BatchInputProcessResult)
            {
                return Equals((BatchInputProcessResult)other, null);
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

        public bool Equals(BatchInputProcessResult other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        public bool Equals(BatchInputProcessResult other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool cEquals = true;

            if (compareHandler == null || (compareHandler(this, other)))
            {

                if (other != null)
                {

                    BaseEntityComparisonOptions baseOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    bool doCompare = baseOptions == null || baseOptions.CompareAllValues;
                    if (cEquals == true)
                    {
                        if (baseOptions == null || baseOptions.ShouldCompare("BatchInputProcessResults"))
                        {
                            if (other.BatchInputProcessResultsId == null && BatchInputProcessResultsId == null)
                            {
                                cEquals = true;
                            }
                            else if (BatchInputProcessResultsId != null && other.BatchInputProcessResultsId != null)
                            {
                                cEquals = BatchInputProcessResultsId.Equals(other.BatchInputProcessResultsId);
                            }
                            else
                            {
                                cEquals = false;
                            }
                        }
                    }
                    if (cEquals == true)
                    {
                        if (baseOptions == null || baseOptions.ShouldCompare("ExecutedDate"))
                        {
                            cEquals = this.ExecutedDate.Equals(other.ExecutedDate);
                        }
                    }
                    if (cEquals == true && doCompare)
                    {
                        if (baseOptions == null || baseOptions.ShouldCompare("Id"))
                        {
                            cEquals = this.Id.Equals(other.Id);
                        }
                    }
                    if (cEquals == true)
                    {
                        if (baseOptions == null || baseOptions.ShouldCompare("ZipFile"))
                        {
                            cEquals = this.ZipFileId.Equals(other.ZipFileId);
                        }
                    }
                }
                else
                {
                    cEquals = false;
                }
            }

            return cEquals;
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            BatchInputProcessResult entityToMerge = (BatchInputProcessResult)entity;

            if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
            {
                foreach (string dirtyProperty in base.DirtyProperties)
                {
                    switch (dirtyProperty)
                    {
                        case "ExecutedDate":
                            if (!object.Equals(base.GetPersistenceValue("ExecutedDate"), entityToMerge.ExecutedDate))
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
            BatchInputProcessResult entityToMerge = (BatchInputProcessResult)entity;

            if (!IsDirtyProperty("ExecutedDate")) this.ExecutedDate = entityToMerge.ExecutedDate;

            this.VersionNumber = entityToMerge.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// Populates properties from database.
        /// </summary>
        /// <param name="dr">DataReader</param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            #region Fills property BatchInputProcessResults

            if (dr.IsDBNull(dr.GetOrdinal("BatchInputProcessResults"))) { }
            else
            {
                _BatchInputProcessResultsId = GetInt64(dr, "BatchInputProcessResults");
            }
            #endregion
            #region Fills property ExecutedDate

            if (dr.IsDBNull(dr.GetOrdinal("ExecutedDate"))) { }
            else
            {
                _ExecutedDate = GetDateTime(dr, "ExecutedDate");
            }
            #endregion
            #region Fills property ZipFile

            if (dr.IsDBNull(dr.GetOrdinal("ZipFile"))) { }
            else
            {
                _ZipFileId = GetInt64(dr, "ZipFile");
            }
            #endregion

        }


        /// <summary>
        /// Determines if the BatchInputProcessResult entity should handled by the Repository.IndexManager and SearchService for indexing
        /// </summary>
        public static bool IsIndexable
        {

            get { return false; }

        }

        /// <summary>
        /// Actually does nothing.
        /// </summary>
        public virtual void Validate()
        {


        }
    }

    /// <summary>
    /// Table storing the result of processing a zip file. Processing the zip file is an asynchronous oeration so this allows to check the result for the operation.
    /// </summary>
    [Serializable]
    public class BatchInputProcessResult : BatchInputProcessResultGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BatchInputProcessResult() { }


    }
}
