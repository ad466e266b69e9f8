/*
 * Maps BaseEntity-derived classes to integer type codes and XML element names, then uses those
 * maps to create and fill entities from binary or XML input, and writes entities out as XML
 * strings or bytes. AddAssemblyTypes scans an assembly once, registering each concrete class that
 * carries BaseEntityMetaDataAttribute, and CreateEntity turns a code into a new instance. Binary
 * and reader-based XML reads resolve the class through these maps, while the string and byte-array
 * readers construct T directly and match elements by T's full name. Every read marks the instance
 * Deserializing while it fills itself and Ready afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Utility class to serialize and deserialize BaseEntity derived types.
    /// </summary>
    public static class BaseEntityDeserializer
    {
        #region Public Methods

        #region Binary Serialization

        /// <summary>
        /// The BinaryReader is never disposed here, so the caller's stream is left open.
        /// </summary>
        public static BaseEntity DeserializeFromBinary(Stream stream)
        {
            return DeserializeFromBinary(new BinaryReader(stream));
        }

        public static BaseEntity DeserializeFromBinary(BinaryReader br)
        {
            return DeserializeFromBinary<BaseEntity>(br);
        }

        /// <summary>
        /// Binary input never registers assemblies itself, so the entity's assembly must already
        /// have gone through AddAssemblyTypes or the code lookup in CreateEntity fails.
        /// </summary>
        public static T DeserializeFromBinary<T>(BinaryReader br)
            where T : IBaseEntity
        {
            // The input starts with a 4-byte type code that picks the class, and the entity then
            // reads the rest of its own data.
            int typeCode = br.ReadInt32();

            T instance = CreateEntity<T>(typeCode);

            // If the entity's own read throws, the exception propagates and the instance is never
            // returned, so no caller receives it while it is still marked Deserializing.
            instance.RuntimeState = BaseEntityStateEnum.Deserializing;
            instance.DeserializeFromBinary(br);
            instance.RuntimeState = BaseEntityStateEnum.Ready;

            return instance;
        }

        #endregion Binary Serialization

        #region Common Methods

        /// <summary>
        /// Resolves a registered code to its class and builds it with its public parameterless
        /// constructor. An unmapped code throws ArgumentException, and a mapped class that is not a
        /// T fails at the cast.
        /// </summary>
        public static T CreateEntity<T>(int typeCode) where T : IBaseEntity
        {
            Type type = null;

            if (!_binarySerializationTypesCodes.TryGetValue(typeCode, out type))
                throw new ArgumentException(
                    String.Format("The type code \"{0}\" its not mapped to any type!", typeCode));

            T newEntityInstance = (T)Activator.CreateInstance(type);

            return newEntityInstance;
        }

        /// <summary>
        /// Deserializes one xml into a BaseEntity, inferring the type to create from the tag name.
        /// </summary>
        public static BaseEntity DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            // Because null is rejected here, the default-configuration branch of the generic
            // overload is reached only by calling that overload directly.
            if (config == null)
                throw new ArgumentNullException("config");

            return DeserializeFromXml<BaseEntity>(reader, config);
        }

        /// <summary>
        /// Deserializes one xml into a <typeparamref name="T"/>, inferring the type to create from the tag name.
        /// </summary>
        public static T DeserializeFromXml<T>(XmlReader reader, XmlSerializationConfig config)
            where T : IBaseEntity
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            // The name is captured before anything moves the reader, and it is the key into the
            // configured and default name maps.
            string elementName = reader.Name;

            int typeCode = 0;

            // The reader must already sit on a start element, for example after MoveToContent; a
            // declaration, text or whitespace node throws here.
            if (reader.NodeType != XmlNodeType.Element)
                throw new InvalidOperationException("Reader does not contain an element!");

            T instance = default(T);

            // NOTE: lazy way of adding Common and Configuration assemblies! 
            AddAssemblyTypes(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTLog).Assembly);
            // Registering here lets the name lookups below find types from T's assembly without
            // the caller calling AddAssemblyTypes first, and repeated calls return early once an
            // assembly is recorded.
            AddAssemblyTypes(typeof(T).Assembly);

            if (config == null)
            {
                // Without a config, only the default names taken from XmlElementName are accepted,
                // and the new entity then supplies its own default configuration.
                if (!_xmlSerializationDefaultElementNames.TryGetValue(elementName, out typeCode))
                    throw new ArgumentException(String.Format(
                        "Element named \"{0}\" its not supported! Check if the type assembly was supplied to the AddAssemblyTypes method!",
                        elementName));

                instance = CreateEntity<T>(typeCode);

                config = instance.GetDefaultXmlSerializationConfiguration();

                if (config == null)
                    throw new ArgumentException(String.Format(
                        "Could not retrieve the default xml serialization configuration for the type \"{0}\"!",
                        instance.GetType().AssemblyQualifiedName));
            }
            else
            {
                // A config mapping wins: the default map is consulted only when config.GetTypeCode
                // returns false, so a config can point an element name at a different code.
                if (!config.GetTypeCode(elementName, out typeCode) &&
                    !_xmlSerializationDefaultElementNames.TryGetValue(elementName, out typeCode))
                    throw new ArgumentException(
                        String.Format("Element named \"{0}\" its not supported!", elementName));

                instance = CreateEntity<T>(typeCode);
            }

            instance.RuntimeState = BaseEntityStateEnum.Deserializing;
            instance.DeserializeFromXml(reader, config);
            instance.RuntimeState = BaseEntityStateEnum.Ready;

            return instance;
        }

        #endregion Common Methods

        #endregion Public Methods

        #region Types Registration Methods

        /// <summary>
        /// Verifies if all the types in an assembly are loaded into the metadata caches.
        /// </summary>
        /// <param name="assembly">Assembly containing types to check.</param>
        /// <returns>True if its loaded, False otherwise.</returns>
        public static bool HasAssemblyTypes(Assembly assembly)
        {
            // Membership in this list is what marks an assembly as fully scanned.
            return _loadedAssemblies.Contains(assembly);
        }

        /// <summary>
        /// Loads all <see cref="BaseEntity"/> derived types into the metadata caches used to deserialize binary data.
        /// </summary>
        /// <param name="type">Type of a class in an assembly to check.</param>
        public static void AddAssemblyTypes(Type type)
        {
            AddAssemblyTypes(type.Assembly);
        }

        /// <summary>
        /// Loads all <see cref="BaseEntity"/> derived types into the metadata caches used to deserialize binary data.
        /// </summary>
        /// <param name="assembly">Assembly containing types to check.</param>
        public static void AddAssemblyTypes(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException("assembly");
            }

            // The check runs once without the lock for the common already-loaded case and again
            // inside it, so two threads racing on the same assembly scan it only once.
            if (!HasAssemblyTypes(assembly))
            {
                lock (_lockObject)
                {
                    if (!HasAssemblyTypes(assembly))
                    {
                        // Types are visited base before derived, then by descending name, so when
                        // unrelated types share a code, which one registers first depends on their names.
                        foreach (Type type in assembly.GetTypes().OrderBy(i => GetInheritanceDepth(i)).ThenByDescending(i => i.Name))
                        {
                            // Both attribute calls search inherited attributes, so a subclass
                            // without its own attribute reports its base's code and element name.
                            if ((_baseEntityType.IsAssignableFrom(type))
                                 && (Attribute.IsDefined(type, _baseEntityMetaDataAttType)))
                            {
                                BaseEntityMetaDataAttribute att
                                     = (BaseEntityMetaDataAttribute)Attribute.GetCustomAttribute(type, _baseEntityMetaDataAttType);

                                Type tempType = null;
                                int typeCode = att.TypeCode;

                                // An occupied code is accepted silently only when the earlier
                                // class is a base of this one. Because bases are visited first,
                                // the base keeps the code and subclasses sharing it are skipped.
                                // Example: a concrete Base with code 7 and a Derived that inherits
                                // the attribute give 7 mapped to Base, and Derived is never
                                // registered.
                                if (_binarySerializationTypesCodes.TryGetValue(typeCode, out tempType))
                                {
                                    if (!tempType.IsAssignableFrom(type))
                                    {
                                        throw new ArgumentException(String.Format("The typecode \"{0}\" being used in type \"{1}\" "
                                            + "its already in use for type \"{2}\"!", typeCode, type.AssemblyQualifiedName,
                                                tempType.AssemblyQualifiedName));
                                    }
                                }
                                else if (!type.IsAbstract)
                                {
                                    // Abstract classes are never registered, so an abstract base
                                    // leaves its code to the first concrete subclass in visit
                                    // order; a sibling that reaches the same code later throws,
                                    // because siblings are not assignable to each other.
                                    _binarySerializationTypesCodes.Add( typeCode, type);
                                    // Dictionary.Add throws if another code already registered
                                    // this element name, and a null name also throws, which stops
                                    // the scan partway.
                                    _xmlSerializationDefaultElementNames.Add( att.XmlElementName, typeCode);
                                }
                            }
                        }

                        // Marking comes last, so a scan that threw is not recorded and the next
                        // call rescans the assembly; types registered before the failure are then
                        // skipped as already mapped, and the failing one throws again.
                        _loadedAssemblies.Add(assembly);

                    }
                }
            }
        }

        /// <summary>
        /// Counts the base types above a type, so bases can be visited before derived types.
        /// </summary>
        private static int GetInheritanceDepth(Type type)
        {
            // Example: for C deriving from B, which derives from object, the loop steps to B, then
            // object, then stops at null, giving 2; object itself and interfaces give 0.
            int depth = 0;
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                depth++;
            return depth;
        }

        /// <summary>
        /// Throws an exception informing about  the fact that an assembly was already added.
        /// </summary>
        /// <param name="assembly"></param>
        private static void ThrowAssemblyAlreadyAddedException(Assembly assembly)
        {
            throw new ArgumentException(
                String.Format("The assembly \"{0}\" was already added! Before adding it, check if it should be added with the HasAssemblyTypes method.", assembly.FullName));
        }

        /// <summary>
        /// Cleas all the metadata caches used when deserializing data.
        /// </summary>
        public static void ClearTypeCodesList()
        {
            // Clears all three maps without taking _lockObject. Afterwards each assembly is
            // rescanned on its next AddAssemblyTypes call, and CreateEntity fails for every code
            // until then.
            _loadedAssemblies.Clear();

            _binarySerializationTypesCodes.Clear();

            _xmlSerializationDefaultElementNames.Clear();
        }

        #endregion Types Registration Methods

        #region Cached Types Informations

        private static CustomList<Assembly> _loadedAssemblies = new CustomList<Assembly>();

        /// <summary>
        /// Gets the Mapped <see cref="BaseEntity"/> derived types and their respective BytcodeName.
        /// </summary>
        private static Dictionary<int, Type> _binarySerializationTypesCodes
            = new Dictionary<int, Type>();

        /// <summary>
        /// Gets the Mapped <see cref="BaseEntity"/> derived types and their respective Xml ElementName.
        /// </summary>
        private static Dictionary<string, int> _xmlSerializationDefaultElementNames
            = new Dictionary<string, int>();

        /// <summary>
        /// Type of the <see cref="BaseEntity"/> class.
        /// </summary>
        private static readonly Type _baseEntityType = typeof(BaseEntity);

        /// <summary>
        /// Type of the <see cref="BaseEntityMetaDataAttribute"/> attribute.
        /// </summary>
        private static readonly Type _baseEntityMetaDataAttType = typeof(BaseEntityMetaDataAttribute);

        /// <summary>
        /// Gets an object used when locking agains instantiation of the type cache.
        /// </summary>
        public static readonly object _lockObject = new object();

        #endregion Cached Types Informations

        #region Serialization Methods

        public static string SerializeEntity(BaseEntity entity)
        {
            // UTF8Encoding created with no arguments emits no byte order mark, so only the XML
            // declaration names the encoding.
            return SerializeEntity(entity, new UTF8Encoding());
        }

        public static string SerializeEntity(BaseEntity entity, Encoding encoding)
        {
            string result = null;

            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = encoding;

                // The writer is disposed before the read-back, which flushes it and closes the
                // document; the memory stream stays usable because XmlWriter.Create leaves its
                // output open by default.
                using (XmlWriter wr = XmlWriter.Create(ms, settings))
                {

                    entity.SerializeToXml(wr, null);
                    wr.Flush();

                }
                // The reader is built before the rewind but reads nothing until ReadToEnd, so the
                // seek to 0 still takes effect, and byte order mark detection consumes a mark if
                // one was written.
                StreamReader sr = new StreamReader(ms, encoding, true);
                ms.Seek(0, SeekOrigin.Begin);
                result = sr.ReadToEnd();
            }
            return result;
        }

        public static byte[] SerializeEntityToByte(BaseEntity entity)
        {
            byte[] result = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // Default writer settings are used here, so the bytes are UTF-8 whatever encoding
                // the string overloads were given.
                using (XmlWriter wr = XmlWriter.Create(ms))
                {
                    entity.SerializeToXml(wr, null);
                }

                // ToArray runs after disposing the writer has flushed it, so the array holds the
                // complete document.
                result = ms.ToArray();
            }

            return result;
        }

        public static byte[] SerializeEntityListToByte(IBaseEntity[] entities, string rootNodeName)
        {
            byte[] result = null;

            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter wr = XmlWriter.Create(ms))
                {
                    // All entities go inside one root element named by rootNodeName, so an empty
                    // array yields just that empty root.
                    wr.WriteStartElement(rootNodeName);
                    foreach (IBaseEntity entity in entities)
                    {
                        entity.SerializeToXml(wr, null);
                    }
                    wr.WriteEndElement();
                }

                result = ms.ToArray();
            }

            return result;
        }

        public static string SerializeEntityList(IBaseEntity[] entities, string rootNodeName, Encoding encoding)
        {
            string result = null;
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = encoding;

                using (XmlWriter wr = XmlWriter.Create(ms, settings))
                {
                    wr.WriteStartElement(rootNodeName);
                    foreach (IBaseEntity entity in entities)
                    {
                        entity.SerializeToXml(wr, null);
                    }
                    wr.WriteEndElement();
                    wr.Flush();
                }
                StreamReader sr = new StreamReader(ms, encoding, true);
                ms.Seek(0, SeekOrigin.Begin);
                result = sr.ReadToEnd();
            }
            return result;
        }

        public static string SerializeEntityList(IBaseEntity[] entities, string rootNodeName)
        {
            return SerializeEntityList(entities, rootNodeName, new UTF8Encoding());
        }

        #endregion Serialization Methods

        #region Deserialization Methods

        /// <summary>
        /// Builds T directly rather than through the type-code map, and selects elements by T's
        /// full CLR name (namespace plus class name), not by the registered XmlElementName.
        /// </summary>
        public static T DeserializeFromXml<T>(string xml) where T : IBaseEntity, new ()
        {
            // NOTE: lazy way of adding Common and Configuration assemblies! 
            AddAssemblyTypes(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTLog).Assembly);
            AddAssemblyTypes(typeof(T).Assembly);

            T instance = new T();
            instance.RuntimeState = BaseEntityStateEnum.Deserializing;

            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // Fragment conformance accepts input with several top-level elements or none, and
            // skipping whitespace and comments keeps the node-by-node matching on elements.
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = true;
            readerSettings.IgnoreComments = true;
            
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), readerSettings))
            {
                // Every matching element, at any depth, is handed to the same instance in turn; if
                // none matches, the freshly constructed T is returned, still marked Ready.
                while (reader.Read())
                {
                    if (reader.Name.Equals(typeof(T).FullName) && reader.NodeType == XmlNodeType.Element)
                    {
                        // Scanning resumes from wherever the entity left the reader, so what the
                        // entity consumes decides which later elements the loop still sees.
                        instance.DeserializeFromXml(reader, null);
                    }
                }
                reader.Close();
            }

            instance.RuntimeState = BaseEntityStateEnum.Ready;
            return instance;

        }

        /// <summary>
        /// Uses the same matching as the string overload, reading the bytes through a MemoryStream
        /// so the reader detects their encoding itself.
        /// </summary>
        public static T DeserializeFromXml<T>(byte[] data) where T : IBaseEntity, new()
        {
            // NOTE: lazy way of adding Common and Configuration assemblies! 
            AddAssemblyTypes(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTLog).Assembly);
            AddAssemblyTypes(typeof(T).Assembly);

            T instance = new T();
            instance.RuntimeState = BaseEntityStateEnum.Deserializing;

            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = true;
            readerSettings.IgnoreComments = true;

            using (MemoryStream ms = new MemoryStream(data))
            {
                using (XmlReader reader = XmlReader.Create(ms, readerSettings))
                {
                    while (reader.Read())
                    {
                        if (reader.Name.Equals(typeof(T).FullName) && reader.NodeType == XmlNodeType.Element)
                        {
                            instance.DeserializeFromXml(reader, null);
                        }
                    }
                    reader.Close();
                }
            }

            instance.RuntimeState = BaseEntityStateEnum.Ready;
            return instance;

        }

        /// <summary>
        /// Creates a separate T for each element named after T's full name, in document order, so
        /// the result can be empty and no two elements share one instance.
        /// </summary>
        public static EntityList<T> DeserializeListFromXml<T>(byte[] data) where T : IBaseEntity, new ()
        {
            // NOTE: lazy way of adding Common and Configuration assemblies! 
            AddAssemblyTypes(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTLog).Assembly);
            AddAssemblyTypes(typeof(T).Assembly);

            EntityList<T> result = new EntityList<T>();

            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = true;
            readerSettings.IgnoreComments = true;

            using (XmlReader reader = XmlReader.Create(new MemoryStream(data), readerSettings))
            {
                while (reader.Read())
                {
                    if (reader.Name.Equals(typeof(T).FullName) && reader.NodeType == XmlNodeType.Element)
                    {
                        T instance = new T();
                        // Each element's instance goes through its own Deserializing-to-Ready
                        // cycle before it joins the list.
                        instance.RuntimeState = BaseEntityStateEnum.Deserializing;
                        instance.DeserializeFromXml(reader, null);
                        instance.RuntimeState = BaseEntityStateEnum.Ready;

                        result.Add(instance);

                    }
                }
                reader.Close();
            }

            return result;
        }

        /// <summary>
        /// String counterpart of the byte overload, with the same reader settings and matching
        /// rule.
        /// </summary>
        public static EntityList<T> DeserializeListFromXml<T>(string xml) where T : IBaseEntity, new()
        {
            // NOTE: lazy way of adding Common and Configuration assemblies! 
            AddAssemblyTypes(typeof(Fenlalio.CommonLibrary.Entities.Logging.BTLog).Assembly);
            AddAssemblyTypes(typeof(T).Assembly);

            EntityList<T> result = new EntityList<T>();
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = true;
            readerSettings.IgnoreComments = true;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), readerSettings))
            {
                while (reader.Read())
                {
                    if (reader.Name.Equals(typeof(T).FullName) && reader.NodeType == XmlNodeType.Element)
                    {
                        T instance = new T();
                        instance.RuntimeState = BaseEntityStateEnum.Deserializing;
                        instance.DeserializeFromXml(reader, null);
                        instance.RuntimeState = BaseEntityStateEnum.Ready;

                        result.Add(instance);
                    }
                }
                reader.Close();
            }

            return result;
        }

        #endregion Deserialization Methods
    }
}
