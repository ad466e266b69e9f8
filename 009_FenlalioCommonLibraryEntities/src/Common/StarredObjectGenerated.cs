/*
 * Holds a record of five strings (source class name, code, label, company code, user code) on top
 * of the Id and version kept by BaseEntity, and moves it between memory, a database repository, a
 * binary stream and XML. Property setters record the prior value through AddPersistenceValue when
 * a value changes, and AutoMergeIsPossible later reads those stored originals back to decide
 * whether another copy of the record can be taken over by MergeVersions. Persist and Delete go
 * through one static repository, built on first use from the CommonDataBaseName app setting. The
 * binary writer and reader share the field tokens 2, 3, 12, 14 and 15, and XML output follows a
 * cached default configuration that puts every field in an attribute.
 */
namespace Fenlalio.CommonLibrary.Entities.Common {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Data;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Serialization;
    
    
    /// <summary>
    /// There are no comments for Fenlalio.CommonLibrary.Entities.Common.StarredObject in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [global::Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode= -522505971, XmlElementName= "Fenlalio.CommonLibrary.Entities.Common.StarredObject")]
    public abstract class StarredObjectGenerated : global::Fenlalio.CommonLibrary.Entities.BaseEntity {
        
        /// <summary>
        /// Also returned by GetXmlSerializationElementName, so the XML element name is the same
        /// text as ClassName and as XmlElementName in the metadata attribute above.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.StarredObject";
        
        /// <summary>
        /// Lock object used only while _defaultXmlConfig is built, so concurrent first calls create
        /// it once.
        /// </summary>
        private static object _xmlConfigLockObj = new object ();
        
        /// <summary>
        /// Static, so one configuration instance is shared by every StarredObject once
        /// GetDefaultXmlSerializationConfiguration has built it.
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        /// <summary>
        /// Read once when the type is initialized; AppSettings returns null for a missing key, and
        /// that null is passed unchanged to the repository constructor.
        /// </summary>
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        public const string ENTITY_NAME = "StarredObject";
                
        /// <summary>
        /// Backing fields. The public setters record changes, while SetFieldValue and FillInternal
        /// write these fields directly, so values loaded that way are not recorded as changes.
        /// </summary>
        private string _SourceClassName;
        
        private string _Code;
        
        private string _Label;
        
        private string _CompanyCode;
        
        private string _UserCode;
        
        /// <summary>
        /// Shared by every instance; built lazily by the Repository getter or replaced through its
        /// setter.
        /// </summary>
        private static global::Fenlalio.CommonLibrary.Entities.Common.StarredObjectRepository repository;
        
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
        
