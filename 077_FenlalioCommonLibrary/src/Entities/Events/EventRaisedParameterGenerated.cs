using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Transactions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Events
{
    /// <summary>
    /// Entity class mapped to the entity EventRaisedParameter on database.
    /// </summary>
    [global::System.Serializable, BaseEntityMetaData(TypeCode = 289787254, XmlElementName = "Fenlalio.CommonLibrary.Entities.Events.EventRaisedParameter"), global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
    public abstract class EventRaisedParameterGenerated : BaseEntity
    {
        /// <summary>
        /// Full name of the entity class.
	    ///</summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Events.EventRaisedParameter";

        /// <summary>
        /// Name of the entity.
	    ///</summary>
        public const string ENTITY_NAME = "EventRaisedParameter";

        /// <summary>
        /// Guards only the lazy creation of the shared default XML configuration below.
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// Built once on first use and then shared by every instance of the type.
        /// </summary>
        private static Serialization.XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Read once when the type is initialized, so a later change to the setting does not reach
        /// the repository.
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Full name of the entity class.
        ///</summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Name of the entity.
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        #region Properties
        private  string  _ParameterName;
        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public virtual string ParameterName
        {
			get { return this._ParameterName; }
        		
			set
			{
				// Only a real change is recorded, so setting the same value again leaves the
				// stored previous value untouched.
				if(!this.CompareProperty(this._ParameterName, value))
				{
                    // The old value is recorded before the field changes; AutoMergeIsPossible
                    // later compares this stored value with another version.
                    this.AddPersistenceValue("ParameterName", this._ParameterName);
					this._ParameterName = value;
				}
			}
        }
        
        private  string  _ParameterValue;
        /// <summary>
        /// Value to be assigned to the parameter. 
        /// </summary>
        public virtual string ParameterValue
        {
			get { return this._ParameterValue; }
        		
			set
			{
				// Only a real change is recorded, so repeated identical assignments keep the first
				// recorded old value.
				if(!this.CompareProperty(this._ParameterValue, value))
				{
                    // The old value is recorded before the field changes, in the same way as for
                    // ParameterName.
                    this.AddPersistenceValue("ParameterValue", this._ParameterValue);
					this._ParameterValue = value;
				}
			}
        }
        


	/// <summary>
	/// Returns unique key for the entity. 
	/// Used to identify entities inside collections.
	/// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                // The key depends only on Id, so two instances with the same Id count as the same
                // entity inside collections.
                return this.Id.ToString();
            }
        }
        #endregion

        #region Repository
        private static EventRaisedParameterRepository repository = null;

        /// <summary>
        /// Property to provide access to the Singleton Repository for this entity.
        /// </summary>
        public static EventRaisedParameterRepository Repository
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the repository
                // exists, and the inner test stops a second thread from building another one.
                if (repository == null)
                {
					// The lock is taken on the derived type object, so any other code that locks
					// on that type shares this lock.
					lock(typeof(EventRaisedParameter))
					{
                    	if (repository == null)
                    	{
                        	EventRaisedParameterRepository newRepository = new EventRaisedParameterRepository(dataBaseName);
                        	// Initialize runs inside the lock before the field is visible to the
                        	// outer test only on first creation.
                        	newRepository.Initialize();
                        	repository = newRepository;
                    	}
					}
                }
                return repository;
            }
            set
            {
                // Replacing the repository affects every instance, because the field is static.
                repository = value;
            }
        }
        #endregion

        #region Persistence methods
        /// <summary>
        /// Updates the current instance data on database.
        /// </summary>
        public override void Persist()
        {
        			// Required joins a transaction already in progress, so the save commits only
        			// when the outermost scope completes.
        			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				
				EventRaisedParameter.Repository.Save((EventRaisedParameter)this);
				// This runs before Complete, so a failure here rolls the save back.
				OnAfterPersist();
				transaction.Complete();
			}
        }

        /// <summary>
        /// Deletes the current instance data from database.
        /// </summary>
        public override void Delete()
        {
        			// Required joins a transaction already in progress, so the delete commits with
        			// it.
        			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				
				EventRaisedParameter.Repository.Delete((EventRaisedParameter)this);
				// The same after-persist hook runs after a delete as after a save.
				OnAfterPersist();
				transaction.Complete();
			}
        }
        #endregion

        #region Clone methods
        /// <summary>
        /// Returns a clone of the current instance using the default clone configuration.
        /// </summary>
        /// <returns>Current instance's clone.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Returns a clone of the current instance with the MarkAsNew property set.
        /// </summary>
        /// <param name="markAsNew">Value to be set as MarkAsNew property in the new object.</param>
        /// <returns>Current instance's clone.</returns>
		public virtual EventRaisedParameter Clone(bool markAsNew)
		{
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

        /// <summary>
        /// Returns a clone of the current instance with clone configuration.
        /// </summary>
        /// <param name="configuration">Configuration instance containing the configuration for the clone opetation.</param>
        /// <returns>Current instance's clone.</returns>
		public virtual EventRaisedParameter Clone(EntityCloneConfiguration configuration)
		{
			EventRaisedParameter retValue = new EventRaisedParameter();
            if (configuration.CleanParents)
            {
                // The change is made on the caller's configuration object, which stays changed
                // after this call returns.
                configuration.CleanParents = false;
            }
			// The setters go through change tracking, so these assignments may record persistence
			// values on the copy.
			retValue.Id = this.Id;
			retValue.ParameterName = this.ParameterName;
			retValue.ParameterValue = this.ParameterValue;
			retValue.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                // The copy receives a new random Id, so it will be inserted as a new row rather
                // than overwrite the original.
                retValue.MarkNew();

                // If the object is marked as new, the ids are no longer valid and should be cleaned.
                retValue.Id = BaseEntity.GenerateRandomId();
            }

			return retValue;
		}
		#endregion

        #region Serialization methods

        /// <summary>
        /// TypeCode to use when serializing objects of this type in binary format.
	    ///</summary>
	    public override int GetSerializationTypeCode()
	    {
            // This must equal the TypeCode in the class attribute, or binary data written by one
            // cannot be read by the other.
            return 289787254;
	    }

        /// <summary>
        /// Returns the name of the element to be used when serializing data on XML format.
        /// </summary>
        /// <returns>Name of the element to be used when serializing data on XML format.</returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
		/// Method that serializes the object data to a binary stream.
		/// If the object implements inheritance, this method should be overriden
		/// to first populate properties from the base classes before serializing fields. 
		/// </summary>
		/// <param name="bw">Binary writer to stream the data to.</param>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            // Null fields are never written, so on reading they keep their default value of null.
            if (this.ParameterName != null)
            {
                // The token numbers 10 and 11 must match the tokens read in
                // DeserializeFieldsFromBinary.
                bw.Write((Int16)10);
                bw.Write(this.ParameterName);
            }
            if (this.ParameterValue != null)
            {
                bw.Write((Int16)11);
                bw.Write(this.ParameterValue);
            }

            // Fields of this class come first, followed by a marker and then the base class
            // fields; the reader relies on this order.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
		/// Method that deserializes data from a stream to populate the object instance.
		/// If the object implements inheritance, this method should be overriden
		/// to first deserialize properties from the base classes before deserializing fields.
		/// </summary>
		/// <param name="br">Binary stream to read the objcet data from.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldToken = br.ReadInt16();

            // Reading stops at the end-of-object or end-of-stream token, and any unknown token is
            // skipped without reading a value.
            while (fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                // Token 0 hands control to the base class, which reads its own fields from the
                // stream.
                if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldToken == 10)
                {
                    // Assigning through the property records the value as a change, which a direct
                    // field set would not do.
                    this.ParameterName = br.ReadString();
                }
                else if (fieldToken == 11)
                {
                    this.ParameterValue = br.ReadString();
                }
                fieldToken = br.ReadInt16();
            }
        }

		/// <summary>
		/// Serializes a field of the instance in XML attribute format.
		/// </summary>
        /// <param name="writer">The XmlWriter instance that is writing the data.</param>
        /// <param name="config">The serialization configuration to be used when serializing the field.</param>
        /// <param name="fieldName">Name of the field to be serialized.</param>
        /// <param name="attributeName">Name of the XML attribute to use when serializing the field.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            // A null value writes no attribute, and an unknown field name writes nothing at all.
            if (String.Equals(fieldName, "ParameterName"))
	        {
		        if(ParameterName != null)
		        {
                    writer.WriteAttributeString(attributeName, ParameterName.ToString());
			        return;
		        }
	        }
            else if (String.Equals(fieldName, "ParameterValue"))
	        {
		        if(ParameterValue != null)
		        {
                    writer.WriteAttributeString(attributeName, ParameterValue.ToString());
			        return;
		        }
	        }
        }

        /// <summary>
		/// Serializes a field of the instance in XML attribute format.
		/// </summary>
        /// <param name="writer">The XmlWriter instance that is writing the data.</param>
        /// <param name="config">The serialization configuration to be used when serializing the field.</param>
        /// <param name="fieldName">Name of the field to be serialized.</param>
        /// <param name="attributeName">Name of the XML attribute to use when serializing the field.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            // Same output as the non-extended version; the aggregation arguments are not used
            // because this entity has no aggregations.
            if (String.Equals(fieldName, "ParameterName"))
	        {
		        if(ParameterName != null)
		        {
                    writer.WriteAttributeString(attributeName, ParameterName.ToString());
			        return;
		        }
	        }
            else if (String.Equals(fieldName, "ParameterValue"))
	        {
		        if(ParameterValue != null)
		        {
                    writer.WriteAttributeString(attributeName, ParameterValue.ToString());
			        return;
		        }
	        }
        }

        	/// <summary>
		/// Serializes a field of the instance in XML element format.
		/// </summary>
        /// <param name="writer">The XmlWriter instance that is writing the data.</param>
        /// <param name="elemConfig">The serialization configuration to be used when serializing the field.</param>
        /// <param name="fieldName">Name of the field to be serialized.</param>
        /// <param name="elementName">Name of the XML element to use when serializing the field.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            // A null value writes no element, so on reading the field stays null.
            if (String.Equals(fieldName, "ParameterName"))
	        {
		        if(ParameterName != null)
		        {
                    writer.WriteElementString(elementName, ParameterName.ToString());
			        return;
		        }
	        }
            else if (String.Equals(fieldName, "ParameterValue"))
	        {
		        if(ParameterValue != null)
		        {
                    writer.WriteElementString(elementName, ParameterValue.ToString());
			        return;
		        }
	        }
        }

		/// <summary>
		/// Serializes a field of the instance in XML element format.
		/// </summary>
        /// <param name="writer">The XmlWriter instance that is writing the data.</param>
        /// <param name="elemConfig">The serialization configuration to be used when serializing the field.</param>
        /// <param name="fieldName">Name of the field to be serialized.</param>
        /// <param name="elementName">Name of the XML element to use when serializing the field.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            // Same output as the non-extended version; the aggregation arguments are not used.
            if (String.Equals(fieldName, "ParameterName"))
	        {
		        if(ParameterName != null)
		        {
                    writer.WriteElementString(elementName, ParameterName.ToString());
			        return;
		        }
	        }
            else if (String.Equals(fieldName, "ParameterValue"))
	        {
		        if(ParameterValue != null)
		        {
                    writer.WriteElementString(elementName, ParameterValue.ToString());
			        return;
		        }
	        }
        }

        /// <summary>
		/// Sets a field of the instance from XML element format.
		/// </summary>
        /// <param name="reader">The XmlReader instance that is reading the data.</param>
        /// <param name="fieldName">Name of the field to be deserialized.</param>
        /// <param name="elemConfig">The serialization configuration to be used when reading the field.</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "ParameterName"))
	        {
                // The first Read moves to the text inside the element and the second moves past
                // it; an empty element gives an empty string.
                reader.Read(); 
                ParameterName = reader.Value; 
                reader.Read();
		        return;
	        }
            else if (String.Equals(fieldName, "ParameterValue"))
	        {
                reader.Read(); 
                ParameterValue = reader.Value; 
                reader.Read();
		        return;
	        }
        }
		#endregion

        #region Get/Set field value methods
	    /// <summary>
	    /// Sets the value of one of the fields of the entity based on its name.
	    /// <param name="fieldName">Name of the field to be populated.</param>
	    /// <param name="fieldValue">Value to be set on the field.</param>
	    /// </summary>
	    public override void SetFieldValue(string fieldName, string fieldValue)
	    {
		    // Writes the field directly, so no previous value is recorded for change tracking.
		    if (String.Equals(fieldName, "ParameterName"))
		    {
			    _ParameterName = fieldValue;
			    return;
		    }
		    if (String.Equals(fieldName, "ParameterValue"))
		    {
			    _ParameterValue = fieldValue;
			    return;
		    }
	        // Unknown field names are ignored and raise no error.
	        return;
	    }

	    /// <summary>
	    /// Sets the value of an aggregation field of the entity  based on its name.
	    /// <param name="fieldName">Name of the aggregation field to be populated.</param>
	    /// <param name="value">Value to be set on the aggregation field.</param>
	    /// </summary>
	    public override void SetAggregationValue(string fieldName, BaseEntity value)
	    {
		    // This entity has no aggregations, so every name is rejected.
		    throw new System.NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
	    }

        /// <summary>
        /// Returns a list of AggregationPropertyInformation containing all entity aggregation properties information.
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
	    {
		    List<AggregationPropertyInformation> retValue = new List<AggregationPropertyInformation>();
            return retValue;
        }

        /// <summary>
        /// Marks all entity compositions as new. Used when cloning entities.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
	    {
	    }


		/// <summary>
        /// Returns an instance of XmlSerializationConfig with configuration for default Xml serialization.
        /// </summary>
        public override Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            // Double-checked so that only one configuration is built even when several threads
            // arrive at once.
            if (_defaultXmlConfig == null)
			{
                lock (_xmlConfigLockObj)
				{
            	    if (_defaultXmlConfig == null) //Another thread may have initialized the shared configuration meanwhile.
					{
                		Serialization.XmlSerializationConfig config = new Serialization.XmlSerializationConfig();
                        Serialization.AttributeXmlSerializationConfig attribConfig = new Serialization.AttributeXmlSerializationConfig();
                        Serialization.ElementXmlSerializationConfig elementConfig = new Serialization.ElementXmlSerializationConfig();

                        
                        // By default every field is written as an XML attribute.
                        config.AddFieldSerialization("Id", attribConfig);
                        config.AddFieldSerialization("VersionNumber", attribConfig);
                        config.AddFieldSerialization("ParameterName", attribConfig);
                        config.AddFieldSerialization("ParameterValue", attribConfig);



            			// Assigned only after it is fully built, so other threads never see a
            			// half-filled configuration.
            			_defaultXmlConfig = config;
					}
            	}
			}
            return _defaultXmlConfig;
		}
        #endregion	
        #region Compare methods

        /// <summary>
        /// Compares a Entity instance with another one for equality.
        /// </summary>
	    public override bool Equals(object other)
	    {
            // Goes through the overload without options, so Id and both string fields are all
            // compared.
            return other is EventRaisedParameter && this.Equals((EventRaisedParameter)other, null);
	    }

        /// <summary>
        /// Default implementation of GetHashCode when not overriden on derived classes.
        /// Used in compositions of hashcode main entities.
        /// </summary>
	    public override int GetHashCode()
	    {
		    // This returns the base hash code, which is not based on the fields compared in
		    // Equals, so equal instances may hash differently.
		    return base.GetHashCode();
	    }

        /// <summary>
        /// Compares a Entity instance with another one for equality.
        /// </summary>
        /// <param name="other">EventRaisedParameter instance to be compared to.</param>
        /// <param name="compareOptionsList">Configuration for the comparison operation.</param>
        /// <returns>True if the instances represent the same instsance of the class.</returns>
		public bool Equals(EventRaisedParameter other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

        /// <summary>
        /// Compares a Entity instance with another one for equality.
        /// </summary>
        /// <param name="other">EventRaisedParameter instance to be compared to.</param>
        /// <param name="compareOptionsList">Configuration for the comparison operation.</param>
        /// <param name="compareHandler">Callbak method that will be called when objects that are not the same type are being compared.</param>
        /// <returns>True if the instances represent the same instsance of the class.</returns>
		public bool Equals(EventRaisedParameter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retValue = true; 

			// When the handler rejects the pair, the method returns true without comparing
			// anything.
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{

					Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptions currentOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					// When no options are set for this type, every field is compared.
					Boolean compareAllValues = currentOptions == null || currentOptions.CompareAllValues;

					// Id is compared only when all values are compared and Id is not excluded.
					if (retValue && (compareAllValues && (currentOptions == null || currentOptions.ShouldCompare("Id"))))
					{
						retValue = this.Id.Equals(other.Id);
					}

					if (retValue  && (currentOptions == null || currentOptions.ShouldCompare("ParameterName")))
					{
						// Two nulls count as equal, while one null against a value counts as
						// different.
						if((other.ParameterName == null) && (this.ParameterName == null))
						{
							retValue = true;
						}
						else if((this.ParameterName != null) && (other.ParameterName != null))
						{
							retValue = this.ParameterName.Equals(other.ParameterName);
						}
						else
						{
							retValue = false;
						}
					}
					if (retValue  && (currentOptions == null || currentOptions.ShouldCompare("ParameterValue")))
					{
						if((other.ParameterValue == null) && (this.ParameterValue == null))
						{
							retValue = true;
						}
						else if((this.ParameterValue != null) && (other.ParameterValue != null))
						{
							retValue = this.ParameterValue.Equals(other.ParameterValue);
						}
						else
						{
							retValue = false;
						}
					}
				}
				else
				{
					// A null other is never equal to this instance.
					retValue = false;
				}
			}

			return retValue;
		}

		
		#endregion
		#region Repository methods
        /// <summary>
        /// Returns the current instance repository.
        /// </summary>
        /// <returns>The repository of the entity.</returns>
		public override Repository GetRepository()
		{
            return Repository;
		}

        /// <summary>
        /// Verifies if the list of dirty properties can be merged with other versions of the object.
        /// </summary>
        /// <param name="entity">Object with other versions.</param>
        /// <returns>True if values on dirty properties on this instance are the same on the other instance.</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// The cast throws InvalidCastException if the entity is of another type.
			EventRaisedParameter compareEntity = (EventRaisedParameter)entity;
			
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string dirtyCompare in this.DirtyProperties)
				{
					switch(dirtyCompare)
					{
						case"ParameterName":
                            if (!object.Equals(this.GetPersistenceValue("ParameterName"), compareEntity.ParameterName))
							{
								return false;
							}
							break;
						case"ParameterValue":
                            if (!object.Equals(this.GetPersistenceValue("ParameterValue"), compareEntity.ParameterValue))
							{
								return false;
							}
							break;
                   } //Closes Switch that iterates through the dirty fields
				} //Closes Foreach that iterates through the names of properties with a changed value marked as dirty
			} //Closes if that checks for null value or count equals to 0 for the dirty properties list
			// Returns true when nothing is dirty, because there is nothing that could conflict.
			return true;
		}

        /// <summary>
        /// Updates all unchanged fields of the current instance with new values retrived from other version of the object.
        /// </summary>
        /// <param name="entity">Entity containing the new values to be copied to the current instance.</param>
        public override void MergeVersions(BaseEntity entity)
		{
			EventRaisedParameter compareEntity = (EventRaisedParameter)entity;
			// Assigning through the setters records the old values as dirty again.
			if (!IsDirtyProperty("ParameterName")) this.ParameterName = compareEntity.ParameterName;
			if (!IsDirtyProperty("ParameterValue")) this.ParameterValue = compareEntity.ParameterValue;
			this.VersionNumber = compareEntity.VersionNumber;
		}

        /// <summary>
        /// Executed right after the object is persisted to the database so it can update fields and status.
        /// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
        }
		#endregion
		
		
		#region Validation methods
        public static bool IsIndexable
        {
            get
            {
                // Fixed at false for this entity.
                return false;
            }
        }

        /// <summary>
        /// Validates of the entity has a consistent data.
        /// </summary>
		public virtual void Validate()
        {
        }
        #endregion
    } //End of class EventRaisedParameterGenerated
}
