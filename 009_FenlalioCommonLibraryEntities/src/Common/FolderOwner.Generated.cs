using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Transactions;
using System.Xml;
using System.IO;
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common {
    [Serializable()]
    [BaseEntityMetaData(TypeCode = 676335252, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.FolderOwner")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FolderOwnerGenerated : BaseEntity {
        #region Constants

        /// <summary>
        /// The name of the class.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.FolderOwner";

        /// <summary>
        /// The name of the entity as it is defined in the system metadata.
        /// </summary>
        public const string ENTITY_NAME = "FolderOwner";

        #endregion

        #region Fields

        #region Properties
        private string _CreatedByUserCode;
        private string _OwnerCode;
        private OwnerTypeEnum _OwnerType;

        // Folder
        private long _FolderIdId;
        private Folder _FolderId;                
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }

        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }
        public virtual string CreatedByUserCode {
            get {
                return _CreatedByUserCode;
            }
            set {
                if (!CompareProperty(_CreatedByUserCode, value)) {
                    AddPersistenceValue("CreatedByUserCode", _CreatedByUserCode);
                    _CreatedByUserCode = value;
                }
            }
        }

        public virtual string OwnerCode {
            get {
                return _OwnerCode;
            }
            set {
                if (!CompareProperty(_OwnerCode, value)) {
                    AddPersistenceValue("OwnerCode", _OwnerCode);
                    _OwnerCode = value;
                }
            }
        }

        public virtual OwnerTypeEnum OwnerType {
            get {
                return _OwnerType;
            }
            set {
                if (!CompareProperty(_OwnerType, value)) {
                    AddPersistenceValue("OwnerType", _OwnerType);
                    _OwnerType = value;
                }
            }
        }

        [XmlIgnore]
        public virtual Folder FolderId {
            get {
                if (RuntimeState != BaseEntityStateEnum.New && _FolderId == null && _FolderIdId > 0) {
                    _FolderId = FolderGenerated.Repository.GetById(_FolderIdId);
                }
                return _FolderId;
            }
            set {
                if (_FolderId != value) {
                    _FolderId = value;
                }
                if (value == null) {
                    FolderIdId = 0;
                } else {
                    FolderIdId = value.Id;
                }
            }
        }

        public virtual long FolderIdId {
            get {
                if (_FolderId != null) {
                    if (_FolderId.Id != _FolderIdId) {
                        _FolderIdId = _FolderId.Id;
                    }
                }
                return _FolderIdId;
            }
            set {
                if (!CompareProperty(_FolderIdId, value)) {
                    if (_FolderId != null) {
                        if (_FolderId.Id != value) {
                            _FolderId = null;
                        }
                    }
                    AddPersistenceValue("FolderIdId", _FolderIdId);
                    _FolderIdId = value;
                }
            }
        }

        public virtual bool FolderIdFilled {
            get {
                return _FolderIdId > 0;
            }
        }

        #region method GetEntityUniqueCode
        public override string GetEntityUniqueCode {
            get {
                return this.Id.ToString();
            }
        }
        #endregion

        #endregion

        #endregion

        #region static methods


        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];


        private static FolderOwnerRepository repository;

        /// <summary>
        /// This is the Repository See: FolderOwnerRepository.
        /// </summary>
        public static FolderOwnerRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(FolderOwner)) {
                        if (repository == null) {
                            FolderOwnerRepository newRepository = new FolderOwnerRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
            set { repository = value; }
        }

        #endregion

        #region methods

        #region Persist

        public override void Persist() {
            using (TransactionScope lower = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
                Repository.Save((FolderOwner)this);
                OnAfterPersist();
                lower.Complete();
            }
        }
        #endregion        

        #region Delete

        public override void Delete() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
                Repository.Delete((FolderOwner)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        #endregion        

        #region Cloning

        /// <summary>
        /// Returns a copy of the current object. This version clones the default configuration.
        /// </summary>
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }


        /// <summary>
        /// Returns a copy of the current object, optionally marked as new.
        /// </summary>
        /// <param name="markAsNew"></param>
        public virtual FolderOwner Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration() {
                MarkAsNew = markAsNew,
            });
        }

        /// <summary>
        /// Returns a copy of the current object using the specified configuration.
        /// </summary>
        /// <param name="configuration"></param>
        public virtual FolderOwner Clone(EntityCloneConfiguration configuration) {
            FolderOwner copy = new FolderOwner();
            if (configuration.CleanParents) {
                configuration.CleanParents = false;
            } else {
                // FolderId
                copy.FolderIdId = this.FolderIdId;
            }
            // CreatedByUserCode
            copy.CreatedByUserCode = this.CreatedByUserCode;
            // Id
            copy.Id = this.Id;
            // OwnerCode
            copy.OwnerCode = this.OwnerCode;
            // OwnerType
            copy.OwnerType = this.OwnerType;

            copy.VersionNumber = this.VersionNumber;
            // there are no Aggregations

            // there are no Compositions

            // there are no References

            if (configuration.MarkAsNew) {
                copy.MarkNew();
                copy.Id = BaseEntity.GenerateRandomId();
            }

            return copy;
        }

        #endregion

        #region Serialization


        public override int GetSerializationTypeCode() {
            return 676335252;
        }

        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw) {
            if (CreatedByUserCode != null) {
                bw.Write((System.Int16)9);
                bw.Write(CreatedByUserCode);
            }
            if (OwnerCode != null) {
                bw.Write((System.Int16)12);
                bw.Write(OwnerCode);
            }
            bw.Write((System.Int16)13);
            bw.Write(this.OwnerType.GetHashCode());
            bw.Write((System.Int16)BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            System.Int16 token = br.ReadInt16();
            while (token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN) {
                switch (token) {
                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 9:
                        CreatedByUserCode = br.ReadString();
                        break;
                    case 12:
                        OwnerCode = br.ReadString();
                        break;
                    case 13:
                        OwnerType = (OwnerTypeEnum)br.ReadInt32();
                        break;
                }
                token = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "CreatedByUserCode") && this.CreatedByUserCode != null) {
                writer.WriteAttributeString(attributeName, this.CreatedByUserCode.ToString());
            } else if (string.Equals(fieldName, "OwnerCode") && this.OwnerCode != null) {
                writer.WriteAttributeString(attributeName, this.OwnerCode.ToString());
            } else if (string.Equals(fieldName, "OwnerType")) {
                writer.WriteAttributeString(attributeName, this.OwnerType.ToString());
            } else {
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "CreatedByUserCode") && this.CreatedByUserCode != null) {
                writer.WriteAttributeString(attributeName, this.CreatedByUserCode.ToString());
            } else if (string.Equals(fieldName, "OwnerCode") && this.OwnerCode != null) {
                writer.WriteAttributeString(attributeName, this.OwnerCode.ToString());
            } else if (string.Equals(fieldName, "OwnerType")) {
                writer.WriteAttributeString(attributeName, this.OwnerType.ToString());
            } else {
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName, "CreatedByUserCode") && this.CreatedByUserCode != null) {
                writer.WriteElementString(elementName, this.CreatedByUserCode.ToString());
            } else if (string.Equals(fieldName, "OwnerCode") && this.OwnerCode != null) {
                writer.WriteElementString(elementName, this.OwnerCode.ToString());
            } else if (string.Equals(fieldName, "OwnerType")) {
                writer.WriteElementString(elementName, this.OwnerType.ToString());
            } else {
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName, "CreatedByUserCode") && this.CreatedByUserCode != null) {
                writer.WriteElementString(elementName, this.CreatedByUserCode.ToString());
            } else if (string.Equals(fieldName, "OwnerCode") && this.OwnerCode != null) {
                writer.WriteElementString(elementName, this.OwnerCode.ToString());
            } else if (string.Equals(fieldName, "OwnerType")) {
                writer.WriteElementString(elementName, this.OwnerType.ToString());
            } else {
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, "CreatedByUserCode")) {
                reader.Read();
                CreatedByUserCode = reader.Value;
                reader.Read();
            } else if (string.Equals(fieldName, "OwnerCode")) {
                reader.Read();
                OwnerCode = reader.Value;
                reader.Read();
            } else if (string.Equals(fieldName, "OwnerType")) {
                reader.Read();
                OwnerType = (OwnerTypeEnum)Enum.Parse(typeof(OwnerTypeEnum), reader.Value);
                reader.Read();
            } else {
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName, "CreatedByUserCode")) {
                _CreatedByUserCode = fieldValue;
            } else if (string.Equals(fieldName, "OwnerCode")) {
                _OwnerCode = fieldValue;
            } else if (string.Equals(fieldName, "OwnerType")) {
                _OwnerType = (OwnerTypeEnum)Enum.Parse(typeof(OwnerTypeEnum), fieldValue);
            } else {
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> lst = new List<AggregationPropertyInformation>();


            return lst;
        }

        public override void MarkCompositionsNew(bool deep) {
        }

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if (_defaultXmlConfig == null) {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        XmlSerializationConfig defaultXmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeSerialization = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementSerialization = new ElementXmlSerializationConfig();
                        defaultXmlConfig.AddFieldSerialization("Id", attributeSerialization);
                        defaultXmlConfig.AddFieldSerialization("VersionNumber", attributeSerialization);
                        defaultXmlConfig.AddFieldSerialization("CreatedByUserCode", attributeSerialization);
                        defaultXmlConfig.AddFieldSerialization("OwnerCode", attributeSerialization);
                        defaultXmlConfig.AddFieldSerialization("OwnerType", attributeSerialization);
                        _defaultXmlConfig = defaultXmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion        

        #region Compare

        public override bool Equals(Object other) {
            return other is FolderOwner
                && this.Equals((FolderOwner)other, null);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public bool Equals(FolderOwner other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(FolderOwner other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool returnVal = true;
            if (compareHandler == null || compareHandler(this, other)) {
                if (other != null) {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAll = options == null || options.CompareAllValues;

                    if (returnVal) {
                        if (options == null || options.ShouldCompare("CreatedByUserCode")) {
                            if (other.CreatedByUserCode == null && this.CreatedByUserCode == null) {
                                returnVal = true;
                            } else if (this.CreatedByUserCode != null && other.CreatedByUserCode != null) {
                                returnVal = this.CreatedByUserCode.Equals(other.CreatedByUserCode);
                            } else {
                                returnVal = false;
                            }
                        }
                    }
                    if (returnVal) {
                        if (options == null || options.ShouldCompare("FolderId")) {
                            returnVal = this.FolderIdId.Equals(other.FolderIdId);
                        }
                    }
                    if (returnVal) { if (compareAll) { // Id
                            if (options == null || options.ShouldCompare("Id")) {
                                returnVal = this.Id.Equals(other.Id);
                            }
                        } }
                    if (returnVal) {
                        if (options == null || options.ShouldCompare("OwnerCode")) {
                            if (other.OwnerCode == null && this.OwnerCode == null) {
                                returnVal = true;
                            } else if (this.OwnerCode != null && other.OwnerCode != null) {
                                returnVal = this.OwnerCode.Equals(other.OwnerCode);
                            } else {
                                returnVal = false;
                            }
                        }
                    }
                    if (returnVal) {
                        if (options == null || options.ShouldCompare("OwnerType")) {
                            returnVal = this.OwnerType.Equals(other.OwnerType);
                        }
                    }
                } else {
                    returnVal = false;
                }
            }

            return returnVal;
        }
        #endregion

        #region GetEntityRepository
        public override Repository GetRepository() {
            return Repository;
        }
        #endregion

        #region AutoMergeIsPossible

        public override bool AutoMergeIsPossible(BaseEntity entity) {
            FolderOwner other = (FolderOwner)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
                foreach (string key in this.DirtyProperties) {
                    switch (key) {
                        case "CreatedByUserCode":
                            if (!object.Equals(this.GetPersistenceValue("CreatedByUserCode"), other.CreatedByUserCode)) {
                                return false;
                            }
                            break;
                        case "OwnerCode":
                            if (!object.Equals(this.GetPersistenceValue("OwnerCode"), other.OwnerCode)) {
                                return false;
                            }
                            break;
                        case "OwnerType":
                            if (!object.Equals(this.GetPersistenceValue("OwnerType"), other.OwnerType)) {
                                return false;
                            }
                            break;
                    }
                }
            }

            return true;
        }

        #endregion

        #region MergeVersions

        public override void MergeVersions(BaseEntity entity) {
            FolderOwner other = (FolderOwner)entity;

            if (!IsDirtyProperty("CreatedByUserCode")) this.CreatedByUserCode = other.CreatedByUserCode;
            if (!IsDirtyProperty("OwnerCode")) this.OwnerCode = other.OwnerCode;
            if (!IsDirtyProperty("OwnerType")) this.OwnerType = other.OwnerType;
            this.VersionNumber = other.VersionNumber;
        }

        #endregion

        #region OnAfterPersist

        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }

        #endregion

        #region Fill

        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedByUserCode"))) {
                this._CreatedByUserCode = GetString(dr, "CreatedByUserCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("FolderId"))) {
                _FolderIdId = GetInt64(dr, "FolderId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("OwnerCode"))) {
                this._OwnerCode = GetString(dr, "OwnerCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("OwnerType"))) {
                this._OwnerType = (OwnerTypeEnum)GetInt32(dr, "OwnerType");
            }
        }

        #endregion Fill
        #endregion methods

        #region IndexableClass Methods

        public static bool IsIndexable {
            get {
                return false;
            }
        }

        #endregion  // IndexableClass Methods

        public virtual void Validate() {
        }

    }
}
