namespace Fenlalio.CommonLibrary.Entities.Common {
	using System;
	using System.Collections.Generic;
	using System.Configuration;
    using System.Xml;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;

    /// <summary>
    /// Represents an instance of the ErrorsImport (ErrorsImport) business entity class
    /// This class should contain only generic "foundation of the class" methods and properties
    /// Actual serializers and code should be implemented in the inheriting class
    /// </summary>
    [Serializable()]
    [BaseEntityMetaData(TypeCode = 568603937, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.ErrorsImport")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ErrorsImportGenerated : BaseEntity {
		#region Class Name utilities
		
		/// <summary>
        /// Class name
        /// </summary>
		public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.ErrorsImport";
		
		/// <summary>
		/// Entity name
		/// </summary>
		public new const string ENTITY_NAME = "ErrorsImport";
		
		/// <summary>
        /// Return entity class name
        /// </summary>
		public override string ClassName {
			get {
				return CLASS_NAME;
			}
		}
		
		/// <summary>
		/// Entity name
		/// </summary>
		public override string EntityName {
			get {
				return ENTITY_NAME;
			}
		}
		
		#endregion
		
		#region Members


        /// <summary>
        /// ErrorCode
        /// </summary>
        private IdErrorEnum _IdError;
        



        /// <summary>
        /// ErrorValue
        /// </summary>
        private string _ErrorValue;
        
        /// <summary>
        /// Repository instance shared by all entities of this class
        /// </summary>
        private static ErrorsImportRepository repository;
		

#endregion
		
		#region Properties
		
		/// <summary>
        /// ErrorCode
        /// </summary>
		public virtual IdErrorEnum IdError {
			get {
				return _IdError;
			}
            set {

			    if (!CompareProperty(_IdError, value))
			    {
                    AddPersistenceValue("IdError", _IdError);
				        _IdError = value;
			    }
			}
        }
        /// <summary>
        /// ErrorValue
        /// </summary>
		public virtual string ErrorValue {
			get {
				return _ErrorValue;
			}
            set {

			    if (!CompareProperty(_ErrorValue, value))
			    {
                    AddPersistenceValue("ErrorValue", _ErrorValue);
				        _ErrorValue = value;
			    }
			}
		}
		
		
        /// <summary>
        /// returns the Entity Unique Code
        /// </summary>
        public override string GetEntityUniqueCode {
            get {
                
                return Id.ToString();
                
            }
        }
		#endregion
		
		#region Repository
	
        /// <summary>
        /// Repository that handles the database operations
        /// </summary>
        public static ErrorsImportRepository Repository {
            get {
				
				if (repository == null) {
				    lock (typeof(ErrorsImport))
                    {
                        if (repository == null)
                        {
                            ErrorsImportRepository newRepository = new ErrorsImportRepository(dataBaseName);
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
		#endregion
        #region Persistance
        /// <summary>
        /// Persists current entity contents to database. If the entity is new it will 
        /// create a new database entry, otherwise will update the existing entry
        /// </summary>
		public override void Persist() {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Save((ErrorsImport) this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        /// <summary>
        /// Marks entity for delete in database. The Delete works only if the repository.DeleteProc property is filled.
        /// </summary>
        public override void Delete() {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Delete((ErrorsImport) this);
				OnAfterPersist();
                scope.Complete();
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// Creates a deep copy of the current entity
        /// </summary>
        /// <returns>A new ErrorsImport object.</returns>
        public override object Clone()
		{
            return Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration.DefaultConfiguration);
			
		}

        /// <summary>
        /// Clones the current entity, setting the VersionNumber of the cloned object to 1 (new) if needed
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
        /// <returns></returns>
        // Cloned entities are only marked as new if markAsNew parameter is true
        public virtual ErrorsImport Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

        // Provides much better control over what should be cloned and cleaned (for example clone also parents and do not mark as new!)
	    public virtual ErrorsImport Clone(EntityCloneConfiguration configuration) {
            ErrorsImport clone = new ErrorsImport();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            clone.ErrorValue = this.ErrorValue;        
                clone.Id = this.Id;
            clone.IdError = this.IdError;        
                clone.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            }
            return clone;
        }

		#endregion

    #region Serialization/Deserialization
		
		/// <summary>
		/// Returns the serialization type code
		/// </summary>
		/// <returns></returns>
        public override int GetSerializationTypeCode() {
            return 568603937;
		}

        /// <summary>
        /// Returns the serialzied xml element name
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw) {
            if (ErrorValue != null) {
                bw.Write((short) 9);
                bw.Write((String) ErrorValue);
            }
            
            bw.Write((short) 11);
            bw.Write((int) this.IdError.GetHashCode());
            
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {

            // loop until we find the ending of the object in the binary stream
            // this should throw an ObjectSerializationException if we reached end of the reader stream (got -1)
		    for (short tag = br.ReadInt16(); (tag != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && tag != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN); tag = br.ReadInt16())
			{
                if (tag == 0) {
                    base.DeserializeFieldsFromBinary(br);
                }
                // String: ErrorValue - case 0x09        
                else if (tag == 9)                {
                    this.ErrorValue = br.ReadString();
                }
                
                // Enum: IdError - case 0x0B
                else if (tag == 11)                {
                    this.IdError = (IdErrorEnum) br.ReadInt32();
                }
            }
		}

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName.Equals("ErrorValue") && ErrorValue != null) {
                writer.WriteAttributeString(attributeName, this.ErrorValue.ToString());
                            
                        return;
                    }
            if (fieldName.Equals("IdError")) {
                writer.WriteAttributeString(attributeName, this.IdError.ToString());
                            
                        return;}
        }


        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName.Equals("ErrorValue") && ErrorValue != null) {
                writer.WriteAttributeString(attributeName, this.ErrorValue.ToString());
                            
                        return;
                    }
            if (fieldName.Equals("IdError")) {
                writer.WriteAttributeString(attributeName, this.IdError.ToString());
                            
                        return;}
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName.Equals("ErrorValue") && ErrorValue != null) {
                writer.WriteElementString(elementName, this.ErrorValue.ToString());
                            
                        return;
                    }
            if (fieldName.Equals("IdError")) {
                writer.WriteElementString(elementName, this.IdError.ToString());
                            
                        return;}
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName.Equals("ErrorValue") && ErrorValue != null) {
                writer.WriteElementString(elementName, this.ErrorValue.ToString());
                            
                        return;
                    }
            if (fieldName.Equals("IdError")) {
                writer.WriteElementString(elementName, this.IdError.ToString());
                            
                        return;}
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
                if (fieldName.Equals("ErrorValue")){reader.Read();
                                    
                                this.ErrorValue = reader.Value;
                reader.Read();
                            return;}
                if (fieldName.Equals("IdError")){reader.Read();
                                    
                                this.IdError =  (IdErrorEnum) Enum.Parse(typeof(IdErrorEnum), reader.Value);
                reader.Read();}    			
        }


        /// <summary>
        /// Sets the value of the specified field name (as string) to fieldValue (also string)
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldValue">The field value.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
                    if (fieldName.Equals("ErrorValue")){
                                    
                                this._ErrorValue =  fieldValue;
                            return;}
                    if (fieldName.Equals("IdError")){
                                    this._IdError =  (IdErrorEnum) Enum.Parse(typeof(IdErrorEnum), fieldValue);}    			
        }

        /// <summary>
        /// Sets the aggregation value.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="value">The value.</param>
        /// <exception cref="System.NotSupportedException"></exception>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Return a list of instaces that the current instance of ErrorsImport aggregates
        /// </summary>
        public override List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> list = new List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
            return list;
        }




