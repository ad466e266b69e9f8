using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Transactions;
using System.Configuration;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    [Serializable]
    [BaseEntityMetaDataAttribute(
        TypeCode = 74598187,
        XmlElementName = EnvelopeGenerated.CLASS_NAME)]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class EnvelopeGenerated : BaseEntity
    {
        public const  string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.Envelope";
        public const string ENTITY_NAME = "Envelope";
        private string _Name;
        private string _Description;
        private EntityList<Document> _Documents;
        private Nullable<long> _FenlalioPackageEnvelopesId;
        private FenlalioPackage _FenlalioPackageEnvelopes;
        public override string ClassName
        {
            get { return EnvelopeGenerated.CLASS_NAME; }
        }
        public override string EntityName
        {
            get { return EnvelopeGenerated.ENTITY_NAME; }
        }
        public virtual string Name
        {
            get { return this._Name;}
            set
            {
                if( !CompareProperty(this._Name, value) )
                {
                    AddPersistenceValue("Name", this._Name);
                    this._Name = value;
                }
            }
        }
        public virtual string Description
        {
            get { return this._Description;}
            set
            {
                if( !CompareProperty(this._Description, value) )
                {
                    AddPersistenceValue("Description", this._Description);
                    this._Description = value;
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<Document> Documents
        {
            get
            {
                if (_Documents == null ) {
                    if ( this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserializing ) {
                        _Documents = new EntityList<Document>( new List<Document>() );
                    } else if (Id > 0) {
                        _Documents = DocumentGenerated.Repository.ByEnvelopeDocuments(this.Id);
                        foreach (Document item in _Documents) {
                            item.EnvelopeDocuments = (Envelope)this;
                        }
                    }
                    _Documents.AddedItem += OnDocumentAddedToDocuments;
                    _Documents.RemovedItem += OnDocumentRemovedFromDocuments;
                }
                return this._Documents;
            }
            set
            {
                if ((object)_Documents != (object)value) {
                    if (_Documents != null) {
                        _Documents.AddedItem -= OnDocumentAddedToDocuments;
                        _Documents.RemovedItem -= OnDocumentRemovedFromDocuments;
                        foreach (Document item in _Documents) {
                            item.EnvelopeDocuments = null;
                        }
                    }
                    _Documents = value;
                    if (_Documents != null) {
                        _Documents.AddedItem += OnDocumentAddedToDocuments;
                        _Documents.RemovedItem += OnDocumentRemovedFromDocuments;
                        foreach (Document item in _Documents) {
                            item.EnvelopeDocuments = (Envelope)this;
                        }
                    }
                }
            }
        }
        protected virtual void OnDocumentAddedToDocuments(CustomListEventArgs<Document> args) {
            args.Item.EnvelopeDocuments = (Envelope)this;
        }
        protected virtual void OnDocumentRemovedFromDocuments(CustomListEventArgs<Document> args) {
            args.Item.EnvelopeDocuments = null;
        }
        public virtual bool DocumentsFilled
        {
            get { return _Documents != null && _Documents.Count > 0; }
        }
        public virtual bool DocumentsRemovedIdsFilled
        {
            get { return _Documents != null && _Documents.RemovedIds.Count > 0; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public virtual FenlalioPackage FenlalioPackageEnvelopes
        {
            get
            {
                if( RuntimeState != BaseEntityStateEnum.Deserializing && this._FenlalioPackageEnvelopes == null )
                {
                    long fkVal = (_FenlalioPackageEnvelopesId != null ? (long)_FenlalioPackageEnvelopesId : 0 );
                    if (fkVal > 0 ) {
                        this._FenlalioPackageEnvelopes = FenlalioPackageGenerated.Repository.GetById(_FenlalioPackageEnvelopesId.Value );
                    }
                }
                return this._FenlalioPackageEnvelopes;
            }
            
            set
            {
                if(this._FenlalioPackageEnvelopes != value)
                {
                    this._FenlalioPackageEnvelopes = value;
                }
                if (value == null)
                {
                    this.FenlalioPackageEnvelopesId = null;
                }
                else
                {
                    this.FenlalioPackageEnvelopesId = value.Id;
                }
            }
        }
        public virtual Nullable<long> FenlalioPackageEnvelopesId
        {
            get
            {
                if( this._FenlalioPackageEnvelopes != null ) {
                    if (this._FenlalioPackageEnvelopes.Id != _FenlalioPackageEnvelopesId || _FenlalioPackageEnvelopesId == null )
                    {
                        this._FenlalioPackageEnvelopesId = this._FenlalioPackageEnvelopes.Id;
                    }
                }
                return this._FenlalioPackageEnvelopesId;
            }
            set
            {
                if( ! CompareProperty( this._FenlalioPackageEnvelopesId, value ) )
                {
                    if( this._FenlalioPackageEnvelopes != null )
                    {
                        bool valueNeedsReset = false ;
                        if (value == null)
                            valueNeedsReset = true;
                        else if (this._FenlalioPackageEnvelopes.Id != value)
                            valueNeedsReset = true ;
                        if (valueNeedsReset)
                            this._FenlalioPackageEnvelopes = null;
                    }
                    AddPersistenceValue("FenlalioPackageEnvelopesId", this._FenlalioPackageEnvelopesId);
                    this._FenlalioPackageEnvelopesId = value;
                }
            }
        }
        public virtual bool FenlalioPackageEnvelopesFilled
        {
            get { return this._FenlalioPackageEnvelopesId != null; }
        }
        public override string GetEntityUniqueCode {
            get {
                return this.Id.ToString() ;
            }
        }
        private  static EnvelopeRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        public static EnvelopeRepository Repository {
            get {
                if( repository == null )
                {
                    lock (typeof(Envelope))
                    {
                        if( repository == null )
                        {
                            EnvelopeRepository newRepository = new EnvelopeRepository(dataBaseName);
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
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((Envelope)this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((Envelope)this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        public virtual Envelope Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration(){MarkAsNew = markAsNew});
        }
        public virtual Envelope Clone(EntityCloneConfiguration configuration) {
            Envelope clone = new Envelope();
            if (configuration.CleanParents) {
                configuration.CleanParents = false;
            } else {
                clone.FenlalioPackageEnvelopesId = this.FenlalioPackageEnvelopesId;
            }
            clone.Description = this.Description;
            if (this.Documents != null && !configuration.WithoutChilds && this.Documents.Count > 0) {
                clone.Documents = new EntityList<Document>(new List<Document>());
                foreach(Document documentsItem in this.Documents )
                {
                    Document clonedDocument = documentsItem.Clone( configuration );
                    clonedDocument.EnvelopeDocuments = clone ;
                    clone.Documents.Add( clonedDocument );
                }
            }
            clone.Id = this.Id;
            clone.Name = this.Name;
            clone.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew) {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
        public override int GetSerializationTypeCode() {
            return 74598187;
        }
        public override string GetXmlSerializationElementName() {
            return EnvelopeGenerated.CLASS_NAME;
        }
        protected override void SerializeFields(System.IO.BinaryWriter bw) {
            if (Description != null) {
                bw.Write ( (short)9 );
                bw.Write (this.Description);
            }
            if (this.Documents != null && (this.Documents.Count > 0 || (this.Documents.RemovedIds != null && this.Documents.RemovedIds.Count > 0))) {
                bw.Write ( (short)10 );
                int childCount = ( Documents != null ? Documents.Count : 0 );
                int removedIdsCount = ( Documents != null && Documents.RemovedIds != null ? Documents.RemovedIds.Count : 0 );
                bw.Write (childCount);
                bw.Write (removedIdsCount);
                for (int i = 0; i < childCount; i++) {
                    Documents[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < removedIdsCount; i++) {
                    bw.Write (Documents.RemovedIds[i]);
                }
            }
            if (Name != null) {
                bw.Write ( (short)12 );
                bw.Write (this.Name);
            }
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
            Int16 propertyId = br.ReadInt16();
            while (propertyId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && propertyId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN) {
                if (propertyId == 0) {
                    base.DeserializeFieldsFromBinary(br);
                } else {
                    switch (propertyId) {
                        case 9 :
    					    this.Description = br.ReadString();
                            break;
                        case 10 :
                            int childCount = br.ReadInt32();
                            int removedIdsCount = br.ReadInt32();
    					    this.Documents = new EntityList<Document>(childCount);
                            for (int i = 0; i < childCount; i++) {
        						Documents.Add ( BaseEntityDeserializer.DeserializeFromBinary<Document>(br) );
                            }
                            for (int i = 0; i < removedIdsCount; i++) {
                                 Documents.RemovedIds.Add ( br.ReadInt64() );
                            }
                            break;
                        case 12 :
    					    this.Name = br.ReadString();
                            break;
                    }
                }
                propertyId = br.ReadInt16();
            }
        }
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName ,"Description") && this.Description != null ) {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            } else if (string.Equals(fieldName ,"Documents") && this.Documents != null && this.Documents.Count > 0 ) {
                writer.WriteAttributeString(attributeName, this.Documents.ToString());
            } else if (string.Equals(fieldName ,"Name") && this.Name != null ) {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
        }
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (string.Equals(fieldName ,"Description") && this.Description != null ) {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            } else if (string.Equals(fieldName ,"Documents") && this.Documents != null && this.Documents.Count > 0 ) {
                writer.WriteAttributeString(attributeName, this.Documents.ToString());
            } else if (string.Equals(fieldName ,"Name") && this.Name != null ) {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName ,"Description") && this.Description != null ) {
                writer.WriteElementString(elementName, this.Description.ToString());
            } else if (string.Equals(fieldName ,"Documents") && this.Documents != null && this.Documents.Count > 0 ) {
                writer.WriteStartElement(elementName);
                this.Documents.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            } else if (string.Equals(fieldName ,"Name") && this.Name != null ) {
                writer.WriteElementString(elementName, this.Name.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (string.Equals(fieldName ,"Description") && this.Description != null ) {
                writer.WriteElementString(elementName, this.Description.ToString());
            } else if (string.Equals(fieldName ,"Documents") && this.Documents != null && this.Documents.Count > 0 ) {
                writer.WriteStartElement(elementName);
                this.Documents.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            } else if (string.Equals(fieldName ,"Name") && this.Name != null ) {
                writer.WriteElementString(elementName, this.Name.ToString());
            }
        }
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig) {
            if ( string.Equals(fieldName, "Description") ) {
                reader.Read();
                this.Description = reader.Value;
                reader.Read();
            } else if ( string.Equals(fieldName, "Documents") ) {
                this.Documents = new EntityList<Document>(reader, elemConfig);
            } else if ( string.Equals(fieldName, "Name") ) {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            }
        }
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName ,"Description")) {
                this._Description = fieldValue;
            } else if (string.Equals(fieldName ,"Documents")) {
                throw new System.NotSupportedException( "Cannot set the value of the composition field named \"Documents\" from a String because its not supported!");
            } else if (string.Equals(fieldName ,"Name")) {
                this._Name = fieldValue;
            }
        }
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
            return list;
        }
        public override void MarkCompositionsNew(bool deep) {
            foreach(Document childItem in this.Documents)
            {
                childItem.MarkNew(deep);
            }
        }
        static object _xmlConfigLockObj = new object();
        static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ( _defaultXmlConfig == null ) {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig config = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attributeConf = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elementConf = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attributeConf ); 
                        config.AddFieldSerialization("VersionNumber", attributeConf ); 
                        config.AddFieldSerialization("Description", attributeConf ); 
                        config.AddFieldSerialization("Documents", elementConf ); 
                        config.AddFieldSerialization("Name", attributeConf ); 
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        public override bool Equals(object other) {
            return other is Envelope ? this.Equals((Envelope)other, null) : false;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public bool Equals(Envelope other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals( other, compareOptionsList, null );
        }
        public bool Equals(Envelope other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool result = true ;
            if ( compareHandler == null || compareHandler(this, other) ) {
            if (other != null) {
                BaseEntityComparisonOptions compareOptions = ( compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null );
                bool compareAllValues = ( compareOptions == null || compareOptions.CompareAllValues);
                    if (result) {
                        if ( compareOptions == null || compareOptions.ShouldCompare("Description") ) {
                            if ( other.Description == null && Description == null ) {
                                result = true ;
                            } else if ( Description != null && other.Description != null ) {
                                result = Description.Equals(other.Description);
                            } else {
                                result = false ;
                            }
                        }
                    }
                    if (result) {
                        if ( compareOptions == null || compareOptions.ShouldCompare("Documents") ) {
                            if ( other.Documents == null && this.Documents == null ) {
                                result = true ;
                            } else if (this.Documents != null && other.Documents != null) {
                                if ( this.Documents.Count == other.Documents.Count ) {
                                    for (int i = 0; result && i < this.Documents.Count; i++) {
                                        if ( this.Documents[i] == null && other.Documents[i] == null ) {
                                            result = true ; 
                                        } else if( this.Documents[i] != null && other.Documents[i] != null ) {
                                            result = this.Documents[i].Equals(other.Documents[i], compareOptionsList, compareHandler );
                                        } else {
                                            result = false ;
                                        }
                                    }
                                } else {
                                    result = false ;
                                }
                            } else {
                                result = false ;
                            }
                        }
                    }
                    if (result) {
                        if (compareAllValues) {
                        if ( compareOptions == null || compareOptions.ShouldCompare("Id") ) {
                            result = this.Id.Equals(other.Id);
                        }
                        }
                    }
                    if (result) {
                        if ( compareOptions == null || compareOptions.ShouldCompare("Name") ) {
                            if ( other.Name == null && Name == null ) {
                                result = true ;
                            } else if ( Name != null && other.Name != null ) {
                                result = Name.Equals(other.Name);
                            } else {
                                result = false ;
                            }
                        }
                    }
                    if (result) {
                    if ( compareOptions == null || compareOptions.ShouldCompare("FenlalioPackageEnvelopes") ) {
                        long? otherFk = other.FenlalioPackageEnvelopesId;
                        if ( otherFk == null && FenlalioPackageEnvelopesId == null ) {
                            result = true ;
                        } else if ( FenlalioPackageEnvelopesId != null && otherFk != null ) {
                            result = FenlalioPackageEnvelopesId.Equals(other.FenlalioPackageEnvelopesId);
                        } else {
                            result = false ;
                        }
                    }
                    }
            } else {
                result = false ;
            }
            }
            return result ;  
        }
        public override Repository GetRepository() {
            return EnvelopeGenerated.Repository;
        }
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            Envelope specificEntity = (Envelope)entity;
            if ( DirtyProperties != null && DirtyProperties.Keys.Count > 0 ) {
                foreach ( string dirtyPropertyName in DirtyProperties.Keys ) {
                    switch ( dirtyPropertyName ) {
                        case "Description" : 
                            if ( !string.Equals((string)GetPersistenceValue("Description"), specificEntity.Description) ) {
                                 return false;
                            }
                            break;
                        case "Name" : 
                            if ( !string.Equals((string)GetPersistenceValue("Name"), specificEntity.Name) ) {
                                 return false;
                            }
                            break;
                    }
                }
            }
            return true ;
        }
        public override void MergeVersions(BaseEntity entity) {
            Envelope specificEntity = (Envelope)entity;
            if (!IsDirtyProperty("Description")) this.Description = specificEntity.Description;
            if (!IsDirtyProperty("Name")) this.Name = specificEntity.Name;
            this.VersionNumber = specificEntity.VersionNumber;
        }
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

            if (DocumentsFilled)
            {
                foreach (Document entity in this.Documents)
                {
                    entity.IsDirty = false;
                    entity.AfterPersist();
                }
            }
            if (DocumentsRemovedIdsFilled && this.Documents.RemovedIds != null)
            {
                this.Documents.RemovedIds.Clear();
            }
        }

        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                this._Description = GetString(dr, "Description");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                this._Name = GetString(dr, "Name");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("FenlalioPackageEnvelopes")))
            {
                this._FenlalioPackageEnvelopesId = GetInt64(dr, "FenlalioPackageEnvelopes");
            }
        }
        public static bool IsIndexable {
            get { return false; }
        }
        public virtual void Validate() {
        }
    }

    [Serializable]
    public class Envelope : EnvelopeGenerated
    {
        public Envelope() : base() {}
    }
}
