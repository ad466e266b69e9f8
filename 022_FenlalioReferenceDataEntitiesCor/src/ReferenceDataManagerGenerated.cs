using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// This object represents the properties and methods of a ReferenceDataManager.
    /// </summary>
    /// <remarks>
    /// Don't change AUTO GENERATED code because you will loss changes when code will be regenerated!
    /// </remarks>
    [Serializable]
    [BaseEntityMetaData(TypeCode = -549964606, XmlElementName = "Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ReferenceDataManagerGenerated :  BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager"; 
        public const string ENTITY_NAME = "ReferenceDataManager";

		#region Db Properties
		#endregion

		#region Unmapped Properties
		#endregion

		#region DB Sets
		#endregion

		#region Aggregations
		#endregion
        
		#region Constructors
        protected ReferenceDataManagerGenerated(){}
      	#endregion        
		#region Properties
		#endregion
        
        #region Methods
    
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

	
		#region Handling implementations for Main Properties...
		#endregion

				#region Handling Composite Properties Implementation
		#endregion

		
		#region Handling Aggregated Properties...
		#endregion
		
		#region Repository 
    private static ReferenceDataManagerRepository repository;
    private static string dataBaseName = "FenlalioReferenceData";	
	public static ReferenceDataManagerRepository Repository
    {
        get
        {
			if	(repository == null)
			{
				lock (typeof(global::Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager))
                {
                    if (repository == null)
                    {
                          ReferenceDataManagerRepository newRepository = new ReferenceDataManagerRepository(dataBaseName);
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
    
        #region Persister methods
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                 Repository.Save((global::Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager)this);
			    OnAfterPersist();                                                                
                ts.Complete();                                               
            }           
        }
        
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {                 
                Repository.Delete((global::Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager)this);
			    OnAfterPersist();                                 				
                ts.Complete();    
            }
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        #endregion
        
        #region Clone method
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual ReferenceDataManager Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
        }
        
        
        /// <summary>
        /// Creates a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A deep copy of the current instance.
        /// </returns>
        public virtual ReferenceDataManager Clone(EntityCloneConfiguration configuration)
        {
            ReferenceDataManager cloned = new ReferenceDataManager();

            if (configuration.CleanParents)
            {
                //disable parent copying
                configuration.CleanParents = false;
            }

            cloned.Id = this.Id;

            cloned.VersionNumber = this.VersionNumber;
			
            if (configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = BaseEntity.GenerateRandomId();
            }

            return cloned;
        }
        
        #endregion
        
        #region Serialization / Deserialization methods
	    
        public override Int32  GetSerializationTypeCode()
        {
            return -549964606;
        }
	    
	    public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
      
        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short token = br.ReadInt16();

            while ((token != END_OF_OBJECT_SERIALIZATION_TOKEN) && (token != END_OF_SERIALIZATION_STREAM_TOKEN))
            {
                if (token == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                token = br.ReadInt16();
            }
           	
		}   

        /// <summary> 
		/// This method will serialize the field to Xml as an attribute
		/// </summary>
		/// <param name="writer">The Xml writer</param>
		/// <param name="fieldName">The field name to serialize</param>
		/// <param name="attributeName">The element name to serialize</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			switch (fieldName)
			{
				default:
						
					break;
			}
	    }

		/// <summary>
        /// This method will serialize the field to Xml as an attribute
        /// </summary>
        /// <param name="writer">The Xml writer</param>
        /// <param name="fieldName">The field name to serialize</param>
        /// <param name="attributeName">The element name to serialize</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch (fieldName)
            {			
                default:                    
                    break;
            }
		}
        
        /// <summary> 
		/// This method will serialize the field to Xml as an element
		/// </summary>
		/// <param name="writer">The Xml writer</param>
		/// <param name="fieldName">The field name to serialize</param>
		/// <param name="elementName">The element name to serialize</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			switch (fieldName)
			{
				default:						
					break;
			}
	    }
		
		/// <summary>
        /// This method will serialize the field to Xml as an element
        /// </summary>
        /// <param name="writer">The Xml writer</param>
        /// <param name="fieldName">The field name to serialize</param>
        /// <param name="elementName">The element name to serialize</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch (fieldName)
            {			
                default:                    
                    break;
            }
		}

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			switch (fieldName)
			{	
			    default:
			        break;
			}
        }
      
        public override void SetFieldValue (string fieldName, string fieldValue)
        {
			switch (fieldName)
			{
			    default:
			        break;
			}
		}
		
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {			
            switch (fieldName)
            {
                default:
                    {
                        throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
                    }
            }
        }  

        
		#endregion
		
		#region Aggregations implementations
        public override  List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
    
            return ret;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }
      
		#endregion

	    #region Default Xml Configuration
		private static object _xmlConfigLockObj = new Object();
		private static XmlSerializationConfig _defaultXmlConfig = null; 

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
				        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();        
					    			
						config.AddFieldSerialization("Id", attrConfig);
	                        
						config.AddFieldSerialization("VersionNumber", attrConfig);
	                        
				        _defaultXmlConfig = config;
						}
                }
            }
            
            return _defaultXmlConfig;
        }
	    #endregion
	   
	    #region Equals
        public override bool Equals(object other)
        {
            return other is ReferenceDataManager && Equals((ReferenceDataManager)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(ReferenceDataManager other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(ReferenceDataManager other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool ret = true;
            
            if ((compareHandler == null) || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllValues = (options == null) || options.CompareAllValues;
                    
			        if (ret)
                    {				
						if (compareAllValues && ((options == null) || options.ShouldCompare("Id")))
							ret = this.Id.Equals(other.Id);
					}
                }
                else
                {
                    ret = false;
                } 
            }

            return ret;
        }

        #endregion
        
        #region Repository
        public override Repository GetRepository()
        {
            return ReferenceDataManagerGenerated.Repository;
        }
        
        #endregion
        #endregion
        
		#region Metaproperties
		public static bool IsIndexable
		{
			get { return false; }
		}
		#endregion

        #region Auto Merge functionalities
        /// <summary>
        /// Compare versions to see if this entity can be automatic merged with the version of same instance from data store 
        /// </summary>
        /// <param name="entity">Instance from data store</param>
        /// <returns>
        /// <b>True</b> - if this instance can be automatic merged. <br></br>
        /// <b>False</b> - if this entity must be verifyed by caller to see if can be persisted.
        /// </returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Merge versions of this entity with entity from data store when are different
        /// </summary>
        /// <param name="entity">Instance from data store</param>
        public override void MergeVersions(BaseEntity entity)
        {
            ReferenceDataManager entityFromDataStore = (ReferenceDataManager) entity;
            VersionNumber = entityFromDataStore.VersionNumber;

        }
        #endregion
        #region Validation methods

        public virtual void Validate()
        {
        }
        #endregion
    }
}