        /// <summary>
        /// There are no comments for SourceClassName in the schema.
        /// </summary>
        public virtual string SourceClassName {
            get {
                return this._SourceClassName;
            }
            set {
                // When CompareProperty reports the new value as different, the value held before
                // the change is stored under the property name; AutoMergeIsPossible reads it back
                // through GetPersistenceValue. Assigning an equal value records nothing.
                if ((this.CompareProperty(this._SourceClassName, value) == false)) {
                    base.AddPersistenceValue("SourceClassName", this._SourceClassName);
                    // The field is overwritten only after AddPersistenceValue has stored the old
                    // value; swapping the two lines would store the new value as the original.
                    this._SourceClassName = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Code in the schema.
        /// </summary>
        public virtual string Code {
            get {
                return this._Code;
            }
            set {
                if ((this.CompareProperty(this._Code, value) == false)) {
                    base.AddPersistenceValue("Code", this._Code);
                    this._Code = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Label in the schema.
        /// </summary>
        public virtual string Label {
            get {
                return this._Label;
            }
            set {
                if ((this.CompareProperty(this._Label, value) == false)) {
                    base.AddPersistenceValue("Label", this._Label);
                    this._Label = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CompanyCode in the schema.
        /// </summary>
        public virtual string CompanyCode {
            get {
                return this._CompanyCode;
            }
            set {
                if ((this.CompareProperty(this._CompanyCode, value) == false)) {
                    base.AddPersistenceValue("CompanyCode", this._CompanyCode);
                    this._CompanyCode = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for UserCode in the schema.
        /// </summary>
        public virtual string UserCode {
            get {
                return this._UserCode;
            }
            set {
                if ((this.CompareProperty(this._UserCode, value) == false)) {
                    base.AddPersistenceValue("UserCode", this._UserCode);
                    this._UserCode = value;
                }
            }
        }
        
        /// <summary>
        /// The Id's string form, so two copies with the same Id yield the same unique code whatever
        /// their other fields hold.
        /// </summary>
        public override string GetEntityUniqueCode {
            get {
                return base.Id.ToString();
            }
        }
        
        /// <summary>
        /// Double-checked lazy creation: the unlocked null test skips the lock once the repository
        /// exists, and the second test inside the lock stops two threads that both saw null from
        /// each building one.
        /// </summary>
        public static StarredObjectRepository Repository {
            get {
                if ((StarredObjectGenerated.repository == null)) {
                    bool lockTaken = false;
                    try {
                        // The lock is taken on the StarredObject Type object, so any other code
                        // that locks on that same Type object contends with this getter.
                        System.Threading.Monitor.Enter(typeof(StarredObject), ref lockTaken);
                        if ((StarredObjectGenerated.repository == null)) {
                            StarredObjectRepository newRepository = new StarredObjectRepository(dataBaseName);
                            // Initialize runs before the field is assigned, so the outer null
                            // check never sees an instance whose Initialize has not returned.
                            newRepository.Initialize();
                            StarredObjectGenerated.repository = newRepository;
                        }
                    }
                    finally {
                        // lockTaken is set only once Monitor.Enter has actually acquired the lock,
                        // so Exit is never called for a lock that was not taken.
                        if (lockTaken) System.Threading.Monitor.Exit(typeof(StarredObject));
                    }
                }
                return StarredObjectGenerated.repository;
            }
            set {
                // Assigning null makes the next get build a fresh repository from dataBaseName; no
                // lock is taken here.
                StarredObjectGenerated.repository = value;
            }
        }
        
        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction if one exists.
        /// OnAfterPersist runs inside the scope, so if it or Save throws, Complete is skipped and
        /// disposing the scope rolls the work back.
        /// </summary>
        public override void Persist() {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
                // The cast succeeds only when this instance is a StarredObject; any other subclass
                // of this abstract type gets an InvalidCastException here.
                Repository.Save(((global::Fenlalio.CommonLibrary.Entities.Common.StarredObject)(this)));
                this.OnAfterPersist();
                scope.Complete();
            }
        }
        
        /// <summary>
        /// Runs in a transaction scope like Persist and also calls OnAfterPersist once the
        /// repository delete returns.
        /// </summary>
        public override void Delete() {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
                Repository.Delete(((global::Fenlalio.CommonLibrary.Entities.Common.StarredObject)(this)));
                this.OnAfterPersist();
                scope.Complete();
            }
        }
        
        public override object Clone() {
            // Uses EntityCloneConfiguration.DefaultConfiguration, so whether the clone is marked
            // new depends on that shared default.
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual global::Fenlalio.CommonLibrary.Entities.Common.StarredObject Clone(bool markAsNew) {
            // Builds a fresh configuration in which only MarkAsNew is set by the caller; every
            // other option keeps its initial value.
            return this.Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
        }
        
        /// <summary>
        /// Copies every field, Id and VersionNumber included. The copy is made through the property
        /// setters, so on the fresh object each string that differs from its initial null goes
        /// through AddPersistenceValue with null recorded as the prior value.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Entities.Common.StarredObject Clone(EntityCloneConfiguration configuration) {
            global::Fenlalio.CommonLibrary.Entities.Common.StarredObject retVal = new global::Fenlalio.CommonLibrary.Entities.Common.StarredObject();
            if (configuration.CleanParents) {
                // The flag is reset on the configuration object the caller passed in, so it is
                // still false after the call returns; no parent links are copied here.
                configuration.CleanParents = false;
            }
            retVal.Code = this.Code;
            retVal.CompanyCode = this.CompanyCode;
            retVal.Id = this.Id;
            retVal.Label = this.Label;
            retVal.SourceClassName = this.SourceClassName;
            retVal.UserCode = this.UserCode;
            retVal.VersionNumber = this.VersionNumber;
            // With MarkAsNew, the copied Id is replaced by GenerateRandomId and the clone is
            // marked new, so saving it does not address the source row; VersionNumber stays as
            // copied.
            if (configuration.MarkAsNew) {
                retVal.MarkNew();
                retVal.Id = GenerateRandomId();
            }
            return retVal;
        }
        
        public override int GetSerializationTypeCode() {
            // Must return the same number as TypeCode in the BaseEntityMetaData attribute on the
            // class.
            return -522505971;
        }
        
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }
        
        /// <summary>
        /// Each non-null string is written as a short token followed by the string, and null fields
        /// are left out. For example, with Code "A" and the other four null, only token 2 and "A"
        /// are written before the base marker and the base fields.
        /// </summary>
        protected override void SerializeFields(global::System.IO.BinaryWriter bw) {
            if ((this.Code != null)) {
                bw.Write(((short)(2)));
                bw.Write(this.Code);
            }
            if ((this.CompanyCode != null)) {
                bw.Write(((short)(3)));
                bw.Write(this.CompanyCode);
            }
            if ((this.Label != null)) {
                bw.Write(((short)(12)));
                bw.Write(this.Label);
            }
            if ((this.SourceClassName != null)) {
                bw.Write(((short)(14)));
                bw.Write(this.SourceClassName);
            }
            if ((this.UserCode != null)) {
                bw.Write(((short)(15)));
                bw.Write(this.UserCode);
            }
            // The marker divides these fields from the base fields; DeserializeFieldsFromBinary
            // passes control to the base reader when it meets token 0.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(global::System.IO.BinaryReader br) {
            // Reads one short token per pass and stops at either the end-of-object or the
            // end-of-stream token, so fields may arrive in any order.
            for (short token = br.ReadInt16(); ((token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) 
                        && (token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)); token = br.ReadInt16()) {
                if ((token == 0)) {
                    // The base reader consumes the base fields from the same stream; the loop then
                    // reads the next token.
                    base.DeserializeFieldsFromBinary(br);
                }
                else if ((token == 2)) {
                    // Values go through the property setters, so each string read here also passes
                    // through CompareProperty and the change recording.
                    this.Code = br.ReadString();
                }
                else if ((token == 3)) {
                    this.CompanyCode = br.ReadString();
                }
                else if ((token == 12)) {
                    this.Label = br.ReadString();
                }
                else if ((token == 14)) {
                    this.SourceClassName = br.ReadString();
                }
                else if ((token == 15)) {
                    this.UserCode = br.ReadString();
                }
            }
        }
        
        /// <summary>
        /// Called once per configured field name. Output is written only when the name matches one
        /// of the five fields and that value is not null; for any other name or a null value
        /// nothing is written.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "Code") && (this.Code != null)) {
                writer.WriteAttributeString(attributeName, this.Code.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && (this.CompanyCode != null)) {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Label") && (this.Label != null)) {
                writer.WriteAttributeString(attributeName, this.Label.ToString());
            }
            else if (string.Equals(fieldName, "SourceClassName") && (this.SourceClassName != null)) {
                writer.WriteAttributeString(attributeName, this.SourceClassName.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && (this.UserCode != null)) {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }
        
        /// <summary>
        /// Writes the same output as SerializeFieldAsXmlAttribute; aggregatedEntities and
        /// currentPath are not used because this entity has no aggregation fields.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName, "Code") && (this.Code != null)) {
                writer.WriteAttributeString(attributeName, this.Code.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && (this.CompanyCode != null)) {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Label") && (this.Label != null)) {
                writer.WriteAttributeString(attributeName, this.Label.ToString());
            }
            else if (string.Equals(fieldName, "SourceClassName") && (this.SourceClassName != null)) {
                writer.WriteAttributeString(attributeName, this.SourceClassName.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && (this.UserCode != null)) {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
            }
        }
        
        /// <summary>
        /// Element counterpart of SerializeFieldAsXmlAttribute: a matching, non-null field becomes
        /// an element holding the string as text, and a null field produces no element at all.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName, "Code") && (this.Code != null)) {
                writer.WriteElementString(elementName, this.Code.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && (this.CompanyCode != null)) {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Label") && (this.Label != null)) {
                writer.WriteElementString(elementName, this.Label.ToString());
            }
            else if (string.Equals(fieldName, "SourceClassName") && (this.SourceClassName != null)) {
                writer.WriteElementString(elementName, this.SourceClassName.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && (this.UserCode != null)) {
                writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }
        
        /// <summary>
        /// Same output as SerializeFieldAsXmlElement; the aggregation dictionary and path are
        /// ignored.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName, "Code") && (this.Code != null)) {
                writer.WriteElementString(elementName, this.Code.ToString());
            }
            else if (string.Equals(fieldName, "CompanyCode") && (this.CompanyCode != null)) {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
            }
            else if (string.Equals(fieldName, "Label") && (this.Label != null)) {
                writer.WriteElementString(elementName, this.Label.ToString());
            }
            else if (string.Equals(fieldName, "SourceClassName") && (this.SourceClassName != null)) {
                writer.WriteElementString(elementName, this.SourceClassName.ToString());
            }
            else if (string.Equals(fieldName, "UserCode") && (this.UserCode != null)) {
                writer.WriteElementString(elementName, this.UserCode.ToString());
            }
        }
        
        /// <summary>
        /// For a matching name it reads once to move onto the element's content, takes that node's
        /// Value, then reads once more to step past it. Names it does not recognize leave the
        /// reader where it was.
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, "Code")) {
                reader.Read();
                this.Code = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "CompanyCode")) {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Label")) {
                reader.Read();
                this.Label = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "SourceClassName")) {
                reader.Read();
                this.SourceClassName = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "UserCode")) {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
            }
        }
        
        /// <summary>
        /// Writes the backing fields directly, so no prior value is recorded; names other than the
        /// five fields are ignored without error.
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName, "Code")) {
                this._Code = fieldValue;
            }
            else if (string.Equals(fieldName, "CompanyCode")) {
                this._CompanyCode = fieldValue;
            }
            else if (string.Equals(fieldName, "Label")) {
                this._Label = fieldValue;
            }
            else if (string.Equals(fieldName, "SourceClassName")) {
                this._SourceClassName = fieldValue;
            }
            else if (string.Equals(fieldName, "UserCode")) {
                this._UserCode = fieldValue;
            }
        }
        
