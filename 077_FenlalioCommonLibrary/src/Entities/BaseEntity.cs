using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using System.Transactions;
using System.Transactions.Configuration;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// This class implements the basics of a business entity.
    /// </summary>
    /// <remarks>
    /// We are using the Table Inheritance Persistence Pattern that suggests two 
    /// different levels of inheritance correspoding to the Base classes and their derivatives.
    /// 
    /// The Persistence is delegated to the Repositories, when Base class needs to access the 
    /// Persistence layer it delegates the tasks to an instance of a Repository obtained 
    /// by calling the method GetRepository.
    /// </remarks>
    [Serializable]
    public abstract class BaseEntity : ICloneable, IBaseEntity, IFillable, IEntity
    {


        protected const short END_OF_OBJECT_SERIALIZATION_TOKEN    = -2;
        protected const short END_OF_SERIALIZATION_STREAM_TOKEN    = -1;
        protected const short GO_TO_BASE_SERIALIZATION_TOKEN       = 0;
        protected static short GUID_BYTES_COUNT                     = 16;

        protected static string TYPE_CODE_XML_ATTRIBUTE_NAME = "TypeCode";

        private static int _compositionsDefaultPageSize = 10;

        private static long NumberResult = 1L;

        public static int AssociationsDefaultPageSize
        {
            // Static, so a change affects every entity in the process.
            get { return _compositionsDefaultPageSize; }
            set { _compositionsDefaultPageSize = value; }
        }

        public bool IsAccessingPersistence { get; set; }

        public BaseEntity()
        {
            _internalUID = Guid.NewGuid();
        }

        //
        //  Const.
        //
        public const string ANY_USER = "AnyUser";

        //
        // Properties.
        //

        #region Members

        Guid _internalUID;

        /// <summary>
        /// Contains the list of persistence properties that changed overtime
        /// and need to have its values persisted.
        /// </summary>
        /// <remarks>
        /// Using a dictionary to store the changed properties has better performance to
        /// manipulate the list of changes than storing the properties in lists.
        /// </remarks>
        [NonSerialized]
        private Dictionary<string, object> _persistenceValues;

        [XmlIgnore()]
        protected Dictionary<string, object> PersistenceValues
        {
            get { return _persistenceValues; }
        }

        /// <summary>
        /// Provides the collection of changed persistence values.
        /// </summary>
        /// <remarks>
        /// Will return null if no values were changed.
        /// </remarks>
        [XmlIgnore()]
        public DirtyPropertyCollection DirtyProperties
        {
            // Returns null, not an empty collection, when nothing changed. Callers must check for
            // null before iterating.
            get
            {
                if (_persistenceValues == null || _persistenceValues.Count <= 0)
                {
                    return null;
                }
                return new DirtyPropertyCollection(_persistenceValues.Keys);
            }
        }

        /// <summary>
        /// The first call for a name stores the value passed, which callers are expected to pass as
        /// the original value. A later call with a value that CompareProperty finds equal to that
        /// stored value removes the entry, because the property is back to its original state. Any
        /// other later call keeps the stored value and raises BecameDirty again. So the event fires
        /// on every change that does not revert the property, not only the first.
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
                OnBecameDirty();
            }
            else
            {
                object oldValue = _persistenceValues[name];
                // The comparison is always against the value stored on the first call, never
                // against the previous change. Example: set 5 (stored), then 7, then 5 again. The
                // third call removes the entry.
                if (CompareProperty(oldValue, value))
                {
                    _persistenceValues.Remove(name); // Got back to the original value
                }
                else
                {
                    OnBecameDirty();
                }
                // Else assume that the new value is the final value to be persisted.
            }
        }

        /// <summary>
        /// Returns true when both values are null or the same reference. Arrays and ILists are
        /// equal when they have the same length and each element pair is Equals. Any other value
        /// uses v1.Equals(v2). Exactly one null always compares unequal.
        /// </summary>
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
                // Arrays are checked first. They also implement IList, and this branch compares
                // them through Array.GetValue.
                if (v1 is Array && v2 is Array)
                {
                    Array aV1 = (Array)v1;
                    Array aV2 = (Array)v2;
                    if (aV1.Length != aV2.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < aV1.Length; i++)
                    {
                        if (!object.Equals(aV1.GetValue(i), aV2.GetValue(i)))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                if (v1 is IList && v2 is IList)
                {
                    IList oldValueAsList = (IList)v1;
                    IList newValueAsList = (IList)v2;
                    if (oldValueAsList.Count != newValueAsList.Count)
                    {
                        return false;
                    }
                    for (int i = 0; i < oldValueAsList.Count; i++)
                    {
                        if (!object.Equals(oldValueAsList[i], newValueAsList[i]))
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Setting the dictionary to null, not clearing it, makes DirtyProperties return null and
        /// IsReallyDirty return false until the next AddPersistenceValue.
        /// </summary>
        protected void ClearPersistenceValuesList()
        {
            if (_persistenceValues != null)
            {
                _persistenceValues = null;
            }
        }

        /// <summary>
        ///  Internal identifier of the this Entity Instance.
        /// </summary>
        public Guid InternalUID
        {
            get { return _internalUID; }
            set { _internalUID = value; }
        }

        /// <summary>Extension property allowing not to persist this entity</summary>
        public bool AvoidPersist { get; set; }
        
        /// <summary>Flag setted by Persist method, indicates was new entity</summary>
        public bool WasNew { get; set; }

        /// <summary>Provides basic audit fields for this entity</summary>
        public BaseEntityAuditFields AuditFields
        {
            get
            {
                return _auditFields;
            }
            set
            {
                _auditFields = value;
            }
        }
        #endregion

        //
        // Public Methods.
        //
        #region Public Methods

 
        /// <summary>
        /// Provides the Type code used for faster serialization for this type.
        /// </summary>
        /// <remarks>
        /// It could outperform checking patters for the fully quallified class name without reflection.
        /// </remarks>
        public static int GetTypeSerializationCode(Type entType)
        {
            BaseEntityMetaDataAttribute attr = GetMetaDataAttribute(entType);
            return attr.TypeCode;
        }

        public static BaseEntityMetaDataAttribute GetMetaDataAttribute(Type entType)
        {
            if (entType == null)
            {
                throw new ArgumentNullException("entType");
            }
            if (!typeof(BaseEntity).IsAssignableFrom(entType))
            {
                throw new ArgumentException("The type must be derived from BaseEntity!", "entType");
            }
            // Throws on a null type, on a type not derived from BaseEntity, and on a type without
            // BaseEntityMetaDataAttribute. Callers never receive null.
            BaseEntityMetaDataAttribute typeCodeAttr = (BaseEntityMetaDataAttribute)Attribute.GetCustomAttribute(entType, typeof(BaseEntityMetaDataAttribute));
            if (typeCodeAttr == null)
            {
                throw new InvalidOperationException("The supplied type does not defines the BaseEntityMetaDataAttribute!");
            }
            return typeCodeAttr;
        }

        public virtual string EntityLabel()
        {
            return string.Empty;
        }

        /// <summary>
        /// Creates a transaction scope using a standard configured TransactionOptions.
        /// </summary>
        /// <returns>Returns a newly created TransactionScope instance.</returns>
        public static TransactionScope CreateTransactionScope()
        {
            // Required joins an ambient transaction when one exists. In that case these options
            // must be compatible with the ambient transaction's options, or the TransactionScope
            // constructor throws.
            return new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions);
        }

        public virtual void PrepareDataRecord(SqlDataRecord sdr)
        {
            return;
        }

        private static TransactionOptions? _defaultTransactionOptions;
        private static TimeSpan _defaultTransactionTimeSpan = new TimeSpan(0, 30, 0);
        public static TransactionOptions DefaultTransactionOptions
        {
            get
            {
                // Double-checked lock: the unlocked check skips the lock once the options are
                // built, and the check inside the lock stops two threads from both building them.
                // The lock is on typeof(BaseEntity), which HighTransactionOptions shares.
                if (!_defaultTransactionOptions.HasValue)
                {
                    lock (typeof(BaseEntity))
                    {
                        if (!_defaultTransactionOptions.HasValue)
                        {
                            TransactionOptions trOptions = new TransactionOptions();
                            trOptions.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                            // The timeout comes from the system.transactions/defaultSettings
                            // section in the application configuration. Without that section it is
                            // 30 minutes. It is read once per process, so later configuration
                            // changes are not seen.
                            DefaultSettingsSection defaultSettings = (DefaultSettingsSection)ConfigurationManager.GetSection("system.transactions/defaultSettings");
                            if (defaultSettings != null)
                            {
                                trOptions.Timeout = defaultSettings.Timeout;
                            }
                            else
                            {
                                trOptions.Timeout = _defaultTransactionTimeSpan;
                            }
                            _defaultTransactionOptions = trOptions;
                        }
                    }
                }
                return _defaultTransactionOptions.Value;
            }
        }

        private static TransactionOptions? _highTransactionOptions;
        private static TimeSpan _highTransactionTimeSpan = new TimeSpan(0, 5, 0);
        public static TransactionOptions HighTransactionOptions
        {
            get
            {
                if (!_highTransactionOptions.HasValue)
                {
                    lock (typeof(BaseEntity))
                    {
                        if (!_highTransactionOptions.HasValue)
                        {
                            // A fixed 5-minute timeout with ReadCommitted, independent of
                            // configuration.
                            _highTransactionOptions = new TransactionOptions()
                            {
                                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                                Timeout = _highTransactionTimeSpan,
                            };
                        }
                    }
                }
                return _highTransactionOptions.Value;
            }
        }

        public static long GenerateRandomId()
        {
            // Seeded from the current millisecond (0 to 999), so calls within the same millisecond
            // draw the same nine digits. The incremented NumberResult suffix keeps them apart.
            Random rnd = new Random(DateTime.UtcNow.Millisecond);
            // NumberResult is static and incremented without a lock, so it is shared by all
            // instances in the process.
            NumberResult++;
            StringBuilder numstr_builder = new StringBuilder();
            long number;

            // Next(0, 9) returns 0 to 8, so the digit 9 never appears in the random part.
            for (int i = 0; i < 9; i++)
            {
                numstr_builder.Append(rnd.Next(0, 9));
            }

            numstr_builder.Append(NumberResult.ToString());
            // Builds a negative number from the nine random digits followed by the counter.
            // Example: digits 123456780 and counter 2 give -1234567802. Negative Ids stay apart
            // from positive values.
            number = Int64.Parse("-" + numstr_builder);

            return number;
        }

        #region Persistence

        /// <summary>
        /// Persists this entity.
        /// </summary>
        /// <remarks>
        /// This method is only supposed to be supported by leaf (most derived) entities
        /// because we are using the Table Inheritance Persistence Pattern (in the simplest form).
        /// </remarks>
        public abstract void Persist();

        /// <summary>
        /// Deletes this entity.
        /// </summary>
        /// <remarks>
        /// This method is only supposed to be supported by leaf (most derived) entities
        /// because we are using the Table Inheritance Persistence Pattern (in the simplest form).
        /// </remarks>
        public virtual void Delete()
        {
        }

        #endregion Persistence

        #region Abstract Functionality

        public abstract bool AutoMergeIsPossible(BaseEntity entityToMergeTo);

        public abstract void MergeVersions(BaseEntity entityToMergeTo);

        public abstract Repository GetRepository();

        #endregion Abstract Functionality

        #region Events

        [NonSerialized]
        private EventHandler BecameDirtyHandler;

        /// <summary>
        /// Event raised when the first persistence property became dirty.
        /// </summary>
        public event EventHandler BecameDirty
        {
            // Lock-free add. If another thread changed the handler between the read and
            // CompareExchange, the loop retries with the newer value, so no subscription is lost.
            add
            {
                EventHandler handler = BecameDirtyHandler;
                EventHandler beforeValue;
                do
                {
                    beforeValue = handler;
                    EventHandler newValue = (EventHandler)Delegate.Combine(beforeValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref BecameDirtyHandler, newValue, beforeValue);
                } while (handler != beforeValue);
            }
            remove
            {
                EventHandler handler = BecameDirtyHandler;
                EventHandler beforeValue;
                do
                {
                    beforeValue = handler;
                    EventHandler newValue = (EventHandler)Delegate.Remove(beforeValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref BecameDirtyHandler, newValue, beforeValue);
                } while (handler != beforeValue);
            }
        }

        #endregion Events

        #region Virtual Properties
        private bool _updateChildren = true;

        public virtual string ClassName
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary> 
        /// This property is used to specify the unique name of a adaptee VO. 
        /// The evaluation of equality between BaseEntity instances is based in this value rather than ClassName.
        /// This way we force all the derivatives to be represented by a value that will not change along the 
        /// deep of derivation. 
        /// </summary>
        /// <remarks>
        /// If you need to identify a specify derived type use the ClassName property.
        /// </remarks >
        public virtual string EntityName
        {
            get { throw new NotImplementedException(); }
        }

        #endregion Virtual Properties

        #region Object Properties
        /// <summary> 
        /// Property to manage the transaction persist order
        /// </summary>
        public int PersistOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Informs if object is dirty
        /// </summary>
        /// <value>True-Object is dirty</value>
        private bool _isDirty;
        public bool IsDirty
        {
            // The getter depends only on the tracked persistence values and ignores _isDirty.
            // Setting IsDirty to true raises BecameDirty but adds no value, so the getter can
            // still return false afterwards.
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
                    // Setting IsDirty to false discards all tracked changes, including the stored
                    // original values.
                    ClearPersistenceValuesList();
                }
            }
        }

        /// <summary>
        /// Informs if object really is dirty. To be used by repositories.
        /// </summary>
        /// <value>True-Object is dirty</value>
        public bool IsReallyDirty()
        {
            return _persistenceValues != null && _persistenceValues.Count > 0;
        }

        public bool? IsEditable
        {
            get;
            set;
        }

        public virtual bool IsNew
        {
            get
            {
                // Any VersionNumber of zero or less counts as new, negative values included.
                if (VersionNumber <= 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Informs if the object will have its childs marked to be updated when itself is updated.
        /// </summary>
        public virtual bool UpdateChildren
        {
            get
            {
                return _updateChildren;
            }
            set
            {
                _updateChildren = value;
            }
        }

        public BaseEntityStateEnum RuntimeState
        { get; set; }

        #endregion Object Properties

        #region Unique Id

        /// <summary> 
        ///  This property is used in order to give an unique Id to the instance that
        ///  just created, or to retrieve the unique Id that was created after read the 
        ///  data from the DB and that is stored.
        /// </summary>
        private string _uniqueId;
        public string UniqueId
        {
            get
            {
                if (_uniqueId == null)
                {
                    // Computed once from the runtime type name and Id, then cached. Example: type
                    // Order with Id 42 gives "Order42". Only the Id setter resets the cache;
                    // assigning _id directly keeps the old string.
                    _uniqueId = GetType().Name + Id;
                }
                return _uniqueId;
            }
        }
        #endregion Unique Id


        #region XML Serialization

        public void DeserializeFromXml(string data)
        {
            XmlReaderSettings settings = new XmlReaderSettings()
            {
                ConformanceLevel = ConformanceLevel.Fragment,
                IgnoreWhitespace = true,
                IgnoreComments = true,
            };
            using (XmlReader reader = XmlReader.Create(new StringReader(data), settings))
            {
                while (reader.Read())
                {
                    // Fragment conformance allows several top-level elements. Each element whose
                    // name equals this runtime type's full name is applied in turn, and later ones
                    // overwrite earlier values.
                    if (reader.Name.Equals(GetType().FullName) && reader.NodeType == XmlNodeType.Element)
                    {
                        DeserializeFromXml(reader, GetDefaultXmlSerializationConfiguration());
                    }
                }
            }
        }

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
            String entityElementName = reader.Name;

            // Deserialize attributes
            if (reader.HasAttributes)
            {
                while (reader.MoveToNextAttribute())
                {
                    String attrName = reader.Name;
                    String fieldName = null;
                    // Each serialized attribute must map to a field in the configuration, or the
                    // whole read fails with XmlException.
                    if (config.GetFieldNameFromSerializedAttribute(attrName, out fieldName))
                    {
                        if (fieldName.Equals("Id"))
                        {
                            // Id and VersionNumber are written straight to their fields, not
                            // through the virtual properties.
                            _id = Convert.ToInt64(reader.Value);
                        }
                        else if (fieldName.Equals("VersionNumber"))
                        {
                            _VersionNumber = Convert.ToInt32(reader.Value);
                        }
                        else
                        {
                            SetFieldValue(fieldName, reader.Value);
                        }
                    }
                    else
                    {
                        throw new XmlException(String.Format("The attribute '{0}' was not expected as a child of the serialized form of the entity from type \"{1}\"!", attrName, ClassName));
                    }
                }
            }
            // Returns the reader from the last attribute to the element, so IsEmptyElement below
            // refers to the entity element.
            reader.MoveToElement();

            // Deserialize elements
            if (!reader.IsEmptyElement)
            {
                // The loop stops at the first node whose name equals the entity element name,
                // which is normally its end tag. A child element with the same name as the entity
                // ends the loop early.
                while (reader.Read() && !reader.Name.Equals(entityElementName))
                {
                    String elemName = reader.Name;
                    String fieldName = null;
                    if (config.GetFieldNameFromSerializedElement(elemName, out fieldName))
                    {
                        if (fieldName.Equals("Id"))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                // Moves to the text node, reads it, then moves onto the end tag of
                                // the child element. An empty child leaves the field unchanged.
                                reader.Read();
                                _id = Convert.ToInt64(reader.Value);
                                reader.Read();
                            }
                        }
                        else if (fieldName.Equals("VersionNumber"))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                reader.Read();
                                _VersionNumber = Convert.ToInt32(reader.Value);
                                reader.Read();
                            }
                        }
                        else
                        {
                            ElementXmlSerializationConfig elemConfig = null;
                            config.GetElementConfig(fieldName, out elemConfig);
                            if (elemConfig == null)
                            {
                                // Elements need an element configuration even when the name mapped
                                // to a field, because DeserializeFieldFromXmlElement receives it.
                                throw new InvalidOperationException(String.Format("The field named \"{0}\" could not be deserialized because its not present in the supplied XmlSerializationConfiguration instance!", fieldName));
                            }
                            DeserializeFieldFromXmlElement(reader, fieldName, elemConfig);
                        }
                    }
                    else
                    {
                        throw new XmlException(String.Format("The element named \"{0}\" was not expected as a child of the serialized form of the entity from type \"{1}\"!", elemName, ClassName));
                    }
                }
            }
        }

        protected virtual void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
        {
            SetFieldValue(fieldName, reader.Value);
        }

        public virtual void SetFieldValue(string fieldName, string fieldValue)
        {
        }

        public virtual void SetAggregationValue(string fieldName, BaseEntity value)
        {
            //Not all entities may have aggregations.
        }

        /// <summary>
        /// Method should be used to read the aggregations info and get entities from objects and sets aggregations . A new method should be created at the entitiy to set the aggregations
        ///     values. SetAggregationValue(string fieldName, BaseEntity value) is an example. The fieldName and the value may be passed to the private property of the entity
        /// </summary>
        /// <param name="entities"></param>
        public virtual void FillObjectsAggregations(List<BaseEntity> entities)
        {
            List<AggregationPropertyInformation> aggregationsOwnProperties = this.GetAggregationsInfo();
            if (aggregationsOwnProperties == null)
            {
                return;
            }
            BaseEntity currentLoopEntity = null;
            foreach (AggregationPropertyInformation info in aggregationsOwnProperties)
            {
                // SingleOrDefault throws if more than one entity matches. Matching compares
                // ClassName with info.Namespace and Id with info.EntityId. Entities with no match
                // are skipped silently.
                currentLoopEntity = (from ent in entities
                                     where
                                         ent.ClassName == info.Namespace && ent.Id == info.EntityId
                                     select ent).SingleOrDefault();

                if (currentLoopEntity != null)
                {
                    this.SetAggregationValue(info.PropertyName, currentLoopEntity);
                }
            }
        }

        public virtual List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            // not all entities may have aggregations  
            return null;
        }

        public virtual bool ValidateOnBatchInputImport()                
        {
            return true;
        }

        public virtual int GetSerializationTypeCode()
        {
            throw new NotImplementedException();
        }

        public virtual string GetXmlSerializationElementName()
        {
            throw new NotImplementedException();
        }

        public virtual XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotImplementedException();
        }

        public string SerializeToXml()
        {
            string str;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // The XmlWriter is disposed inside the inner call, which flushes it before
                // Position is reset and the text is read back.
                this.SerializeToXml(ms, GetDefaultXmlSerializationConfiguration());
                ms.Position = 0;
                using (System.IO.StreamReader sr = new System.IO.StreamReader(ms))
                {
                    str = sr.ReadToEnd();
                }
            }
            return str;
        }

        public void SerializeToXml(System.IO.Stream stream, XmlSerializationConfig config)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            using (XmlWriter writer = XmlTextWriter.Create(stream))
            {
                this.SerializeToXml(writer, config);
            }
        }

        public void SerializeToXml(System.IO.Stream stream, XmlSerializationConfig config, Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String basePath)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            using (XmlWriter writer = XmlTextWriter.Create(stream))
            {
                this.SerializeToXml(writer, config, aggregatedEntities, basePath);
            }
        }

        public void SerializeToXml(System.IO.Stream stream)
        {
            SerializeToXml(stream, GetDefaultXmlSerializationConfiguration());
        }

        public void SerializeToXml(XmlWriter writer)
        {
            SerializeToXml(writer, GetDefaultXmlSerializationConfiguration());
        }

        public void DeserializeFromXml(XmlReader reader)
        {
            DeserializeFromXml(reader, null);
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            SerializeToXml(writer, config, null, null);
        }

        /// <summary>
        ///  This method is intentended to be used when the serialization should try to first serialize all the aggregated entities
        ///  that have been marked into the dictionary argument and when the serialization process attempts to serialize aggregated entities
        ///  in the xml result it makes it using the path argument to the described entity's xpath in the document when it serializes it.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        /// <param name="aggregatedEntities"></param>
        /// <param name="basePath"></param>
        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config, Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String basePath)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (config == null)
            {
                config = GetDefaultXmlSerializationConfiguration();
            }
            String elemName;
            // The element name comes from the configuration by type code. If none is found, the
            // type's own element name is used. An empty result throws before anything is written.
            if (!config.GetElementName(GetSerializationTypeCode(), out elemName))
            {
                elemName = GetXmlSerializationElementName();
            }
            if (String.IsNullOrEmpty(elemName))
            {
                throw new ArgumentNullException("elemName");
            }
            writer.WriteStartElement(elemName);

            // Serialize attributes
            String[] attributes = config.GetFieldsSerializedAsAttributes();
            if (attributes != null && attributes.Length > 0)
            {
                AttributeXmlSerializationConfig attrConfig = null;
                foreach (String attrName in attributes)
                {
                    config.GetAttributeConfig(attrName, out attrConfig);
                    // An empty SerializedFieldName means the field name itself is used as the XML
                    // tag. The deserializer must map that same tag back.
                    String attrTag = String.IsNullOrEmpty(attrConfig.SerializedFieldName) ? attrName : attrConfig.SerializedFieldName;
                    if (attrName.Equals("Id"))
                    {
                        writer.WriteAttributeString(attrTag, _id.ToString());
                    }
                    else if (attrName.Equals("VersionNumber"))
                    {
                        writer.WriteAttributeString(attrTag, _VersionNumber.ToString());
                    }
                    else
                    {
                        // Passing aggregatedEntities switches every non-key field to the Extended
                        // methods. Id and VersionNumber are always written directly.
                        if (aggregatedEntities == null)
                        {
                            SerializeFieldAsXmlAttribute(writer, attrConfig, attrName, attrTag);
                        }
                        else
                        {
                            SerializeFieldAsXmlAttributeExtended(aggregatedEntities, basePath, writer, attrConfig, attrName, attrTag);
                        }
                    }
                }
            }

            // Serialize elements
            String[] elements = config.GetFieldsSerializedAsElements();
            if (elements != null && elements.Length > 0)
            {
                ElementXmlSerializationConfig elemConfig = null;
                foreach (String elemFieldName in elements)
                {
                    config.GetElementConfig(elemFieldName, out elemConfig);
                    String elemTag = String.IsNullOrEmpty(elemConfig.SerializedFieldName) ? elemFieldName : elemConfig.SerializedFieldName;
                    if (elemFieldName.Equals("Id"))
                    {
                        writer.WriteElementString(elemTag, _id.ToString());
                    }
                    else if (elemFieldName.Equals("VersionNumber"))
                    {
                        writer.WriteElementString(elemTag, _VersionNumber.ToString());
                    }
                    else
                    {
                        if (aggregatedEntities == null)
                        {
                            SerializeFieldAsXmlElement(writer, elemConfig, elemFieldName, elemTag);
                        }
                        else
                        {
                            SerializeFieldAsXmlElementExtended(aggregatedEntities, basePath, writer, elemConfig, elemFieldName, elemTag);
                        }
                    }
                }
            }

            writer.WriteEndElement();
        }

        public string GetExtendedEntityKey()
        {
            // Uses the full type name, unlike UniqueId. Example: "Ns.Order_42".
            return String.Format("{0}_{1}", this.GetType().ToString(), this.Id);
        }

        /// <summary>
        /// Implementations are responsable to implement this
        /// to output their data using the XmlWriter.
        /// </summary>
        protected virtual void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig fieldConfig, String fieldName, String elementName)
        {
            throw new NotImplementedException();
        }

        protected virtual void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig fieldConfig, String fieldName, String elementName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Implementations are responsable to implement this
        /// to output their data using the XmlWriter.
        /// </summary>
        protected virtual void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            throw new NotImplementedException();
        }

        protected virtual void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            throw new NotImplementedException();
        }


        /*********** FAST SERIALIZATION ************/
        public void SerializeToBinary(BinaryWriter bw)
        {
            // The type code goes first as an Int32, before any Int16 token. DeserializeFromBinary
            // does not read it. The caller must read these 4 bytes to choose the concrete type,
            // then call DeserializeFromBinary on an instance of that type.
            bw.Write(GetSerializationTypeCode());
            SerializeFields(bw);
            bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN);
        }

        public void SerializeToBinary(Stream stream)
        {
            // The BinaryWriter is not disposed, so the caller's stream stays open after the call.
            SerializeToBinary(new BinaryWriter(stream));
        }

        protected virtual void SerializeFields(BinaryWriter bw)
        {
            // The Entity Serialization should properly serialize all the base entity properties in order
            // to make the deserializer functional.
            //
            // Default protocol for fields serialization:
            // - BaseEntity ID property (Int64) preceded by integer (16 bits) code 1 and followed by (Int16) token .
            // - BaseEntity VersionNumber property (Int32) preceded by integer (16 bits) code 2 and followed by (Int16) token.
            // - BaseEntity AuditFields also to be serialized with the entity.
            //
            // Inherited types should be serialized after this 
            bw.Write((Int16)1);
            // Field layout: Int16 1, then Int64 Id, then Int16 2, then Int32 VersionNumber.
            // Changing a width here breaks every stream written before the change and the reader
            // at token 1 and 2.
            bw.Write(_id);
            bw.Write((Int16)2);
            bw.Write(_VersionNumber);

            if (_auditFields != null)
            {
                // Token 3 is written only when AuditFields is not null. Without it, the
                // deserializer leaves _auditFields as it was and does not reset it.
                bw.Write((Int16)3); // stating the boundaries of the AuditFields object

                bw.Write((Int16)1); // AuditIsVisible with value
                bw.Write(_auditFields.AuditIsVisible);

                // Null strings are skipped entirely, token included, because
                // BinaryWriter.Write(string) cannot write null. On read, a missing token leaves
                // the property at its default.
                if (_auditFields.CreateAuthor != null)
                {
                    bw.Write((Int16)2); // CreateAuthor with value
                    bw.Write(_auditFields.CreateAuthor);
                }
                if (_auditFields.CreateCompanyCode != null)
                {
                    bw.Write((Int16)3); // CreateCompanyCode with value
                    bw.Write(_auditFields.CreateCompanyCode);
                }
                // Dates are stored as raw Ticks, without their DateTimeKind. The reader rebuilds
                // them with new DateTime(ticks), so the Kind comes back as Unspecified.
                bw.Write((Int16)4); // CreateDate with value
                bw.Write(_auditFields.CreateDate.Ticks);
                if (_auditFields.CreateSubstitute != null)
                {
                    bw.Write((Int16)5); // CreateSubstitute with value
                    bw.Write(_auditFields.CreateSubstitute);
                }
                if (_auditFields.CreateSubstituteRole != null)
                {
                    bw.Write((Int16)6); // CreateSubstituteRole with value
                    // The role is written as an Int16 only when it has a value, and read back with
                    // ReadInt16 at token 6. Both sides must keep the same width.
                    bw.Write((Int16)_auditFields.CreateSubstituteRole);
                }
                if (_auditFields.CreateAppName != null)
                {
                    bw.Write((Int16)7); // CreateAppName with value
                    bw.Write(_auditFields.CreateAppName);
                }
                bw.Write((Int16)8); // CreateTransactionId with value
                // Guid.ToByteArray always yields 16 bytes, which matches the GUID_BYTES_COUNT read
                // back at token 8.
                bw.Write(_auditFields.CreateTransactionId.ToByteArray());

                if (_auditFields.VersionAuthor != null)
                {
                    bw.Write((Int16)9); // VersionAuthor with value
                    bw.Write(_auditFields.VersionAuthor);
                }
                if (_auditFields.VersionCompanyCode != null)
                {
                    bw.Write((Int16)10); // VersionCompanyCode with value
                    bw.Write(_auditFields.VersionCompanyCode);
                }
                bw.Write((Int16)11); // VersionDate with value
                bw.Write(_auditFields.VersionDate.Ticks);
                if (_auditFields.VersionSubstitute != null)
                {
                    bw.Write((Int16)12); // VersionSubstitute with value
                    bw.Write(_auditFields.VersionSubstitute);
                }
                if (_auditFields.VersionSubstituteRole != null)
                {
                    bw.Write((Int16)13); // VersionSubstituteRole with value
                    bw.Write((Int16)_auditFields.VersionSubstituteRole);
                }
                if (_auditFields.VersionAppName != null)
                {
                    bw.Write((Int16)14); // VersionAppName with value
                    bw.Write(_auditFields.VersionAppName);
                }
                bw.Write((Int16)15); // VersionTransactionId with value
                bw.Write(_auditFields.VersionTransactionId.ToByteArray());

                bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN); // stating the boundaries of the AuditFields object
            }
            // This -2 closes the entity's field list, and the outer read loop stops on it.
            // SerializeToBinary then writes another -2 after SerializeFields returns. That second
            // token is left in the stream for the caller, so a reader of several entities must
            // consume it before the next type code.
            bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN); // stating the boundaries of the entity
        }

        // This method should provide all the stuff to deserialize from binary formart.
        public void DeserializeFromBinary(Stream stream)
        {
            // The BinaryReader is not disposed, so the stream stays open and keeps its position
            // after the entity's last token.
            DeserializeFromBinary(new BinaryReader(stream));
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            if (br == null)
            {
                throw new ArgumentNullException("br");
            }
            DeserializeFieldsFromBinary(br);
        }

        protected virtual void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads Int16 tokens until END_OF_OBJECT_SERIALIZATION_TOKEN (-2) or
            // END_OF_SERIALIZATION_STREAM_TOKEN (-1). Each known token is followed by a payload of
            // fixed type. A token not handled here leaves its payload unread, and the next Int16
            // is then read from the middle of that payload. An override that adds tokens must read
            // each payload itself, in the same order SerializeFields wrote it.
            for (Int16 token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                if (token == 1)
                {
                    _id = br.ReadInt64();
                }
                else if (token == 2)
                {
                    _VersionNumber = br.ReadInt32();
                }
                else if (token == 3)
                {
                    // Deserialize AuditFields
                    _auditFields = new BaseEntityAuditFields();

                    // The AuditFields block reuses the token variable and has its own numbering
                    // from 1 to 15. The 1 here means AuditIsVisible, not Id. The inner loop
                    // consumes the -2 written after the audit block, and the outer loop then goes
                    // on reading the entity's remaining tokens.
                    for (token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
                    {
                        if (token == 1)
                        {
                            // AuditIsVisible with value
                            _auditFields.AuditIsVisible = br.ReadBoolean();
                        }
                        else if (token == 2)
                        {
                            // CreateAuthor with value
                            _auditFields.CreateAuthor = br.ReadString();
                        }
                        else if (token == 3)
                        {
                            // CreateCompanyCode with value
                            _auditFields.CreateCompanyCode = br.ReadString();
                        }
                        else if (token == 4)
                        {
                            // CreateDate with value
                            _auditFields.CreateDate = new DateTime(br.ReadInt64());
                        }
                        else if (token == 5)
                        {
                            // CreateSubstitute with value
                            _auditFields.CreateSubstitute = br.ReadString();
                        }
                        else if (token == 6)
                        {
                            // CreateSubstituteRole with value
                            _auditFields.CreateSubstituteRole = br.ReadInt16();
                        }
                        else if (token == 7)
                        {
                            // CreateAppName with value
                            _auditFields.CreateAppName = br.ReadString();
                        }
                        else if (token == 8)
                        {
                            // CreateTransactionId with value
                            _auditFields.CreateTransactionId = new Guid(br.ReadBytes(GUID_BYTES_COUNT));
                        }
                        else if (token == 9)
                        {
                            // VersionAuthor with value
                            _auditFields.VersionAuthor = br.ReadString();
                        }
                        else if (token == 10)
                        {
                            // VersionCompanyCode with value
                            _auditFields.VersionCompanyCode = br.ReadString();
                        }
                        else if (token == 11)
                        {
                            // VersionDate with value
                            _auditFields.VersionDate = new DateTime(br.ReadInt64());
                        }
                        else if (token == 12)
                        {
                            // VersionSubstitute with value
                            _auditFields.VersionSubstitute = br.ReadString();
                        }
                        else if (token == 13)
                        {
                            // VersionSubstituteRole with value
                            _auditFields.VersionSubstituteRole = br.ReadInt16();
                        }
                        else if (token == 14)
                        {
                            // VersionAppName with value
                            _auditFields.VersionAppName = br.ReadString();
                        }
                        else if (token == 15)
                        {
                            // VersionTransactionId with value
                            _auditFields.VersionTransactionId = new Guid(br.ReadBytes(GUID_BYTES_COUNT));
                        }
                    }
                }
            }
        }

        public virtual bool IsVisibleToUser()
        {
            return false;
        }

        #endregion XML Serialization

        #endregion Public Methods

        #region General Methods

        public virtual string GetNickName()
        {
            return this.UniqueId;
        }

        /// <summary>
        /// Gets a value stored in the PersistenceValues dictionary
        /// </summary>
        public Object GetPersistenceValue(string key)
        {
            // Returns the value stored by the first AddPersistenceValue call for this key. It
            // returns null both when the key is absent and when the stored value itself was null.
            if (this.DirtyProperties != null && (_persistenceValues.ContainsKey(key)))
            {
                return _persistenceValues[key];
            }

            return null;
        }

        /// <summary>
        /// Tells whether a persistence value was recorded for the property, that is, whether it was changed locally
        /// </summary>
        protected bool IsDirtyProperty(string key)
        {
            return this.DirtyProperties != null && _persistenceValues.ContainsKey(key);
        }

        public virtual object GetPropertyValue(String propName)
        {
            // Looks up only public instance properties of the runtime type. A missing name throws
            // InvalidOperationException instead of returning null.
            PropertyInfo p = GetType().GetProperty(propName);
            if (p == null)
            {
                throw new InvalidOperationException(String.Format("Property \"{0}\" was not found on type \"{1}\"!", propName, GetType().FullName));
            }
            return p.GetValue(this, null);
        }

        /// <summary>Provides a string representation of the values of the current instance of the entity.
        /// Users of this method must not expect that the string representation provided should be compatible
        /// with any other supported serialization protocol implemented in BaseEntity.</summary>
        /// <returns>A string representation of the values of the current instance of the entity.</returns>
        public virtual string GetIndexRawData()
        {
            //All implementers should override this method for consistent results
            return string.Empty;
        }

        #endregion General Methods

        #region Hook Methods

        public virtual string GetCompanyCodes()
        {
            //Implementers should override this method.
            return PublicCompanyCode;
        }


        public virtual string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        public virtual string[] GetUserCodes()
        {
            return ANY_USER_LIST;
        }

        /// <summary>
        /// Used to mark the entity as new entity.
        /// </summary>
        public virtual void MarkNew()
        {
            // VersionNumber 0 makes IsNew true. Id gets a negative value from GenerateRandomId,
            // and the Id setter resets the cached UniqueId.
            VersionNumber = 0;
            Id = GenerateRandomId();
        }

        /// <summary>
        /// Used to mark the entity as new and all its compositions off deep. Can be overriden to add code logic to mark entities as new.
        /// </summary>
        /// <param name="deep"></param>
        public virtual void MarkNew(bool deep)
        {
            MarkNew();
            if (deep)
            {
                MarkCompositionsNew(deep);
            }
        }

        /// <summary>
        /// Used to mark all compositions off an entity as new. Overrides should call base.MarkCompositionsNew(deep) to mark nested compositions as new
        /// </summary>
        /// <param name="deep"></param>
        public virtual void MarkCompositionsNew(bool deep)
        {
            // override for all compositions that use deep marking as well
        }

        /// <summary>
        /// Used to mark an entity as old, meaning it exists in the system and persited in the databse
        /// </summary>        
        public virtual void MarkOld()
        {
            // VersionNumber 1 is the smallest value for which IsNew is false.
            VersionNumber = 1;
        }

        /// <summary>
        /// The hook method called when an entity has been successfully persisted.
        /// </summary>
        protected virtual void OnAfterPersist()
        {
            if (AuditFields != null)
            {
                // Audit details are dropped after a successful persist, so a later binary
                // serialization writes no audit block until they are reloaded.
                AuditFields = null;
            }
        }

        /// <summary>
        /// Method to be called after Persist occurs, used to clear entity state after Persist
        /// </summary>
        public void AfterPersist()
        {
            OnAfterPersist();
        }


        /// <summary>
        /// Raises OnBecameDirty event
        /// </summary>
        protected virtual void OnBecameDirty()
        {
            // Invokes the handlers synchronously on the thread that made the change. An exception
            // from a handler propagates to that caller.
            if (BecameDirtyHandler != null)
            {
                BecameDirtyHandler(this, new EventArgs());
            }
        }

        #endregion Hook Methods

        #region IFillable Members

        /// <summary>
        /// This method has two main puroposes:
        /// a) Force all the implementers to act like a "IFillable" interface implementer
        ///    by filling attributes from a IDataReader. (IDataReader is the resulst of quering the DataBase)
        /// b) Fill common atributes of Entity, those ones that are always related to the Persistence.
        /// </summary>
        /// <remarks>
        /// This method must be preceeded by a call to MarkOld.
        /// </remarks>
        public void Fill(IDataReader dr, bool hasDefaultAuditFields, bool fillAuditFields)
        {
            if (dr == null)
            {
                throw new ArgumentNullException("dr");
            }

            //If a Fill is being called....it must be old. This will guarantee that VersionNumber was not modified on FillInternal()
            MarkOld();

            // FillInternal and the audit column reads use GetOrdinal. A column missing from the
            // reader makes GetOrdinal throw instead of being skipped. Only DBNull values are
            // skipped.
            FillInternal(dr);

            if (fillAuditFields)
            {
                FillAuditFields(dr, hasDefaultAuditFields);
            }
        }

        public void Fill(IDataReader dr)
        {
            this.Fill(dr, true, false);
        }

        private void FillAuditFields(IDataReader dr, bool hasDefaultAuditFields)
        {
            if (dr == null)
            {
                throw new ArgumentNullException("dr");
            }

            // A new AuditFields object replaces any existing one on each fill. Columns that are
            // DBNull keep the new object's defaults.
            AuditFields = new BaseEntityAuditFields();
            if (hasDefaultAuditFields)
            {
                //Nullability of those fields depends on the process which writes the Entity to the persistence layer (DB)
                if (!dr.IsDBNull(dr.GetOrdinal("AuditIsVisible")))
                    AuditFields.AuditIsVisible = GetBoolean(dr, "AuditIsVisible");

                if (!dr.IsDBNull(dr.GetOrdinal("CreateAuthor")))
                    AuditFields.CreateAuthor = GetString(dr, "CreateAuthor");

                if (!dr.IsDBNull(dr.GetOrdinal("CreateCompanyCode")))
                    AuditFields.CreateCompanyCode = GetString(dr, "CreateCompanyCode");

                if (!dr.IsDBNull(dr.GetOrdinal("CreateSubstitute")))
                    AuditFields.CreateSubstitute = GetString(dr, "CreateSubstitute");

                if (!dr.IsDBNull(dr.GetOrdinal("CreateSubstituteRole")))
                    AuditFields.CreateSubstituteRole = GetInt16(dr, "CreateSubstituteRole");

                if (!dr.IsDBNull(dr.GetOrdinal("CreateAppName")))
                    AuditFields.CreateAppName = GetString(dr, "CreateAppName");

                if (!dr.IsDBNull(dr.GetOrdinal("CreateTransactionId")))
                    AuditFields.CreateTransactionId = GetGuid(dr, "CreateTransactionId");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionAuthor")))
                    AuditFields.VersionAuthor = GetString(dr, "VersionAuthor");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionCompanyCode")))
                    AuditFields.VersionCompanyCode = GetString(dr, "VersionCompanyCode");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionDate")))
                    AuditFields.VersionDate = GetDateTime(dr, "VersionDate");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionSubstitute")))
                    AuditFields.VersionSubstitute = GetString(dr, "VersionSubstitute");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionSubstituteRole")))
                    AuditFields.VersionSubstituteRole = GetInt16(dr, "VersionSubstituteRole");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionAppName")))
                    AuditFields.VersionAppName = GetString(dr, "VersionAppName");

                if (!dr.IsDBNull(dr.GetOrdinal("VersionTransactionId")))
                    AuditFields.VersionTransactionId = GetGuid(dr, "VersionTransactionId");

            }
            // CreateDate is read whether or not hasDefaultAuditFields is set. Every reader used
            // with fillAuditFields must include a CreateDate column.
            if (!dr.IsDBNull(dr.GetOrdinal("CreateDate")))
                AuditFields.CreateDate = GetDateTime(dr, "CreateDate");
        }


        protected virtual void FillInternal(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                _id = GetInt64(dr, "Id");

            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
                _VersionNumber = GetInt32(dr, "VersionNumber");
        }

        #endregion

        #region Other Methods

        public void RefreshUniqueIdentifiersReferences(List<BaseEntity> entitiesToRefreshIdentifierReferences, Dictionary<string, string> uniqueIdentifiers)
        {
            if (entitiesToRefreshIdentifierReferences == null)
            {
                // A null list throws. A null dictionary is passed on unchanged to each entity's
                // override.
                throw new ArgumentNullException("entitiesToRefreshIdentifiers");
            }
            foreach (BaseEntity ent in entitiesToRefreshIdentifierReferences)
            {
                ent.RefreshUniqueIdentifiersReferences(uniqueIdentifiers);
            }
        }

        public virtual void RefreshUniqueIdentifiersReferences(Dictionary<String, String> uniqueIdentifiers)
        {
        }

        #endregion Other Methods

        #region Data Access Methods

        public static long GetBytes(IDataReader dr, String fieldName, long fieldOffset, Byte[] buffer, int bufferoffset, int length)
        {
            return dr.GetBytes(dr.GetOrdinal(fieldName), fieldOffset, buffer, bufferoffset, length);
        }

        public static bool GetBoolean(IDataReader dr, String fieldName)
        {
            // Accepts integer columns as booleans. Convert.ToBoolean maps 0 to false and any other
            // value to true.
            if (dr.GetFieldType(dr.GetOrdinal(fieldName)).Name.Equals("Int32"))
                return Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal(fieldName)));
            else
                return dr.GetBoolean(dr.GetOrdinal(fieldName));
        }

        public static Decimal GetDecimal(IDataReader dr, String fieldName)
        {
            try
            {
                // An OverflowException is logged and swallowed, and the method returns 0. Callers
                // cannot tell an overflow from a stored zero.
                return dr.GetDecimal(dr.GetOrdinal(fieldName));
            }
            catch (OverflowException ex)
            {
                LogHelper.Instance.Error(ex);
            }
            return 0;
        }

        public static Double GetDouble(IDataReader dr, String fieldName)
        {
            return dr.GetDouble(dr.GetOrdinal(fieldName));
        }

        public static float GetFloat(IDataReader dr, String fieldName)
        {
            return dr.GetFloat(dr.GetOrdinal(fieldName));
        }

        public static Guid GetGuid(IDataReader dr, String fieldName)
        {
            return dr.GetGuid(dr.GetOrdinal(fieldName));
        }

        public static String GetString(IDataReader dr, String fieldName)
        {
            return dr.GetString(dr.GetOrdinal(fieldName));
        }

        public static short GetInt16(IDataReader dr, String fieldName)
        {
            return dr.GetInt16(dr.GetOrdinal(fieldName));
        }

        public static int GetInt32(IDataReader dr, String fieldName)
        {
            return dr.GetInt32(dr.GetOrdinal(fieldName));
        }

        public static Int64 GetInt64(IDataReader dr, String fieldName)
        {
            return dr.GetInt64(dr.GetOrdinal(fieldName));
        }

        public static DateTime GetDateTime(IDataReader dr, String fieldName)
        {
            // SpecifyKind only relabels the value as UTC and does not convert it. The stored value
            // is assumed to already be UTC.
            return DateTime.SpecifyKind(dr.GetDateTime(dr.GetOrdinal(fieldName)), DateTimeKind.Utc);
        }

        #endregion Data Access Methods

        public virtual object Clone()
        {
            object objResult = null;
            BinaryFormatter binFormat = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                // Deep copy through BinaryFormatter. Every object reachable from the entity must
                // be [Serializable]. The BecameDirty handler field is [NonSerialized], so the clone
                // starts with no subscribers. _persistenceValues is [NonSerialized], so the clone starts with
                // no tracked changes. InternalUID is copied, so the clone and the original share
                // it.
                binFormat.Serialize(ms, this);
                ms.Position = 0;
                objResult = binFormat.Deserialize(ms);
            }
            return objResult;
        }

        public static string[] ANY_USER_LIST = { ANY_USER };
        public static string PublicCompanyCode = "Public";

        #region Entity Members

        private long _id;

        private int _VersionNumber;

        private BaseEntityAuditFields _auditFields;

        // Note: This was implemented quickly to work as a band-aid on the main problem regarding the
        // serialization of the "Id" property. Currently we need to access the field when serializing in 
        // envdat tool and the Id property was not accessible before from outside of the class. The XML 
        // serializer however causes Id and other properties to be duplicated. We should solve this issue
        // without this type of hacks in the future !!!
        public virtual long Id
        {
            get { return _id; }
            set
            {
                // Resets the cached UniqueId so it is rebuilt with the new Id.
                _id = value;
                _uniqueId = null;
            }
        }

        // Note: This was implemented quickly to work as a band-aid on the main problem regarding the
        // serialization of the "Id" property. Currently we need to access the field when serializing in 
        // envdat tool and the Id property was not accessible before from outside of the class. The XML 
        // serializer however causes Id and other properties to be duplicated. We should solve this issue
        // without this type of hacks in the future !!!
        public virtual int VersionNumber
        {
            get { return _VersionNumber; }
            set { _VersionNumber = value; }
        }

        #endregion

        public virtual bool HasMultiLanguageAttributes
        {
            get { return false; }
        }

        public virtual List<MultiLanguageEntry> GetMultiLanguageEntries()
        {
            return null;
        }

    }
}
