using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Represents the base entity generated class of type <see cref="KeyValuePair"/>
    /// The GeneratedEntity class should be inherited from when generating methods that operate with the class (e.g. getting a list of parents)
    /// </summary>
	[Serializable()]
    [BaseEntityMetaData(TypeCode = -434477443, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.KeyValuePair")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class KeyValuePairGenerated : BaseEntity
    {
        #region constants

        /// <summary>
        /// Represents the class name used for this class
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.KeyValuePair";

        /// <summary>
        /// Represents the entity name used for this class
        /// </summary>
        public const string ENTITY_NAME = "KeyValuePair";
        #endregion

        #region private fields
        private string _Key;
        private string _Value;

        /// <summary>
        /// The BaseEntity repository used to save / delete or load entities of type KeyValuePair from DB
        /// </summary>
        private static KeyValuePairRepository repository = null;

		#endregion

        #region publicProperties
        /// <summary>
        /// Gets the class name for KeyValuePair
        /// </summary>
        /// <value>
        /// Represents the class name for <see cref="KeyValuePair"/>
        /// </value>
        public override string ClassName { get { return CLASS_NAME; } }


        /// <summary>
        /// Gets the entity name for KeyValuePair
        /// </summary>
        /// <value>
        /// Represents the entity name for <see cref="KeyValuePair"/>
        /// </value>
        public override string EntityName { get { return ENTITY_NAME; } }

		/// <summary>
		/// Represents the property for Key.
		/// </summary>
        public virtual string Key
		{
			get { return _Key; }
			set
			{
				if (!CompareProperty(_Key, value))
				{
					AddPersistenceValue("Key", _Key);
					this._Key = value;
				}

			}
		}
		/// <summary>
		/// Represents the property for Value.
		/// </summary>
        public virtual string Value
		{
			get { return _Value; }
			set
			{
				if (!CompareProperty(_Value, value))
				{
					AddPersistenceValue("Value", _Value);
					this._Value = value;
				}

			}
		}

				
        public override string GetEntityUniqueCode
        {
			get { return this.Id.ToString();}
		}
		/// <summary>
		/// Gets the entity repository responsible for DB operations regarding KeyValuePair
		/// </summary>
		/// <value>
		/// A <see cref="KeyValuePairRepository"/>
		/// </value>
        public static KeyValuePairRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(KeyValuePair))
					{
						if (repository == null)
						{
                            KeyValuePairRepository newRepository = new KeyValuePairRepository(dataBaseName);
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
        /// <summary>
        /// Saves the current KeyValuePair entity to database.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                KeyValuePair.Repository.Save((KeyValuePair)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        
        /// <summary>
        /// Deletes the current KeyValuePair entity from database.
        /// The entity ID becomes 0 after this method is called so make sure that you don't reference it after.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                KeyValuePair.Repository.Delete((KeyValuePair)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Creates a deep copy (clone) of the current object
        /// </summary>
        /// <returns>An identical but disconnected (no reference equality) copy of the current object</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the object without marking parent entities as dirty
        /// </summary>
        /// <param name="markAsNew">Flag specifying of the created object should be marked as new</param>
        /// <returns></returns>
        public virtual KeyValuePair Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clone method that uses configuration for cloning.
        /// </summary>
        /// <param name="configuration">The cloning configuration</param>
        /// <returns>A new entity</returns>
        public virtual KeyValuePair Clone(EntityCloneConfiguration configuration)
        {
            KeyValuePair instance = new KeyValuePair();
            if (configuration.CleanParents)
                configuration.CleanParents = false;
            instance.Id = this.Id;
            instance.Key = this.Key;
            instance.Value = this.Value;
            instance.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew) {
                instance.MarkNew();
                instance.Id = GenerateRandomId();
           }
        
            return instance;
        }
            
       
        #region serialization
    
        /// <summary>
        /// Gets the serialization type code of the KeyValuePair object
        /// </summary>		
        public override int GetSerializationTypeCode()
        {
            return -434477443;
        }
        /// <summary>
        /// Gets the element name used when serializing the KeyValuePair object to XML
        /// </summary>		
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        /// <summary>
        /// Serializes the KeyValuePair object to a Binary Stream
        /// </summary>
        /// <param name="bw">The BinaryWriter used for serialization</param>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (Key != null)
            {
                bw.Write((short)10);
                bw.Write(Key);
            }

            if (Value != null)
            {
                bw.Write((short)12);
                bw.Write(Value);
            }            

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserializes the KeyValuePair from a Binary Stream
        /// </summary>
        /// <param name="br">The BinaryReader to use for default deserialization</param>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            short fieldTypeCode = br.ReadInt16();
            while (fieldTypeCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldTypeCode != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldTypeCode == 0)
                    base.DeserializeFieldsFromBinary(br);                
				else if (fieldTypeCode == 10)
                    this.Key = br.ReadString();
				else if (fieldTypeCode == 12)
                    this.Value = br.ReadString();

                // Read the next field type code
                fieldTypeCode = br.ReadInt16();
            }
        }
		

		/// <summary>
		/// Override that takes care of serializing KeyValuePair properties as Xml Attribute
		/// <param name="writer">The Xml writer used for serialization</param>
		/// <param name="config">The Attribute serialization configuration</param>
		/// <param name="fieldName">The name of the property</param>
		/// <param name="attributeName">The name of the attribute</param>
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            if (string.Equals(fieldName, "Key"))
            {
                 if (Key != null)
                     writer.WriteAttributeString(attributeName, Key.ToString());
            }
            else if (string.Equals(fieldName, "Value"))
            {
                 if (Value != null)
                     writer.WriteAttributeString(attributeName, Value.ToString());
            }
		}

		/// <summary>
		/// Override that takes care of serializing KeyValuePair properties as Xml Attribute (Extended version)
		/// <param name="writer">The Xml writer used for serialization</param>
		/// <param name="config">The Attribute serialization configuration</param>
		/// <param name="fieldName">The name of the property</param>
		/// <param name="attributeName">The name of the attribute</param>
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            if (string.Equals(fieldName, "Key"))
            {
                 if (Key != null)
                     writer.WriteAttributeString(attributeName, Key.ToString());
            }
            else if (string.Equals(fieldName, "Value"))
            {
                 if (Value != null)
                     writer.WriteAttributeString(attributeName, Value.ToString());
            }
		}
		
		/// <summary>
		/// Override that takes care of serializing KeyValuePair properties as Xml Element
		/// <param name="writer">The Xml writer used for serialization</param>
		/// <param name="elemConfig">The Element serialization configuration</param>
		/// <param name="fieldName">The name of the property</param>
		/// <param name="elementName">The name of the element</param>
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Key"))
            {
                 if (Key != null)
                     writer.WriteElementString(elementName, Key.ToString());
            }
            else if (string.Equals(fieldName, "Value"))
            {
                 if (Value != null)
                     writer.WriteElementString(elementName, Value.ToString());
            }
		}

		/// <summary>
		/// Override that takes care of serializing KeyValuePair properties as Xml Element (Extended version)
		/// <param name="writer">The Xml writer used for serialization</param>
		/// <param name="elemConfig">The Element serialization configuration</param>
		/// <param name="fieldName">The name of the property</param>
		/// <param name="elementName">The name of the element</param>
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Key"))
            {
                if (Key != null)
                    writer.WriteElementString(elementName, Key.ToString());                
            }
            else if (string.Equals(fieldName, "Value"))
            {
                if (Value != null)
                    writer.WriteElementString(elementName, Value.ToString());                
            }
		}
		
		/// <summary>
		/// Override that takes care of deserializing KeyValuePair properties from Xml
		/// <param name="reader">The Xml reader used in the deserialization</param>
		/// <param name="fieldName">The name of the property</param>
		/// <param name="elemConfig">The Element serialization configuration</param>
		/// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{  
 	        if (string.Equals(fieldName, "Key"))
            {
                reader.Read();
                this.Key = reader.Value;
				reader.Read();
            }
            else if (string.Equals(fieldName, "Value"))
            {
                reader.Read();
                this.Value = reader.Value;
				reader.Read();
            }
		}

		
		/// <summary>
        /// Sets the value for the specified field name
		/// <param name="fieldName">The name of the field to set</param>
		/// <param name="fieldValue">The value to set</param>
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue){
            if (string.Equals(fieldName, "Key"))
            {
			    this._Key = fieldValue;
            }
            else if (string.Equals(fieldName, "Value"))
            {
			    this._Value = fieldValue;
            }
		}
		
        /// <summary>
        /// Set aggregation values implementation as text
		/// <param name="fieldName">The name of the field to set</param>
		/// <param name="value">The value to set</param>
		/// </summary> 
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
                throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }

        /// <summary>
        /// Retrieve aggregations meta data information
        /// </summary>        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
                        
            return info;
        }

        /// <summary>
        /// Marks all compositions as new; used when doing a deep cloning of the object 
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {

        }
        
        /// <summary>
        /// Gets the default XML serialization configuration used when serializing entities of type KeyValuePair
        /// </summary>
        /// <returns>An object with all the properties set to be used for serializing KeyValuePair objects to XML</returns>
        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {            
            // See if the static variable has been set/cached
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        // Time to init the static variable
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig XmlConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attrConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
                        XmlConfig.AddFieldSerialization("Id", attrConfig);
                        XmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        XmlConfig.AddFieldSerialization("Key", attrConfig);
                        XmlConfig.AddFieldSerialization("Value", attrConfig);

                        // We update the static variable, so it gets cached in memory for later
                        _defaultXmlConfig = XmlConfig;
                    }
                }
            }
            // Return the value
            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            return other is KeyValuePair && this.Equals((KeyValuePair)other, null);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		/// <summary>
		/// Equals overload which takes as an argument a comparison configuration object.
		/// </summary>
        public bool Equals(KeyValuePair other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
			return this.Equals(other, compareOptionsList, null);
		}
		
        public bool Equals(KeyValuePair other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
			if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null) {
                    // By default we compare all
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAll = (compareOptions == null) ? true : compareOptions.CompareAllValues;

					if(result){
						if(compareAll && (compareOptions == null || compareOptions.ShouldCompare("Id")))
							result = Id.Equals(other.Id);
					}
					
					// Compare the Key properties
					if(result){
						if(compareOptions == null || compareOptions.ShouldCompare("Key")){
					        if(other.Key == null && this.Key == null) result = true;
					        else if(this.Key != null && other.Key != null) result = this.Key.Equals(other.Key);
					        else result = false;
			            }
			          }
					// Compare the Value properties
					if(result){
						if(compareOptions == null || compareOptions.ShouldCompare("Value")){
					        if(other.Value == null && this.Value == null) result = true;
					        else if(this.Value != null && other.Value != null) result = this.Value.Equals(other.Value);
					        else result = false;
			            }
			          }
				 }
				 else
					result = false;
			}
		
			return result;
		}

		/// <summary>
		/// Retrieves the KeyValuePair repository
		/// </summary>
		/// <returns>A IRepository instance for KeyValuePair</returns>
		public override Repository GetRepository(){
			return Repository;
		}
		/// <summary>
        /// Auto-merge check algorithm
		/// <param name="entity">The entity changed in server</param>
		/// </summary>	
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            KeyValuePair serverEntity = (KeyValuePair)entity;
		    if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
            {
		        foreach (string propName in base.DirtyProperties)
				{
					switch (propName)
					{
		                case "Key":
            				if (!object.Equals(GetPersistenceValue("Key"), serverEntity.Key))
								return false;
 			                break;		
		                case "Value":
				            if (!object.Equals(GetPersistenceValue("Value"), serverEntity.Value))
								return false;
 			                break;		
                    }
                }
            }
			return true;
        }
		
		/// <summary>
		/// Merges the current version of the entity with the specified version
		/// <param name="entity">The entity changed in server</param>
		/// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            KeyValuePair serverEntity = (KeyValuePair)entity;
			if (!IsDirtyProperty("Key")) this.Key = serverEntity.Key;
			if (!IsDirtyProperty("Value")) this.Value = serverEntity.Value;
			this.VersionNumber = serverEntity.VersionNumber;
        }

        /// <summary>
        /// Handles the actions taken after the KeyValuePair entity has been persisted
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

		/// <summary>
		/// Method used internally to fill an empty / new instance of the KeyValuePair with the DB values received
		/// </summary>
		/// <param name="dr">The DB values received in the form of a data reader from the data layer</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Key")))
				  this._Key = GetString(dr, "Key");
            if (!dr.IsDBNull(dr.GetOrdinal("Value")))
				  this._Value = GetString(dr, "Value");
		}

		public static bool IsIndexable { get { return false; } }
        #endregion
		
		/// <summary>
		/// Validation method for properties and general object validation
		/// </summary>
		public virtual void Validate()
		{
            // Empty implementation; to be overwritten in the deriving class
		}
        
        
		#endregion

        #region private Fields
        private static object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        #endregion        
    }

    /// <summary>
    /// Represents an entity holding a text key and a text value
    /// </summary>
    [Serializable()]
    public class KeyValuePair : KeyValuePairGenerated
    {
        /// <summary>
        /// Constructs an empty KeyValuePair entity
        /// </summary>
        public KeyValuePair()
        {
        }
    }
}