        public override void SetAggregationValue(string fieldName, global::Fenlalio.CommonLibrary.Entities.BaseEntity value) {
            // StarredObject has no aggregation fields, so every field name, including null, ends
            // in NotSupportedException.
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override System.Collections.Generic.List<global::Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo() {
            // A new empty list on each call, because this entity has no aggregations.
            System.Collections.Generic.List<global::Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> retVal = new System.Collections.Generic.List<AggregationPropertyInformation>();
            return retVal;
        }
        
        /// <summary>
        /// Empty because this entity has no compositions to mark, whatever the value of deep.
        /// </summary>
        public override void MarkCompositionsNew(bool deep) {
        }
        
        /// <summary>
        /// Built once under _xmlConfigLockObj with the same double-checked pattern as Repository.
        /// Id, VersionNumber and the five strings are all registered with one shared
        /// AttributeXmlSerializationConfig instance, so every field is written as an attribute by
        /// default.
        /// </summary>
        public override global::Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ((_defaultXmlConfig == null)) {
                lock (_xmlConfigLockObj) {
                    if ((_defaultXmlConfig == null)) {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attributeConfig);
                        config.AddFieldSerialization("VersionNumber", attributeConfig);
                        config.AddFieldSerialization("Code", attributeConfig);
                        config.AddFieldSerialization("CompanyCode", attributeConfig);
                        config.AddFieldSerialization("Label", attributeConfig);
                        config.AddFieldSerialization("SourceClassName", attributeConfig);
                        config.AddFieldSerialization("UserCode", attributeConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        public override bool Equals(object other) {
            // Only another StarredObject can be equal; null options mean every field, Id included,
            // is compared.
            if ((other is StarredObject)) {
                return this.Equals(((StarredObject)(other)), null);
            }
            else {
                return false;
            }
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public bool Equals(StarredObject other, global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals(other, compareOptionsList, null);
        }
        
        /// <summary>
        /// When compareHandler is given and returns false, the method returns true without
        /// comparing anything. Otherwise a null other gives false, and the fields are checked in
        /// turn: two nulls match, exactly one null fails, and two strings use string.Equals. Each
        /// block runs only while retVal is still true, so the first mismatch decides the result.
        /// </summary>
        public bool Equals(StarredObject other, global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool retVal = true;
            if (((compareHandler == null) 
                        || compareHandler(this, other))) {
                if ((other != null)) {
                    global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptions compareOptions = null;
                    if ((compareOptionsList != null)) {
                        compareOptions = compareOptionsList.GetOptionsForType(this.GetType());
                    }
                    // compareAll affects only the Id check below; the string fields depend on
                    // ShouldCompare alone.
                    bool compareAll = ((compareOptions == null) 
                                || compareOptions.CompareAllValues);
                    if ((retVal == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("Code"))) {
                            if (((other.Code == null) 
                                        && (this.Code == null))) {
                                retVal = true;
                            }
                            else if (((this.Code != null) 
                                        && (other.Code != null))) {
                                // string.Equals is an ordinal, case-sensitive comparison, so "abc"
                                // and "ABC" are not equal.
                                retVal = this.Code.Equals(other.Code);
                            }
                            else {
                                retVal = false;
                            }
                        }
                    }
                    if ((retVal == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("CompanyCode"))) {
                            if (((other.CompanyCode == null) 
                                        && (this.CompanyCode == null))) {
                                retVal = true;
                            }
                            else if (((this.CompanyCode != null) 
                                        && (other.CompanyCode != null))) {
                                retVal = this.CompanyCode.Equals(other.CompanyCode);
                            }
                            else {
                                retVal = false;
                            }
                        }
                    }
                    if ((retVal == true)) {
                        // Id is compared only when there are no options or the options have
                        // CompareAllValues set, and ShouldCompare also allows "Id".
                        if ((compareAll && ((compareOptions == null) 
                                        || compareOptions.ShouldCompare("Id")))) {
                            retVal = base.Id.Equals(other.Id);
                        }
                    }
                    if ((retVal == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("Label"))) {
                            if (((other.Label == null) 
                                        && (this.Label == null))) {
                                retVal = true;
                            }
                            else if (((this.Label != null) 
                                        && (other.Label != null))) {
                                retVal = this.Label.Equals(other.Label);
                            }
                            else {
                                retVal = false;
                            }
                        }
                    }
                    if ((retVal == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("SourceClassName"))) {
                            if (((other.SourceClassName == null) 
                                        && (this.SourceClassName == null))) {
                                retVal = true;
                            }
                            else if (((this.SourceClassName != null) 
                                        && (other.SourceClassName != null))) {
                                retVal = this.SourceClassName.Equals(other.SourceClassName);
                            }
                            else {
                                retVal = false;
                            }
                        }
                    }
                    if (((retVal == true) 
                                && ((compareOptions == null) 
                                || compareOptions.ShouldCompare("UserCode")))) {
                        if (((other.UserCode == null) 
                                    && (this.UserCode == null))) {
                            retVal = true;
                        }
                        else if (((this.UserCode != null) 
                                    && (other.UserCode != null))) {
                            retVal = this.UserCode.Equals(other.UserCode);
                        }
                        else {
                            retVal = false;
                        }
                    }
                }
                else {
                    retVal = false;
                }
            }
            return retVal;
        }
        
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
            // Returns the static repository, so a call through the base type also triggers its
            // lazy creation.
            return Repository;
        }
        