		#endregion
		
            #region Composition

        /// <summary>
        /// Sets VersionNumber to 1 (new entity). Iternally calls method BaseEntity.MarkNew()
        /// </summary>
        /// <param name="deep">Also apply method recursive to all compositions</param>
        public override void MarkCompositionsNew(bool deep){
        
        }

		#endregion

        #region XML Serialization

        /// <summary>
        /// Returns the default configuration object for serializing an instance of ErrorsImport (used if a configuration instance is not passed to the ToXml method)
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attributeConfig);
                        config.AddFieldSerialization("VersionNumber", attributeConfig);
                        config.AddFieldSerialization("ErrorValue", attributeConfig);
                        config.AddFieldSerialization("IdError", attributeConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

	    private static object _xmlConfigLockObj = new object();
	    private static XmlSerializationConfig _defaultXmlConfig = null;

        #endregion


        #region Compare (Equals)
        /// <summary>
	    /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
	    /// </summary>
	    /// <param name="other">The <see cref="System.Object"/> to compare with this instance.</param>
	    /// <returns>
	    /// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
	    /// </returns>
	    public override bool Equals(object other)
	    {
	        return other is ErrorsImport && this.Equals((ErrorsImport) other, null);
	    }
	    
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
	    public override int GetHashCode()
	    {
	        return base.GetHashCode();
	    }
	
		/// <summary>
		/// Determines whether [is equal to] [the specified other].
		/// </summary>
		/// <param name="other">The other.</param>
		/// <param name="compareOptionsList">The compare options list. If not specified, the default values are used.</param>
		/// <returns>
		///   <c>true</c> if [is equal to] [the specified other]; otherwise, <c>false</c>.
		/// </returns>
        public bool Equals(ErrorsImport other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
	    }
        
        /// <summary>
        /// Determines whether [is equal to] [the specified other].
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list. If not specified, the default values are used.</param>
        /// <param name="compareHandler">The compare handler. Default value: EqualsShouldCompareObjectsEventHandler</param>
        /// <returns>
        ///   <c>true</c> if [is equal to] [the specified other]; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(ErrorsImport other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool areEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
            Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

            bool compareValues = options == null || options.CompareAllValues;

        				if (areEqual) {
					if (options == null || options.ShouldCompare("ErrorValue"))
					{
                        if (other.ErrorValue == null && ErrorValue == null) {
                                            areEqual = true;    
                        }
                        else if (ErrorValue != null && other.ErrorValue != null) {
                                            areEqual = ErrorValue.Equals(other.ErrorValue);    			    
                        } else {
                            areEqual = false;
                    	}}
        }
				 
        if (areEqual) {
            if (compareValues)
            {
                if (options == null || options.ShouldCompare("Id"))
                {
                    areEqual = this.Id.Equals(other.Id);
                }
            }
        }
				 
        				if (areEqual) {
					if (options == null || options.ShouldCompare("IdError")) {
						areEqual = this.IdError.Equals(other.IdError);
					}
				 }        
                    
                }
                else
                {
                    areEqual= false;
                }
            }

		    return areEqual;
		}
			
		#endregion

		#region Merge
		
		/// <summary>
		/// Returns the repository for this entity class
		/// </summary>
		/// <returns></returns>
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
			return Repository;
		}
		
		/// <summary>
        /// Specific code for merging/overwriting one instance of ErrorsImport with another one.		/// 
        /// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			ErrorsImport entityToSave = (ErrorsImport)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0){
				foreach(string propertyToCheck in this.DirtyProperties) {
					switch( propertyToCheck ) {
						case "ErrorValue":
                            if (!object.Equals(this.GetPersistenceValue("ErrorValue"), entityToSave.ErrorValue)) return false;
							break;

						case "IdError":
                            if (!object.Equals(this.GetPersistenceValue("IdError"), entityToSave.IdError)) return false;
							break;

					} // switch
				} // for each
			} // if dirty property count 0
			return true;
		} // method
		
		/// <summary>
		/// Merge the specific fields when two entries of the same instance are unified
		/// </summary>
		/// <param name="entity"></param>

		public override void MergeVersions(BaseEntity entity) {
			ErrorsImport entityToSave = (ErrorsImport)entity;
			if (!IsDirtyProperty("ErrorValue")) this.ErrorValue = entityToSave.ErrorValue;
		    
			if (!IsDirtyProperty("IdError")) this.IdError = entityToSave.IdError;
		    
			this.VersionNumber = entityToSave.VersionNumber;
		}
		#endregion
		
		#region Base Entity methods
        /// <summary>
        /// Performs the actions that should be taken after the instance is persisted to database. 
        /// Currently calls the Saved() method and sends notifications to observers
        /// </summary>
        protected override void OnAfterPersist() {
            base.OnAfterPersist(); 
        }
		#endregion

        #region Repository Initialization
        
        /// <summary>
        /// Gets the connection string name for the database.
        /// </summary>
        /// <value>The connection string name.</value>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        

		#endregion

        #region UniqueCode

        public static bool IsIndexable { get { return false; } }
        #endregion


        #region Validate

        public virtual void Validate() {
        }

        #endregion
	}

    /// <summary>
    /// Business entity class ErrorsImport
    /// </summary>
    [Serializable()]
    public class ErrorsImport : ErrorsImportGenerated {

        public ErrorsImport() {
        }
    }
}
