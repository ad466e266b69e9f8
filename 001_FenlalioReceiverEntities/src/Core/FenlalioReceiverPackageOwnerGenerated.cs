using System;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Receiver.Entities;

namespace Fenlalio.Receiver.Entities.Core
{
	#region Entity
	/// <summary>
	/// Generated Entity - do not add any functionality here, please use partial class instead.
	/// </summary>
	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode = 685654700, XmlElementName = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverPackageOwnerGenerated: BaseEntity
	{
		#region Class Members
		private static object _xmlConfigLockObj = new Object();
		
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner";
		public const string ENTITY_NAME = "FenlalioReceiverPackageOwner";


		private string _OwnerCode ;
		private string _OwnerType ;

		#endregion
        
        #region Constructors
        #endregion
		
		#region Public Properties

		public override string ClassName { get { return CLASS_NAME; } }
				
		public override string EntityName { get { return ENTITY_NAME; } }
				
		#region OwnerCode
		public virtual string OwnerCode
		{
			get
			{
				return _OwnerCode;
			}
			set
			{
				if(!CompareProperty(_OwnerCode, value))
				{
					AddPersistenceValue("OwnerCode", _OwnerCode);
					_OwnerCode = value;
				}
			}
		}
		#endregion
		#region OwnerType
		public virtual string OwnerType
		{
			get
			{
				return _OwnerType;
			}
			set
			{
				if(!CompareProperty(_OwnerType, value))
				{
					AddPersistenceValue("OwnerType", _OwnerType);
					
					_OwnerType = value;
				}
			}
		}
		#endregion

		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }
		#endregion
		
		#region Persistence Methods
		
		private static FenlalioReceiverPackageOwnerRepository repository;

		private static string dataBaseName="FenlalioCommunity";