        /// <summary>
        /// Each dirty property's recorded original is compared with the current value in the other
        /// copy; a difference means both copies changed that field, and merging is refused.
        /// Example: Label changed here from "x" to "y", with "x" recorded; another copy holding "x"
        /// allows the merge, one holding "z" returns false. Dirty names outside these five are
        /// ignored.
        /// </summary>
        public override bool AutoMergeIsPossible(global::Fenlalio.CommonLibrary.Entities.BaseEntity entity) {
            // The cast throws InvalidCastException if entity is not a StarredObject.
            StarredObject entObj = ((StarredObject)(entity));
            if (((base.DirtyProperties != null) 
                        && (base.DirtyProperties.Count > 0))) {
                foreach (string s in base.DirtyProperties) {
                    switch (s) {
                        case "Code":
                            // A stored original that was null matches only a null in the other
                            // copy.
                            if ((object.Equals(base.GetPersistenceValue("Code"), entObj.Code) == false)) {
                                return false;
                            }
                            break;
                        case "CompanyCode":
                            // object.Equals compares string contents, so two separate strings with
                            // the same characters count as equal.
                            if ((object.Equals(base.GetPersistenceValue("CompanyCode"), entObj.CompanyCode) == false)) {
                                return false;
                            }
                            break;
                        case "Label":
                            if ((object.Equals(base.GetPersistenceValue("Label"), entObj.Label) == false)) {
                                return false;
                            }
                            break;
                        case "SourceClassName":
                            if ((object.Equals(base.GetPersistenceValue("SourceClassName"), entObj.SourceClassName) == false)) {
                                return false;
                            }
                            break;
                        case "UserCode":
                            if ((object.Equals(base.GetPersistenceValue("UserCode"), entObj.UserCode) == false)) {
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Copies all five strings and VersionNumber from entity through the setters, so local
        /// values are replaced and each change is recorded; Id is not copied.
        /// </summary>
        public override void MergeVersions(global::Fenlalio.CommonLibrary.Entities.BaseEntity entity) {
            StarredObject entObj = ((StarredObject)(entity));
            this.Code = entObj.Code;
            this.CompanyCode = entObj.CompanyCode;
            this.Label = entObj.Label;
            this.SourceClassName = entObj.SourceClassName;
            this.UserCode = entObj.UserCode;
            this.VersionNumber = entObj.VersionNumber;
        }
        
        protected override void OnAfterPersist() {
            // Adds nothing to the base behaviour; Persist and Delete reach the base OnAfterPersist
            // through this override.
            base.OnAfterPersist();
        }
        
        /// <summary>
        /// Base columns are read first. Each column here overwrites its backing field only when it
        /// is not DBNull, so a database null leaves the existing value in place; GetOrdinal throws
        /// if a column is missing from the reader.
        /// </summary>
        protected override void FillInternal(System.Data.IDataReader dr) {
            base.FillInternal(dr);
            if ((dr.IsDBNull(dr.GetOrdinal("Code")) == false)) {
                // Writes the backing field directly, so loading from the database records no
                // change.
                this._Code = GetString(dr, "Code");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("CompanyCode")) == false)) {
                this._CompanyCode = GetString(dr, "CompanyCode");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("Label")) == false)) {
                this._Label = GetString(dr, "Label");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("SourceClassName")) == false)) {
                this._SourceClassName = GetString(dr, "SourceClassName");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("UserCode")) == false)) {
                this._UserCode = GetString(dr, "UserCode");
            }
        }
        
        /// <summary>
        /// Static and always false; it does not depend on any instance.
        /// </summary>
        public static bool IsIndexable {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Empty, so calling it never throws and accepts every field state.
        /// </summary>
        public virtual void Validate() {
        }
    }
}
