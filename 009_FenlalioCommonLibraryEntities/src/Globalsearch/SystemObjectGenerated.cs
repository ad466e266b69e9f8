/*
 * Holds the data and behaviour of the SystemObject entity. It has four tracked fields (Name,
 * SentenceCode and two nullable visibility flags) and handles persistence, cloning, binary and XML
 * serialization, equality and version merging over them. Property setters store a field's previous
 * value through AddPersistenceValue, and AutoMergeIsPossible reads it back with
 * GetPersistenceValue; FillInternal and SetFieldValue write backing fields directly and store
 * nothing. Persist, Delete and GetRepository all go through one lazily created static
 * SystemObjectRepository shared by every instance. Binary and XML writers and readers must agree
 * on the same field tags and names, and the binary stream writes this class's fields before
 * handing over to the base class.
 */
namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Helpers;

    using System.Xml.Serialization;
    using System.Xml;

    using System.Transactions;





        
    using Fenlalio.CommonLibrary.MetaModels;
        
    using System.Security.Principal;
	


	
    /// <summary>
    /// The TypeCode here must stay equal to the value GetSerializationTypeCode returns, and
    /// XmlElementName uses the same full class name that GetXmlSerializationElementName returns.
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = 416027039, XmlElementName = CLASS_NAME)]
    [global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SystemObjectGenerated : BaseEntity
    {
        #region Class Constants

        /// <summary>
        /// Serves as ClassName and as the XML element name, so changing it changes serialized
        /// output.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Globalsearch.SystemObject";
        public const string ENTITY_NAME = "SystemObject";
        
        #endregion

        /// <summary>
        /// Lock object and cache for GetDefaultXmlSerializationConfiguration; both are static, so
        /// one configuration is built once and shared by every SystemObject.
        /// </summary>
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        #region ClassName and EntityName properties

        public override string ClassName
        {
        	get
        	{
        		return CLASS_NAME;
        	}
        }
        
        public override string EntityName
        {
        	get
        	{
        		return ENTITY_NAME;
        	}
        }
        #endregion

        #region Public properties

        private string _Name;
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // CompareProperty gates the change, so assigning an equal value stores nothing. On
                // a real change the old value is stored under the property name before the field
                // is overwritten, and that stored value is what AutoMergeIsPossible compares
                // against.
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so a database NULL or a field missing from a serialized stream stays null
        /// instead of becoming false.
        /// </summary>
        private Nullable<bool> _ShowInManagement;
        public virtual Nullable<bool> ShowInManagement
        {
            get
            {
                return _ShowInManagement;
            }
            set
            {
                if (!CompareProperty(_ShowInManagement, value))
                {
                    AddPersistenceValue("ShowInManagement", _ShowInManagement);
                    _ShowInManagement = value;
                }
            }
        }

        private Nullable<bool> _ShowInGlobal;
        public virtual Nullable<bool> ShowInGlobal
        {
            get
            {
                return _ShowInGlobal;
            }
            set
            {
                if (!CompareProperty(_ShowInGlobal, value))
                {
                    AddPersistenceValue("ShowInGlobal", _ShowInGlobal);
                    _ShowInGlobal = value;
                }
            }
        }

        private string _SentenceCode;
        public virtual string SentenceCode
        {
            get
            {
                return _SentenceCode;
            }
            set
            {
                if (!CompareProperty(_SentenceCode, value))
                {
                    AddPersistenceValue("SentenceCode", _SentenceCode);
                    _SentenceCode = value;
                }
            }
        }
        
        /// <summary>
        /// Gets the entity unique code.
        /// </summary>
        /// <value>
        /// The entity unique code.
        /// </value>
        public override string GetEntityUniqueCode
        {
        	get
        	{
				// The Id rendered as text, so two entities get the same unique code exactly when
				// their Ids match.
				return this.Id.ToString();
        	}
        }
        
        #endregion
	
        /// <summary>
        /// Shared by all instances and created on first use by the Repository getter; the setter
        /// replaces it for every SystemObject at once.
        /// </summary>
        private static SystemObjectRepository repository;
		/// <summary>
		/// Read once, when the type is first initialized, from the CommonDataBaseName app setting,
		/// and passed to the repository constructor.
		/// </summary>
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <value>
        /// The repository.
        /// </value>
        public static SystemObjectRepository Repository
        {
            get
            { 
                // Double-checked locking on the SystemObject type object. The outer test skips the
                // lock once a repository exists. The inner test stops two threads that both passed
                // the outer test from creating two repositories.
                if (repository == null){ lock(typeof(SystemObject)){
                    if (repository == null)
                    {
                        // Built and initialized in a local variable and published only after
                        // Initialize returns, so no thread can read an uninitialized repository
                        // from the field.
                        SystemObjectRepository newRepository = new SystemObjectRepository(dataBaseName);
                        newRepository.Initialize();
                        repository = newRepository;
                    }
                }}
                
                return repository;
            }
            set
            {
                // Skips the lock and Initialize, so the caller must assign a repository that is
                // ready to use; assigning null makes the next get build a fresh one.
                repository = value; 
            }
        }
        #region Public Methods
        
        #region Persistence Methods

        public override void Persist()
        {
            // Required joins an ambient transaction if there is one and otherwise starts its own.
            // If Save or OnAfterPersist throws, Complete is skipped and disposing the scope leaves
            // the work uncommitted.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save( (SystemObject) this);
                OnAfterPersist();
                tran.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                // Same transaction handling as Persist; OnAfterPersist also runs after a delete.
                Repository.Delete((SystemObject) this);
                OnAfterPersist();
                tran.Complete();
            }
        }
        
        #endregion
        
        #region Clone methods

        // <summary>
        // Clones this instance
        // </summary>
        // <returns></returns>
        public override object Clone()
        {
        	// Delegates to Clone(configuration) with the library default settings; the result is
        	// typed object to fit the override.
        	return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual SystemObject Clone(bool markAsNew)
        {
        	// Builds a fresh configuration on each call with only MarkAsNew set; every other
        	// setting keeps its default.
        	return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
		/// <summary>
		/// Clones a SystemObject based on configuration passed
		/// </summary>
		/// <param name="configuration">
		/// A <see cref="EntityCloneConfiguration"/>
		/// </param>
		/// <returns>
        /// A <see cref="SystemObject"/>
		/// </returns>
        public virtual SystemObject Clone(EntityCloneConfiguration configuration)
        {
            // The new instance starts with null fields, and each copy below goes through the
            // public setters.
            var result = new SystemObject();
			
			// The flag is cleared on the caller's configuration object itself, so it is still
			// false after this call returns.
			if (configuration.CleanParents)
			{			
				// In order to avoid stackoverflow exceptions
				// do not include parents in the clone
				configuration.CleanParents = false;
			}
			
			// Id and VersionNumber are copied too, so without MarkAsNew the clone carries the same
			// Id and version as the source.
			result.Id = this.Id;
			result.Name = this.Name;
			result.SentenceCode = this.SentenceCode;
			result.ShowInGlobal = this.ShowInGlobal;
			result.ShowInManagement = this.ShowInManagement;
			result.VersionNumber = this.VersionNumber;

            // MarkNew runs first, and then GenerateRandomId replaces the copied Id, so the clone
            // no longer shares the source's Id while VersionNumber stays copied.
            if (configuration.MarkAsNew)
            {
               result.MarkNew();
               result.Id = GenerateRandomId();
            }

            return result;
        }

        #endregion

        #region Serialization methods (XML and Binary)
        /// <summary>
        /// Must match the TypeCode in the class attribute.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
        	return 416027039;
        }
        
        public override string GetXmlSerializationElementName()
        {
        	return SystemObject.CLASS_NAME;
        }
        
        /// <summary>
        /// Each non-null field is written as a short tag followed by its value, and null fields are
        /// left out, so the reader never sees them. Example: Name "A" and ShowInGlobal true, with
        /// the other two null, writes 10, "A", 13, true, then the base token and the base fields.
        /// </summary>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
			if (this.Name != null)
			{
				bw.Write((short)10);
				bw.Write(this.Name);
			}
			if (this.SentenceCode != null)
			{
				bw.Write((short)12);
				bw.Write(this.SentenceCode);
			}
            if (this.ShowInGlobal != null)
            {
				bw.Write((short)13);
				bw.Write(this.ShowInGlobal.Value);
			}
            if (this.ShowInManagement != null)
            {
				bw.Write((short)14);
				bw.Write(this.ShowInManagement.Value);
			}


            // Marks where the base class's fields start; on reading it,
            // DeserializeFieldsFromBinary hands the stream to the base reader.
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			// Reads tag after tag until either end token. Each case consumes the value its tag
			// announced, in the same type SerializeFields wrote it with. Values go through the
			// property setters, so deserialized fields are stored as changes.
			for ( Int16 marker = br.ReadInt16() ; marker != END_OF_OBJECT_SERIALIZATION_TOKEN && marker != END_OF_SERIALIZATION_STREAM_TOKEN ; marker = br.ReadInt16())
			{
				switch (marker)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						// The base reader consumes the base fields, and the loop then goes on with
						// the next tag it finds.
						base.DeserializeFieldsFromBinary(br);
						break;
					case 10:
						this.Name = br.ReadString();
					break;
					case 12:
						this.SentenceCode = br.ReadString();
					break;
					case 13:
						this.ShowInGlobal = br.ReadBoolean();
					break;
					case 14:
						this.ShowInManagement = br.ReadBoolean();
					break;
				}
			}
		}
        
        /// <summary>
        /// Writes an attribute only for a non-null field; a field name with no case here writes
        /// nothing from this method. Nullable bools print as True or False through ToString, and
        /// Convert.ToBoolean reads those back.
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			switch (fieldName)
			{
 				case "Name":
					if (Name != null)
					{
						writer.WriteAttributeString(attributeName, Name.ToString());
					}
				break;
 				case "SentenceCode":
					if (SentenceCode != null)
					{
						writer.WriteAttributeString(attributeName, SentenceCode.ToString());
					}
				break;
 				case "ShowInGlobal":
					if (ShowInGlobal != null)
					{
						writer.WriteAttributeString(attributeName, ShowInGlobal.ToString());
					}
				break;
 				case "ShowInManagement":
					if (ShowInManagement != null)
					{
						writer.WriteAttributeString(attributeName, ShowInManagement.ToString());
					}
				break;
			}
		}

        /// <summary>
        /// Writes the same attributes as SerializeFieldAsXmlAttribute; aggregatedEntities and
        /// currentPath are not read, and GetAggregationsInfo reports no aggregations for this
        /// entity.
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, global::Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			switch (fieldName)
			{
 				case "Name":
					if (Name != null)
					{
						writer.WriteAttributeString(attributeName, Name.ToString());
					}
				break;
 				case "SentenceCode":
					if (SentenceCode != null)
					{
						writer.WriteAttributeString(attributeName, SentenceCode.ToString());
					}
				break;
 				case "ShowInGlobal":
					if (ShowInGlobal != null)
					{
						writer.WriteAttributeString(attributeName, ShowInGlobal.ToString());
					}
				break;
 				case "ShowInManagement":
					if (ShowInManagement != null)
					{
						writer.WriteAttributeString(attributeName, ShowInManagement.ToString());
					}
				break;
			}
		}

        /// <summary>
        /// Element form of the same rule: a null field produces no element at all, not an empty
        /// one.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			switch (fieldName)
			{
 				case "Name":
					if (Name != null)
					{
						writer.WriteElementString(elementName, Name.ToString());
					}
				break;
 				case "SentenceCode":
					if (SentenceCode != null)
					{
						writer.WriteElementString(elementName, SentenceCode.ToString());
					}
				break;
 				case "ShowInGlobal":
					if (ShowInGlobal != null)
					{
						writer.WriteElementString(elementName, ShowInGlobal.ToString());
					}
				break;
 				case "ShowInManagement":
					if (ShowInManagement != null)
					{
						writer.WriteElementString(elementName, ShowInManagement.ToString());
					}
				break;
			}
		}

        /// <summary>
        /// Writes the same elements as SerializeFieldAsXmlElement; the aggregation arguments are
        /// not read.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, global::Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			switch (fieldName)
			{
 				case "Name":
					if (Name != null)
					{
						writer.WriteElementString(elementName, Name.ToString());
					}
				break;
 				case "SentenceCode":
					if (SentenceCode != null)
					{
						writer.WriteElementString(elementName, SentenceCode.ToString());
					}
				break;
 				case "ShowInGlobal":
					if (ShowInGlobal != null)
					{
						writer.WriteElementString(elementName, ShowInGlobal.ToString());
					}
				break;
 				case "ShowInManagement":
					if (ShowInManagement != null)
					{
						writer.WriteElementString(elementName, ShowInManagement.ToString());
					}
				break;
			}
		}

        /// <summary>
        /// Expects the reader on the field's start element. The first Read moves to its text, Value
        /// takes that text, and the second Read moves onto the end tag. The two flags go through
        /// Convert.ToBoolean, which throws FormatException for text other than True or False in any
        /// case.
        /// </summary>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			switch (fieldName)
			{
				case "Name":
					reader.Read();
					Name = reader.Value;
					reader.Read(); //Read the end tag of the element
				break;
				case "SentenceCode":
					reader.Read();
					SentenceCode = reader.Value;
					reader.Read(); //Read the end tag of the element
				break;
				case "ShowInGlobal":
					reader.Read();
					ShowInGlobal = Convert.ToBoolean(reader.Value);
					reader.Read(); //Read the end tag of the element
				break;
				case "ShowInManagement":
					reader.Read();
					ShowInManagement = Convert.ToBoolean(reader.Value);
					reader.Read(); //Read the end tag of the element
				break;
			}
		}

        #endregion

        #region IEntity Members

        /// <summary>
        /// Writes backing fields directly, so CompareProperty and AddPersistenceValue are bypassed
        /// and nothing is stored for merging. Convert.ToBoolean returns false for a null string and
        /// throws FormatException for other text. Unknown field names are ignored.
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
            	case "Name": _Name = (string)fieldValue; break;
            	case "SentenceCode": _SentenceCode = (string)fieldValue; break;
            	case "ShowInGlobal": _ShowInGlobal = Convert.ToBoolean(fieldValue); break;
            	case "ShowInManagement": _ShowInManagement = Convert.ToBoolean(fieldValue); break;
            }
        }

        /// <summary>
        /// There are no aggregations, so every field name throws NotSupportedException.
        /// </summary>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch (fieldName)
            {
            	default: throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }

		
        


        /// <summary>
        /// Always returns an empty list.
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
        	List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();

        	return result;
        }
        

        /// <summary>
        /// There are no compositions to mark, so deep has no effect.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        
        #endregion
		
		/// <summary>
		/// Double-checked locking builds the configuration once. All six fields, Id and
		/// VersionNumber included, map to the same attribute settings object, so by default the
		/// entity serializes entirely as attributes. The cache is assigned only after every field
		/// is added, so no thread can see a partial configuration.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
            if(_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        var config = new XmlSerializationConfig();
                        var attributeConfig = new AttributeXmlSerializationConfig();
                        var elementConfig = new ElementXmlSerializationConfig();

                        
                        config.AddFieldSerialization("Id", attributeConfig);
                        
                        config.AddFieldSerialization("VersionNumber", attributeConfig);

                        config.AddFieldSerialization("Name", attributeConfig);
                        

                        config.AddFieldSerialization("SentenceCode", attributeConfig);
                        

                        config.AddFieldSerialization("ShowInGlobal", attributeConfig);
                        

                        config.AddFieldSerialization("ShowInManagement", attributeConfig);
                        

                        _defaultXmlConfig = config;
                    }
                }
            }

		    return _defaultXmlConfig;
		}

        #region Equality comparison
        /// <summary>
        /// Only a SystemObject or a subclass can be equal; null and other types give false. No
        /// options and no handler are passed, so every field, Id included, is checked.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is SystemObject)
            {
            	return this.Equals((SystemObject)other, null);
            }
			return false;
        }
        
        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }
        
        public bool Equals(SystemObject other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
        	return Equals(other, compareOptionsList, null);
        }

		/// <summary>
		/// If compareHandler is given and returns false, result stays true and the objects count as
		/// equal without any field being checked. A null compareOptions means compare everything;
		/// otherwise Id is compared only when CompareAllValues is set and ShouldCompare allows it.
		/// </summary>
		public bool Equals(SystemObject other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{        	
            bool result = true;
            
			if (compareHandler == null || compareHandler(this, other))                 
			{
	        	if (other != null)
	        	{
					var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;

	                if (result && compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                    {
                        result = this.Id.Equals(other.Id);
                    }

					#region Compare properties
 				
	                // Each check runs only while result is still true, so the first mismatch ends
	                // the comparison. Two nulls match, and a value against null does not: Name "a"
	                // against null gives false.
	                if (result && (compareOptions == null || compareOptions.ShouldCompare("Name")))
	                {
	                    if (other.Name == null && this.Name == null)
	                    {
                            result = true;
	                    }
                        else if (this.Name != null && other.Name != null)
                        {
                            result = this.Name.Equals(other.Name);
                        }
                        else 
                        {
                            result = false;
                        }
	                }
			
 				
	                if (result && (compareOptions == null || compareOptions.ShouldCompare("SentenceCode")))
	                {
	                    if (other.SentenceCode == null && this.SentenceCode == null)
	                    {
                            result = true;
	                    }
                        else if (this.SentenceCode != null && other.SentenceCode != null)
                        {
                            result = this.SentenceCode.Equals(other.SentenceCode);
                        }
                        else 
                        {
                            result = false;
                        }
	                }
			
 				
	                // Nullable<bool>.Equals compares the wrapped values, so true against true
	                // matches and true against false does not.
	                if (result && (compareOptions == null || compareOptions.ShouldCompare("ShowInGlobal")))
	                {
	                    if (other.ShowInGlobal == null && this.ShowInGlobal == null)
	                    {
                            result = true;
	                    }
                        else if (this.ShowInGlobal != null && other.ShowInGlobal != null)
                        {
                            result = this.ShowInGlobal.Equals(other.ShowInGlobal);
                        }
                        else 
                        {
                            result = false;
                        }
	                }
			
 				
	                if (result && (compareOptions == null || compareOptions.ShouldCompare("ShowInManagement")))
	                {
	                    if (other.ShowInManagement == null && this.ShowInManagement == null)
	                    {
                            result = true;
	                    }
                        else if (this.ShowInManagement != null && other.ShowInManagement != null)
                        {
                            result = this.ShowInManagement.Equals(other.ShowInManagement);
                        }
                        else 
                        {
                            result = false;
                        }
	                }
			
					#endregion
	            }
	            else
	            {
	            	// A null other counts as unequal, but only when the handler allowed the
	            	// comparison.
	            	result = false;
	            }
            }
            
            return result;
        }
        
        #endregion

        /// <summary>
        /// Returns the shared static repository and creates it on first use.
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }

		/// <summary>
		/// Determines whether this instance can be automerged with the specifed entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// A hard cast, so an entity of another type throws InvalidCastException. With no dirty
			// properties the method skips the loop and returns true.
			var realEntity = (SystemObject)entity; 

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{			
			#region Compare dirty properties
			
			        // Example: this instance loaded Name "x" and changed it. If realEntity.Name is
			        // still "x" the loop goes on; if it is "y" the method returns false.
			        foreach (string dirtyProperty in this.DirtyProperties)
			        {
						switch (dirtyProperty)
						{
							// Each dirty field must still hold, in the other entity, the value
							// this one loaded; otherwise the other side changed it too and the
							// merge stops. A null stored old value compares
							// as null.
							case "Name": if (!object.Equals(GetPersistenceValue("Name"), realEntity.Name)) return false;
                            break; 							
							case "SentenceCode": if (!object.Equals(GetPersistenceValue("SentenceCode"), realEntity.SentenceCode)) return false;
                            break; 							
							case "ShowInGlobal": if (!object.Equals(GetPersistenceValue("ShowInGlobal"), realEntity.ShowInGlobal)) return false;
                            break; 							
							case "ShowInManagement": if (!object.Equals(GetPersistenceValue("ShowInManagement"), realEntity.ShowInManagement)) return false;
                            break; 							
						}
			        }
			  
			
			#endregion
			}
			
			return true;
		}
        /// <summary>
        /// Merges the versions.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            // Takes from entity every field this instance has not changed and keeps the ones it
            // has changed. Example: with Name changed locally and a new SentenceCode in entity,
            // the result keeps the local Name and takes the new SentenceCode. The assignments go
            // through setters, so a differing value taken over is stored as a change.
            var realEntity = (SystemObject) entity;

			
            if (!IsDirtyProperty("Name")) this.Name = realEntity.Name;
			
            if (!IsDirtyProperty("SentenceCode")) this.SentenceCode = realEntity.SentenceCode;
			
            if (!IsDirtyProperty("ShowInGlobal")) this.ShowInGlobal = realEntity.ShowInGlobal;
			
            if (!IsDirtyProperty("ShowInManagement")) this.ShowInManagement = realEntity.ShowInManagement;
			
			
			// Copied in every case, even when every field was kept from this instance.
			this.VersionNumber = realEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
			base.OnAfterPersist();
			
        }
        
        /// <summary>
        /// Base columns are read first. Every column named here must be in the result set, because
        /// GetOrdinal throws for a missing name. A DBNull value leaves the backing field unchanged,
        /// and fields are set directly, so loading stores no persistence values.
        /// </summary>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
			
						
				if (!dr.IsDBNull((int) dr.GetOrdinal("Name")))
#pragma warning disable 168
					_Name = BaseEntity.GetString(dr, "Name");
#pragma warning restore 168
			
						
				if (!dr.IsDBNull((int) dr.GetOrdinal("SentenceCode")))
#pragma warning disable 168
					_SentenceCode = BaseEntity.GetString(dr, "SentenceCode");
#pragma warning restore 168
			
						
				if (!dr.IsDBNull((int) dr.GetOrdinal("ShowInGlobal")))
#pragma warning disable 168
					_ShowInGlobal = BaseEntity.GetBoolean(dr, "ShowInGlobal");
#pragma warning restore 168
			
						
				if (!dr.IsDBNull((int) dr.GetOrdinal("ShowInManagement")))
#pragma warning disable 168
					_ShowInManagement = BaseEntity.GetBoolean(dr, "ShowInManagement");
#pragma warning restore 168
			
			
        }
		
        /// <summary>
        /// Always false for this entity.
        /// </summary>
        public static bool IsIndexable { get { return false; } }
		
        /// <summary>
		/// Validates this instance. Intended to be overriden in a derived class.
		/// </summary>
        public virtual void Validate()
        {
                  
        }
        #endregion
    }
}
