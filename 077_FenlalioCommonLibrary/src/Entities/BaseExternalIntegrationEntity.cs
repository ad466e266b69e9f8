using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Configuration;
using System.Text;
using System.Transactions;        
using System.Transactions.Configuration;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities
{
    // -------------------------------------------------------------------
    // Descrição: Entidade resposavel pela definição de todas as características e
    //            comportamentos comuns a todas as entidades de negócio geradas pelo WS.
    // Usage:
	// it was modified so it could be used only to serialize/deserialize
	// other entities used for exchanging data via XML or binary streams
    // -------------------------------------------------------------------
    [Serializable]
    public abstract class BaseExternalIntegrationEntity : ICloneable, IBaseEntity, IFillable, IEntity
    {
		public const string ANY_USER = "AnyUser";

		// the size of the page, when returning composition objects, for improved efficiency
		// returns only a section of the results obtained..
        private static int _compositionsDefaultPageSize = 10;
		public static int AssociationsDefaultPageSize { get { return _compositionsDefaultPageSize; } set { _compositionsDefaultPageSize = value; } }

		/// <summary>
		/// An internal UID which will be used for scenarios where the XML is transmitted from Client to Server but also between SMART Application Domains.
		/// </summary>
		private Guid _internalUID;
		
        [NonSerialized]
        private Dictionary<string, object> _persistenceValues;

        [NonSerialized]
        private bool _isAccessingPersistence;
        private string _uniqueId = null; // will be fill by the entity's Properties
        private bool _isDirty;

        private static Nullable<TransactionOptions> _defaultTransactionOptions;
        private static Nullable<TransactionOptions> _highTransactionOptions;

		//---------------------------------------------------------
		/// <summary>
		/// Create a new instance of an internal GUID
		/// </summary>
		//---------------------------------------------------------
		public BaseExternalIntegrationEntity()
		{
			// Each instance gets a fresh id. Binary cloning copies this field, so a clone keeps
			// the original's InternalUID.
			_internalUID = Guid.NewGuid();
		}

        public abstract bool AutoMergeIsPossible(BaseExternalIntegrationEntity entityToMergeTo);

        public abstract void MergeVersions(BaseExternalIntegrationEntity entityToMergeTo);

        public bool IsAccessingPersistence
        {
            get { return _isAccessingPersistence; }
            set { _isAccessingPersistence = value; }
        }

        [XmlIgnore]
        protected Dictionary<string, object> PersistenceValues
        {
            get { return _persistenceValues; }
        }

        [XmlIgnore]
        public DirtyPropertyCollection DirtyProperties
        {
            get
            {
                // Returns null rather than an empty collection when nothing is dirty, so callers
                // must check for null.
                if (_persistenceValues == null || _persistenceValues.Count <= 0) return null;
                return new DirtyPropertyCollection(_persistenceValues.Keys);
            }
        }

        /// <summary>
        /// The first call for a name stores the value the field had before any change. If a later
        /// call brings a value equal to that stored one, the entry is removed, so the property
        /// counts as clean again. A value that differs from the stored one raises BecameDirty
        /// without overwriting it.
        /// </summary>
        protected void AddPersistenceValue(string name, object value)
        {
            if (_persistenceValues == null)
            {
                _persistenceValues = new Dictionary<string, object>();
            }

            if (!_persistenceValues.ContainsKey(name))
            {                
                _persistenceValues.Add(name, value);
                // BecameDirty is raised on every new or still-differing change, not only on the
                // move from clean to dirty.
                OnBecameDirty();
            }
            else
            {
                object v = _persistenceValues[name];
                if (CompareProperty(v, value))
                {
                    _persistenceValues.Remove(name);
                }
                else
                {
                    OnBecameDirty();
                }
            }
        }

        protected virtual bool CompareProperty(object v1, object v2)
        {
            if (object.ReferenceEquals(v1, v2))
            {
                return true;
            }

            if (v1 == null && v2 == null)
            {
                return true;
            }

            if (v1 != null && v2 != null)
            {
                // Arrays are checked before IList. Arrays also implement IList, but this branch
                // compares them through GetValue.
                if (v1 is Array && v2 is Array)
                {
                    Array a1 = (Array)v1;
                    Array a2 = (Array)v2;

                    if (a1.Length != a2.Length)
                    {
                        return false;
                    }

                    for (int i = 0; i < a1.Length; i++ )
                    {
                        // Elements are compared with object.Equals, so null elements are allowed.
                        // Nested arrays are compared by reference.
                        if (!object.Equals(a1.GetValue(i), a2.GetValue(i)))
                        {
                            return false;
                        }
                    }

                    return true;
                }
                else
                    if (v1 is System.Collections.IList && v2 is System.Collections.IList)
                    {
                        System.Collections.IList l1 = (System.Collections.IList)v1;
                        System.Collections.IList l2 = (System.Collections.IList)v2;

                        if (l1.Count != l2.Count)
                        {
                            return false;
                        }

                        for (int i = 0; i < l1.Count; i++)
                        {
                            // Null elements are compared with object.Equals here as well.
                            if (!object.Equals(l1[i], l2[i]))
                            {
                                return false;
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return v1.Equals(v2);
                    }
               
            }

            return false;
        }

        protected void ClearPersistenceValuesList()
        {
            if (_persistenceValues != null)
            {
                _persistenceValues = null;
            }
        }
        
        //---------------------------------------------------------
        /// <summary>
        /// An internal UID which will be used for scenarios where the XML is transmitted from Client to Server but also between SMART Application Domains
        /// </summary>
        //---------------------------------------------------------
        public Guid InternalUID
        {
            get { return _internalUID; }
            set { _internalUID = value; }
        }

        // -------------------------------------------------------------------
        // Descrição        : Determina se a instancia de entidade vai ou não ser
        //                    persistida na base de dados, este atributo esta aqui
        //                    para que seja possivel permitir que outros WSs utilizem as
        //                    entidades de outros (externos).
        //                    No método Persist, essa propriedade é utilizada para verificar
        //                    se deve ou não realmente persistir as alterações na BD.
        // Parâmetros       : nenhum
        // Retorno          : nenhum
        // -------------------------------------------------------------------
        public bool AvoidPersist { get; set; }

        // -------------------------------------------------------------------
        // Descrição        : Returns the serialization type code defined on the
        //                    metadata attribute of the supplied entity type
        // -------------------------------------------------------------------
        public static int GetTypeSerializationCode(Type entType)
        {
            BaseEntityMetaDataAttribute metaData = GetMetaDataAttribute(entType);
            return metaData.TypeCode;
        }

        public static BaseEntityMetaDataAttribute GetMetaDataAttribute(Type entType)
        {
            if (entType == null)
            {
                throw new ArgumentNullException("entType");
            }

            if (!typeof(BaseExternalIntegrationEntity).IsAssignableFrom(entType))
            {
                throw new ArgumentException("The type must be derived from BaseExternalIntegrationEntity!", "entType");
            }

            BaseEntityMetaDataAttribute metaData = (BaseEntityMetaDataAttribute)Attribute.GetCustomAttribute(entType, typeof(BaseEntityMetaDataAttribute));
            if (metaData == null)
            {
                throw new InvalidOperationException("The supplied type does not defines the BaseEntityMetaDataAttribute!");
            }

            return metaData;
        }

        public static TransactionScope CreateTransactionScope()
        {
            // Required joins an ambient transaction if one exists. In that case the ambient
            // transaction's isolation level must match ReadCommitted, or the TransactionScope
            // constructor throws ArgumentException.
            return new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions);
        }

        public static TransactionOptions DefaultTransactionOptions
        {
            get
            {
                // Double-checked lazy initialisation under a lock on the type object. The options
                // are built once per AppDomain, so later changes to the configuration are not
                // picked up.
                if (!_defaultTransactionOptions.HasValue)
                {
                    lock (typeof(BaseExternalIntegrationEntity))
                    {
                        if (!_defaultTransactionOptions.HasValue)
                        {
                            TransactionOptions options = new TransactionOptions();
                            options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;

                            // The timeout from system.transactions/defaultSettings is used when
                            // that section exists. Otherwise the 30-minute fallback from
                            // _defaultTransactionTimeSpan applies.
                            DefaultSettingsSection section = (DefaultSettingsSection)ConfigurationManager.GetSection("system.transactions/defaultSettings");
                            if (section != null)
                            {
                                options.Timeout = section.Timeout;
                            }
                            else
                            {
                                // This reads _defaultTransactionTimeSpan, which is declared lower
                                // in the class. Static initialisers run before any static member
                                // is used, so it is already set by this point.
                                options.Timeout = _defaultTransactionTimeSpan;
                            }

                            _defaultTransactionOptions = options;
                        }
                    }
                }

                return _defaultTransactionOptions.Value;
            }
        }

        public static TransactionOptions HighTransactionOptions
        {
            get
            {
                if (!_highTransactionOptions.HasValue)
                {
                    lock (typeof(BaseExternalIntegrationEntity))
                    {
                        if (!_highTransactionOptions.HasValue)
                        {
                            TransactionOptions options = new TransactionOptions();
                            options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                            // The timeout is fixed at 5 minutes, and configuration is not
                            // consulted here.
                            options.Timeout = _highTransactionTimeSpan;

                            _highTransactionOptions = options;
                        }
                    }
                }

                return _highTransactionOptions.Value;
            }
        }

        [XmlIgnore]
        public virtual string ClassName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        // -------------------------------------------------------------------
        // Descrição: Guarda a ordem que a entidade deve ser persistida na base de dados
        // -------------------------------------------------------------------
        public int PersistOrder { get; set; }

        // -------------------------------------------------------------------
        // Descrição        : Determina se a entidade é nova ou não, uma entidade não pode
        //                    ser nova após ter sido persistida uma vez na base de dados.
        // Parâmetros       : nenhum
        // Retorno          : verdadeiro ou falso
        // -------------------------------------------------------------------
        public bool WasNew { get; set; }

        // -------------------------------------------------------------------
        // Descrição        : Determina se a entidade de negócio foi ou não alterada desde
        //                    a última vez que foi persistida na base de dados
        // Parâmetros       : nenhum
        // Retorno          : verdadeiro ou falso
        // -------------------------------------------------------------------
        [XmlIgnore]
        public bool IsDirty
        {
            // The result comes only from the stored original values. The _isDirty flag written by
            // the setter is never read, so setting IsDirty to true leaves this getter false unless
            // AddPersistenceValue has recorded a change.
            get 
            {
                bool isDirty = false;

                if (_persistenceValues != null)
                {
                    isDirty = IsReallyDirty();
                }

                return isDirty;
            }
            set
            {
                _isDirty = value;
                if (value)
                {
                    OnBecameDirty();
                }
                else
                {
                    // Setting false drops all stored original values, so the current field values
                    // become the new clean baseline.
                    ClearPersistenceValuesList();
                }
            }
        }

		public bool IsReallyDirty()
		{
			return (_persistenceValues != null && _persistenceValues.Count > 0);
		}

		
        // -------------------------------------------------------------------
        // Descrição        : Contem informações sobre a auditoria (log de criação e alteração)
        // -------------------------------------------------------------------
        private BaseEntityAuditFields _auditFields;
		
        public BaseEntityAuditFields AuditFields
        {
            get { return _auditFields; }
            set { _auditFields = value; }
        }

        [NonSerialized]
        private System.Nullable<bool> _isEditable;
        public System.Nullable<bool> IsEditable
        {
            get { return _isEditable; }
            set { _isEditable = value; }
        }

        [XmlIgnore]
        public virtual bool IsNew
        {
            get
            {
                // Zero or a negative version means the record has never been stored. MarkNew sets
                // the version to 0 and MarkOld sets it to 1.
                return this.VersionNumber <= 0;
            }
        }
        // -------------------------------------------------------------------
        // Descrição        : Determina de deve ou não atualizar os filhos
        // -------------------------------------------------------------------
        [System.Runtime.Serialization.OptionalField]
        private bool _updateChildren = true;
        public virtual bool UpdateChildren
        {
            get { return _updateChildren; }
            set { _updateChildren = value; }
        }

        // -------------------------------------------------------------------
        // descrição        : indica o estágio de vida da instancia de entidade
        // -------------------------------------------------------------------
        [XmlIgnore]
        public BaseEntityStateEnum RuntimeState { get; set; }

        // -------------------------------------------------------------------
        // Descrição        : estas constantes não são expostas apenas por
        //                    serem utilizadas em métodos auxiliares (GetXXX)
        // -------------------------------------------------------------------

		
		protected const short END_OF_OBJECT_SERIALIZATION_TOKEN = -2;
		protected const short END_OF_SERIALIZATION_STREAM_TOKEN = -1;
		protected const short GO_TO_BASE_SERIALIZATION_TOKEN = 0;
		protected static short GUID_BYTES_COUNT = 16;

		protected static string TYPE_CODE_XML_ATTRIBUTE_NAME = "TypeCode";


		//---------------------------------------------------------
		// A transient auto-generated unique identifier 
		//---------------------------------------------------------
		public string UniqueId
		{
			get
			{
                if (_uniqueId == null)
                {
                    // The value is cached until the Id setter clears it. The direct _id
                    // assignments in the deserializers and in Fill do not clear it, so a UniqueId
                    // read before those calls keeps the old id.
                    _uniqueId = GetType().Name + Id.ToString();
                }
                return _uniqueId;
			}
		}

        // -------------------------------------------------------------------
        // Descrição        : Overridable method that determines a label for this entity
        //                    instance
        // Parâmetros       : nenhum
        // Retorno          : string
        // -------------------------------------------------------------------
        public virtual string EntityLabel()
        {
            return string.Empty;
        }

        // -------------------------------------------------------------------
        // Descrição        : Método utilizado na serialização da entidade no formato XML para
        //                    que seja possível identificar apenas as instancias (raiz)
        // -------------------------------------------------------------------
        public virtual string EntityName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        // -------------------------------------------------------------------
        // Descrição        : Método utilizado para alimentar os arrays de propriedades com os
        //                    valores correctos na sequência correcta para que possa
        //                    ser executado o query respectivo.
        // -------------------------------------------------------------------
        public virtual void PrepareDataRecord(SqlDataRecord sdr) { }

        // -------------------------------------------------------------------
        // Descrição        : Método criado para que possamos deserializar uma entidade de negócio
        //                    sem que tenhamos que ter uma instancia a entidade predefinida,
        //                    No entanto, é necessária a implementação em cada entidade para
        //                    que funcione correctamente, ou consigamos informações isentas.
        //                    Assim, utilizando esse método, é possivel injetar a serialização
        //                    em qualquer proxy entre a comunicação do cliente com a fonte dos
        //                    dados.
        // Parâmetros       : xml - String contendo a forma serializada das entidades.
        // -------------------------------------------------------------------
        public void DeserializeFromXml(string data)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
			// Fragment conformance accepts input with several roots or with none. Every element
			// whose name equals this type's full name is deserialized into this same instance, so
			// a later match overwrites the fields set by an earlier one.
			settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            using (XmlReader reader = XmlReader.Create(new StringReader(data), settings))
            {
                while (reader.Read())
                {
                    // The name is compared with GetType().FullName, not with the name
                    // GetXmlSerializationElementName writes. XML produced with a different element
                    // name is therefore skipped silently.
                    if (reader.Name.Equals(this.GetType().FullName) && reader.NodeType == XmlNodeType.Element)
                    {
                        this.DeserializeFromXml(reader, GetDefaultXmlSerializationConfiguration());
                    }
                }
            }
        }


        // -------------------------------------------------------------------
        // Descrição        : Preenche a entidade através da serialização existente dentro de um nó 
        //                    especifico de xml.
        // Parâmetros       : xml - String contendo a forma serializada das entidades.
        // -------------------------------------------------------------------
        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (config == null)
            {
                config = GetDefaultXmlSerializationConfiguration();
            }
            
            if (reader.NodeType != XmlNodeType.Element)
            {
                throw new InvalidOperationException("Reader does not contain an element!");
            }

            string elemName = reader.Name;

            // reads the attributes in the obj to deserialize
            if (reader.HasAttributes)
            {
                while (reader.MoveToNextAttribute())
                {
                    // Deserialize the current node.
                    string name = reader.Name;
					string fieldName = null;

                    if (config.GetFieldNameFromSerializedAttribute(name, out fieldName))
                    {
                        if (fieldName.Equals("Id"))
                        {
                            // Convert.ToInt64 throws FormatException on non-numeric text and
                            // OverflowException for values outside the long range.
                            _id = System.Convert.ToInt64(reader.Value);
                        }
                        else
                            if (fieldName.Equals("VersionNumber"))
                            {
                                _VersionNumber = System.Convert.ToInt32(reader.Value);
                            }
                            else
                            {
                                SetFieldValue(fieldName, reader.Value);
                            }
                    }
                    else
                    {
                        // Unknown attributes cause the whole parse to fail rather than being
                        // skipped.
                        throw new XmlException(
                            String.Format("The attribute '{0}' was not expected as a child of the serialized form of the entity from type \"{1}\"!",
                            name, this.ClassName)
                        );
                    }
                }
            }

            // Moves the reader back from the last attribute to the element, so IsEmptyElement
            // below refers to the entity element itself.
            reader.MoveToElement();

            // reads the elements in the obj to deserialize
            if (!reader.IsEmptyElement)
            {
                // Reading stops at the first node named like the entity element. A nested child
                // element with that same name would end the loop early.
                while (reader.Read() && !reader.Name.Equals(elemName))
                {
                   string name = reader.Name;
				   string fieldName = null;

                    if (config.GetFieldNameFromSerializedElement(name, out fieldName))
                    {
                        if (fieldName.Equals("Id"))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                // The reader moves onto the text node, reads it, then moves to the
                                // end tag. An element holding anything other than a single text
                                // node leaves the reader in the wrong place.
                                reader.Read();
                                _id = System.Convert.ToInt64(reader.Value);
                                reader.Read();
                            }
                        }
                        else
                            if (fieldName.Equals("VersionNumber"))
                            {
                                if (!reader.IsEmptyElement)
                                {
                                    reader.Read();
                                    _VersionNumber = System.Convert.ToInt32(reader.Value);
                                    reader.Read();
                                }
                            }
                            else
                            {
                                ElementXmlSerializationConfig fieldConfig = null;

                                config.GetElementConfig(fieldName, out fieldConfig);
                                if (fieldConfig == null)
                                {
                                    throw new InvalidOperationException(
                                        String.Format("The field named \"{0}\" could not be deserialized because its not present in the supplied XmlSerializationConfiguration instance!",
                                        fieldName)
                                        );
                                }

                                DeserializeFieldFromXmlElement(reader, fieldName, fieldConfig);
                            }
                    }
                    else
                    {
                        throw new XmlException(
                            String.Format("The element named \"{0}\" was not expected as a child of the serialized form of the entity from type \"{1}\"!",
                            name, this.ClassName)
                        );
                    }
                }
            }
        }

        protected virtual void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            // The default passes reader.Value while the reader is positioned on the element
            // itself, where Value is empty. Subclasses need to override this to read the text
            // content.
            SetFieldValue(fieldName, reader.Value);
        }

        //-----------------------------------------------------------------------
        // Descrição: Generic method to be able to set value to any field on the entity
        //            by the field name
        // -----------------------------------------------------------------------
        public virtual void SetFieldValue(string fieldName, string fieldValue)
        {
            // ignored on purpose
        }

        //-----------------------------------------------------------------------
        // Descrição: Generic method to be able to set an entity value to any property 
        //            on the entity by the property name
        // -----------------------------------------------------------------------
        public virtual void SetAggregationValue(string fieldName, BaseExternalIntegrationEntity value)
        {
            // ignored on purpose
        }

        //-----------------------------------------------------------------------
        // Descrição: Fills all existing aggregation on the entity with one of the enties onn 
        //            the supplied list
        // -----------------------------------------------------------------------
        public virtual void FillObjectsAggregations(List<BaseExternalIntegrationEntity> entities)
        {
            List<AggregationPropertyInformation> aggregationInfoList = GetAggregationsInfo();

            BaseExternalIntegrationEntity entToAssign = null;

            // GetAggregationsInfo returns null in the base class, so this loop throws
            // NullReferenceException unless a subclass overrides it.
            foreach (AggregationPropertyInformation info in aggregationInfoList)
            {
                // SingleOrDefault throws InvalidOperationException when more than one entity
                // shares the same ClassName and Id.
                entToAssign = entities.SingleOrDefault(ent => (ent.ClassName == info.Namespace
                                                               && ent.Id == info.EntityId));

                if (entToAssign != null)
                {
                    SetAggregationValue(info.PropertyName, entToAssign);
                }
            }
        }

        //-----------------------------------------------------------------------
        // Descrição: Abstract method which retreives a list of all the aggregations info
        // -----------------------------------------------------------------------
        public virtual List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            return null; // to be overriden on each sub-class
        }

        //-----------------------------------------------------------------------
        // Descrição: Method called by each entity so it can validate its state
        //            Because there is no way to avoid the use of reflection when
        //            serializing/de-serializing entities, in some production cases
        //            is not desirable to have properties serialized which are not
        //            used, so they are turned into a null XMLElement which doesn't have
        //            any content which would later be de-serialized into something
        //            the entity would not expect
        // -----------------------------------------------------------------------
        public virtual bool ValidateOnBatchInputImport()
        {
            return true;
        }
        
        //-----------------------------------------------------------------------
        // Descrição: Abstract method which retreives a number that identifies the
        //            type on the binary serialization context
        // -----------------------------------------------------------------------
		public virtual int GetSerializationTypeCode()
		{
			throw new NotImplementedException();
		}

        //-----------------------------------------------------------------------
        // Descrição: Abstract method which retreives the XML element name that should
        //            be used when serializating the !BASE! entity
        // -----------------------------------------------------------------------
		public virtual string GetXmlSerializationElementName()
		{
			throw new NotImplementedException();
		}

        //-----------------------------------------------------------------------
        // Descrição: Abstract method which retreives default configuration on how
        //            this entity should be XML serialized
        // -----------------------------------------------------------------------
		public virtual XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			throw new NotImplementedException();
		}

        // -------------------------------------------------------------------
        // Descrição        : Serializa todos campos da entidade no formato XML excepto as 
        //                    entidades que são compostas em outras entidades
        //                    (através do método SerializeToXml(XmlWriter))
        // Parâmetros       : nenhum
        // Retorno          : Devolve os dados serializados da entidade no formato XML
        // -------------------------------------------------------------------
        public string SerializeToXml()
        {
            string serializedForm = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // MemoryStream is the sink, so the XmlWriter it uses is disposed and flushed
                // before Position is reset. That disposal does not close the MemoryStream.
                this.SerializeToXml(ms, GetDefaultXmlSerializationConfiguration());
                ms.Position = 0;

                // StreamReader detects the encoding from the byte order mark the XmlWriter writes.
                using (StreamReader reader = new StreamReader(ms))
                {
                    serializedForm = reader.ReadToEnd();
                }
            }
            
            return serializedForm;
        }

        // -------------------------------------------------------------------
        // Descrição        : Serializa todos campos da entidade no formato XML no stream
        // Parâmetros       : stream - XmlWriter para escrever os dados
        // Retorno          : nenhum
        // -------------------------------------------------------------------
        public void SerializeToXml(Stream stream, XmlSerializationConfig config)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            // Disposing the writer flushes it to the stream. With default settings this also
            // closes the caller's stream.
            using (XmlWriter writer = XmlWriter.Create(stream))
            {
                this.SerializeToXml(writer, config);
            }
        }

        public void SerializeToXml(Stream stream, XmlSerializationConfig config, Dictionary<string, BaseExternalIntegrationEntityToSerialize> aggregatedEntities, string basePath)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            using (XmlWriter writer = XmlWriter.Create(stream))
            {
                this.SerializeToXml(writer, config, aggregatedEntities, basePath);
            }
        }

        // -------------------------------------------------------------------
        // Descrição        : Serializa todos campos da entidade no formato XML excepto as 
        //                    entidades que são compostas em outras entidades.
        // Parâmetros       : xmlWriter - XmlWriter para escrever os dados
        // Retorno          : nenhum
        // -------------------------------------------------------------------
        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            this.SerializeToXml(writer, config, null, null);
        }

        public void SerializeToXml(XmlWriter writer, 
                                   XmlSerializationConfig config, 
                                   Dictionary<string, BaseExternalIntegrationEntityToSerialize> aggregatedEntities,
                                   string basePath)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // get the XML serialization config for the current class to serialize
            if (config == null)
            {
                config = GetDefaultXmlSerializationConfiguration();
            }
            
            // get the XML element name from the config
            string elemName = null;

            // if none found, use the default one for the entity
            if (!config.GetElementName(GetSerializationTypeCode(), out elemName))
            {
				elemName = GetXmlSerializationElementName();
            }

            // The element name comes from the configuration for this type code, falling back to
            // GetXmlSerializationElementName. An empty result is rejected before anything is
            // written.
            if (string.IsNullOrEmpty(elemName))
            {
                throw new ArgumentNullException("elemName");
            }

            // write the start tag for the xml element rep for the entity to serialize
            writer.WriteStartElement(elemName);

            // serialize every field which should be defined as an xml attribute
            string[] serializableFields = config.GetFieldsSerializedAsAttributes();
           
            if (serializableFields != null && serializableFields.Length > 0)
            {
                AttributeXmlSerializationConfig attrConfig = null;
                string attrName = null;

                foreach (string fieldName in serializableFields)
                {
                    config.GetAttributeConfig(fieldName, out attrConfig);
                    // The serialized name takes precedence and the field name is only the
                    // fallback. GetAttributeConfig must return a config for every listed field, or
                    // attrConfig is null here.
                    attrName = String.IsNullOrEmpty(attrConfig.SerializedFieldName) ? fieldName : attrConfig.SerializedFieldName;

                    if (fieldName.Equals("Id"))
                    {
                        writer.WriteAttributeString(attrName, this._id.ToString());
                    }
                    else
                        if (fieldName.Equals("VersionNumber"))
                        {
                            writer.WriteAttributeString(attrName, this._VersionNumber.ToString());
                        }
                        else
                        {
                            // A non-null aggregatedEntities dictionary switches every field other
                            // than Id and VersionNumber to the Extended serializers, which receive
                            // the dictionary and basePath.
                            if (aggregatedEntities != null)
                            {
                                SerializeFieldAsXmlAttributeExtended(aggregatedEntities, basePath, writer, attrConfig, fieldName, attrName);
                            }
                            else
                            {
                                SerializeFieldAsXmlAttribute(writer, attrConfig, fieldName, attrName);
                            }
                        }
                }
            }

            // serialize every element property
            serializableFields = config.GetFieldsSerializedAsElements();

            if (serializableFields != null && serializableFields.Length > 0)
            {
                ElementXmlSerializationConfig elemConfig = null;
                string elementName = null;
                
                foreach (string fieldName in serializableFields)
                {
                    config.GetElementConfig(fieldName, out elemConfig);
                    // GetElementConfig must return a config for every listed field, or elemConfig
                    // is null here.
                    elementName = String.IsNullOrEmpty(elemConfig.SerializedFieldName) ? fieldName : elemConfig.SerializedFieldName;

                    if (fieldName.Equals("Id"))
                    {
                        writer.WriteElementString(elementName, this._id.ToString());
                    }
                    else
                        if (fieldName.Equals("VersionNumber"))
                        {
                            writer.WriteElementString(elementName, this._VersionNumber.ToString());
                        }
                        else
                        {
                            if (aggregatedEntities != null)
                            {
                                SerializeFieldAsXmlElementExtended(aggregatedEntities, basePath, writer, elemConfig, fieldName, elementName);
                            }
                            else
                            {
                                SerializeFieldAsXmlElement(writer, elemConfig, fieldName, elementName);
                            }        
                        }
                }
                
            }
            
            // write the tag end tag for the xml element rep for the entity
            writer.WriteEndElement();
        }

		
		public string GetExtendedEntityKey()
		{
			return string.Format("{0}_{1}", this.GetType().ToString(), this.Id);
		}
		
        protected virtual void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig fieldConfig, string fieldName, string elementName)
        {
            throw new NotImplementedException();
        }

        protected virtual void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseExternalIntegrationEntityToSerialize> aggregatedEntities,
                                                                     string currentPath,
                                                                     XmlWriter writer, 
                                                                     ElementXmlSerializationConfig fieldConfig,
                                                                     string fieldName, 
                                                                     string elementName)
        {
            throw new NotImplementedException();
        }

        protected virtual void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            throw new NotImplementedException();
        }

        protected virtual void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseExternalIntegrationEntityToSerialize> aggregatedEntities,
                                                                       string currentPath,
                                                                       XmlWriter writer, 
                                                                       AttributeXmlSerializationConfig config,
                                                                       string fieldName, 
                                                                       string attributeName)
        {
            throw new NotImplementedException();
        }


        // -------------------------------------------------------------------
        // Descrição        : Serializa todos campos da entidade atraves do BinaryWriter
        // Parâmetros       : bw - BinaryWriter para escrever os dados
        // Retorno          : nenhum
        // -------------------------------------------------------------------
        public void SerializeToBinary(BinaryWriter bw)
        {
			// The Int32 type code goes first so that a reader can pick the concrete class before
			// it reads fields. DeserializeFromBinary itself starts at the first field token, so
			// the caller must already have consumed this code.
			bw.Write(this.GetSerializationTypeCode());

            // serialize the fields defined on the element
            SerializeFields(bw);

			// mark the end of the object
			bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN);
        }

        public void SerializeToBinary(Stream stream)
        {
            // The BinaryWriter is not disposed, so the caller's stream stays open. Because nothing
            // flushes it here, the caller must flush or close the stream.
            this.SerializeToBinary(new BinaryWriter(stream));
        }

        /// <summary>
        /// Binary layout: short token 1 plus Int64 id, short token 2 plus Int32 version, an
        /// optional audit block under token 3, then END_OF_OBJECT_SERIALIZATION_TOKEN.
        /// DeserializeFieldsFromBinary reads back tokens 1, 2 and 3.
        /// </summary>
        protected virtual void SerializeFields(BinaryWriter bw)
        {
			// hard-coded field token
			bw.Write((short)1);
			bw.Write(this._id);

			// hard-coded field token
			bw.Write((short)2);
			// Token 2 is followed by 4 bytes (Int32). A reader that expects another width gets out
			// of step with every later token.
			bw.Write(this._VersionNumber);

            // serialize audit fields
            if (this._auditFields != null)
            {
                // hard-coded field token
                bw.Write((short)3);

                // hard-coded field token
                bw.Write(this._VersionNumber);

                // 1
                bw.Write((short)1);
                // Inside the audit block, each sub-field is a short token from 1 to 15 followed by
                // its value. Tokens 2, 3, 5, 6, 7, 9, 10, 12, 13 and 14 are written only when the
                // value is not null, so a reader must accept them in any subset but in rising
                // order.
                bw.Write(this._auditFields.AuditIsVisible);

                // 2
                if (this._auditFields.CreateAuthor != null)
                {
                    bw.Write((short)2);
                    bw.Write(this._auditFields.CreateAuthor);
                }

                // 3
                if (this._auditFields.CreateCompanyCode != null)
                {
                    bw.Write((short)3);
                    bw.Write(this._auditFields.CreateCompanyCode);
                }

                // 4
                bw.Write((short)4);
                bw.Write(this._auditFields.CreateDate.Ticks);

                // 5
                if (this._auditFields.CreateSubstitute != null)
                {
                    bw.Write((short)5);
                    bw.Write(this._auditFields.CreateSubstitute);
                }

                // 6
                if (this._auditFields.CreateSubstituteRole != null)
                {
                    bw.Write((short)6);
                    bw.Write(this._auditFields.CreateSubstituteRole.Value);
                }

                // 7
                if (this._auditFields.CreateAppName != null)
                {
                    bw.Write((short)7);
                    bw.Write(this._auditFields.CreateAppName);
                }

                // 8
                bw.Write((short)8);
                // Token 8 is followed by the 16 raw Guid bytes (GUID_BYTES_COUNT) with no length
                // prefix.
                bw.Write(this._auditFields.CreateTransactionId.ToByteArray());

                // 9
                if (this._auditFields.VersionAuthor != null)
                {
                    bw.Write((short)9);
                    bw.Write(this._auditFields.VersionAuthor);
                }

                // 10
                if (this._auditFields.VersionCompanyCode != null)
                {
                    bw.Write((short)10);
                    bw.Write(this._auditFields.VersionCompanyCode);
                }

                // 11
                bw.Write((short)11);
                bw.Write(this._auditFields.VersionDate.Ticks);

                // 12
                if (this._auditFields.VersionSubstitute != null)
                {
                    bw.Write((short)12);
                    bw.Write(this._auditFields.VersionSubstitute);
                }

                // 13
                if (this._auditFields.VersionSubstituteRole != null)
                {
                    bw.Write((short)13);
                    bw.Write(this._auditFields.VersionSubstituteRole.Value);
                }

                // 14
                if (this._auditFields.VersionAppName != null)
                {
                    bw.Write((short)14);
                    bw.Write(this._auditFields.VersionAppName);
                }

                // 15
                bw.Write((short)15);
                bw.Write(this._auditFields.VersionTransactionId.ToByteArray());

                // mark the end of the audit fields
                bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN);
            }

            // This closes the whole object. When audit fields are present, the stream carries two
            // END tokens in a row: the first closes the audit block and this one closes the
            // object.
            bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN);
        }

        /// <summary>
        /// Deserializes the onbject instance from the supplied reader.
        /// </summary>
        /// <param name="stream">
        /// The stream where the serialized form of the object is present.
        /// </param>
        /// <exception cref="System.IO.Exception">
        /// If the supplied stream is shorter than the object serialized form.
        /// </exception>
        public void DeserializeFromBinary(Stream stream)
        {
            // The BinaryReader is not disposed, which leaves the caller's stream open and
            // positioned just after the end token.
            BinaryReader br = new BinaryReader(stream);

            this.DeserializeFromBinary(br);
        }

        /// <summary>
        /// Deserializes the onbject instance from the supplied reader.
        /// </summary>
        /// <param name="br">
        /// The reader where the serialized form of the object is present.
        /// </param>
        /// <exception cref="System.IO.Exception">
        /// If the supplied stream is shorter than the object serialized form.
        /// </exception>
        public void DeserializeFromBinary(BinaryReader br)
        {
            if (br == null)
            {
                throw new ArgumentNullException("br");
            }

            this.DeserializeFieldsFromBinary(br);
        }

        protected virtual void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads a 16-bit field token, then that field's value, until
            // END_OF_OBJECT_SERIALIZATION_TOKEN (-2) or END_OF_SERIALIZATION_STREAM_TOKEN (-1).
            // Tokens other than 1, 2 and 3 have their value bytes left in the stream, so the next
            // ReadInt16 lands inside that value. A subclass whose SerializeFields writes more
            // tokens must override this method and consume every value it writes.
            for (short token = br.ReadInt16(); ((token != END_OF_OBJECT_SERIALIZATION_TOKEN) && (token != END_OF_SERIALIZATION_STREAM_TOKEN)); token = br.ReadInt16())
            {
                if (token == 1)
                {
                    this._id = br.ReadInt64();
                }
                else if (token == 2)
                {
                    this._VersionNumber = br.ReadInt32();
                }
                else if (token == 3)
                {
                    // the version number written at the start of the audit block
                    br.ReadInt32();

                    BaseEntityAuditFields auditFields = new BaseEntityAuditFields();
                    for (short auditToken = br.ReadInt16(); auditToken != END_OF_OBJECT_SERIALIZATION_TOKEN; auditToken = br.ReadInt16())
                    {
                        switch (auditToken)
                        {
                            case 1: auditFields.AuditIsVisible = br.ReadBoolean(); break;
                            case 2: auditFields.CreateAuthor = br.ReadString(); break;
                            case 3: auditFields.CreateCompanyCode = br.ReadString(); break;
                            case 4: auditFields.CreateDate = new DateTime(br.ReadInt64(), DateTimeKind.Utc); break;
                            case 5: auditFields.CreateSubstitute = br.ReadString(); break;
                            case 6: auditFields.CreateSubstituteRole = br.ReadInt16(); break;
                            case 7: auditFields.CreateAppName = br.ReadString(); break;
                            case 8: auditFields.CreateTransactionId = new Guid(br.ReadBytes(GUID_BYTES_COUNT)); break;
                            case 9: auditFields.VersionAuthor = br.ReadString(); break;
                            case 10: auditFields.VersionCompanyCode = br.ReadString(); break;
                            case 11: auditFields.VersionDate = new DateTime(br.ReadInt64(), DateTimeKind.Utc); break;
                            case 12: auditFields.VersionSubstitute = br.ReadString(); break;
                            case 13: auditFields.VersionSubstituteRole = br.ReadInt16(); break;
                            case 14: auditFields.VersionAppName = br.ReadString(); break;
                            case 15: auditFields.VersionTransactionId = new Guid(br.ReadBytes(GUID_BYTES_COUNT)); break;
                        }
                    }

                    this._auditFields = auditFields;
                }
                else
                {
                    // No value is read for an unknown token.
                    continue;
                }
            }
        }


        // -------------------------------------------------------------------
        // Descrição        : Gets the nickname for this entity instance.
        //                    Should be overriden by sub-classes
        // Parâmetros       : nenhum
        // Retorno          : string
        // -------------------------------------------------------------------
        public virtual string GetNickName()
        {
            return UniqueId;
        }

        // -------------------------------------------------------------------
        // Descrição        : Indica se a instancia de entidade deve ou não ser visível ao
        //                    utilizador.
        // Parâmetros       : nenhum
        // Retorno          : bool
        // -------------------------------------------------------------------
        public virtual bool IsVisibleToUser()
        {
            return false;
        }

        // -------------------------------------------------------------------
        // Descrição        : Gets the persistence value for a specific field
        // Retorno          : object
        // -------------------------------------------------------------------
        public object GetPersistenceValue(string key)
        {
            // DirtyProperties is non-null only when _persistenceValues holds at least one entry,
            // which guards the indexing below. A stored original value of null cannot be told
            // apart from a missing key.
            if (DirtyProperties != null && _persistenceValues.ContainsKey(key))
            {
                return _persistenceValues[key];
            }
            else
            {
                return null;
            }
        }
        // -------------------------------------------------------------------
        // Descrição        : Marcar entidade como desactivada na BD (se for parte de um agregado, a
        //                    entidade não é realmente "apagada" as parte do agregado apenas o root é
        //                    "apagado"
        // Retorno          : nenhum
        // -------------------------------------------------------------------
        public virtual void Delete()
        {
           
        }

        // -------------------------------------------------------------------
        // Descrição        : Este evento é lançado quando a entidade de negócio é alterada,
        //                    havendo uma alteração do estado "IsDirty"
        // -------------------------------------------------------------------
        [field: NonSerialized]
        public event EventHandler BecameDirty;

        protected virtual void OnBecameDirty()
        {
            if (BecameDirty != null)
            {
                BecameDirty(this, new EventArgs());
            }
        }

        /// <summary>
        /// The counter is shared across the process and appended as the final digits of every
        /// generated id. It starts at 1, so the first id ends in 2.
        /// </summary>
        private static long NumberResult = (long)1;
        private static TimeSpan _defaultTransactionTimeSpan = new TimeSpan(0, 30, 0);// 30 minutes is the default transaction timeout
        private static TimeSpan _highTransactionTimeSpan = new TimeSpan(0, 5, 0);// 5 minutes for high transactions
        public static long GenerateRandomId()
        {
            // The seed is only the current millisecond (0 to 999), so calls made in the same
            // millisecond draw the same nine digits. NumberResult is what tells such ids apart.
            Random random = new Random(DateTime.UtcNow.Millisecond);

            // The increment is not synchronised, so parallel callers can read the same counter
            // value.
            NumberResult++;

            StringBuilder stringRandonNumber = new StringBuilder();
            for (int i = 0; i < 9; i++)
            {
                // The upper bound of Next is exclusive, so each digit ranges from 0 to 8 and never
                // 9.
                stringRandonNumber.Append(random.Next(0, 9));
            }

            stringRandonNumber.Append(NumberResult.ToString());
            // The result is always negative, which keeps temporary ids apart from stored positive
            // ids. Example: digits 123456780 with counter 2 give -1234567802. Once the counter
            // reaches 11 digits, the 20-digit string exceeds long.MinValue and Parse throws
            // OverflowException.
            long idResult = long.Parse("-" + stringRandonNumber);
            return idResult;
        }
        
        public virtual object GetPropertyValue(string propName)
        {
            PropertyInfo pi = this.GetType().GetProperty(propName);
            if (pi == null)
            {
                throw new InvalidOperationException(
                    String.Format(
                        "Property \"{0}\" was not found on type \"{1}\"!",
                        propName,
                        this.GetType().FullName)
                    );
            }

            return pi.GetValue(this, null);
        }

        public virtual string GetIndexRawData()
        {
            return string.Empty;
        }

        // -------------------------------------------------------------------
        // Descrição: Marca a instancia da entidade como nova, i.e. novo VERSION_NUMBER com
        //            novo ID.
        // -------------------------------------------------------------------
        public virtual void MarkNew()
        {
            this.VersionNumber = 0;
            // A version of 0 makes IsNew true, since IsNew tests VersionNumber <= 0. The id setter
            // also resets the cached UniqueId.
            this.Id = BaseExternalIntegrationEntity.GenerateRandomId();
        }
        public virtual void MarkNew(bool deep)
        {
            this.MarkNew();

            if (deep)
            {
                this.MarkCompositionsNew(deep);
            }
        }
        public virtual void MarkCompositionsNew(bool deep) { }

        // -------------------------------------------------------------------
        // Descrição: Marca a instancia da entidade como antiga, i.e. versão active da entidade
        // -------------------------------------------------------------------
        public virtual void MarkOld()
        {
            // A version of 1 is the smallest value for which IsNew is false.
            this.VersionNumber = 1;
        }
        // -------------------------------------------------------------------
        // Descrição        : deve ser utilizado para fazer quaquer limpeza necessaria após
        //                    persistir os dados da entidade na base de dados, i.e. libertar
        //                    recursos como a MemoryStream para o BLOB...
        // Parâmetros       : nenhum
        // Retorno          : nenhum
        // -------------------------------------------------------------------
        protected virtual void OnAfterPersist()
        {
            // Audit fields are dropped after persisting, so they must be reloaded, for example
            // with Fill(dr, true), before they are used again.
            AuditFields = null;
        }
        public void AfterPersist()
        {
            this.OnAfterPersist();
        }

        /// <summary>
        /// Method which only exists so that we have an automatic way (compile time) to know
        /// if any of the model objects is not marked with delete or remove methods and thus
        /// will not have its persist method implemented.
        /// </summary>
        public void Persist()
        {
			throw new NotSupportedException();
        }
        public Repository GetRepository()
        {
			throw new NotSupportedException();
        }

        // -------------------------------------------------------------------
        // Descrição: Método utilizado para preencher uma entidade de negócio a partir de um 
        //            data reader com os dados da entidade
        // Parâmetros : dr - DataReader
        // Retorno    : nenhum
        // -------------------------------------------------------------------
        public void Fill(IDataReader dr, bool fillAuditFields)
        {
            if (dr == null)
            {
                throw new ArgumentNullException("dr");
            }

            // MarkOld runs before FillInternal, so a VersionNumber column read from the record
            // overrides the 1, while a DBNull leaves 1 in place.
            this.MarkOld();

            this.FillInternal(dr);

            if (fillAuditFields)
            {
                this.FillAuditFields(dr);
            }
        }

		public void Fill(IDataReader dr)
		{
			Fill(dr, false);
		}
        
        private void FillAuditFields(IDataReader dr)
        {
            if (dr == null)
            {
                throw new ArgumentNullException("dr");
            }

            this.AuditFields = new BaseEntityAuditFields();

            // Every audit column must exist in the record, because GetOrdinal throws
            // IndexOutOfRangeException for a missing name. A DBNull value leaves that property at
            // its default.
            if (!dr.IsDBNull(dr.GetOrdinal("AuditIsVisible")))
            {
                this.AuditFields.AuditIsVisible = GetBoolean(dr, "AuditIsVisible");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreateAuthor")))
            {
                this.AuditFields.CreateAuthor = GetString(dr, "CreateAuthor");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreateCompanyCode")))
            {
                this.AuditFields.CreateCompanyCode = GetString(dr, "CreateCompanyCode");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreateDate")))
            {
                this.AuditFields.CreateDate = GetDateTime(dr, "CreateDate");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreateSubstitute")))
            {
                this.AuditFields.CreateSubstitute = GetString(dr, "CreateSubstitute");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreateSubstituteRole")))
            {
                this.AuditFields.CreateSubstituteRole = GetInt16(dr, "CreateSubstituteRole");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("CreateAppName")))
            {
                this.AuditFields.CreateAppName = GetString(dr, "CreateAppName");
            }

			if (!dr.IsDBNull(dr.GetOrdinal("CreateTransactionId")))
			{
				this.AuditFields.CreateTransactionId = GetGuid(dr, "CreateTransactionId");
			}



            if (!dr.IsDBNull(dr.GetOrdinal("VersionAuthor")))
            {
                this.AuditFields.VersionAuthor = GetString(dr, "VersionAuthor");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionCompanyCode")))
            {
                this.AuditFields.VersionCompanyCode = GetString(dr, "VersionCompanyCode");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionDate")))
            {
                this.AuditFields.VersionDate = GetDateTime(dr, "VersionDate");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionSubstitute")))
            {
                this.AuditFields.VersionSubstitute = GetString(dr, "VersionSubstitute");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionSubstituteRole")))
            {
                this.AuditFields.VersionSubstituteRole = GetInt16(dr, "VersionSubstituteRole");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionAppName")))
            {
                this.AuditFields.VersionAppName = GetString(dr, "VersionAppName");
            }

			if (!dr.IsDBNull(dr.GetOrdinal("VersionTransactionId")))
			{
				this.AuditFields.VersionTransactionId = GetGuid(dr, "VersionTransactionId");
			}
        }

        protected virtual void FillInternal(IDataReader dr)
        {
            // The "Id" and "VersionNumber" columns must be present; only DBNull values are
            // tolerated.
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
				_id = GetInt64(dr, "Id");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
				_VersionNumber = GetInt32(dr, "VersionNumber");
            }
        }

        /// <summary>
        /// Method which refreshes the value of unique identifiers references in each entity of the supplied list
        /// </summary>
        public void RefreshUniqueIdentifiersReferences(List<BaseExternalIntegrationEntity> entitiesToRefreshIdentifierReferences, 
                                                       Dictionary<string, string> uniqueIdentifiers)
        {
            if (entitiesToRefreshIdentifierReferences == null)
            {
                // The parameter name given here differs from the actual parameter name.
                throw new ArgumentNullException("entitiesToRefreshIdentifiers");
            }

            foreach (BaseExternalIntegrationEntity entityToRefreshIdentifierReferences in entitiesToRefreshIdentifierReferences)
            {
                entityToRefreshIdentifierReferences.RefreshUniqueIdentifiersReferences(uniqueIdentifiers);
            }            
        }

        /// <summary>
        /// Method which refreshes the unique identifiers associated with the current entity
        /// </summary>
        public virtual void RefreshUniqueIdentifiersReferences(Dictionary<string, string> uniqueIdentifiers)
        {
            // nothing to do on the base entity
        }

        /// <summary>
        /// Metodo utilitario para ler bytes de um IDataReader
        /// </summary>
        /// <param name="dr">
        /// Data reader
        /// </param>
        /// <param name="fieldName">
        /// Nome do campo a retornar
        /// </param>
        /// <returns>
        /// Numero de bytes lidos
        /// </returns>
        public static long GetBytes(IDataReader dr, string fieldName, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return dr.GetBytes(dr.GetOrdinal(fieldName), fieldOffset, buffer, bufferoffset, length);
        }
        // -------------------------------------------------------------------
        // Descrição: Retorna um boolean de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : bool - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static bool GetBoolean(IDataReader dr, string fieldName)
        {
            //first check the type before getting the bool
            if (dr.GetFieldType(dr.GetOrdinal(fieldName)).Name.Equals("Int32"))
            {
                return Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal(fieldName)));
            }
            return dr.GetBoolean(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um decimal de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : decimal - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static decimal GetDecimal(IDataReader dr, string fieldName)
        {
            try
            {
                return dr.GetDecimal(dr.GetOrdinal(fieldName));
            }
            catch (OverflowException e)
            {
				// An OverflowException is logged, and 0 is returned instead of the value.
				LogHelper.Instance.Error(e);
			}

			return new decimal(0);
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um double de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : double - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static double GetDouble(IDataReader dr, string fieldName)
        {
            return dr.GetDouble(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um float de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : float - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static float GetFloat(IDataReader dr, string fieldName)
        {
            return dr.GetFloat(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um guid de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : Guid - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static Guid GetGuid(IDataReader dr, string fieldName)
        {
            return dr.GetGuid(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um string de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : string - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static string GetString(IDataReader dr, string fieldName)
        {
            return dr.GetString(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um short de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : short - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static short GetInt16(IDataReader dr, string fieldName)
        {
            return dr.GetInt16(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um int de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : int - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static int GetInt32(IDataReader dr, string fieldName)
        {
            return dr.GetInt32(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um long de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : long - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static long GetInt64(IDataReader dr, string fieldName)
        {
            return dr.GetInt64(dr.GetOrdinal(fieldName));
        }

        // -------------------------------------------------------------------
        // Descrição: Retorna um DateTime de um data reader
        // Parâmetros  : IDataReader - Data reader para efectuar a consulta,
        //               string - campo a retornar do data reader
        // Retorno     : datetime - resultado do campo na query do data reader
        // -------------------------------------------------------------------
        public static DateTime GetDateTime(IDataReader dr, string fieldName)
        {
            // The stored value is labelled UTC without any conversion, so the database is assumed
            // to hold UTC times.
            return DateTime.SpecifyKind(dr.GetDateTime(dr.GetOrdinal(fieldName)), DateTimeKind.Utc);
        }

        /// <summary>
        /// Creates a new instance of this class which has all the same values as the original.
        /// </summary>
        /// <returns>
        /// The cloned instance.
        /// </returns>
        public virtual object Clone()
        {
            object clone = null;

            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                // Fields marked NonSerialized are not copied: _persistenceValues,
                // _isAccessingPersistence and _isEditable. Event subscribers are not copied.
                formatter.Serialize(ms, this);
                ms.Position = 0;

                clone = formatter.Deserialize(ms);
            }

            return clone;
        }

		//---------------------------------------------------------
		/// <summary>
		/// Estrutura Xml do Identificador unico da tabela na base de dados
		/// </summary>
		//---------------------------------------------------------
		[System.Runtime.Serialization.OptionalField]
		private long _id;
            
		/// <summary>
		/// Returns the entity's unique identifier.
		/// </summary>
		public virtual long Id
		{
			get{return this._id;}
			set
			{
				this._id = value;
				_uniqueId = null;
			}
		}

		//---------------------------------------------------------
		/// <summary>
		/// Estrutura Xml que contém a versão do ficheiro de serialização de dados
		/// </summary>
		//---------------------------------------------------------
		// VERSION_NUMBER - Estrutura Xml  
		private int _VersionNumber;
		public virtual int VersionNumber
		{
			get{return this._VersionNumber;}
			set{this._VersionNumber = value;}
		}

		//---------------------------------------------------------
		/// <summary>
		/// Indicates if this entity has attributes with different values per language.
		/// </summary>
		/// <returns>
		/// True if the entity has multi-language attributes, false otherwise.
		/// </returns>
		//---------------------------------------------------------
		public virtual bool HasMultiLanguageAttributes
		{
			get{return false;}
		}

		//---------------------------------------------------------
		/// <summary>
		/// Returns a list of all the multi-language entries in this entity.
		/// </summary>
		/// <returns>
		/// The list of multi-language entries.
		/// </returns>
		//---------------------------------------------------------
		public virtual List<MultiLanguageEntry> GetMultiLanguageEntries()
		{
			return null;
		}
		
		//---------------------------------------------------------
		/// <summary>
		/// Returns a public companyCode
		/// </summary>
		//---------------------------------------------------------
		public static string PublicCompanyCode = "Public";

		//---------------------------------------------------------
		/// <summary>
		/// Returns the company codes of the companies that could use this entity.
		/// Multiple codes are separated by a ','.
		/// </summary>
		//---------------------------------------------------------
		public virtual string GetCompanyCodes()
		{
			return PublicCompanyCode;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Returns an unique identifier of the entity intance.
		/// </summary>
		//---------------------------------------------------------
		public virtual string GetEntityUniqueCode
		{
			get{ return Id.ToString();}
		}

		//---------------------------------------------------------
		/// <summary>
		/// Returns the user codes of the users that should be shown this entity in the GUI.
		/// </summary>
		//---------------------------------------------------------
		public virtual string[] GetUserCodes()
		{
			return ANY_USER_LIST;
		}

		/// <summary>
		/// The array is public and can be changed, and GetUserCodes returns this same instance to
		/// every caller.
		/// </summary>
		public static string[] ANY_USER_LIST = new string[] { ANY_USER };
    }
}
