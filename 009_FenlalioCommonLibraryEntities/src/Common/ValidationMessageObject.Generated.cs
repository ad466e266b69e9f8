using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Generated Abstract Class for Entity ValidationMessageObject.
	/// Do not use this class for inheritance. Instead always use it's concrete implementation ValidationMessageObject.
	/// </summary>
	[Serializable()]
	[BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject", TypeCode = 1658840924)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ValidationMessageObjectGenerated : BaseEntity
	{			
		/// <summary>
		/// Class ValidationMessageObject's full name.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject";

		/// <summary>
		/// String indetificating the ValidationMessageObject entity.
		/// </summary>
		public const string ENTITY_NAME = "ValidationMessageObject";
		
		#region Internal Members

		private string _MessageText;
		private ValidationMessageTypeEnum _Type;
		private static ValidationMessageObjectRepository repository;
		#endregion Internal Members
        #region Construction

		protected ValidationMessageObjectGenerated()
		{
		}

		/// <summary>
		/// Returns the Entity's full name
		/// </summary>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}

		/// <summary>
		/// Returns the ValidationMessageObject string identifier.
		/// </summary>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		#endregion
	
		#region Public Accessors
		/// <summary>
		/// Property virtual string MessageText
		/// </summary>
		/// <value>
		/// Size	:0
		/// </value>
		public virtual string MessageText
		{
			get { return _MessageText; }
			set 
			{
				if (!CompareProperty(_MessageText, value))
				{
					AddPersistenceValue("MessageText", _MessageText);
					_MessageText = value;
				}
			}
		}
		/// <summary>
		/// Property virtual .ValidationMessageTypeEnum Type
		/// </summary>
		/// <value>
		/// Size	:0
		/// </value>
		public virtual ValidationMessageTypeEnum Type
		{
			get { return _Type; }
			set 
			{
				if (!CompareProperty(_Type, value))
				{
					AddPersistenceValue("Type", _Type);
					_Type = value;
				}
			}
		}
	
		/// <summary>
		/// Returns the Unique identifier for an entity instance.
		/// </summary>
		/// <value>
		/// The id.
		/// </value>
		public override string GetEntityUniqueCode
		{
		    get
		    {
                return this.Id.ToString();
		    }
		}

        /// <summary>
        /// Returns the repository class for this entity.
		/// For more specific functionality for the repository of this entity you should cast the returned object to the corect Repository class.
		/// E.g.
		///		IssueTracking issue = IssueTracking.Repository.GetById(1);
		///		(issue.Property as IssueTrackingRepository).MyMethod();
		///
		///		WorkflowInfoCommonCurrent.Repository.GetById(1);
		///		(WorkflowInfoCommonCurrent.Repository as WorkflowInfoCommonCurrentRepository).MyMethod();
		///
		///		Product.Repository.GetById(1);
		///		(Product.Repository as ProductRepository).MyMethod();
        /// </summary>
        public static ValidationMessageObjectRepository Repository
        {
            get 
            {
                if (repository == null)
                {
                    lock (typeof(ValidationMessageObject))
                    {
                        if (repository == null)
                        {
                            ValidationMessageObjectRepository newRepository = new ValidationMessageObjectRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

      	private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion Public Accessors

		#region Persistence

		/// <summary>
		/// Saves the ValidationMessageObject within a transaction.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ValidationMessageObject)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the ValidationMessageObject within a transaction.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ValidationMessageObject)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		#endregion Persistence

		/// <summary>
		/// Maps this entity type to a Type Code, used for (de)serialization.
		/// Type name (<see cref="Type.FullName"/>) is taken as a baseline string for TypeCode calculation
		/// All TypeCodes across assemblies should be unique
		/// </summary>
		/// <returns></returns>
		public override int GetSerializationTypeCode()
		{
			return 1658840924;
		}

	    /// <summary>
	    /// Gets the XML elements' names which are generated by the <see cref="ValidationMessageObject"/> serialization to XML method.
	    /// This method is required by the logic for automatic update of the entries in the <![CDATA[[Xml[Serialize|Deserialize].config]]]> configuration files.
	    /// These configuration files are essential for XML serialization
	    /// This method is implemented as a custom optimization alternative to the .NET standard Reflection processing of the class type
	    /// Unfortunately, no such alternatve exist for the .NET Reflection processing to obtain the XML elements' names specified in the method [XmlRoot] attribute for the XML-serializable types 
	    /// and therefore this custom method is implemented which provides equal functionality for XML-serializable type discovery for Xml[Serialize|Deserialize] configuration files
	    /// </summary>
		/// <returns></returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

        protected override void SerializeFields(BinaryWriter bw)
		{
			if (this.MessageText != null)
			{
				bw.Write((Int16)(1 * 5 + 5));
				bw.Write(this.MessageText);
			}

			bw.Write((Int16)12);
			bw.Write(this.Type.GetHashCode());

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 fieldIdentificator = br.ReadInt16();
				fieldIdentificator != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldIdentificator != END_OF_SERIALIZATION_STREAM_TOKEN;
				fieldIdentificator = br.ReadInt16())
			{
				if (fieldIdentificator == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldIdentificator == 1 * 5 + 5)
				{
					this.MessageText = (System.String)br.ReadString();
				}
				else if (fieldIdentificator == 12)
				{
					this.Type = (Fenlalio.CommonLibrary.Entities.Common.ValidationMessageTypeEnum)br.ReadInt32();
				}
			}
		}

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName == "MessageText")
            {
                if (this.MessageText != null)
                {
                    writer.WriteAttributeString(attributeName, this.MessageText.ToString());
                }
            }
            else if (fieldName == "Type")
            {
                writer.WriteAttributeString(attributeName, this.Type.ToString());
            }
		}
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (fieldName == "MessageText")
            {
                if (this.MessageText != null)
                {
                    writer.WriteAttributeString(attributeName, this.MessageText.ToString());
                }
            }
            else if (fieldName == "Type")
            {
                writer.WriteAttributeString(attributeName, this.Type.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName == "MessageText")
            {
                if (this.MessageText != null)
                {
                    writer.WriteElementString(elementName, this.MessageText.ToString());
                }
            }
            else if (fieldName == "Type")
            {
                writer.WriteElementString(elementName, this.Type.ToString());
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (fieldName == "MessageText")
            {
                if (this.MessageText != null)
                {
                    writer.WriteElementString(elementName, this.MessageText.ToString());
                }
            }
            else if (fieldName == "Type")
            {
                writer.WriteElementString(elementName, this.Type.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			if (fieldName == "MessageText")
			{
				reader.Read();
				this.MessageText = (System.String)reader.Value;
				reader.Read();
			}
			else if (fieldName == "Type")
			{
				reader.Read();
				this.Type = (Fenlalio.CommonLibrary.Entities.Common.ValidationMessageTypeEnum) Enum.Parse(typeof (Fenlalio.CommonLibrary.Entities.Common.ValidationMessageTypeEnum), reader.Value);
				reader.Read();
			}
		}
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (fieldName == "MessageText")
			{
				this._MessageText = fieldValue;
			}
			else if (fieldName == "Type")
			{
				this._Type = (Fenlalio.CommonLibrary.Entities.Common.ValidationMessageTypeEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.ValidationMessageTypeEnum), fieldValue);
			}
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
			List<AggregationPropertyInformation> aggregationFields = new List<AggregationPropertyInformation>();
			return aggregationFields;
        }

		private static object _xmlConfigLockObj = new object();

		private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Returns an <see cref="XmlSerializationConfig"/> instance with the configuration to be used for default serialization of the ValidationMessageObject class 
		/// </summary>
		/// <remarks>
		/// To override Xml serialization configuration please override the equal method <see cref="BaseEntity.GetDefaultXmlSerializationConfiguration"/> in the derived class ValidationMessageObject
		/// </remarks>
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
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("MessageText", attrConfig);
						config.AddFieldSerialization("Type", attrConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig; 
		}

		#region Equality

			/// <summary>
			/// Checks whether another object equals with the current ValidationMessageObject.
			/// </summary>
			/// <returns>True if the other object is an equal ValidationMessageObject.</returns>
			public override bool Equals(object other)
			{
				return other is ValidationMessageObject && this.Equals((ValidationMessageObject)other, null);
			}
			
			/// <summary>
			/// Serves as a hash function for the ValidationMessageObject that is suitable for use in hashing algorithms and data structures such as a hash table. 
			/// </summary>
			/// <returns>A hash code for the current Object.</returns>
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

            /// <summary>
            /// Checks whether another ValidationMessageObject equals with the current ValidationMessageObject based on a specified comparison options.
            /// </summary>
			/// <param name="other">The other object to be compared with the current object</param>
			/// <param name="compareOptionsList">The collection with comparison options</param>
			/// <returns></returns>
			public bool Equals(ValidationMessageObject other, BaseEntityComparisonOptionsCollection compareOptionsList)
			{
			    return Equals(other, compareOptionsList, null);
			}

            /// <summary>
            /// Checks whether another ValidationMessageObject equals with the current ValidationMessageObject based on a specified comparison options.
            /// </summary>
			/// <param name="other">The other object to be compared with the current object</param>
			/// <param name="compareOptionsList">The collection with comparison options</param>
			/// <returns></returns>
			public bool Equals(ValidationMessageObject other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
			{
			    bool returnValue = true;
                if (compareHandler == null || compareHandler(this, other))
                {
				    if (other != null)
				    {
				        var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
				        bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
				        if (returnValue)
				        {
				            if (compareAllValues)
				            {
				                if (compareOptions == null || compareOptions.ShouldCompare("Id"))
				                {
				                    returnValue = this.Id.Equals(other.Id);
				                }
				            }
				        }
                        if (returnValue)
				        {
				            if (compareOptions == null || compareOptions.ShouldCompare("MessageText"))
				            {
				                if (other.MessageText == null && this.MessageText == null)
				                {
				                    returnValue = true;
				                }
				                else if (this.MessageText != null && other.MessageText != null)
				                {
				                    returnValue = this.MessageText.Equals(other.MessageText);
				                }
				                else
				                {
				                    returnValue = false;
				                }
				            }
				        }
				        if (returnValue && (compareOptions == null || compareOptions.ShouldCompare("Type")))
				        {
				            returnValue = this.Type.Equals(other.Type);
				        }
				    }
				    else
				    {
				        returnValue = false;
				    }
				}
			    return returnValue;
			}

            #endregion

		#region Repository

        public override Repository GetRepository()
        {
            return ValidationMessageObject.Repository;
        }

		#endregion Repository

		#region Versioning

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ValidationMessageObject other = (ValidationMessageObject)entity;
		    if (DirtyProperties != null && DirtyProperties.Count > 0)
		    {
		        foreach (string propertyName in this.DirtyProperties)
		        {
		            switch (propertyName)
		            {
		                case "MessageText":
		                    if (!object.Equals(GetPersistenceValue("MessageText"), other.MessageText))
                                return false;
                            break;
		                case "Type":
		                    if (!object.Equals(GetPersistenceValue("Type"), other.Type))
                                return false;
                            break;
		            }
		        }
		    }

			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			ValidationMessageObject other = (ValidationMessageObject)entity;
			
			if (!IsDirtyProperty("MessageText")) this.MessageText = other.MessageText;
			if (!IsDirtyProperty("Type")) this.Type = other.Type;
			this.VersionNumber = other.VersionNumber;
        }

		#endregion Versioning

		#region Composition Manipulation Methods

        public override void MarkCompositionsNew(bool deep)
        {
			
        }

		#endregion Composition Manipulation

		#region On... methods

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion

	    #region Clone

            /// <summary>
            /// Creates a new ValidationMessageObject instance as a copy of the current ValidationMessageObject
            /// </summary>
            /// <remarks>
            /// The ParentCollections property of the new entity instance will be set to null after cloning
            /// </remarks>
            public override object Clone()
            { 
                return Clone(EntityCloneConfiguration.DefaultConfiguration);
            }

            /// <summary>
            /// Creates a new ValidationMessageObject instance as a copy of the current ValidationMessageObject
            /// </summary>
            /// <remarks>
            /// The ParentCollections property of the new entity instance will be set to null after cloning
            /// </remarks>
            public virtual ValidationMessageObject Clone(bool markAsNew)
            {
                return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
            }

            /// <summary>
            /// Creates a new ValidationMessageObject instance as a copy of the current ValidationMessageObject
            /// </summary>
			/// <param name="configuration">The clone configuration - <see cref="EntityCloneConfiguration"/></param>
            /// <remarks>
            /// The ParentCollections property of the new entity instance will be set to null after cloning
            /// </remarks>
            public virtual ValidationMessageObject Clone(EntityCloneConfiguration configuration)
            {
				ValidationMessageObject returnEntity = new ValidationMessageObject();
						if (configuration.CleanParents) configuration.CleanParents = false; 
				returnEntity.Id = this.Id; 
				returnEntity.MessageText = MessageText; 
				returnEntity.Type = Type; 
				returnEntity.VersionNumber = this.VersionNumber;

                if (configuration.MarkAsNew)
                {
                    returnEntity.MarkNew();
					returnEntity.Id = GenerateRandomId();
                }
				
				return returnEntity;
			}

		#endregion

		#region Validation Methods

		public static bool IsIndexable { get { return false; } }

		public virtual void Validate()
		{
			
		}

		#endregion
	}//end of generated class ValidationMessageObject

	/// <summary>
	/// Concrete Class for Entity ValidationMessageObject.
	/// </summary>
	[Serializable()]
	public class ValidationMessageObject : ValidationMessageObjectGenerated
	{
		public ValidationMessageObject()
		{
		}
	}

	/// <summary>
	/// Abstract Repository Class for Entity ValidationMessageObject.
	/// Derived classes can be used for adding more generic functionality to this Entity Repository.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ValidationMessageObjectRepositoryGenerated : EntityRepository<ValidationMessageObject>
	{
		/// <summary>
		/// Name for the INSERT sql stored procedure.
		/// </summary>
		public const string PROC_INSERT = "dbo.ValidationMessageObjectInsert";
		/// <summary>
		/// Name for the UPDATE sql stored procedure.
		/// </summary>
		public const string PROC_UPDATE = "dbo.ValidationMessageObjectUpdate";
		/// <summary>
		/// Name for the DELETE sql stored procedure.
		/// </summary>
		public const string PROC_DELETE = "dbo.ValidationMessageObjectDelete";

		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		/// <summary>
		/// Standard base constructor
		/// </summary>
        public ValidationMessageObjectRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		/// <summary>
		/// Convenience method to add common parameters for Insert/Update Methods
		/// </summary>
		private void AddCommonParameters(DbCommand command, ValidationMessageObject entity, int mode)
		{
			
		}

		/// <summary>
		/// Adds parameters to the insert stored procedure.
		/// </summary>
		/// <param name="command">
		/// The insert stored procedure to which we need to add parameters.
		/// </param>
		/// <param name="entity">
		/// The entity which contains the values to add to the parameters.
		/// </param>
		protected override void AddInsertParameters(DbCommand command, ValidationMessageObject entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Adds parameters to the update stored procedure.
		/// </summary>
		/// <param name="command">
		/// The update stored procedure to which we need to add parameters.
		/// </param>
		/// <param name="entity">
		/// The entity which contains the values to add to the parameters.
		/// </param>
		protected override void AddUpdateParameters(DbCommand command, ValidationMessageObject entity)
		{
			AddCommonParameters(command,entity, 2);
		}
		/// <summary>
		/// Queries the entity by its corresponding id field.
		/// </summary>
		public override ValidationMessageObject GetById(Int64 Id)
		{
			return this.GetById(Id, null, false);
		}

        public override ValidationMessageObject GetById(Int64 Id, Nullable<Boolean> GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override ValidationMessageObject GetById(Int64 Id, Nullable<Boolean> GetAuditFields, bool ignoreCaches)
        {
            ValidationMessageObject validationmessageobject;
			RepositoryParameterCollection paramCollection = new RepositoryParameterCollection(); 
			paramCollection.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id)); 
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				validationmessageobject = base.GetCustom(paramCollection, "[dbo].[ValidationMessageObjectGetById]", ignoreCaches, true); 
			}
			else
			{
				validationmessageobject = base.GetCustom(paramCollection, "[dbo].[ValidationMessageObjectGetByIdWithoutAuditFields]", ignoreCaches, false); 
			}
            return validationmessageobject;
        }

	    /// <summary>
        /// Queries all instances of ValidationMessageObject.
        /// </summary>
        public virtual EntityList<ValidationMessageObject> GetAll()
        {
            return this.GetAll(null, false);
        }
        
        public virtual EntityList<ValidationMessageObject> GetAll(Nullable<Boolean> GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<ValidationMessageObject> GetAll(Nullable<Boolean> GetAuditFields, bool ignoreCaches)
        {
            EntityList<ValidationMessageObject> outList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				outList = base.GetCustomList("[dbo].[ValidationMessageObjectGetAll]", ignoreCaches, true); 
			}
			else
			{
				outList = base.GetCustomList("[dbo].[ValidationMessageObjectGetAllWithoutAuditFields]", ignoreCaches, false); 
			}
            return outList;
        }
    }
    
    /// <summary>
    /// Entity Repository Class for Entity ValidationMessageObject.
	///	You should use this class to retrieve or save CommonLibrary entities in a database.
	/// This class stores persistence methods.
    /// </summary>
    public class ValidationMessageObjectRepository : ValidationMessageObjectRepositoryGenerated
    {

        public ValidationMessageObjectRepository(string databaseName)
			:base(databaseName)
        {
        }

    }
    
    
} //end of namespace Fenlalio.CommonLibrary.Entities.Common