		/// <summary>
		/// DataAccess repository used to persist the FenlalioReceiverPackageOwner.
		/// </summary>
		public static FenlalioReceiverPackageOwnerRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(FenlalioReceiverPackageOwner))
					{
						if (repository == null)
						{
							FenlalioReceiverPackageOwnerRepository newRepository = new FenlalioReceiverPackageOwnerRepository(dataBaseName);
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

		

		/// <summary>
		/// Persists the state of the FenlalioReceiverPackageOwner entity back to the database.
		/// </summary>
		public override void Persist()
		{
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
			    FenlalioReceiverPackageOwnerGenerated.Repository.Save((FenlalioReceiverPackageOwner)this);
			    this.OnAfterPersist();
                scope.Complete();
            }
		}

		/// <summary>
		/// Delete the FenlalioReceiverPackageOwner entity back to the database.
		/// </summary>
		public override void Delete()
		{
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
			    FenlalioReceiverPackageOwnerGenerated.Repository.Delete((FenlalioReceiverPackageOwner)this);
			    this.OnAfterPersist();
                scope.Complete();
            }
		}
		
		#endregion

		#region Clone Methods
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual FenlalioReceiverPackageOwner Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual FenlalioReceiverPackageOwner Clone(EntityCloneConfiguration configuration)
		{
			FenlalioReceiverPackageOwner clone = new FenlalioReceiverPackageOwner();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			clone.Id = Id;
			clone.OwnerCode = OwnerCode;
			clone.OwnerType = OwnerType;
			clone.VersionNumber = VersionNumber;
				
			if(configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			

			return clone;
		}
		#endregion
		
		#region Serialization methods		
		/// <summary>
		/// This type code is used for binary deserialization to identify entities.
		/// </summary>
		/// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return 685654700;
        }



		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}



		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if(OwnerCode != null)
			{
				bw.Write((short)10);				
				bw.Write(OwnerCode);
			}
			if(OwnerType != null)
			{
				bw.Write((short)11);				
				bw.Write(OwnerType);
			}
			
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			short fieldType = br.ReadInt16();
			while(fieldType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && 
				  fieldType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if(fieldType == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if(fieldType == 10)
				{
					OwnerCode = (string)br.ReadString();
				}
				else if(fieldType == 11)
				{
					OwnerType = (string)br.ReadString();
				}
				fieldType = br.ReadInt16();
			}
		}

		

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName,"OwnerCode") && this.OwnerCode != null)
			{
				writer.WriteAttributeString(attributeName, this.OwnerCode.ToString());
			}
			else if(string.Equals(fieldName,"OwnerType") && this.OwnerType != null)
			{
				writer.WriteAttributeString(attributeName, this.OwnerType.ToString());
			}
			
		}



		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName,"OwnerCode") && this.OwnerCode != null)
			{
				writer.WriteAttributeString(attributeName, this.OwnerCode.ToString());
			}
			else if(string.Equals(fieldName,"OwnerType") && this.OwnerType != null)
			{
				writer.WriteAttributeString(attributeName, this.OwnerType.ToString());
			}
			
		}



		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName,"OwnerCode") && this.OwnerCode != null)
			{
				writer.WriteElementString(elementName, this.OwnerCode.ToString());
			}
			else if(string.Equals(fieldName,"OwnerType") && this.OwnerType != null)
			{
				writer.WriteElementString(elementName, this.OwnerType.ToString());
			}
			
		}



		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName,"OwnerCode") && this.OwnerCode != null)
			{
				writer.WriteElementString(elementName, this.OwnerCode.ToString());
			}
			else if(string.Equals(fieldName,"OwnerType") && this.OwnerType != null)
			{
				writer.WriteElementString(elementName, this.OwnerType.ToString());
			}
			
		}



		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "OwnerCode"))
			{
				reader.Read();
				this.OwnerCode = reader.Value;
				reader.Read();
			}
			else if(string.Equals(fieldName, "OwnerType"))
			{
				reader.Read();
				this.OwnerType = reader.Value;
				reader.Read();
			}
			
		}
			
		
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			
			if(fieldName == "OwnerCode")
			{
				this._OwnerCode = fieldValue;
			}
			else if(fieldName == "OwnerType")
			{
				this._OwnerType = fieldValue;
			}
			
		}
				

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!",fieldName));
		}
		
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationList = new List<AggregationPropertyInformation>();
            
            return aggregationList;
		}

        public override void MarkCompositionsNew(bool deep)
        {
        }



        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig result = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                    
            
                        result.AddFieldSerialization("Id", attConfig);
                        result.AddFieldSerialization("VersionNumber", attConfig);
                        result.AddFieldSerialization("OwnerCode", attConfig);
                        result.AddFieldSerialization("OwnerType", attConfig);
                        _defaultXmlConfig = result;
                    }
                }
            }
            return _defaultXmlConfig;
		}
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Overrides the default Equals method
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override System.Boolean Equals(Object other)
		{
			return 
				other is FenlalioReceiverPackageOwner && Equals((FenlalioReceiverPackageOwner)other, null);
		}

		/// <summary>
		/// Overrides the default GetHashCode method.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type and returns whether they are equal.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <param name="compareOptionsList"></param>
		/// <returns></returns>
		public bool Equals(FenlalioReceiverPackageOwner other,
		                   BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		/// <summary>
		/// Compares the current instance with another object of the same type and returns whether they are equal.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <param name="compareOptionsList"></param>
		/// <param name="compareHandler"></param>
		/// <returns></returns>
		public bool Equals(FenlalioReceiverPackageOwner other,
		                   BaseEntityComparisonOptionsCollection compareOptionsList,
		                   BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = (compareOptionsList != null)
																? compareOptionsList.GetOptionsForType(this.GetType())
																: null;
					bool compareAll = (compareOptions == null) || compareOptions.CompareAllValues;

					
					if (result){
						if (compareAll){
							if ((compareOptions == null) || compareOptions.ShouldCompare("Id")){
								result = this.Id.Equals(other.Id);
							}
						}
					}
					
					if (result){
						if ((compareOptions == null) || compareOptions.ShouldCompare("OwnerCode")){
							if (other.OwnerCode == null && this.OwnerCode == null) { result = true; }
							else if (this.OwnerCode != null && other.OwnerCode != null)
							{ result = this.OwnerCode.Equals(other.OwnerCode); }
							else { result = false; }
						}
					}
					
					if (result){
						if ((compareOptions == null) || compareOptions.ShouldCompare("OwnerType")){
							if (other.OwnerType == null && this.OwnerType == null) { result = true; }
							else if (this.OwnerType != null && other.OwnerType != null)
							{ result = this.OwnerType.Equals(other.OwnerType); }
							else { result = false; }
						}
					}
					
				}
				else
				{
					result = false;
				}
			}
			return result;
		}


		#endregion
		#region Dirty Entity
		public override Repository GetRepository()
		{
			return FenlalioReceiverPackageOwner.Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			FenlalioReceiverPackageOwner other = (FenlalioReceiverPackageOwner)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				
				foreach (string key in this.DirtyProperties)
				{
					switch (key) 
					{
						
						case "OwnerCode":
							if (!object.Equals(this.GetPersistenceValue("OwnerCode"), other.OwnerCode))
							{
								return false;
							}
							break;
						
						case "OwnerType":
							if (!object.Equals(this.GetPersistenceValue("OwnerType"), other.OwnerType))
							{
								return false;
							}
							break;
						
					}
				}
			}
            return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			FenlalioReceiverPackageOwner other = (FenlalioReceiverPackageOwner)entity;
			if (!IsDirtyProperty("OwnerCode")) this.OwnerCode = other.OwnerCode;
			if (!IsDirtyProperty("OwnerType")) this.OwnerType = other.OwnerType;
			this.VersionNumber = other.VersionNumber;
			

		}
		#endregion
		#region OnAfterPersist virtual method

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

		#endregion

        #region IndexingFunctionality

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region ValidateMethods

        public virtual void Validate()
        {
        }

        #endregion
	}
	#endregion
	#region EntityRepository
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverPackageOwnerRepositoryGenerated : EntityRepository<FenlalioReceiverPackageOwner>
	{
        public const string PROC_INSERT = @"dbo.FenlalioReceiverPackageOwnerInsert";
        public const string PROC_UPDATE = @"dbo.FenlalioReceiverPackageOwnerUpdate";
        public const string PROC_DELETE  = @"dbo.FenlalioReceiverPackageOwnerDelete";
		public FenlalioReceiverPackageOwnerRepositoryGenerated(string databaseName) : base(databaseName) {}

        #region Update&InsertHelperSqlMethods
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        private void AddCommonParameters(DbCommand command, FenlalioReceiverPackageOwner entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, FenlalioReceiverPackageOwner entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverPackageOwner entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

		#region GetById

		public override FenlalioReceiverPackageOwner GetById(System.Int64 Id)
		{
			return GetById(Id, null, false);
		}

		
		public override FenlalioReceiverPackageOwner GetById(System.Int64 Id, Boolean? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
        public override FenlalioReceiverPackageOwner GetById(System.Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
        {
            FenlalioReceiverPackageOwner result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
						parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[FenlalioReceiverPackageOwnerGetById]", ignoreCaches, true);
			                
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[FenlalioReceiverPackageOwnerGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            

            
            
            return result;
	    }
		#endregion
		#region GetAllInList

        /// <summary>
        /// Gets the entities from the database.
        /// </summary>
        /// <returns>EntityList<FenlalioReceiverPackageOwner></returns>
		public virtual EntityList<FenlalioReceiverPackageOwner> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<FenlalioReceiverPackageOwner> GetAll(Boolean? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
        /// <summary>
        /// Gets the entities from the database.
        /// </summary>
		
        public virtual EntityList<FenlalioReceiverPackageOwner> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiverPackageOwner> result;
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
		        result = GetCustomList("[dbo].[FenlalioReceiverPackageOwnerGetAll]", ignoreCaches, true);
			                
            }
            else
            {
		        result = GetCustomList("[dbo].[FenlalioReceiverPackageOwnerGetAllWithoutAuditFields]", ignoreCaches, false);
			}
            

            
            
            return result;
	    }
		#endregion
	}
	#endregion
}
