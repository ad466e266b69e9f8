namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Transactions;
    using System.Xml;
    using System.Security.Cryptography;

    /// <summary>
    /// Represents a platform external Item with Integration Errors
    ///  <br/>
    /// This class always point to the relational database using the Repository class.
    /// </summary>
    [System.Serializable()]
    [BaseEntityMetaDataAttribute(TypeCode = 24558347, XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemIntegrationErrors")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class PlatformExternalItemIntegrationErrorsGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemIntegrationErrors";
        public const string ENTITY_NAME = "PlatformExternalItemIntegrationErrors";

        #region SERIALIZATION      
        public override int GetSerializationTypeCode()
        {
            return 24558347;
        }

        public override string GetXmlSerializationElementName()
        {
            return PlatformExternalItemIntegrationErrorsGenerated.CLASS_NAME;
        }
        #endregion
        #region PRIVATE FIELDS
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        private long _PlatformExternalItemId;
        private string _ErrorSentenceCode;
        private string _ErrorMessage;
        #endregion
        #region PUBLIC PROPERTIES

        public override string ClassName { get { return PlatformExternalItemIntegrationErrorsGenerated.CLASS_NAME; } }
        public override string EntityName { get { return PlatformExternalItemIntegrationErrorsGenerated.ENTITY_NAME; } }
        
        public virtual long PlatformExternalItemId
        {
            get
            {
                return this._PlatformExternalItemId;
            }
            set
            {
                if (!CompareProperty(this._PlatformExternalItemId, value))
                {
                    AddPersistenceValue("PlatformExternalItemId", this._PlatformExternalItemId);
                    this._PlatformExternalItemId = value;
                }
            }
        }

        public virtual string ErrorSentenceCode
        {
            get
            {
                return this._ErrorSentenceCode;
            }
            set
            {
                if (!CompareProperty(this._ErrorSentenceCode, value))
                {
                    AddPersistenceValue("ErrorSentenceCode", this._ErrorSentenceCode);
                    this._ErrorSentenceCode = value;
                }
            }
        }

        public virtual string ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                if (!CompareProperty(this._ErrorMessage, value))
                {
                    AddPersistenceValue("ErrorMessage", this._ErrorMessage);
                    this._ErrorMessage = value;
                }
            }
        }

        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }
        #endregion

        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        private static PlatformExternalItemIntegrationErrorsRepository repository;
        public static PlatformExternalItemIntegrationErrorsRepository Repository
        {
            get
            {
                object obj = null;
                if (repository == null)
                {
                    bool __lockWasTaken = false;
                    try
                    {
                        System.Threading.Monitor.Enter((obj = typeof(PlatformExternalItemIntegrationErrors)), ref __lockWasTaken);
                        if (repository == null)
                        {
                            PlatformExternalItemIntegrationErrorsRepository newRepository = new PlatformExternalItemIntegrationErrorsRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }

                    finally
                    {
                        if (__lockWasTaken) System.Threading.Monitor.Exit(obj);
                    }
                }

                return repository;
            }
            set
            {
                repository = value;
            }
        }
        #region GENERATED PUBLIC METHODS

        #region Persist

        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {

                Repository.Save(((PlatformExternalItemIntegrationErrors)(this)));
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        #endregion

        #region Delete

        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {

                Repository.Delete(((PlatformExternalItemIntegrationErrors)(this)));
                this.OnAfterPersist();
                scope.Complete();
            }

        }

        #endregion

	    #region Clone

        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the current entity. Entities are cloned by value.
        /// </summary>
        /// <param name="markAsNew">Indicates if the new instance is marked as new and given a new id.</param>       
        /// <returns>A copy of the current instance.</returns>
        public virtual PlatformExternalItemIntegrationErrors Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones the current entity using the given configuration. Entities are cloned by value.
        /// </summary>
        /// <param name="configuration">A EntityCloneConfiguration object that defines how the object is cloned</param>    
        /// <returns>A new instance with the fields of the current one.</returns>
        public virtual PlatformExternalItemIntegrationErrors Clone(EntityCloneConfiguration configuration)
        {
            PlatformExternalItemIntegrationErrors newEntity = new PlatformExternalItemIntegrationErrors();

            if (configuration.CleanParents)
                configuration.CleanParents = false;

            newEntity.ErrorMessage = this.ErrorMessage;
			newEntity.ErrorSentenceCode = this.ErrorSentenceCode;
			newEntity.Id = this.Id;
			newEntity.PlatformExternalItemId = this.PlatformExternalItemId;
			newEntity.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                newEntity.MarkNew();
                newEntity.Id = BaseEntity.GenerateRandomId();                
            }

            return newEntity;
        }
        #endregion

        #region SERIALIZATION

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (ErrorMessage != null)
            {
                bw.Write((short)9);
                bw.Write(ErrorMessage);
            }

            if (ErrorSentenceCode != null)
            {
                bw.Write((short)10);
                bw.Write(ErrorSentenceCode);
            }

            bw.Write((short)13);
            bw.Write(PlatformExternalItemId);
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short sc = br.ReadInt16(); sc != END_OF_OBJECT_SERIALIZATION_TOKEN && sc != END_OF_SERIALIZATION_STREAM_TOKEN; sc = br.ReadInt16())
            {
                if (sc == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (sc == 9)
                {
                    ErrorMessage = br.ReadString();
                }
                else if (sc == 10)
                {
                    ErrorSentenceCode = br.ReadString();
                }
                else if (sc == 13)
                {
                    PlatformExternalItemId = br.ReadInt64();
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteAttributeString(attributeName, ErrorMessage.ToString());
            }
            else if (String.Equals(fieldName, "ErrorSentenceCode") && ErrorSentenceCode != null)
            {
                writer.WriteAttributeString(attributeName, ErrorSentenceCode.ToString());
            }
            else if (String.Equals(fieldName, "PlatformExternalItemId"))
            {
                writer.WriteAttributeString(attributeName, this._PlatformExternalItemId.ToString());
            }

        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteAttributeString(attributeName, ErrorMessage.ToString());
            }
            else if (String.Equals(fieldName, "ErrorSentenceCode") && ErrorSentenceCode != null)
            {
                writer.WriteAttributeString(attributeName, ErrorSentenceCode.ToString());
            }
            else if (String.Equals(fieldName, "PlatformExternalItemId"))
            {
                writer.WriteAttributeString(attributeName, this._PlatformExternalItemId.ToString());
            }

        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteElementString(elementName, ErrorMessage.ToString());
            }
            else if (String.Equals(fieldName, "ErrorSentenceCode") && ErrorSentenceCode != null)
            {
                writer.WriteElementString(elementName, ErrorSentenceCode.ToString());
            }
            else if (String.Equals(fieldName, "PlatformExternalItemId"))
            {
                writer.WriteElementString(elementName, PlatformExternalItemId.ToString());
            }

        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "ErrorMessage") && ErrorMessage != null)
            {
                writer.WriteElementString(elementName, ErrorMessage.ToString());
            }
            else if (String.Equals(fieldName, "ErrorSentenceCode") && ErrorSentenceCode != null)
            {
                writer.WriteElementString(elementName, ErrorSentenceCode.ToString());
            }
            else if (String.Equals(fieldName, "PlatformExternalItemId"))
            {
                writer.WriteElementString(elementName, PlatformExternalItemId.ToString());
            }

        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
            {
                reader.Read();
                ErrorMessage = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "ErrorSentenceCode"))
            {
                reader.Read();
                ErrorSentenceCode = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "PlatformExternalItemId"))
            {
                reader.Read();
                PlatformExternalItemId = Convert.ToInt64(reader.Value);
                reader.Read();
            }

        }
        #endregion

        #region FIELD VALUE INTERFACE IMPLEMENTATIONS
        #region SetFieldValue

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "ErrorMessage"))
                _ErrorMessage = fieldValue;
            else if (String.Equals(fieldName, "ErrorSentenceCode"))
                _ErrorSentenceCode = fieldValue;
            else if (String.Equals(fieldName, "PlatformExternalItemId"))
                _PlatformExternalItemId = Convert.ToInt64(fieldValue);
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion

        #region GetAggregationsInfo

		/// <summary>
        /// IFieldsValueAccess implementation
        /// </summary>
        /// <returns></returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> retVal = new List<AggregationPropertyInformation>();

            return retVal;
        }
        #endregion
        #endregion    

        #region MARK RELATIONS NEW
        /// <summary>
        /// Mark this entity relations with 1 to N and N to 1 relations as new
        /// </summary>
        /// <param name="deep"></param>
        public override void MarkCompositionsNew(bool deep)
        {

        }
        #endregion

        #region DEFAULT XML SERIALIZATION CONFIGURATION

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                object __lockValue = null;
                bool __lockValue2 = false;
                try
                {
                    System.Threading.Monitor.Enter(__lockValue = _xmlConfigLockObj, ref __lockValue2);
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig retVal = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig configattrib = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig configelem = new ElementXmlSerializationConfig();

                        retVal.AddFieldSerialization("Id", configattrib);
                        retVal.AddFieldSerialization("VersionNumber", configattrib);
                        retVal.AddFieldSerialization("ErrorMessage", configattrib);
                        retVal.AddFieldSerialization("ErrorSentenceCode", configattrib);
                        retVal.AddFieldSerialization("PlatformExternalItemId", configattrib);
                        _defaultXmlConfig = retVal;
                    }
                }
                finally
                {
                    if (__lockValue2) System.Threading.Monitor.Exit(__lockValue);
                }
            }

            return _defaultXmlConfig;
        }
        #endregion

        #region EQUALS
        public override bool Equals(object other)
        {
            if (other is PlatformExternalItemIntegrationErrors)
                return this.Equals(((PlatformExternalItemIntegrationErrors)(other)), ((BaseEntityComparisonOptionsCollection)(null)));
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(PlatformExternalItemIntegrationErrors other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
        public bool Equals(PlatformExternalItemIntegrationErrors other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool retVal = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool shouldCheckVersionNumber = options == null || options.CompareAllValues;

                    if (retVal)
                    {
                        if ((options == null || options.ShouldCompare("ErrorMessage")))
                        {
                            if (other.ErrorMessage == null && this.ErrorMessage == null)
                                retVal = true;
                            else if (this.ErrorMessage != null && other.ErrorMessage != null)
                                retVal = ErrorMessage.Equals(other.ErrorMessage);
                            else
                                retVal = false;
                        }
                    }

                    if (retVal)
                    {
                        if ((options == null || options.ShouldCompare("ErrorSentenceCode")))
                        {
                            if (other.ErrorSentenceCode == null && this.ErrorSentenceCode == null)
                                retVal = true;
                            else if (this.ErrorSentenceCode != null && other.ErrorSentenceCode != null)
                                retVal = ErrorSentenceCode.Equals(other.ErrorSentenceCode);
                            else
                                retVal = false;
                        }
                    }

                    if (retVal)
                    {
                        if (shouldCheckVersionNumber)
                        {
                            if ((options == null || options.ShouldCompare("Id")))
                            {
                                retVal = this.Id.Equals(other.Id);
                            }
                        }
                    }

                    if (retVal && (options == null || options.ShouldCompare("PlatformExternalItemId")))
                    {
                        retVal = this.PlatformExternalItemId.Equals(other.PlatformExternalItemId);
                    }

                }
                else
                {
                    retVal = false;
                }

            }

            return retVal;
        }
        #endregion
        #endregion

        public override Repository GetRepository()
        {
            return PlatformExternalItemIntegrationErrors.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PlatformExternalItemIntegrationErrors castEntity = (PlatformExternalItemIntegrationErrors)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string property in this.DirtyProperties)
                {
                    switch (property)
                    {
                        case "ErrorMessage":
                            if (!object.Equals(this.GetPersistenceValue("ErrorMessage"), castEntity.ErrorMessage))
                                return false;
                            break;
                        case "ErrorSentenceCode":
                            if (!object.Equals(this.GetPersistenceValue("ErrorSentenceCode"), castEntity.ErrorSentenceCode))
                                return false;
                            break;
                        case "PlatformExternalItemId":
                            if (!object.Equals(this.GetPersistenceValue("PlatformExternalItemId"), castEntity.PlatformExternalItemId))
                                return false;
                            break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            PlatformExternalItemIntegrationErrors castEntity = (PlatformExternalItemIntegrationErrors)entity;
            if (!IsDirtyProperty("ErrorMessage")) ErrorMessage = castEntity.ErrorMessage;
            if (!IsDirtyProperty("ErrorSentenceCode")) ErrorSentenceCode = castEntity.ErrorSentenceCode;
            if (!IsDirtyProperty("PlatformExternalItemId")) PlatformExternalItemId = castEntity.PlatformExternalItemId;
            VersionNumber = castEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        ///  IDataFill implementation
        /// </summary>
        /// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
            {
                this._ErrorMessage = GetString(dr, "ErrorMessage");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("ErrorSentenceCode")))
            {
                this._ErrorSentenceCode = GetString(dr, "ErrorSentenceCode");
            }
            
            if (!dr.IsDBNull(dr.GetOrdinal("PlatformExternalItemId")))
            {
                this._PlatformExternalItemId = GetInt64(dr, "PlatformExternalItemId");
            }
        }

        public static bool IsIndexable { get { return false; } }

        public virtual void Validate()
        {
        }
    }

    [System.Serializable]
    public class PlatformExternalItemIntegrationErrors : PlatformExternalItemIntegrationErrorsGenerated
    {
        public PlatformExternalItemIntegrationErrors() : base() { }
    }
}
