namespace Fenlalio.CommonLibrary.Entities.Common {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml;
    using System.IO;
    using System.Text;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    #region MetaModel Object MetaObjectContext
    /// <summary>
    /// MetaModel object entity
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute( TypeCode=-1205963814, XmlElementName="Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext")]
    public abstract class MetaObjectContextGenerated : BaseEntity {

        public const String CLASS_NAME             = "Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext";
        public const String ENTITY_NAME            = "MetaObjectContext";

        #region Private fields
        private string _CompanyCode = null;
        private string _Name = null;
        private string _ObjectClassName = null;
        private string _FieldName = null;
        private MetaObjectContextOptionEnum _MetaObjectContextOption;
        private Nullable<bool> _Deleted = null;
        private string _Value = null;
        #endregion

        #region Public properties
        /// <summary>
        /// Database CLASS_NAME
        /// </summary>
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Database ENTITY_NAME
        /// </summary>
        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }

        #region Default Properties
        /// <summary>
        /// Database property CompanyCode with Column Name = CompanyCode and Column DataBaseType = Text
        /// </summary>
        public virtual string CompanyCode {
            get { return _CompanyCode; }
            set {
                if (!CompareProperty(_CompanyCode, value)) {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
                    _CompanyCode = value;
                }
            }
        }
        /// <summary>
        /// Database property Name with Column Name = Name and Column DataBaseType = Text
        /// </summary>
        public virtual string Name {
            get { return _Name; }
            set {
                if (!CompareProperty(_Name, value)) {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }
        /// <summary>
        /// Database property ObjectClassName with Column Name = ObjectClassName and Column DataBaseType = Text
        /// </summary>
        public virtual string ObjectClassName {
            get { return _ObjectClassName; }
            set {
                if (!CompareProperty(_ObjectClassName, value)) {
                    AddPersistenceValue("ObjectClassName", _ObjectClassName);
                    _ObjectClassName = value;
                }
            }
        }
        /// <summary>
        /// Database property FieldName with Column Name = FieldName and Column DataBaseType = Text
        /// </summary>
        public virtual string FieldName {
            get { return _FieldName; }
            set {
                if (!CompareProperty(_FieldName, value)) {
                    AddPersistenceValue("FieldName", _FieldName);
                    _FieldName = value;
                }
            }
        }
        /// <summary>
        /// Database property MetaObjectContextOption with Column Name = MetaObjectContextOption, DataBaseType = Integer and EnumerationValue MetaObjectContextOptionEnum
        /// </summary>
        /// <remarks>For individual values see enumeration class MetaObjectContextOptionEnum</remarks>
        public virtual MetaObjectContextOptionEnum MetaObjectContextOption {
            get { return _MetaObjectContextOption; }
            set {
                if (!CompareProperty(_MetaObjectContextOption, value)) {
                    AddPersistenceValue("MetaObjectContextOption", _MetaObjectContextOption);
                    _MetaObjectContextOption = value;
                }
            }
        }
        /// <summary>
        /// Database property Deleted with Column Name = Deleted, Column DataBaseType = Boolean and DefaultValue false
        /// </summary>
        public virtual Nullable<bool> Deleted {
            get { return _Deleted; }
            set {
                if (!CompareProperty(_Deleted, value)) {
                    AddPersistenceValue("Deleted", _Deleted);
                    _Deleted = value;
                }
            }
        }
        /// <summary>
        /// Database property Value with Column Name = Value and Column DataBaseType = Text
        /// </summary>
        public virtual string Value {
            get { return _Value; }
            set {
                if (!CompareProperty(_Value, value)) {
                    AddPersistenceValue("Value", _Value);
                    _Value = value;
                }
            }
        }
        #endregion

        #region Default Ones-To-Many properties

        /// <summary>
        /// Ones-To-Many association to PageIdentification
        /// </summary>
        [XmlIgnore( )]
        public virtual EntityList<PageIdentification> PageIdentification {
            get {
                bool wasRuntimeConstructed = IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Delete;

                if (_PageIdentification == null) {
                    if (wasRuntimeConstructed) {
                        _PageIdentification = new EntityList<PageIdentification>(new List<PageIdentification>(), 0, int.MaxValue);
                    } else if (Id > 0) {
                        _PageIdentification = PageIdentificationGenerated.Repository.ByMetaObjectContextPageIdentification(Id);

                        foreach (PageIdentification pageIdentification in _PageIdentification) {
                            pageIdentification.MetaObjectContextPageIdentification = (MetaObjectContext)this;
                        }
                    }

                    _PageIdentification.AddedItem += OnPageIdentificationAddedToPageIdentification;
                    _PageIdentification.RemovedItem += OnPageIdentificationRemovedFromPageIdentification;
                }

                return _PageIdentification;

            }
            set {
                if (!ReferenceEquals(_PageIdentification, value)) {
                    if (_PageIdentification != null) {
                        _PageIdentification.AddedItem -= OnPageIdentificationAddedToPageIdentification;
                        _PageIdentification.RemovedItem -= OnPageIdentificationRemovedFromPageIdentification;

                        foreach (PageIdentification pageIdentification in _PageIdentification) {
                            pageIdentification.MetaObjectContextPageIdentification = null;
                        }
                    }

                    _PageIdentification = value;

                    if (_PageIdentification != null) {
                        _PageIdentification.AddedItem += OnPageIdentificationAddedToPageIdentification;
                        _PageIdentification.RemovedItem += OnPageIdentificationRemovedFromPageIdentification;

                        foreach (PageIdentification pageIdentification in _PageIdentification) {
                            pageIdentification.MetaObjectContextPageIdentification = (MetaObjectContext)this;
                        }
                    }
                }
            }
        }

        protected virtual void OnPageIdentificationAddedToPageIdentification(CustomListEventArgs<PageIdentification> args) {
            args.Item.MetaObjectContextPageIdentification = (MetaObjectContext)this;
        }

        protected virtual void OnPageIdentificationRemovedFromPageIdentification(CustomListEventArgs<PageIdentification> args) {
            args.Item.MetaObjectContextPageIdentification = null;
        }

        /// <summary>
        /// Returns TRUE if the inner collection PageIdentification is initialized with any values. When this property is FALSE means that the next call to PageIdentification property getter will execute a database query to retrieve new values.
        /// </summary>
        public virtual bool PageIdentificationFilled {
            get {
                return _PageIdentification != null && _PageIdentification.Count > 0;
            }
        }

        /// <summary>
        /// Returns TRUE if the inner collection PageIdentification is initialized and have any removed Ids.
        /// </summary>
        public virtual bool PageIdentificationRemovedIdsFilled {
            get {
                return _PageIdentification != null && _PageIdentification.RemovedIds.Count > 0;
            }
        }
        private EntityList<PageIdentification> _PageIdentification = null;
        #endregion
        #region Default Ones-To-Many properties

        /// <summary>
        /// Ones-To-Many association to MetaUserAttribute
        /// </summary>
        [XmlIgnore( )]
        public virtual EntityList<MetaUserAttribute> MetaUserAttribute {
            get {
                bool wasRuntimeConstructed = IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Delete;

                if (_MetaUserAttribute == null) {
                    if (wasRuntimeConstructed) {
                        _MetaUserAttribute = new EntityList<MetaUserAttribute>(new List<MetaUserAttribute>(), 0, int.MaxValue);
                    } else if (Id > 0) {
                        _MetaUserAttribute = MetaUserAttributeGenerated.Repository.ByMetaObjectContextMetaUserAttribute(Id);

                        foreach (MetaUserAttribute metaUserAttribute in _MetaUserAttribute) {
                            metaUserAttribute.MetaObjectContextMetaUserAttribute = (MetaObjectContext)this;
                        }
                    }

                    _MetaUserAttribute.AddedItem += OnMetaUserAttributeAddedToMetaUserAttribute;
                    _MetaUserAttribute.RemovedItem += OnMetaUserAttributeRemovedFromMetaUserAttribute;
                }

                return _MetaUserAttribute;

            }
            set {
                if (!ReferenceEquals(_MetaUserAttribute, value)) {
                    if (_MetaUserAttribute != null) {
                        _MetaUserAttribute.AddedItem -= OnMetaUserAttributeAddedToMetaUserAttribute;
                        _MetaUserAttribute.RemovedItem -= OnMetaUserAttributeRemovedFromMetaUserAttribute;

                        foreach (MetaUserAttribute metaUserAttribute in _MetaUserAttribute) {
                            metaUserAttribute.MetaObjectContextMetaUserAttribute = null;
                        }
                    }

                    _MetaUserAttribute = value;

                    if (_MetaUserAttribute != null) {
                        _MetaUserAttribute.AddedItem += OnMetaUserAttributeAddedToMetaUserAttribute;
                        _MetaUserAttribute.RemovedItem += OnMetaUserAttributeRemovedFromMetaUserAttribute;

                        foreach (MetaUserAttribute metaUserAttribute in _MetaUserAttribute) {
                            metaUserAttribute.MetaObjectContextMetaUserAttribute = (MetaObjectContext)this;
                        }
                    }
                }
            }
        }

        protected virtual void OnMetaUserAttributeAddedToMetaUserAttribute(CustomListEventArgs<MetaUserAttribute> args) {
            args.Item.MetaObjectContextMetaUserAttribute = (MetaObjectContext)this;
        }

        protected virtual void OnMetaUserAttributeRemovedFromMetaUserAttribute(CustomListEventArgs<MetaUserAttribute> args) {
            args.Item.MetaObjectContextMetaUserAttribute = null;
        }

        /// <summary>
        /// Returns TRUE if the inner collection MetaUserAttribute is initialized with any values. When this property is FALSE means that the next call to MetaUserAttribute property getter will execute a database query to retrieve new values.
        /// </summary>
        public virtual bool MetaUserAttributeFilled {
            get {
                return _MetaUserAttribute != null && _MetaUserAttribute.Count > 0;
            }
        }

        /// <summary>
        /// Returns TRUE if the inner collection MetaUserAttribute is initialized and have any removed Ids.
        /// </summary>
        public virtual bool MetaUserAttributeRemovedIdsFilled {
            get {
                return _MetaUserAttribute != null && _MetaUserAttribute.RemovedIds.Count > 0;
            }
        }
        private EntityList<MetaUserAttribute> _MetaUserAttribute = null;
        #endregion

        #endregion

        #region Public and protected fields and properties
        /// <summary>
        /// Database property ActivationState with Column Name = ActivationState, DataBaseType = Integer and EnumerationValue BaseStateEnum
        /// </summary>
        /// <remarks>For individual values see enumeration class BaseStateEnum</remarks>
        public virtual BaseStateEnum ActivationState {
            get { return _ActivationState; }
            set {
                if (!CompareProperty(_ActivationState, value)) {
                    AddPersistenceValue("ActivationState", _ActivationState);
                    _ActivationState = value;
                }
            }
        }
        private BaseStateEnum _ActivationState;
        #endregion

        #region Public properties

        #region Identification properties

        /// <summary>
        /// Because this object doesn't contain a unique code column, this property is resolved to BaseEntity GetEntityUniqueCode implementation where the ID value is converted to string and returned.
        /// </summary>
        public override string GetEntityUniqueCode {
            get {
                return Id.ToString();
            }
        }
        #endregion
        #endregion

        #region Repository with CRUD operations
        private static MetaObjectContextRepository repository = null;
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        public static MetaObjectContextRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(MetaObjectContext)) {
                        if (repository == null) {
                            MetaObjectContextRepository newRepository = new MetaObjectContextRepository(dataBaseName);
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

        /// <summary>
        /// Saves the current instance calling the Repository property Save method.
        /// </summary>
        public override void Persist() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                 MetaObjectContext.Repository.Save((MetaObjectContext)this);
                 OnAfterPersist();
                 scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the current instance calling the Repository property Delete method
        /// </summary>
        public override void Delete() {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                 MetaObjectContext.Repository.Delete((MetaObjectContext)this);
                 OnAfterPersist();
                 scope.Complete();
            }
        }
        #endregion

        #region Cloning
        /// <summary>
        /// Optimized implementation of common .NET Clone() method, instead of using 
        /// Reflection or the serialization and deserialization, instances the class
        /// then copies all the properties
        /// </summary>
        /// <returns></returns>
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Uses the specified configuration to change the clone behavior.
        /// </summary>
        /// <param name="markAsNew">Marks the cloned object as new when set to TRUE</param>
        /// <returns>A copy of the current instance or NULL when configuration.Ignore is set to TRUE</returns>
        public virtual MetaObjectContext Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Uses the specified configuration to change the clone behavior.
        /// </summary>
        /// <param name="configuration">Object that defines the clone configuration</param>
        /// <returns>A copy of the current instance or NULL when configuration.Ignore is set to TRUE</returns>
        public virtual MetaObjectContext Clone(EntityCloneConfiguration configuration) {
            MetaObjectContext copy = new MetaObjectContext();

            #region Disable clean parents
            if (configuration.CleanParents) {
                configuration.CleanParents = false;
            }
            #endregion

            #region Clone fields
            copy.ActivationState = ActivationState;
            copy.CompanyCode = CompanyCode;
            copy.Deleted = Deleted;
            copy.FieldName = FieldName;
            copy.Id = Id;
            copy.MetaObjectContextOption = MetaObjectContextOption;
            #region Clone Ones-To-Many property called MetaUserAttribute
            if (this.MetaUserAttribute != null && !configuration.WithoutChilds && this.MetaUserAttribute.Count > 0) {
                copy.MetaUserAttribute = new EntityList<MetaUserAttribute>(new List<MetaUserAttribute>(), 0, int.MaxValue);
                foreach (MetaUserAttribute child in this.MetaUserAttribute) {
                    MetaUserAttribute childCopy = child.Clone(configuration);
                    childCopy.MetaObjectContextMetaUserAttribute = copy;
                    copy.MetaUserAttribute.Add(childCopy);
                }
            }
            #endregion
            copy.Name = Name;
            copy.ObjectClassName = ObjectClassName;
            #region Clone Ones-To-Many property called PageIdentification
            if (this.PageIdentification != null && !configuration.WithoutChilds && this.PageIdentification.Count > 0) {
                copy.PageIdentification = new EntityList<PageIdentification>(new List<PageIdentification>(), 0, int.MaxValue);
                foreach (PageIdentification child in this.PageIdentification) {
                    PageIdentification childCopy = child.Clone(configuration);
                    childCopy.MetaObjectContextPageIdentification = copy;
                    copy.PageIdentification.Add(childCopy);
                }
            }
            #endregion
            copy.Value = Value;
            copy.VersionNumber = VersionNumber;
            #endregion

            #region Remove Ids and mark as new
            if (configuration.MarkAsNew) {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }
            #endregion

            return copy;
        }
        #endregion

        #region XML Serialization
        /// <summary>
        /// Retrieves the type code for the class used in the serialization process
        /// </summary>
        public override int GetSerializationTypeCode() {
            return -1205963814;
        }

        /// <summary>
        /// This element name is defined by the EntityBase model template and represents the concrete type the 
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }

        #region Binary Serialization Methods
        /// <summary>
        /// Serialization method for the current object direcly into the stream. This method is used when the autmatic
        /// process is used using the CompositeFormatter
        /// </summary>
        /// <param name="bw">Binary writer object that holds the stream where serialization will be performed.</param>
        protected override void SerializeFields(BinaryWriter bw) {
            
            #region ActivationState field

            bw.Write((Int16) 1);
            bw.Write(ActivationState.GetHashCode());

            #endregion

            #region CompanyCode field

            if (CompanyCode != null) {
                bw.Write((Int16) 3);
                bw.Write(CompanyCode);
            }
            #endregion

            #region Deleted field

            if (Deleted != null) {
                bw.Write((Int16) 11);
                bw.Write((bool) Deleted);
            }
            #endregion

            #region FieldName field

            if (FieldName != null) {
                bw.Write((Int16) 12);
                bw.Write(FieldName);
            }
            #endregion

            #region MetaObjectContextOption field

            bw.Write((Int16) 14);
            bw.Write(MetaObjectContextOption.GetHashCode());

            #endregion

            #region MetaUserAttribute field

            if (this.MetaUserAttribute != null && (this.MetaUserAttribute.Count > 0 || this.MetaUserAttributeRemovedIdsFilled)) {
                bw.Write((Int16) 15);
                int count = this.MetaUserAttribute != null ? this.MetaUserAttribute.Count : 0;
                int removedIdCount = this.MetaUserAttribute != null && this.MetaUserAttribute.RemovedIds != null ? this.MetaUserAttribute.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdCount);

                for (int i = 0; i < count; i++) {
                     this.MetaUserAttribute[i].SerializeToBinary(bw); 
                }

                for (int i = 0; i < removedIdCount; i++) {
                     bw.Write(this.MetaUserAttribute.RemovedIds[i]); 
                }
            }
            #endregion

            #region Name field

            if (Name != null) {
                bw.Write((Int16) 16);
                bw.Write(Name);
            }
            #endregion

            #region ObjectClassName field

            if (ObjectClassName != null) {
                bw.Write((Int16) 17);
                bw.Write(ObjectClassName);
            }
            #endregion

            #region PageIdentification field

            if (this.PageIdentification != null && (this.PageIdentification.Count > 0 || this.PageIdentificationRemovedIdsFilled)) {
                bw.Write((Int16) 18);
                int count = this.PageIdentification != null ? this.PageIdentification.Count : 0;
                int removedIdCount = this.PageIdentification != null && this.PageIdentification.RemovedIds != null ? this.PageIdentification.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(removedIdCount);

                for (int i = 0; i < count; i++) {
                     this.PageIdentification[i].SerializeToBinary(bw); 
                }

                for (int i = 0; i < removedIdCount; i++) {
                     bw.Write(this.PageIdentification.RemovedIds[i]); 
                }
            }
            #endregion

            #region Value field

            if (Value != null) {
                bw.Write((Int16) 20);
                bw.Write(Value);
            }
            #endregion

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserialize the object from the binary stream to the current instance. This method is used when the autmatic
        /// process is used using the CompositeFormatter
        /// </summary>
        /// <param name="br">Binary reader object that holds the stream where serialization is written.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
             Int16 elem = br.ReadInt16();

             while (elem != END_OF_OBJECT_SERIALIZATION_TOKEN && elem != END_OF_SERIALIZATION_STREAM_TOKEN) {
                if (elem == 0 /* BaseEntity */) {
                    base.DeserializeFieldsFromBinary(br);
                } else if(elem == 1 /* ActivationState */) {
                    ActivationState = (BaseStateEnum) br.ReadInt32(); 
                } else if(elem == 3 /* CompanyCode */) {
                    CompanyCode = br.ReadString(); 
                } else if(elem == 11 /* Deleted */) {
                    Deleted = br.ReadBoolean(); 
                } else if(elem == 12 /* FieldName */) {
                    FieldName = br.ReadString(); 
                } else if(elem == 14 /* MetaObjectContextOption */) {
                    MetaObjectContextOption = (MetaObjectContextOptionEnum) br.ReadInt32(); 
                } else if(elem == 15 /* MetaUserAttribute */) {
                    int count = br.ReadInt32();
                    int removedIdsCount = br.ReadInt32();
                    this.MetaUserAttribute = new EntityList<MetaUserAttribute>(count);

                    for (int i = 0; i < count; i++) {
                         this.MetaUserAttribute.Add(BaseEntityDeserializer.DeserializeFromBinary<MetaUserAttribute>(br)); 
                    }

                    for (int i = 0; i < removedIdsCount; i++) {
                         this.MetaUserAttribute.RemovedIds.Add(br.ReadInt64()); 
                    }
                } else if(elem == 16 /* Name */) {
                    Name = br.ReadString(); 
                } else if(elem == 17 /* ObjectClassName */) {
                    ObjectClassName = br.ReadString(); 
                } else if(elem == 18 /* PageIdentification */) {
                    int count = br.ReadInt32();
                    int removedIdsCount = br.ReadInt32();
                    this.PageIdentification = new EntityList<PageIdentification>(count);

                    for (int i = 0; i < count; i++) {
                         this.PageIdentification.Add(BaseEntityDeserializer.DeserializeFromBinary<PageIdentification>(br)); 
                    }

                    for (int i = 0; i < removedIdsCount; i++) {
                         this.PageIdentification.RemovedIds.Add(br.ReadInt64()); 
                    }
                } else if(elem == 20 /* Value */) {
                    Value = br.ReadString(); 
                }

                elem = br.ReadInt16();
             }
        }
        #endregion

        #region XML Serialization MEthods
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
             if (String.Equals(fieldName, "ActivationState")) { 
                 writer.WriteAttributeString(attributeName, ActivationState.ToString()); 
             } 
             else if (String.Equals(fieldName, "CompanyCode") && CompanyCode != null) { 
                 writer.WriteAttributeString(attributeName, CompanyCode.ToString()); 
             } 
             else if(String.Equals(fieldName, "Deleted") && Deleted.HasValue) { 
                 writer.WriteAttributeString(attributeName, Deleted.ToString()); 
             } 
             else if (String.Equals(fieldName, "FieldName") && FieldName != null) { 
                 writer.WriteAttributeString(attributeName, FieldName.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaObjectContextOption")) { 
                 writer.WriteAttributeString(attributeName, MetaObjectContextOption.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaUserAttribute") && this.MetaUserAttribute != null && this.MetaUserAttribute.Count > 0) { 
                 writer.WriteAttributeString(attributeName, this.MetaUserAttribute.ToString()); 
             } 
             else if (String.Equals(fieldName, "Name") && Name != null) { 
                 writer.WriteAttributeString(attributeName, Name.ToString()); 
             } 
             else if (String.Equals(fieldName, "ObjectClassName") && ObjectClassName != null) { 
                 writer.WriteAttributeString(attributeName, ObjectClassName.ToString()); 
             } 
             else if(String.Equals(fieldName, "PageIdentification") && this.PageIdentification != null && this.PageIdentification.Count > 0) { 
                 writer.WriteAttributeString(attributeName, this.PageIdentification.ToString()); 
             } 
             else if (String.Equals(fieldName, "Value") && Value != null) { 
                 writer.WriteAttributeString(attributeName, Value.ToString()); 
             } 
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
             if (String.Equals(fieldName, "ActivationState")) { 
                 writer.WriteAttributeString(attributeName, ActivationState.ToString()); 
             } 
             else if (String.Equals(fieldName, "CompanyCode") && CompanyCode != null) { 
                 writer.WriteAttributeString(attributeName, CompanyCode.ToString()); 
             } 
             else if(String.Equals(fieldName, "Deleted") && Deleted.HasValue) { 
                 writer.WriteAttributeString(attributeName, Deleted.ToString()); 
             } 
             else if (String.Equals(fieldName, "FieldName") && FieldName != null) { 
                 writer.WriteAttributeString(attributeName, FieldName.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaObjectContextOption")) { 
                 writer.WriteAttributeString(attributeName, MetaObjectContextOption.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaUserAttribute") && this.MetaUserAttribute != null && this.MetaUserAttribute.Count > 0) { 
                 writer.WriteAttributeString(attributeName, this.MetaUserAttribute.ToString()); 
             } 
             else if (String.Equals(fieldName, "Name") && Name != null) { 
                 writer.WriteAttributeString(attributeName, Name.ToString()); 
             } 
             else if (String.Equals(fieldName, "ObjectClassName") && ObjectClassName != null) { 
                 writer.WriteAttributeString(attributeName, ObjectClassName.ToString()); 
             } 
             else if(String.Equals(fieldName, "PageIdentification") && this.PageIdentification != null && this.PageIdentification.Count > 0) { 
                 writer.WriteAttributeString(attributeName, this.PageIdentification.ToString()); 
             } 
             else if (String.Equals(fieldName, "Value") && Value != null) { 
                 writer.WriteAttributeString(attributeName, Value.ToString()); 
             } 
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
             if (String.Equals(fieldName, "ActivationState")) { 
                 writer.WriteElementString(elementName, ActivationState.ToString()); 
             } 
             else if (String.Equals(fieldName, "CompanyCode") && CompanyCode != null) { 
                 writer.WriteElementString(elementName, CompanyCode.ToString()); 
             } 
             else if(String.Equals(fieldName, "Deleted") && Deleted.HasValue) { 
                 writer.WriteElementString(elementName, Deleted.ToString()); 
             } 
             else if (String.Equals(fieldName, "FieldName") && FieldName != null) { 
                 writer.WriteElementString(elementName, FieldName.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaObjectContextOption")) { 
                 writer.WriteElementString(elementName, MetaObjectContextOption.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaUserAttribute") && this.MetaUserAttribute != null && this.MetaUserAttribute.Count > 0) { 
                 writer.WriteStartElement(elementName); 
                 this.MetaUserAttribute.ToXml(writer, elemConfig); 
                 writer.WriteEndElement(); 
             } 
             else if (String.Equals(fieldName, "Name") && Name != null) { 
                 writer.WriteElementString(elementName, Name.ToString()); 
             } 
             else if (String.Equals(fieldName, "ObjectClassName") && ObjectClassName != null) { 
                 writer.WriteElementString(elementName, ObjectClassName.ToString()); 
             } 
             else if(String.Equals(fieldName, "PageIdentification") && this.PageIdentification != null && this.PageIdentification.Count > 0) { 
                 writer.WriteStartElement(elementName); 
                 this.PageIdentification.ToXml(writer, elemConfig); 
                 writer.WriteEndElement(); 
             } 
             else if (String.Equals(fieldName, "Value") && Value != null) { 
                 writer.WriteElementString(elementName, Value.ToString()); 
             } 
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
             if (String.Equals(fieldName, "ActivationState")) { 
                 writer.WriteElementString(elementName, ActivationState.ToString()); 
             } 
             else if (String.Equals(fieldName, "CompanyCode") && CompanyCode != null) { 
                 writer.WriteElementString(elementName, CompanyCode.ToString()); 
             } 
             else if(String.Equals(fieldName, "Deleted") && Deleted.HasValue) { 
                 writer.WriteElementString(elementName, Deleted.ToString()); 
             } 
             else if (String.Equals(fieldName, "FieldName") && FieldName != null) { 
                 writer.WriteElementString(elementName, FieldName.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaObjectContextOption")) { 
                 writer.WriteElementString(elementName, MetaObjectContextOption.ToString()); 
             } 
             else if(String.Equals(fieldName, "MetaUserAttribute") && this.MetaUserAttribute != null && this.MetaUserAttribute.Count > 0) { 
                 writer.WriteStartElement(elementName); 
                 this.MetaUserAttribute.ToXml(writer, elemConfig); 
                 writer.WriteEndElement(); 
             } 
             else if (String.Equals(fieldName, "Name") && Name != null) { 
                 writer.WriteElementString(elementName, Name.ToString()); 
             } 
             else if (String.Equals(fieldName, "ObjectClassName") && ObjectClassName != null) { 
                 writer.WriteElementString(elementName, ObjectClassName.ToString()); 
             } 
             else if(String.Equals(fieldName, "PageIdentification") && this.PageIdentification != null && this.PageIdentification.Count > 0) { 
                 writer.WriteStartElement(elementName); 
                 this.PageIdentification.ToXml(writer, elemConfig); 
                 writer.WriteEndElement(); 
             } 
             else if (String.Equals(fieldName, "Value") && Value != null) { 
                 writer.WriteElementString(elementName, Value.ToString()); 
             } 
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (String.Equals(fieldName, "ActivationState")) { 
                reader.Read();
                this.ActivationState = (BaseStateEnum) BaseStateEnum.Parse(typeof(BaseStateEnum), reader.Value);
                reader.Read();
            } 
            else if (String.Equals(fieldName, "CompanyCode")) { 
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            } 
            else if (String.Equals(fieldName, "Deleted")) { 
                reader.Read();
                this.Deleted = Convert.ToBoolean(reader.Value);
                reader.Read();
            } 
            else if (String.Equals(fieldName, "FieldName")) { 
                reader.Read();
                this.FieldName = reader.Value;
                reader.Read();
            } 
            else if (String.Equals(fieldName, "MetaObjectContextOption")) { 
                reader.Read();
                this.MetaObjectContextOption = (MetaObjectContextOptionEnum) MetaObjectContextOptionEnum.Parse(typeof(MetaObjectContextOptionEnum), reader.Value);
                reader.Read();
            } 
            else if (String.Equals(fieldName, "MetaUserAttribute")) {
                this.MetaUserAttribute = new EntityList<MetaUserAttribute>(reader, elemConfig);
            } 
            else if (String.Equals(fieldName, "Name")) { 
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            } 
            else if (String.Equals(fieldName, "ObjectClassName")) { 
                reader.Read();
                this.ObjectClassName = reader.Value;
                reader.Read();
            } 
            else if (String.Equals(fieldName, "PageIdentification")) {
                this.PageIdentification = new EntityList<PageIdentification>(reader, elemConfig);
            } 
            else if (String.Equals(fieldName, "Value")) { 
                reader.Read();
                this.Value = reader.Value;
                reader.Read();
            } 
        }
        #endregion
        #endregion

        #region FluentAPI field set method
        /// <summary>
        /// The SetFieldValue operation used to set object properties using String values.
        /// This method is mostly used when data is comming from Configurations files and must be parsed and converted into 
        /// a data entity and the field values must be set using a name. Specified in the file.
        /// </summary>
        /// <param name="fieldName">The name of the field where value will be set.</param>
        /// <param name="fieldValue">The string formatted value of the field that will be set.</param>
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (String.Equals(fieldName, "ActivationState")) { 
                 this._ActivationState = (BaseStateEnum) BaseStateEnum.Parse(typeof(BaseStateEnum), fieldValue);
             } else if (String.Equals(fieldName, "CompanyCode")) { 
                 this._CompanyCode = fieldValue;
             } else if (String.Equals(fieldName, "Deleted")) { 
                 this._Deleted = fieldValue == null ? (Nullable<bool>)null : Convert.ToBoolean(fieldValue);
             } else if (String.Equals(fieldName, "FieldName")) { 
                 this._FieldName = fieldValue;
             } else if (String.Equals(fieldName, "MetaObjectContextOption")) { 
                 this._MetaObjectContextOption = (MetaObjectContextOptionEnum) MetaObjectContextOptionEnum.Parse(typeof(MetaObjectContextOptionEnum), fieldValue);
             } else if (String.Equals(fieldName, "MetaUserAttribute")) { 
                 throw new NotSupportedException("Cannot set the value of the composition field named \"MetaUserAttribute\" from a String because its not supported!");
             } else if (String.Equals(fieldName, "Name")) { 
                 this._Name = fieldValue;
             } else if (String.Equals(fieldName, "ObjectClassName")) { 
                 this._ObjectClassName = fieldValue;
             } else if (String.Equals(fieldName, "PageIdentification")) { 
                 throw new NotSupportedException("Cannot set the value of the composition field named \"PageIdentification\" from a String because its not supported!");
             } else if (String.Equals(fieldName, "Value")) { 
                 this._Value = fieldValue;
             }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();

            return aggregationsInfo;
        }
        #endregion

        #region Aggregation and Composition operations
        /// <summary>
        /// The method automatically calls the MarkNew method on all the Ones-To-Many (Composition) collections. 
        /// Used when the object class is cloned (Composition behavior) so all the composite relationships are also 
        /// marked as new.
        /// </summary>
        /// <param name="deep">When set to TRUE it traverses the full object hierarchy of the Compositions</param>
        public override void MarkCompositionsNew(bool deep) {
              foreach (BaseEntity child in this.MetaUserAttribute) {
                  child.MarkNew(deep);
              }

              foreach (BaseEntity child in this.PageIdentification) {
                  child.MarkNew(deep);
              }
        }
        #endregion

        #region XML Serialization Configuration
        /// <summary>
        /// This method is abstract so all the BaseEntity classes will be forced to implement a default XML serialization 
        /// configuration file property that will hold the default values that define which parts of this object will be 
        /// serialized when processing.
        /// </summary>
        /// <returns>XmlSerializationConfig object that is the default behavior for XML serialization of the object when used through other methods</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if (_defaultXmlConfig == null) {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        XmlSerializationConfig defaultConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        defaultConfig.AddFieldSerialization("Id", attConfig);
                        defaultConfig.AddFieldSerialization("VersionNumber", attConfig);
                        defaultConfig.AddFieldSerialization("ActivationState", attConfig);
                        defaultConfig.AddFieldSerialization("CompanyCode", attConfig);
                        defaultConfig.AddFieldSerialization("Deleted", attConfig);
                        defaultConfig.AddFieldSerialization("FieldName", attConfig);
                        defaultConfig.AddFieldSerialization("MetaObjectContextOption", attConfig);
                        defaultConfig.AddFieldSerialization("MetaUserAttribute", elemConfig);
                        defaultConfig.AddFieldSerialization("Name", attConfig);
                        defaultConfig.AddFieldSerialization("ObjectClassName", attConfig);
                        defaultConfig.AddFieldSerialization("PageIdentification", elemConfig);
                        defaultConfig.AddFieldSerialization("Value", attConfig);

                        _defaultXmlConfig = defaultConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }
        #endregion

        #region Entity comparison methods
        public override bool Equals(object other) {
            return other is MetaObjectContext && this.Equals((MetaObjectContext)other, null);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public bool Equals(MetaObjectContext other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(MetaObjectContext other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool areEqual = true;

            if (compareHandler != null && !compareHandler(this, other)) { return areEqual; }
            if (other == null) { return false; }
            BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
            bool compareAllValues = options == null || options.CompareAllValues;

            if (areEqual) { if (options == null || options.ShouldCompare("ActivationState")) { areEqual = this.ActivationState.Equals(other.ActivationState); } }
            if (areEqual) { if (options == null || options.ShouldCompare("CompanyCode")) { if (other.CompanyCode == null && this.CompanyCode == null) { areEqual = true; } else if (this.CompanyCode != null && other.CompanyCode != null) { areEqual = this.CompanyCode.Equals(other.CompanyCode); } else { areEqual = false; } } }
            if (areEqual) { if (options == null || options.ShouldCompare("Deleted")) { if (other.Deleted == null && this.Deleted == null) { areEqual = true; } else if (this.Deleted != null && other.Deleted != null) { areEqual = this.Deleted.Equals(other.Deleted); } else { areEqual = false; } } }
            if (areEqual) { if (options == null || options.ShouldCompare("FieldName")) { if (other.FieldName == null && this.FieldName == null) { areEqual = true; } else if (this.FieldName != null && other.FieldName != null) { areEqual = this.FieldName.Equals(other.FieldName); } else { areEqual = false; } } }
            if (areEqual && compareAllValues) { if (options == null || options.ShouldCompare("Id")) { areEqual = this.Id.Equals(other.Id); } }
            if (areEqual) { if (options == null || options.ShouldCompare("MetaObjectContextOption")) { areEqual = this.MetaObjectContextOption.Equals(other.MetaObjectContextOption); } }
            if (areEqual) { if (options == null || options.ShouldCompare("MetaUserAttribute")) { if (other.MetaUserAttribute == null && this.MetaUserAttribute == null) { areEqual = true; } else if (this.MetaUserAttribute != null && other.MetaUserAttribute != null) { if (this.MetaUserAttribute.Count == other.MetaUserAttribute.Count) { for (int i = 0; areEqual && i < this.MetaUserAttribute.Count; i++) { if (this.MetaUserAttribute[i] == null && other.MetaUserAttribute[i] == null) { areEqual = true; } else if (this.MetaUserAttribute[i] != null && other.MetaUserAttribute[i] != null) { areEqual = this.MetaUserAttribute[i].Equals(other.MetaUserAttribute[i], compareOptionsList, compareHandler); } else { areEqual = false; } } } else { areEqual = false; } } else { areEqual = false; } } }
            if (areEqual) { if (options == null || options.ShouldCompare("Name")) { if (other.Name == null && this.Name == null) { areEqual = true; } else if (this.Name != null && other.Name != null) { areEqual = this.Name.Equals(other.Name); } else { areEqual = false; } } }
            if (areEqual) { if (options == null || options.ShouldCompare("ObjectClassName")) { if (other.ObjectClassName == null && this.ObjectClassName == null) { areEqual = true; } else if (this.ObjectClassName != null && other.ObjectClassName != null) { areEqual = this.ObjectClassName.Equals(other.ObjectClassName); } else { areEqual = false; } } }
            if (areEqual) { if (options == null || options.ShouldCompare("PageIdentification")) { if (other.PageIdentification == null && this.PageIdentification == null) { areEqual = true; } else if (this.PageIdentification != null && other.PageIdentification != null) { if (this.PageIdentification.Count == other.PageIdentification.Count) { for (int i = 0; areEqual && i < this.PageIdentification.Count; i++) { if (this.PageIdentification[i] == null && other.PageIdentification[i] == null) { areEqual = true; } else if (this.PageIdentification[i] != null && other.PageIdentification[i] != null) { areEqual = this.PageIdentification[i].Equals(other.PageIdentification[i], compareOptionsList, compareHandler); } else { areEqual = false; } } } else { areEqual = false; } } else { areEqual = false; } } }
            if (areEqual) { if (options == null || options.ShouldCompare("Value")) { if (other.Value == null && this.Value == null) { areEqual = true; } else if (this.Value != null && other.Value != null) { areEqual = this.Value.Equals(other.Value); } else { areEqual = false; } } }
            return areEqual;
        }
        #endregion

        #region DisplayName implementation
        public override Repository GetRepository() {
            return MetaObjectContext.Repository;
        }

        public override string GetNickName() {
            return Name;
        }
        #endregion
        

        #region AutoMerging Behavior
        /// <summary>
        /// Automatic merge behaviors are implemented by calling this method after optimistic concurrency validation on child
        /// entities. You ONLY need to change the custom part of this method.
        /// </summary>
        /// <param name="entity">Stale entity that caused the current failed persistence</param>
        /// <returns>TRUE if automerge was sucessfull, FALSE if we could not auto merge</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            #region CUSTOM CODE. CHANGE THIS METHOD TO MAKE ENTITY AUTOMARGE POSSIBLE
            MetaObjectContext related = (MetaObjectContext) entity;

            #region Automerge only numeric direct properties if not null
            if (base.DirtyProperties != null && base.DirtyProperties.Count > 0) {
                 foreach (string field in base.DirtyProperties) {
                    switch (field) {
                        case "ActivationState":
                            if (!object.Equals(GetPersistenceValue("ActivationState"), related.ActivationState)) { return false; }

                            break;

                        case "CompanyCode":
                            if (!object.Equals(GetPersistenceValue("CompanyCode"), related.CompanyCode)) { return false; }

                            break;

                        case "Deleted":
                            if (!object.Equals(GetPersistenceValue("Deleted"), related.Deleted)) { return false; }

                            break;

                        case "FieldName":
                            if (!object.Equals(GetPersistenceValue("FieldName"), related.FieldName)) { return false; }

                            break;

                        case "MetaObjectContextOption":
                            if (!object.Equals(GetPersistenceValue("MetaObjectContextOption"), related.MetaObjectContextOption)) { return false; }

                            break;

                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), related.Name)) { return false; }

                            break;

                        case "ObjectClassName":
                            if (!object.Equals(GetPersistenceValue("ObjectClassName"), related.ObjectClassName)) { return false; }

                            break;

                        case "Value":
                            if (!object.Equals(GetPersistenceValue("Value"), related.Value)) { return false; }

                            break;

                        default:
                            break;
                    }
                 }
            }
            #endregion

            return true;
            #endregion
        }

        public override void MergeVersions(BaseEntity entity) {
             #region AutoMerge all the direct field properties
             MetaObjectContext related = (MetaObjectContext) entity;
             if (!IsDirtyProperty("ActivationState")) this.ActivationState = related.ActivationState;
             if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = related.CompanyCode;
             if (!IsDirtyProperty("Deleted")) this.Deleted = related.Deleted;
             if (!IsDirtyProperty("FieldName")) this.FieldName = related.FieldName;
             if (!IsDirtyProperty("MetaObjectContextOption")) this.MetaObjectContextOption = related.MetaObjectContextOption;
             if (!IsDirtyProperty("Name")) this.Name = related.Name;
             if (!IsDirtyProperty("ObjectClassName")) this.ObjectClassName = related.ObjectClassName;
             if (!IsDirtyProperty("Value")) this.Value = related.Value;
             this.VersionNumber = related.VersionNumber;
             #endregion
        }
        #endregion
        #region Other repository methods

        protected override void OnAfterPersist() {
            base.OnAfterPersist();
            #region Ones-to-Many relationship to Meta User Attribute
            if (this.MetaUserAttributeFilled) {
                foreach (MetaUserAttribute metaUserAttribute in this.MetaUserAttribute) {
                    metaUserAttribute.IsDirty = false;
                    metaUserAttribute.AfterPersist();
                }
            }

            if (this.MetaUserAttributeRemovedIdsFilled && this.MetaUserAttribute.RemovedIds != null) {
                this.MetaUserAttribute.RemovedIds.Clear();
            }
            #endregion
            #region Ones-to-Many relationship to Page Identification
            if (this.PageIdentificationFilled) {
                foreach (PageIdentification pageIdentification in this.PageIdentification) {
                    pageIdentification.IsDirty = false;
                    pageIdentification.AfterPersist();
                }
            }

            if (this.PageIdentificationRemovedIdsFilled && this.PageIdentification.RemovedIds != null) {
                this.PageIdentification.RemovedIds.Clear();
            }
            #endregion
        }

        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
             if (!dr.IsDBNull(dr.GetOrdinal("ActivationState"))) { this._ActivationState = (BaseStateEnum) GetInt32(dr, "ActivationState"); }
             if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) { this._CompanyCode = GetString(dr, "CompanyCode"); }
             if (!dr.IsDBNull(dr.GetOrdinal("Deleted"))) { this._Deleted = GetBoolean(dr, "Deleted"); }
             if (!dr.IsDBNull(dr.GetOrdinal("FieldName"))) { this._FieldName = GetString(dr, "FieldName"); }
             if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextOption"))) { this._MetaObjectContextOption = (MetaObjectContextOptionEnum) GetInt32(dr, "MetaObjectContextOption"); }
             if (!dr.IsDBNull(dr.GetOrdinal("Name"))) { this._Name = GetString(dr, "Name"); }
             if (!dr.IsDBNull(dr.GetOrdinal("ObjectClassName"))) { this._ObjectClassName = GetString(dr, "ObjectClassName"); }
             if (!dr.IsDBNull(dr.GetOrdinal("Value"))) { this._Value = GetString(dr, "Value"); }
        }
        #endregion

        #region Indexing implementation
        public static bool IsIndexable {
            get {
                return true;
            }
        }

        public override string GetIndexRawData() {
            StringBuilder builder = new StringBuilder();
            builder.Append(this.FieldName);
            builder.Append(' ');
            builder.Append(this.Name);
            builder.Append(' ');
            builder.Append(this.ObjectClassName);

            return builder.ToString().Trim();
        }
        #endregion

        #region Validation methods
        /// <summary>
        /// Adds an error message to the current validation context for each required field or collection that is missing.
        /// </summary>
        public virtual void Validate() {
            if (BaseValidationContext.Current.Nodes.Contains("Name") && this.Name == null) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.Name.requiredName", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("Name", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("FieldName") && this.FieldName == null) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.FieldName.requiredFieldName", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("FieldName", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("Value") && this.Value == null) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.Value.requiredFieldValue", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("Value", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("ObjectClassName") && this.ObjectClassName == null) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.ObjectClassName.requiredObjectClassName", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("ObjectClassName", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("PageIdentification") && this.PageIdentification == null) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.PageIdentification.requiredPageIdentification", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("PageIdentification", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("PageIdentification") && this.PageIdentification != null && this.PageIdentification.Count.Equals(0)) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.PageIdentification.requiredAtLeastOnePageIdentification", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("PageIdentification", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("MetaUserAttribute") && this.MetaUserAttribute == null) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaUserAttribute.requiredMetaUserAttribute", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("MetaUserAttribute", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (BaseValidationContext.Current.Nodes.Contains("MetaUserAttribute") && this.MetaUserAttribute != null && this.MetaUserAttribute.Count.Equals(0)) {
                ILanguageService languageService = ServiceLocator.GetService<ILanguageService>();
                string messageText = languageService.GetValidationMessageTranslatated("CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaUserAttribute.requiredAtLeastOneMetaUserAttribute", BusinessTransaction.CurrentContext.GetLanguageCode());
                BaseValidationContext.Current.AddValidationMessage("MetaUserAttribute", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = messageText, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
        }
        #endregion

    }
    #endregion
}
