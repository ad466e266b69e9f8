namespace Fenlalio.CommonLibrary.Entities.Documents {
    using Fenlalio.CommonLibrary.Entities.Documents;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Transactions;
    using System.IO;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// Data Entity class defining <c>UserEntry</c><p> Description: No Description </p>
    /// </summary>
    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0"), Serializable, BaseEntityMetaDataAttribute(TypeCode= 2067309769, XmlElementName="Fenlalio.CommonLibrary.Entities.Documents.UserEntry")]
    public abstract class UserEntryGenerated : BaseEntity
    {
        /// <summary>
        /// Constant holding the name of this class, including the complete namespace path
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.UserEntry";

        /// <summary>
        /// Constant holding the name of the entity on this class
        /// </summary>
        public const string ENTITY_NAME = "UserEntry";

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Returns the fully qualified class name.
        /// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Returns the Entity Name.
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
        
        #region Properties
		//---------------------------------------------------------------------
        // Identifier Property Definition
        //---------------------------------------------------------------------

        private Int64? _Identifier = null;

        /// <summary>
        /// Property related to the column <c>Identifier</c> from the table <c>UserEntry</c>
        /// <p> This property can be mapped with the field: Identifier</p>
        /// <p> Description: No Description </p>
        /// </summary>
        public virtual Int64? Identifier
        {
            get
            {
                return _Identifier;
            }
            set
            {
                if (!CompareProperty(_Identifier, value))
                {
                    AddPersistenceValue("Identifier", _Identifier);
                    _Identifier = value;
                }
            }
        }


		//---------------------------------------------------------------------
        // Code Property Definition
        //---------------------------------------------------------------------

        private String _Code = default(String);

        /// <summary>
        /// Property related to the column <c>Code</c> from the table <c>UserEntry</c>
        /// <p> This property can be mapped with the field: Code</p>
        /// <p> Description: No Description </p>
        /// </summary>
        public virtual String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (!CompareProperty(_Code, value))
                {
                    AddPersistenceValue("Code", _Code);
                    _Code = value;
                }
            }
        }


		//---------------------------------------------------------------------
        // DisplayName Property Definition
        //---------------------------------------------------------------------

        private String _DisplayName = default(String);

        /// <summary>
        /// Property related to the column <c>DisplayName</c> from the table <c>UserEntry</c>
        /// <p> This property can be mapped with the field: DisplayName</p>
        /// <p> Description: No Description </p>
        /// </summary>
        public virtual String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                if (!CompareProperty(_DisplayName, value))
                {
                    AddPersistenceValue("DisplayName", _DisplayName);
                    _DisplayName = value;
                }
            }
        }


		//---------------------------------------------------------------------
        // EmailAddress Property Definition
        //---------------------------------------------------------------------

        private String _EmailAddress = default(String);

        /// <summary>
        /// Property related to the column <c>EmailAddress</c> from the table <c>UserEntry</c>
        /// <p> This property can be mapped with the field: EmailAddress</p>
        /// <p> Description: No Description </p>
        /// </summary>
        public virtual String EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
            set
            {
                if (!CompareProperty(_EmailAddress, value))
                {
                    AddPersistenceValue("EmailAddress", _EmailAddress);
                    _EmailAddress = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns Id with a string
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }
        #region Persistence

        #region Repository
        private static UserEntryRepository repository = null;

        /// <summary>
        /// Entity Repository instance dedicated for accessing persistence layer
        /// </summary>
        public static UserEntryRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(UserEntry))
                    {
                        if (repository == null)
                        {
                            UserEntryRepository newRepository = new UserEntryRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set
            {
                repository = value;
            }
        }
        #endregion

        /// <summary>
        /// Saves current instance
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                UserEntry.Repository.Save((UserEntry)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes current instance
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                UserEntry.Repository.Delete((UserEntry)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Returns a copy of the current instance marked as new
        /// </summary>
        /// <returns>A copy of the current instance marked as new</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Returns a copy of the current instance, specifying whether to mark this instance as new or not.
        /// </summary>
        /// <param name="markAsNew">if pass in true, the object will be marked as new.  If pass in false, the object won't be marked as new and the Id property will be copied.</param>
        public virtual UserEntry Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Returns a copy of the current instance, specifying the complete configuration of the clone operation.
        /// You can control copying of Id field
        /// You can control the objects that should be clone with the current object.
        /// </summary>
        /// <param name="configuration">The configuration for this instance.</param>
        public virtual UserEntry Clone(EntityCloneConfiguration configuration)
        {
            UserEntry clone = new UserEntry();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            
            clone.Code = this.Code;
            clone.DisplayName = this.DisplayName;
            clone.EmailAddress = this.EmailAddress;
            clone.Id = this.Id;
            clone.Identifier = this.Identifier;
            clone.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

		/// <summary>
        /// Returns a int serialization code. Deserialization will use this code to create correct object on binary deserializations.
        /// </summary>
        public override int GetSerializationTypeCode()
		{
			return 2067309769;
		}
		
        /// <summary>
        /// Returns the element name used on xml serialization. Deserialization will use this name to create correct object on xml deserializations.
        /// </summary>
        public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		/// <summary>
        /// Store all data in passed binary writer.
        /// </summary>
		/// <param name="bw">the binary writer used for serialization.</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.Code != null)
            {
			    bw.Write(( short ) 2);
			    bw.Write(Code);
            }
            if (this.DisplayName != null)
            {
			    bw.Write(( short ) 10);
			    bw.Write(DisplayName);
            }
            if (this.EmailAddress != null)
            {
			    bw.Write(( short ) 11);
			    bw.Write(EmailAddress);
            }
            if (Identifier.HasValue)
            {
			    bw.Write(( short ) 13);
			    bw.Write(Identifier.Value);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

		/// <summary>
        /// Retrieves all values from passed binary reader.
        /// </summary>
        /// <param name="br">The binary reader used for deserialization</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldToken = br.ReadInt16();
            while (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldToken == 2)
                {
				    Code = br.ReadString();
                }
                else if (fieldToken == 10)
                {
				    DisplayName = br.ReadString();
                }
                else if (fieldToken == 11)
                {
				    EmailAddress = br.ReadString();
                }
                else if (fieldToken == 13)
                {
				    Identifier = br.ReadInt64();
                }
                fieldToken = br.ReadInt16();
            }
        }

        /// <summary>
        /// Serializes a field from the current entity as an xml attribute inside the received XmlWriter
        /// </summary>
        /// <param name="writer">The XmlWriter object that will receive the resulted attribute value</param>
        /// <param name="config">A AttributeXmlSerializationConfig that defines how should this field be serialized</param>
        /// <param name="fieldName">A string representing the field name that is serialized</param>
        /// <param name="attributeName">A string representing the attribute name that will hold the field value on serialization process</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (this.Code != null)
                {
                    writer.WriteAttributeString(attributeName, this.Code.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "DisplayName"))
            {
                if (this.DisplayName != null)
                {
                    writer.WriteAttributeString(attributeName, this.DisplayName.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                if (this.EmailAddress != null)
                {
                    writer.WriteAttributeString(attributeName, this.EmailAddress.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "Identifier"))
            {
                if (this.Identifier.HasValue)
                {
                    writer.WriteAttributeString(attributeName, this._Identifier.Value.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes a field from the current entity as an xml attribute inside the received XmlWriter
        /// </summary>
        /// <param name="aggregatedEntities">Aggregated references to entities being serialized inside the document</param>
        /// <param name="currentPath">The xml path used to load the current entity from the document. You can add more attributes at the end of this path to be able to load aggregated entities.</param>
        /// <param name="writer">The XmlWriter object that will receive the resulted attribute value</param>
        /// <param name="config">A AttributeXmlSerializationConfig that defines how should this field be serialized</param>
        /// <param name="fieldName">A string representing the field name that is serialized</param>
        /// <param name="attributeName">A string representing the attribute name that will hold the field value on serialization process</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (this.Code != null)
                {
                    writer.WriteAttributeString(attributeName, this.Code.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "DisplayName"))
            {
                if (this.DisplayName != null)
                {
                    writer.WriteAttributeString(attributeName, this.DisplayName.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                if (this.EmailAddress != null)
                {
                    writer.WriteAttributeString(attributeName, this.EmailAddress.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "Identifier"))
            {
                if (this.Identifier.HasValue)
                {
                    writer.WriteAttributeString(attributeName, this._Identifier.Value.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes a field from the current entity as an xml element inside the received XmlWriter
        /// </summary>
        /// <param name="writer">The XmlWriter object that will receive the resulted xml element</param>
        /// <param name="elemConfig">A ElementXmlSerializationConfig that defines how should this field be serialized</param>
        /// <param name="fieldName">A string representing the field name that is serialized</param>
        /// <param name="elementName">A string representing the element name that will hold the field value on serialization process</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (this.Code != null)
                {
                    writer.WriteElementString(elementName, this.Code.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "DisplayName"))
            {
                if (this.DisplayName != null)
                {
                    writer.WriteElementString(elementName, this.DisplayName.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                if (this.EmailAddress != null)
                {
                    writer.WriteElementString(elementName, this.EmailAddress.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "Identifier"))
            {
                if (this.Identifier.HasValue)
                {
                    writer.WriteElementString(elementName, this.Identifier.Value.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes a field from the current entity as an xml element inside the received XmlWriter
        /// </summary>
        /// <param name="aggregatedEntities">Aggregated references to entities being serialized inside the document</param>
        /// <param name="currentPath">The xml path used to load the current entity from the document. You can add more elements at the end of this path to be able to load aggregated entities.</param>
        /// <param name="writer">The XmlWriter object that will receive the resulted xml element</param>
        /// <param name="elemConfig">A ElementXmlSerializationConfig that defines how should this field be serialized</param>
        /// <param name="fieldName">A string representing the field name that is serialized</param>
        /// <param name="elementName">A string representing the element name that will hold the field value on serialization process</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (this.Code != null)
                {
                    writer.WriteElementString(elementName, this.Code.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "DisplayName"))
            {
                if (this.DisplayName != null)
                {
                    writer.WriteElementString(elementName, this.DisplayName.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                if (this.EmailAddress != null)
                {
                    writer.WriteElementString(elementName, this.EmailAddress.ToString());
                    return;
                }
            }
            else if (string.Equals(fieldName, "Identifier"))
            {
                if (this.Identifier.HasValue)
                {
                    writer.WriteElementString(elementName, this.Identifier.Value.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Populates a field from current entity from the received XmlReader
        /// </summary>
        /// <param name="reader">The XmlReader object that will give the resulted xml element</param>
        /// <param name="fieldName">A string representing the field name that is serialized</param>
        /// <param name="elemConfig">A ElementXmlSerializationConfig that defines how should this field be serialized</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Code"))
            {
                reader.Read();
                this.Code = reader.Value;
                reader.Read();
                return;
            }
            else if (string.Equals(fieldName, "DisplayName"))
            {
                reader.Read();
                this.DisplayName = reader.Value;
                reader.Read();
                return;
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                reader.Read();
                this.EmailAddress = reader.Value;
                reader.Read();
                return;
            }
            else if (string.Equals(fieldName, "Identifier"))
            {
                reader.Read();
                this.Identifier = Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }
        }

		/// <summary>
        /// Sets a field value by field name.
        /// </summary>
        /// <param name="fieldName">Name of the field to be updated.</param>
        /// <param name="fieldValue">Value of the field or null value if none is set.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Code"))
            {
                _Code = fieldValue;
            }
            else if (string.Equals(fieldName, "DisplayName"))
            {
                _DisplayName = fieldValue;
            }
            else if (string.Equals(fieldName, "EmailAddress"))
            {
                _EmailAddress = fieldValue;
            }
            else if (string.Equals(fieldName, "Identifier"))
            {
                _Identifier = fieldValue == null ? (Int64?)null : Convert.ToInt64(fieldValue);
            }
        }

		/// <summary>
        /// Sets a aggregation field value by field name.
        /// </summary>
        /// <param name="fieldName">Name of the field to be updated.</param>
        /// <param name="value">Value of the field or null value if none is set.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Returns informations about entity aggregations.
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
            return info;
        }
        
        /// <summary>
        /// Marks all related compositions as new. Is used on clone utility.
        /// </summary>
		/// <param name="deep">If true method will mark compositions as new on a deep tree search.</param>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        /// <summary>
        /// Gets a default serialization configuration used to decide how to serialize this instance.
        /// </summary>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig  config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attConfig);
                        config.AddFieldSerialization("VersionNumber", attConfig);
                        config.AddFieldSerialization("Code", attConfig);
                        config.AddFieldSerialization("DisplayName", attConfig);
                        config.AddFieldSerialization("EmailAddress", attConfig);
                        config.AddFieldSerialization("Identifier", attConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return UserEntry._defaultXmlConfig;
        }
            
		/// <summary>
		/// Determines if object compared is equal with current instance
		/// </summary>
		/// <param name="other">A object to compare with current instance</param>
        public override bool Equals(object other)
        {
            return other is UserEntry ? this.Equals((UserEntry)other, null) : false;
        }
		
		/// <summary>
		/// Returns the hash code of the current instance
		/// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
		/// <summary>
		/// Determines if object compared is equal with current instance
		/// </summary>
		/// <param name="other">A object to compare with current instance</param>
		/// <param name="compareOptionsList">Defines the properties to ignore or to use when comparing.</param>
        public bool Equals(UserEntry other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
        	return this.Equals(other, compareOptionsList, null);
        }
		
		/// <summary>
		/// Determines if object compared is equal with current instance
		/// </summary>
		/// <param name="other">A object to compare with current instance</param>
		/// <param name="compareOptionsList">Defines the properties to ignore or to use when comparing.</param>
		/// <param name="compareHandler">A callback handler for deciding if two instances of object should be compared.</param>
        public bool Equals(UserEntry other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            
            if (compareHandler == null || compareHandler(this, other))
            {
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
				    bool shouldCompareAllValues = compareOptions == null || compareOptions.CompareAllValues; 
				     
		           	if (isEqual)
				   	{
						if (compareOptions == null || compareOptions.ShouldCompare("Code"))
					   	{	  
						   	if (other.Code == null && Code == null)
						   	{
						   		isEqual = true;
						   	}
						   	else if(Code != null && other.Code != null)
						   	{
						   		isEqual = Code.Equals(other.Code);
						   	}
						   	else
						   	{
						   		isEqual = false;
						   	} 
					   	}
				   	}
				   	if (isEqual)
				   	{
						if (compareOptions == null || compareOptions.ShouldCompare("DisplayName"))
					   	{	  
						   	if (other.DisplayName == null && DisplayName == null)
						   	{
						   		isEqual = true;
						   	}
						   	else if(DisplayName != null && other.DisplayName != null)
						   	{
						   		isEqual = DisplayName.Equals(other.DisplayName);
						   	}
						   	else
						   	{
						   		isEqual = false;
						   	} 
					   	}
				   	}
				   	if (isEqual)
				   	{
						if (compareOptions == null || compareOptions.ShouldCompare("EmailAddress"))
					   	{	  
						   	if (other.EmailAddress == null && EmailAddress == null)
						   	{
						   		isEqual = true;
						   	}
						   	else if(EmailAddress != null && other.EmailAddress != null)
						   	{
						   		isEqual = EmailAddress.Equals(other.EmailAddress);
						   	}
						   	else
						   	{
						   		isEqual = false;
						   	} 
					   	}
				   	}
				   	if (isEqual)
				   	{
						if (shouldCompareAllValues)
					   	{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
						   	{	  
					    		isEqual = Id.Equals(other.Id);
						   	}
					   	}
				   	}
				   	if (isEqual)
				   	{
						if (compareOptions == null || compareOptions.ShouldCompare("Identifier"))
					   	{
						   	if (other.Identifier == null && Identifier == null)
						   	{
						   		isEqual = true;
						   	}
						   	else if(Identifier != null && other.Identifier != null)
						   	{
						   		isEqual = Identifier.Equals(other.Identifier);
						   	}
						   	else
						   	{
						   		isEqual = false;
						   	} 
					   	}
				   	}
				}
				else
				{
					isEqual = false;
				}
            }

            return isEqual;
        }

        /// <summary>
        /// Returns the repository instance of this entity class.
        /// </summary>
        /// <returns>The repository instance of this entity class.</returns>
        public override Repository GetRepository()
        {
            return UserEntry.Repository;
        }

        /// <summary>
        /// Returns true if the passed entity is mergeable.
        /// </summary>
        /// <param name="entity"> the entity that will be merged.</param>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            UserEntry other = (UserEntry)entity;
            
            #region Check if there are dirty properties that differs
            if (this.DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "Code":
                            if (!object.Equals(GetPersistenceValue("Code"), other.Code)) return false;
                            break;
                        case "DisplayName":
                            if (!object.Equals(GetPersistenceValue("DisplayName"), other.DisplayName)) return false;
                            break;
                        case "EmailAddress":
                            if (!object.Equals(GetPersistenceValue("EmailAddress"), other.EmailAddress)) return false;
                            break;
                        case "Identifier":
                            if (!object.Equals(GetPersistenceValue("Identifier"), other.Identifier)) return false;
                            break;
                    }
                }
            }
            #endregion

            return true;
        }
        
        /// <summary>
        /// Merges two entities.
        /// </summary>
        /// <param name="entity">The entity to merge.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            UserEntry other = (UserEntry)entity;
            
            if (!IsDirtyProperty("Code")) this.Code = other.Code;
            if (!IsDirtyProperty("DisplayName")) this.DisplayName = other.DisplayName;
            if (!IsDirtyProperty("EmailAddress")) this.EmailAddress = other.EmailAddress;
            if (!IsDirtyProperty("Identifier")) this.Identifier = other.Identifier;
            this.VersionNumber = other.VersionNumber;
        }

        /// <summary>
        /// Called to update the state of the entity after the current instance is saved in database.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
		#endregion
		
		#region Indexing support
		/// <summary>
		/// Determines if this entity type implements indexing
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		#endregion
		
        /// <summary>
        /// Validates entity for insert and update operations.
        /// </summary>
        public virtual void Validate()
        {

        }
    }
}
