using System;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary;

using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using System.IO;
using System.Data;



using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = -562381276, XmlElementName = CLASS_NAME)]
    [Serializable]
    public abstract class BomAttributeDescriptorGenerated : BaseEntity  {
        #region Members

        private static BomAttributeDescriptorRepository repository;
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.BomAttributeDescriptor";
        public const string ENTITY_NAME = "BomAttributeDescriptor";


        private string _Name;
        private string _Label;
        private string _RelatedBomName;
        private string _KeyName;
        private string _RelatedKeyName;
        private System.Nullable<bool> _HasBridge;
        private string _BridgeKeyName;
        private string _BridgeRelatedKeyName;
        private string _BridgeBomName;
        private DataTypeEnum _DataType;
        private string _EnumFullName;

        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];


        private  static object _xmlConfigLockObj = new Object();
        private  static XmlSerializationConfig _defaultXmlConfig = null;

        #endregion

        #region Properties

        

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

        public virtual string Name {
            get {
                return _Name;
            }
            set {
                if (CompareProperty(_Name, value) == false) {
                    this.AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
            
        }

        public virtual string Label {
            get {
                return _Label;
            }
            set {
                if (CompareProperty(_Label, value) == false) {
                    this.AddPersistenceValue("Label", _Label);
                    _Label = value;
                }
            }
            
        }

        public virtual string RelatedBomName {
            get {
                return _RelatedBomName;
            }
            set {
                if (CompareProperty(_RelatedBomName, value) == false) {
                    this.AddPersistenceValue("RelatedBomName", _RelatedBomName);
                    _RelatedBomName = value;
                }
            }
            
        }

        public virtual string KeyName {
            get {
                return _KeyName;
            }
            set {
                if (CompareProperty(_KeyName, value) == false) {
                    this.AddPersistenceValue("KeyName", _KeyName);
                    _KeyName = value;
                }
            }
            
        }

        public virtual string RelatedKeyName {
            get {
                return _RelatedKeyName;
            }
            set {
                if (CompareProperty(_RelatedKeyName, value) == false) {
                    this.AddPersistenceValue("RelatedKeyName", _RelatedKeyName);
                    _RelatedKeyName = value;
                }
            }
            
        }

        public virtual System.Nullable<bool> HasBridge {
            get {
                return _HasBridge;
            }
            set {
                if (CompareProperty(_HasBridge, value) == false) {
                    this.AddPersistenceValue("HasBridge", _HasBridge);
                    _HasBridge = value;
                }
            }
            
        }

        public virtual string BridgeKeyName {
            get {
                return _BridgeKeyName;
            }
            set {
                if (CompareProperty(_BridgeKeyName, value) == false) {
                    this.AddPersistenceValue("BridgeKeyName", _BridgeKeyName);
                    _BridgeKeyName = value;
                }
            }
            
        }

        public virtual string BridgeRelatedKeyName {
            get {
                return _BridgeRelatedKeyName;
            }
            set {
                if (CompareProperty(_BridgeRelatedKeyName, value) == false) {
                    this.AddPersistenceValue("BridgeRelatedKeyName", _BridgeRelatedKeyName);
                    _BridgeRelatedKeyName = value;
                }
            }
            
        }

        public virtual string BridgeBomName {
            get {
                return _BridgeBomName;
            }
            set {
                if (CompareProperty(_BridgeBomName, value) == false) {
                    this.AddPersistenceValue("BridgeBomName", _BridgeBomName);
                    _BridgeBomName = value;
                }
            }
            
        }

        public virtual DataTypeEnum DataType {
            get {
                return _DataType;
            }
            set {
                if (CompareProperty(_DataType, value) == false) {
                    this.AddPersistenceValue("DataType", _DataType);
                    _DataType = value;
                }
            }
            
        }

        public virtual string EnumFullName {
            get {
                return _EnumFullName;
            }
            set {
                if (CompareProperty(_EnumFullName, value) == false) {
                    this.AddPersistenceValue("EnumFullName", _EnumFullName);
                    _EnumFullName = value;
                }
            }
            
        }

        public override string GetEntityUniqueCode {
            get {
                return Id.ToString();
            }
        }

        /// <summary>
        /// This property holds the repository where the object is to 
        /// be fetched and persisted from.
        /// </summary>
        /// <value>The repository.</value>
        /// <remarks>If this property is set to null, a new one will be created on the next read</remarks>
        public static BomAttributeDescriptorRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(BomAttributeDescriptor)) {
                        if (repository == null) {
                            BomAttributeDescriptorRepository newRepository = new BomAttributeDescriptorRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set {
                repository = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Persists object to database
        /// </summary>
        public override void Persist() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Save((BomAttributeDescriptor)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }


        public override void Delete() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                Repository.Delete((BomAttributeDescriptor)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        #region Clone Methods

        /// <summary>
        /// Clone current object in new one
        /// </summary>
        /// <returns></returns>
        public override object Clone() {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
            
        }

        /// <summary>
        /// Creates a clone of the current BaseEntity having the property MarkAsNew set as specified
        /// </summary>
        /// <param name="markAsNew"></param>
        /// <returns></returns>
        public virtual BomAttributeDescriptor Clone(bool markAsNew) {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clone current object in new one according to the given clone configuration
        /// </summary>
        /// <returns></returns>
        public virtual BomAttributeDescriptor Clone(EntityCloneConfiguration configuration) {
            BomAttributeDescriptor toReturn = new BomAttributeDescriptor();
            if (configuration.CleanParents == true) {
                configuration.CleanParents = false;
            }

            toReturn.BridgeBomName = this.BridgeBomName;
            toReturn.BridgeKeyName = this.BridgeKeyName;
            toReturn.BridgeRelatedKeyName = this.BridgeRelatedKeyName;
            toReturn.DataType = this.DataType;
            toReturn.EnumFullName = this.EnumFullName;
            toReturn.HasBridge = this.HasBridge;
            toReturn.Id = this.Id;
            toReturn.KeyName = this.KeyName;
            toReturn.Label = this.Label;
            toReturn.Name = this.Name;
            toReturn.RelatedBomName = this.RelatedBomName;
            toReturn.RelatedKeyName = this.RelatedKeyName;
            toReturn.VersionNumber = this.VersionNumber;
            
            if(configuration.MarkAsNew == true){
                toReturn.MarkNew();
                toReturn.Id = GenerateRandomId();
            }
            
            return toReturn;
        }

        #endregion

        #region Serialization Methods
        /// <summary>
        /// Gets the type code of the current object.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode() {
			return -562381276;//The type code for the current object
        }
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw) {
            if(BridgeBomName != null) {
                bw.Write((short)2);
                bw.Write(BridgeBomName);
            }
            
            if(BridgeKeyName != null) {
                bw.Write((short)3);
                bw.Write(BridgeKeyName);
            }
            
            if(BridgeRelatedKeyName != null) {
                bw.Write((short)4);
                bw.Write(BridgeRelatedKeyName);
            }
            
            bw.Write((short)12);
            bw.Write(DataType.GetHashCode());
            if(EnumFullName != null) {
                bw.Write((short)13);
                bw.Write(EnumFullName);
            }
            
            if((HasBridge != null)) {
                bw.Write((short)14);
                bw.Write(HasBridge.Value);
            }
            
            if(KeyName != null) {
                bw.Write((short)16);
                bw.Write(KeyName);
            }
            
            if(Label != null) {
                bw.Write((short)17);
                bw.Write(Label);
            }
            
            if(Name != null) {
                bw.Write((short)18);
                bw.Write(Name);
            }
            
            if(RelatedBomName != null) {
                bw.Write((short)20);
                bw.Write(RelatedBomName);
            }
            
            if(RelatedKeyName != null) {
                bw.Write((short)21);
                bw.Write(RelatedKeyName);
            }
            
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
            short fieldType = br.ReadInt16();
            while (fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN) {
                if(fieldType == 0) {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if(fieldType == 2) {
                    BridgeBomName = br.ReadString();
                }
                else if(fieldType == 3) {
                    BridgeKeyName = br.ReadString();
                }
                else if(fieldType == 4) {
                    BridgeRelatedKeyName = br.ReadString();
                }
                else if(fieldType == 12) {
                    DataType = (DataTypeEnum)br.ReadInt32();
                }
                else if(fieldType == 13) {
                    EnumFullName = br.ReadString();
                }
                else if(fieldType == 14) {
                    HasBridge = (System.Nullable<bool>)br.ReadBoolean();
                }
                else if(fieldType == 16) {
                    KeyName = br.ReadString();
                }
                else if(fieldType == 17) {
                    Label = br.ReadString();
                }
                else if(fieldType == 18) {
                    Name = br.ReadString();
                }
                else if(fieldType == 20) {
                    RelatedBomName = br.ReadString();
                }
                else if(fieldType == 21) {
                    RelatedKeyName = br.ReadString();
                }
                fieldType = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "BridgeBomName")) {
                if(BridgeBomName != null) {
                    writer.WriteAttributeString(attributeName, this.BridgeBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeKeyName")) {
                if(BridgeKeyName != null) {
                    writer.WriteAttributeString(attributeName, this.BridgeKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeRelatedKeyName")) {
                if(BridgeRelatedKeyName != null) {
                    writer.WriteAttributeString(attributeName, this.BridgeRelatedKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "DataType")) {
                writer.WriteAttributeString(attributeName, this.DataType.ToString());
            }
            else if (string.Equals(fieldName, "EnumFullName")) {
                if(EnumFullName != null) {
                    writer.WriteAttributeString(attributeName, this.EnumFullName.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasBridge")) {
                if(HasBridge != null) {
                    writer.WriteAttributeString(attributeName, this.HasBridge.ToString());
                }
            }
            else if (string.Equals(fieldName, "KeyName")) {
                if(KeyName != null) {
                    writer.WriteAttributeString(attributeName, this.KeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "Label")) {
                if(Label != null) {
                    writer.WriteAttributeString(attributeName, this.Label.ToString());
                }
            }
            else if (string.Equals(fieldName, "Name")) {
                if(Name != null) {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedBomName")) {
                if(RelatedBomName != null) {
                    writer.WriteAttributeString(attributeName, this.RelatedBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedKeyName")) {
                if(RelatedKeyName != null) {
                    writer.WriteAttributeString(attributeName, this.RelatedKeyName.ToString());
                }
            }
        }
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "BridgeBomName")) {
                if(BridgeBomName != null) {
                    writer.WriteAttributeString(attributeName, this.BridgeBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeKeyName")) {
                if(BridgeKeyName != null) {
                    writer.WriteAttributeString(attributeName, this.BridgeKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeRelatedKeyName")) {
                if(BridgeRelatedKeyName != null) {
                    writer.WriteAttributeString(attributeName, this.BridgeRelatedKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "DataType")) {
                writer.WriteAttributeString(attributeName, this.DataType.ToString());
            }
            else if (string.Equals(fieldName, "EnumFullName")) {
                if(EnumFullName != null) {
                    writer.WriteAttributeString(attributeName, this.EnumFullName.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasBridge")) {
                if(HasBridge != null) {
                    writer.WriteAttributeString(attributeName, this.HasBridge.ToString());
                }
            }
            else if (string.Equals(fieldName, "KeyName")) {
                if(KeyName != null) {
                    writer.WriteAttributeString(attributeName, this.KeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "Label")) {
                if(Label != null) {
                    writer.WriteAttributeString(attributeName, this.Label.ToString());
                }
            }
            else if (string.Equals(fieldName, "Name")) {
                if(Name != null) {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedBomName")) {
                if(RelatedBomName != null) {
                    writer.WriteAttributeString(attributeName, this.RelatedBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedKeyName")) {
                if(RelatedKeyName != null) {
                    writer.WriteAttributeString(attributeName, this.RelatedKeyName.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName, "BridgeBomName")) {
                if(BridgeBomName != null) {
                    writer.WriteElementString(elementName, this.BridgeBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeKeyName")) {
                if(BridgeKeyName != null) {
                    writer.WriteElementString(elementName, this.BridgeKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeRelatedKeyName")) {
                if(BridgeRelatedKeyName != null) {
                    writer.WriteElementString(elementName, this.BridgeRelatedKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "DataType")) {
                    writer.WriteElementString(elementName, this.DataType.ToString());
                }
            else if (string.Equals(fieldName, "EnumFullName")) {
                if(EnumFullName != null) {
                    writer.WriteElementString(elementName, this.EnumFullName.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasBridge")) {
                if(HasBridge != null) {
                    writer.WriteElementString(elementName, this.HasBridge.ToString());
                }
            }
            else if (string.Equals(fieldName, "KeyName")) {
                if(KeyName != null) {
                    writer.WriteElementString(elementName, this.KeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "Label")) {
                if(Label != null) {
                    writer.WriteElementString(elementName, this.Label.ToString());
                }
            }
            else if (string.Equals(fieldName, "Name")) {
                if(Name != null) {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedBomName")) {
                if(RelatedBomName != null) {
                    writer.WriteElementString(elementName, this.RelatedBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedKeyName")) {
                if(RelatedKeyName != null) {
                    writer.WriteElementString(elementName, this.RelatedKeyName.ToString());
                }
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName, "BridgeBomName")) {
                if(BridgeBomName != null) {
                    writer.WriteElementString(elementName, this.BridgeBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeKeyName")) {
                if(BridgeKeyName != null) {
                    writer.WriteElementString(elementName, this.BridgeKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "BridgeRelatedKeyName")) {
                if(BridgeRelatedKeyName != null) {
                    writer.WriteElementString(elementName, this.BridgeRelatedKeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "DataType")) {
                    writer.WriteElementString(elementName, this.DataType.ToString());
                }
            else if (string.Equals(fieldName, "EnumFullName")) {
                if(EnumFullName != null) {
                    writer.WriteElementString(elementName, this.EnumFullName.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasBridge")) {
                if(HasBridge != null) {
                    writer.WriteElementString(elementName, this.HasBridge.ToString());
                }
            }
            else if (string.Equals(fieldName, "KeyName")) {
                if(KeyName != null) {
                    writer.WriteElementString(elementName, this.KeyName.ToString());
                }
            }
            else if (string.Equals(fieldName, "Label")) {
                if(Label != null) {
                    writer.WriteElementString(elementName, this.Label.ToString());
                }
            }
            else if (string.Equals(fieldName, "Name")) {
                if(Name != null) {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedBomName")) {
                if(RelatedBomName != null) {
                    writer.WriteElementString(elementName, this.RelatedBomName.ToString());
                }
            }
            else if (string.Equals(fieldName, "RelatedKeyName")) {
                if(RelatedKeyName != null) {
                    writer.WriteElementString(elementName, this.RelatedKeyName.ToString());
                }
            }
        }
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, "BridgeBomName")) {
                reader.Read();
                this.BridgeBomName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "BridgeKeyName")) {
                reader.Read();
                this.BridgeKeyName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "BridgeRelatedKeyName")) {
                reader.Read();
                this.BridgeRelatedKeyName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "DataType")) {
                reader.Read();
                this.DataType = (DataTypeEnum)Enum.Parse(typeof( DataTypeEnum),reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "EnumFullName")) {
                reader.Read();
                this.EnumFullName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "HasBridge")) {
                reader.Read();
                this.HasBridge = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "KeyName")) {
                reader.Read();
                this.KeyName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Label")) {
                reader.Read();
                this.Label = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Name")) {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "RelatedBomName")) {
                reader.Read();
                this.RelatedBomName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "RelatedKeyName")) {
                reader.Read();
                this.RelatedKeyName = reader.Value;
                reader.Read();
            }
        }
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName, "BridgeBomName")) {
                this._BridgeBomName = fieldValue;
            }
           else  if (string.Equals(fieldName, "BridgeKeyName")) {
                this._BridgeKeyName = fieldValue;
            }
           else  if (string.Equals(fieldName, "BridgeRelatedKeyName")) {
                this._BridgeRelatedKeyName = fieldValue;
            }
           else  if (string.Equals(fieldName, "DataType")) {
                this._DataType = (DataTypeEnum)Enum.Parse(typeof( DataTypeEnum), fieldValue);
            }
           else  if (string.Equals(fieldName, "EnumFullName")) {
                this._EnumFullName = fieldValue;
            }
           else  if (string.Equals(fieldName, "HasBridge")) {
                this._HasBridge = fieldValue == null ? (System.Nullable<bool>)null : Convert.ToBoolean(fieldValue);
            }
           else  if (string.Equals(fieldName, "KeyName")) {
                this._KeyName = fieldValue;
            }
           else  if (string.Equals(fieldName, "Label")) {
                this._Label = fieldValue;
            }
           else  if (string.Equals(fieldName, "Name")) {
                this._Name = fieldValue;
            }
           else  if (string.Equals(fieldName, "RelatedBomName")) {
                this._RelatedBomName = fieldValue;
            }
           else  if (string.Equals(fieldName, "RelatedKeyName")) {
                this._RelatedKeyName = fieldValue;
            }
        }
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
            return ret;
        }
        public override void MarkCompositionsNew(bool deep) {
        }
        #endregion

        #region Xml Serialization Config


        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if (_defaultXmlConfig == null) {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        XmlSerializationConfig toReturn = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        
                        toReturn.AddFieldSerialization("Id", attribConfig);
                        toReturn.AddFieldSerialization("VersionNumber", attribConfig);
                        toReturn.AddFieldSerialization("BridgeBomName", attribConfig);
                        toReturn.AddFieldSerialization("BridgeKeyName", attribConfig);
                        toReturn.AddFieldSerialization("BridgeRelatedKeyName", attribConfig);
                        toReturn.AddFieldSerialization("DataType", attribConfig);
                        toReturn.AddFieldSerialization("EnumFullName", attribConfig);
                        toReturn.AddFieldSerialization("HasBridge", attribConfig);
                        toReturn.AddFieldSerialization("KeyName", attribConfig);
                        toReturn.AddFieldSerialization("Label", attribConfig);
                        toReturn.AddFieldSerialization("Name", attribConfig);
                        toReturn.AddFieldSerialization("RelatedBomName", attribConfig);
                        toReturn.AddFieldSerialization("RelatedKeyName", attribConfig);
                        _defaultXmlConfig = toReturn;
                    }
                }
            }
            return _defaultXmlConfig;
        }


        #endregion

        #region Comparison

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        public override bool Equals(object other) {
            return other is BomAttributeDescriptor && this.Equals((BomAttributeDescriptor) other, (BaseEntityComparisonOptionsCollection)null);
        }


        /// <summary>
        /// Returns the hash 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            return base.GetHashCode();
        }


        public bool Equals(BomAttributeDescriptor other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return Equals(other, compareOptionsList, null);
        }


        public bool Equals(BomAttributeDescriptor other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool toReturn = true;

            if ((compareHandler == null) || (compareHandler(this, other))) {
                if(other != null) {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllIds = ((options == null) || (options.CompareAllValues == true));

                        
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("BridgeBomName"))) {
                            if (other.BridgeBomName == null && this.BridgeBomName == null) {
                                toReturn = true;
                            }
                            else if (this.BridgeBomName != null && other.BridgeBomName != null) {
                                toReturn =  this.BridgeBomName.Equals(other.BridgeBomName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("BridgeKeyName"))) {
                            if (other.BridgeKeyName == null && this.BridgeKeyName == null) {
                                toReturn = true;
                            }
                            else if (this.BridgeKeyName != null && other.BridgeKeyName != null) {
                                toReturn =  this.BridgeKeyName.Equals(other.BridgeKeyName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("BridgeRelatedKeyName"))) {
                            if (other.BridgeRelatedKeyName == null && this.BridgeRelatedKeyName == null) {
                                toReturn = true;
                            }
                            else if (this.BridgeRelatedKeyName != null && other.BridgeRelatedKeyName != null) {
                                toReturn =  this.BridgeRelatedKeyName.Equals(other.BridgeRelatedKeyName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("DataType"))) {
                            toReturn = this.DataType.Equals(other.DataType);
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("EnumFullName"))) {
                            if (other.EnumFullName == null && this.EnumFullName == null) {
                                toReturn = true;
                            }
                            else if (this.EnumFullName != null && other.EnumFullName != null) {
                                toReturn =  this.EnumFullName.Equals(other.EnumFullName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("HasBridge"))) {
                            if (other.HasBridge == null && this.HasBridge == null) {
                                toReturn = true;
                            }
                            else if (this.HasBridge != null && other.HasBridge != null) {
                                toReturn = this.HasBridge.Equals(other.HasBridge);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (compareAllIds == true) {
                        if (toReturn == true) {
                            if ((options == null) || (options.ShouldCompare("Id"))) {
                                toReturn = this.Id.Equals(other.Id);
                            }
                        }
                    }

                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("KeyName"))) {
                            if (other.KeyName == null && this.KeyName == null) {
                                toReturn = true;
                            }
                            else if (this.KeyName != null && other.KeyName != null) {
                                toReturn =  this.KeyName.Equals(other.KeyName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("Label"))) {
                            if (other.Label == null && this.Label == null) {
                                toReturn = true;
                            }
                            else if (this.Label != null && other.Label != null) {
                                toReturn =  this.Label.Equals(other.Label);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("Name"))) {
                            if (other.Name == null && this.Name == null) {
                                toReturn = true;
                            }
                            else if (this.Name != null && other.Name != null) {
                                toReturn =  this.Name.Equals(other.Name);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("RelatedBomName"))) {
                            if (other.RelatedBomName == null && this.RelatedBomName == null) {
                                toReturn = true;
                            }
                            else if (this.RelatedBomName != null && other.RelatedBomName != null) {
                                toReturn =  this.RelatedBomName.Equals(other.RelatedBomName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }
                    if (toReturn == true) {
                        if ((options == null) || (options.ShouldCompare("RelatedKeyName"))) {
                            if (other.RelatedKeyName == null && this.RelatedKeyName == null) {
                                toReturn = true;
                            }
                            else if (this.RelatedKeyName != null && other.RelatedKeyName != null) {
                                toReturn =  this.RelatedKeyName.Equals(other.RelatedKeyName);
                            }
                            else {
                                toReturn = false;
                            }
                        }
                    }

                }
                else {
                    toReturn = false;
                }
            }
            return toReturn;
        }


        #endregion

        #region Auto Merge Methods

        /// <summary>
        /// Gets the repository of the actual entity.
        /// </summary>
        /// <returns>
        /// The entity repository.
        /// </returns>
        public override Repository GetRepository() {
            return Repository;
        }

        /// <summary>
        /// Called in order to determine if an update operation can by
        /// performed instead of a delete/insert.  
        /// </summary>
        /// <remarks>
        /// The auto merge is not done on the composite properties and associated
        /// fields, this merge has to be handled at a higher level.
        /// </remarks>
        /// <param name="entity">
        /// The entity for which to check the auto merge possibility.
        /// </param>
        /// <returns>
        /// True of false depending if it is possible to update the
        /// database version with this client version. 
        /// </returns>
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            BomAttributeDescriptor dbVersion = (BomAttributeDescriptor)entity;
            bool toReturn;

            if(DirtyProperties != null && DirtyProperties.Count > 0) {
                foreach (string property in DirtyProperties.Keys) {
                    switch (property) {
                        case "BridgeBomName": {
                                toReturn = object.Equals(this.GetPersistenceValue("BridgeBomName"), dbVersion.BridgeBomName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "BridgeKeyName": {
                                toReturn = object.Equals(this.GetPersistenceValue("BridgeKeyName"), dbVersion.BridgeKeyName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "BridgeRelatedKeyName": {
                                toReturn = object.Equals(this.GetPersistenceValue("BridgeRelatedKeyName"), dbVersion.BridgeRelatedKeyName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "DataType": {
                                toReturn = object.Equals(this.GetPersistenceValue("DataType"), dbVersion.DataType);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "EnumFullName": {
                                toReturn = object.Equals(this.GetPersistenceValue("EnumFullName"), dbVersion.EnumFullName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "HasBridge": {
                                toReturn = object.Equals(this.GetPersistenceValue("HasBridge"), dbVersion.HasBridge);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "KeyName": {
                                toReturn = object.Equals(this.GetPersistenceValue("KeyName"), dbVersion.KeyName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "Label": {
                                toReturn = object.Equals(this.GetPersistenceValue("Label"), dbVersion.Label);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "Name": {
                                toReturn = object.Equals(this.GetPersistenceValue("Name"), dbVersion.Name);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "RelatedBomName": {
                                toReturn = object.Equals(this.GetPersistenceValue("RelatedBomName"), dbVersion.RelatedBomName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                        case "RelatedKeyName": {
                                toReturn = object.Equals(this.GetPersistenceValue("RelatedKeyName"), dbVersion.RelatedKeyName);
                                if (!toReturn)
                                    return false;
                                break;
                            }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// In this method a client version of the entity is saying that it would like
        /// to update an older version of the entity that is available in the database. The
        /// version numbers are not checked trough this method. 
        /// </summary> 
        /// <remarks>
        /// The merge is not done on the composite properties and associated
        /// fields, this merge has to be handled at a higher level.
        /// </remarks>
        public override void MergeVersions(BaseEntity entity) {
            BomAttributeDescriptor dbVersion = (BomAttributeDescriptor)entity;

            if (!IsDirtyProperty("BridgeBomName")) this.BridgeBomName = dbVersion.BridgeBomName;
            if (!IsDirtyProperty("BridgeKeyName")) this.BridgeKeyName = dbVersion.BridgeKeyName;
            if (!IsDirtyProperty("BridgeRelatedKeyName")) this.BridgeRelatedKeyName = dbVersion.BridgeRelatedKeyName;
            if (!IsDirtyProperty("DataType")) this.DataType = dbVersion.DataType;
            if (!IsDirtyProperty("EnumFullName")) this.EnumFullName = dbVersion.EnumFullName;
            if (!IsDirtyProperty("HasBridge")) this.HasBridge = dbVersion.HasBridge;
            if (!IsDirtyProperty("KeyName")) this.KeyName = dbVersion.KeyName;
            if (!IsDirtyProperty("Label")) this.Label = dbVersion.Label;
            if (!IsDirtyProperty("Name")) this.Name = dbVersion.Name;
            if (!IsDirtyProperty("RelatedBomName")) this.RelatedBomName = dbVersion.RelatedBomName;
            if (!IsDirtyProperty("RelatedKeyName")) this.RelatedKeyName = dbVersion.RelatedKeyName;
            this.VersionNumber = dbVersion.VersionNumber;
        }
            #endregion

        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }
        /// <summary>
        /// Method used to fill the Entity with values
        /// </summary>
        /// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if(!dr.IsDBNull(dr.GetOrdinal("BridgeBomName"))) {
                this._BridgeBomName = GetString(dr, "BridgeBomName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("BridgeKeyName"))) {
                this._BridgeKeyName = GetString(dr, "BridgeKeyName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("BridgeRelatedKeyName"))) {
                this._BridgeRelatedKeyName = GetString(dr, "BridgeRelatedKeyName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("DataType"))) {
                this._DataType =(DataTypeEnum)GetInt32(dr, "DataType");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("EnumFullName"))) {
                this._EnumFullName = GetString(dr, "EnumFullName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("HasBridge"))) {
                this._HasBridge = GetBoolean(dr, "HasBridge");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("KeyName"))) {
                this._KeyName = GetString(dr, "KeyName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Label"))) {
                this._Label = GetString(dr, "Label");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Name"))) {
                this._Name = GetString(dr, "Name");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("RelatedBomName"))) {
                this._RelatedBomName = GetString(dr, "RelatedBomName");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("RelatedKeyName"))) {
                this._RelatedKeyName = GetString(dr, "RelatedKeyName");
            }
        }

        public static bool IsIndexable {
            get {
                return false;
            }
        }

		public virtual void Validate() {
        }

        #endregion
        #region Constructors

        protected BomAttributeDescriptorGenerated() {
        }
        #endregion



    }

}
