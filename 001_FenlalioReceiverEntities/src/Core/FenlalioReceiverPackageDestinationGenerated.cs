using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml.XPath;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml.Schema;
using System.Transactions;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// The database table mapped base class that represents the  entity in the database.<br/> 
    /// WARNING! Please do not change this file. Any needed changes should go in the super class FenlalioReceiverPackageDestination. 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = -1106709177, XmlElementName = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination")]
    public abstract class FenlalioReceiverPackageDestinationGenerated : BaseEntity
    {
        public const string CLASS_NAME = @"Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageDestination";
        public const string ENTITY_NAME = @"FenlalioReceiverPackageDestination";
        private string _PartyName;
            private string _PartyUniqueIdentifier;
            private string _ProcedureProfileId;
            private string _ProcedureDocumentId;
        [NonSerialized()]
		static private FenlalioReceiverPackageDestinationRepository repository;

        /// <summary>
        /// Constructor used by the derived entity class.
        /// </summary>
        protected FenlalioReceiverPackageDestinationGenerated() { }

        /// <summary>
        /// Returns the fully qualified class name of the current class. 
        /// </summary>
        public override string ClassName { get { return CLASS_NAME; } }

        /// <summary>
        /// Returns the Db Table name for the current entity.
        /// </summary>
        public override string EntityName { get { return ENTITY_NAME; } }

        /// <summary>
        /// Gets or sets the value for the PartyName of the current entity. 
        /// This property maps to the PartyName field in the database.
        /// </summary>
        public virtual string PartyName
        {
            get
            {
                return _PartyName;
            }
            set
            {
                if(!CompareProperty(_PartyName, value))
                {
                    
                    AddPersistenceValue("PartyName", this._PartyName);
                    
                    this._PartyName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PartyUniqueIdentifier of the current entity. 
        /// This property maps to the PartyUniqueIdentifier field in the database.
        /// </summary>
        public virtual string PartyUniqueIdentifier
        {
            get
            {
                return _PartyUniqueIdentifier;
            }
            set
            {
                if(!CompareProperty(_PartyUniqueIdentifier, value))
                {
                    
                    AddPersistenceValue("PartyUniqueIdentifier", this._PartyUniqueIdentifier);
                    
                    this._PartyUniqueIdentifier = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ProcedureProfileId of the current entity. 
        /// This property maps to the ProcedureProfileId field in the database.
        /// </summary>
        public virtual string ProcedureProfileId
        {
            get
            {
                return _ProcedureProfileId;
            }
            set
            {
                if(!CompareProperty(_ProcedureProfileId, value))
                {
                    
                    AddPersistenceValue("ProcedureProfileId", this._ProcedureProfileId);
                    
                    this._ProcedureProfileId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ProcedureDocumentId of the current entity. 
        /// This property maps to the ProcedureDocumentId field in the database.
        /// </summary>
        public virtual string ProcedureDocumentId
        {
            get
            {
                return _ProcedureDocumentId;
            }
            set
            {
                if(!CompareProperty(_ProcedureDocumentId, value))
                {
                    
                    AddPersistenceValue("ProcedureDocumentId", this._ProcedureDocumentId);
                    
                    this._ProcedureDocumentId = value;
                }
            }
        }

        public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

        /// <summary>
        /// Gets the static repository for the FenlalioReceiverPackageDestination entity.
        /// </summary>
        public static FenlalioReceiverPackageDestinationRepository Repository
        {
            get
            {
                
                if (repository == null)
                {
                    //use a lock because this is a static property
                    lock (typeof(FenlalioReceiverPackageDestination))
                    {
                        //make sure another thread did not set this while we were waiting for the lock
                        if (repository == null)
                        {
                            FenlalioReceiverPackageDestinationRepository newRepository = new FenlalioReceiverPackageDestinationRepository(dataBaseName);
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
        /// Persist the current entity inside a DB transaction (if the entity is persistable).<br/>
        /// Based on the state of the entity (IsNew, IsDeleted), the entity is automatically inserted, updated or deleted.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((FenlalioReceiverPackageDestination)this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Delete the current entity inside a DB transaction (if the entity is persistable).
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((FenlalioReceiverPackageDestination)this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Returns a clone of the current instance using the default clone configuration.
        /// </summary>
        /// <returns>Cloned instance</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Returns a clone of the current instance.
        /// </summary>
        /// <param name="markAsNew">If set to true the cloned instance will be marked as new</param>
        /// <returns>Shallow cloned instance</returns>
        public virtual FenlalioReceiverPackageDestination Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Returns a clone of the current instance by taking into considering the overriden configuration passed as parameter..
        /// </summary>
        /// <param name="configuration">Configuration specifying the value copying behavior between the original and the cloned instance</param>
        /// <returns>Shallow cloned instance</returns>
        public virtual FenlalioReceiverPackageDestination Clone(EntityCloneConfiguration configuration)
        {
            FenlalioReceiverPackageDestination duplicate = new FenlalioReceiverPackageDestination();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            duplicate.Id = this.Id;
            duplicate.PartyName = this.PartyName;
            duplicate.PartyUniqueIdentifier = this.PartyUniqueIdentifier;
            duplicate.ProcedureDocumentId = this.ProcedureDocumentId;
            duplicate.ProcedureProfileId = this.ProcedureProfileId;
            duplicate.VersionNumber = this.VersionNumber;
            if(configuration.MarkAsNew)
            {
                duplicate.MarkNew();
                duplicate.Id = GenerateRandomId();
            }
			return duplicate;
        }

        public override int GetSerializationTypeCode()
        {
            return -1106709177;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        #region Serialization

        protected override void SerializeFields(BinaryWriter bw)
        {
            if(this.PartyName != null)
            {
                bw.Write((short)10);
                bw.Write((string)this.PartyName);
            }
            if(this.PartyUniqueIdentifier != null)
            {
                bw.Write((short)11);
                bw.Write((string)this.PartyUniqueIdentifier);
            }
            if(this.ProcedureDocumentId != null)
            {
                bw.Write((short)13);
                bw.Write((string)this.ProcedureDocumentId);
            }
            if(this.ProcedureProfileId != null)
            {
                bw.Write((short)14);
                bw.Write((string)this.ProcedureProfileId);
            }
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short token = br.ReadInt16();
            while (token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                
                if (token == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if(token == 10)
                {
                    this.PartyName = br.ReadString();
                }
                else if(token == 11)
                {
                    this.PartyUniqueIdentifier = br.ReadString();
                }
                else if(token == 13)
                {
                    this.ProcedureDocumentId = br.ReadString();
                }
                else if(token == 14)
                {
                    this.ProcedureProfileId = br.ReadString();
                }
                token = br.ReadInt16();

            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
            {
                writer.WriteAttributeString(attributeName, this.PartyName.ToString());
            }
            else if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.PartyUniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureDocumentId") && this.ProcedureDocumentId != null)
            {
                writer.WriteAttributeString(attributeName, this.ProcedureDocumentId.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureProfileId") && this.ProcedureProfileId != null)
            {
                writer.WriteAttributeString(attributeName, this.ProcedureProfileId.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
            {
                writer.WriteAttributeString(attributeName, this.PartyName.ToString());
            }
            else if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.PartyUniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureDocumentId") && this.ProcedureDocumentId != null)
            {
                writer.WriteAttributeString(attributeName, this.ProcedureDocumentId.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureProfileId") && this.ProcedureProfileId != null)
            {
                writer.WriteAttributeString(attributeName, this.ProcedureProfileId.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
            {
                writer.WriteElementString(elementName, this.PartyName.ToString());
            }
            else if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.PartyUniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureDocumentId") && this.ProcedureDocumentId != null)
            {
                writer.WriteElementString(elementName, this.ProcedureDocumentId.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureProfileId") && this.ProcedureProfileId != null)
            {
                writer.WriteElementString(elementName, this.ProcedureProfileId.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
            {
                writer.WriteElementString(elementName, this.PartyName.ToString());
            }
            else if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.PartyUniqueIdentifier.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureDocumentId") && this.ProcedureDocumentId != null)
            {
                writer.WriteElementString(elementName, this.ProcedureDocumentId.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureProfileId") && this.ProcedureProfileId != null)
            {
                writer.WriteElementString(elementName, this.ProcedureProfileId.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            
            if (string.Equals(fieldName, "PartyName"))
            {
                reader.Read();

                this.PartyName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "PartyUniqueIdentifier"))
            {
                reader.Read();

                this.PartyUniqueIdentifier = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ProcedureDocumentId"))
            {
                reader.Read();

                this.ProcedureDocumentId = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ProcedureProfileId"))
            {
                reader.Read();

                this.ProcedureProfileId = reader.Value;
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(string.Equals(fieldName, "PartyName")){
                this._PartyName = fieldValue;
            }
            else if(string.Equals(fieldName, "PartyUniqueIdentifier")){
                this._PartyUniqueIdentifier = fieldValue;
            }
            else if(string.Equals(fieldName, "ProcedureDocumentId")){
                this._ProcedureDocumentId = fieldValue;
            }
            else if(string.Equals(fieldName, "ProcedureProfileId")){
                this._ProcedureProfileId = fieldValue;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets the metadata about aggregation properties that contain lists of IDs for a specifig entity 
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> metadata = new List<AggregationPropertyInformation>();
            return metadata;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        #endregion // end Serialization

        #region XMLSerialization

        /// <summary>
        /// Gets the default XML serialization for the current entity<br/>
        /// This is generated from static members in the Generated class
        /// </summary>
        /// <returns></returns>
        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        // fields
                        config.AddFieldSerialization("Id", attrConfig );
                        config.AddFieldSerialization("VersionNumber", attrConfig );
                        config.AddFieldSerialization("PartyName", attrConfig );
                        config.AddFieldSerialization("PartyUniqueIdentifier", attrConfig );
                        config.AddFieldSerialization("ProcedureDocumentId", attrConfig );
                        config.AddFieldSerialization("ProcedureProfileId", attrConfig );

                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        private static object _xmlConfigLockObj = new object();

        [NonSerialized()]
		private static XmlSerializationConfig _defaultXmlConfig = null;

        private static string dataBaseName = "FenlalioCommunity";

		#endregion // end XML Serialization

        #region Enums
        #endregion // end Enums

        #region Equals

        public override bool Equals(object other)
        {
            return other is FenlalioReceiverPackageDestination && this.Equals((FenlalioReceiverPackageDestination)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(FenlalioReceiverPackageDestination other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(FenlalioReceiverPackageDestination other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equal = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllValues = options == null ? true : options.CompareAllValues;
                    if (equal && compareAllValues && (options == null ? true : options.ShouldCompare("Id"))) equal = Id.Equals(other.Id);
                    if (equal && (options == null ? true : options.ShouldCompare("PartyName"))) 
                        if(other.PartyName == null && this.PartyName == null) equal = true;
                        else if(this.PartyName != null && other.PartyName != null) equal = this.PartyName.Equals(other.PartyName);
                        else equal = false;
                    if (equal && (options == null ? true : options.ShouldCompare("PartyUniqueIdentifier"))) 
                        if(other.PartyUniqueIdentifier == null && this.PartyUniqueIdentifier == null) equal = true;
                        else if(this.PartyUniqueIdentifier != null && other.PartyUniqueIdentifier != null) equal = this.PartyUniqueIdentifier.Equals(other.PartyUniqueIdentifier);
                        else equal = false;
                    if (equal && (options == null ? true : options.ShouldCompare("ProcedureDocumentId"))) 
                        if(other.ProcedureDocumentId == null && this.ProcedureDocumentId == null) equal = true;
                        else if(this.ProcedureDocumentId != null && other.ProcedureDocumentId != null) equal = this.ProcedureDocumentId.Equals(other.ProcedureDocumentId);
                        else equal = false;
                    if (equal && (options == null ? true : options.ShouldCompare("ProcedureProfileId"))) 
                        if(other.ProcedureProfileId == null && this.ProcedureProfileId == null) equal = true;
                        else if(this.ProcedureProfileId != null && other.ProcedureProfileId != null) equal = this.ProcedureProfileId.Equals(other.ProcedureProfileId);
                        else equal = false;
                }
                else
                {
                    equal = false;
                }
            }

            return equal;
        }
        #endregion // end Equals

        #region Cloning
        #endregion // end cloning

        #region MergeWithPersisted

        public override Repository GetRepository()
        {
            return FenlalioReceiverPackageDestination.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {

            FenlalioReceiverPackageDestination currentEntity = (FenlalioReceiverPackageDestination)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string prop in this.DirtyProperties)
                {
                    switch (prop)
                    {
                        case "PartyName":
                            if (!object.Equals(GetPersistenceValue("PartyName"), currentEntity.PartyName)) return false;
                            break;
                        case "PartyUniqueIdentifier":
                            if (!object.Equals(GetPersistenceValue("PartyUniqueIdentifier"), currentEntity.PartyUniqueIdentifier)) return false;
                            break;
                        case "ProcedureDocumentId":
                            if (!object.Equals(GetPersistenceValue("ProcedureDocumentId"), currentEntity.ProcedureDocumentId)) return false;
                            break;
                        case "ProcedureProfileId":
                            if (!object.Equals(GetPersistenceValue("ProcedureProfileId"), currentEntity.ProcedureProfileId)) return false;
                            break;
                        default:
                            break;                    
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            FenlalioReceiverPackageDestination currentEntity = (FenlalioReceiverPackageDestination)entity;
            if (!IsDirtyProperty("PartyName")) PartyName = currentEntity.PartyName;
            if (!IsDirtyProperty("PartyUniqueIdentifier")) PartyUniqueIdentifier = currentEntity.PartyUniqueIdentifier;
            if (!IsDirtyProperty("ProcedureDocumentId")) ProcedureDocumentId = currentEntity.ProcedureDocumentId;
            if (!IsDirtyProperty("ProcedureProfileId")) ProcedureProfileId = currentEntity.ProcedureProfileId;
            VersionNumber = currentEntity.VersionNumber;
        }

        #endregion // End MergeWithPersisted

        #region OnAfterPersist

        protected override void OnAfterPersist()
        {
			base.OnAfterPersist();
        }

        public static bool IsIndexable { get { return false; } }

        #endregion // End OnPersist

        #region Validate

        public virtual void Validate()
        {
        }
        #endregion // End Validate
    }
}
