using System;
using System.Data;
using System.Data.SqlTypes;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using System.Xml;
using System.IO;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch {
	#region Entity Code

	/// <summary>
	/// The base class for GlobalSearchResults entity, that is containing the generated code
	/// </summary>
	[Serializable()]
	[BaseEntityMetaData(TypeCode=-573091366, XmlElementName="Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class GlobalSearchResultsGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchResults";
		public const string ENTITY_NAME = "GlobalSearchResults";
		

		#region Properties definition section
		#region TotalResults
		private Int32 _TotalResults;

		public virtual Int32 TotalResults
		{
		    get
		    {
		        return _TotalResults;
		    }
		    set
		    {
		        if (!CompareProperty(_TotalResults, value))
		        {
		            AddPersistenceValue("TotalResults", _TotalResults);
		            _TotalResults = value;
		        }
		    }
		}
	
		#endregion


		#endregion

		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}


		#region Constructors
		protected GlobalSearchResultsGenerated()
			: base()
		{
            
		}
		#endregion


		#region Xml Serialization Configuration
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		/// <summary>
		/// Returns the default xml serialization config.
		/// </summary>
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration() 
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
						config.AddFieldSerialization("TotalResults", attrConfig);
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
			return other is GlobalSearchResults && Equals((GlobalSearchResults)other, (BaseEntityComparisonOptionsCollection)null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(GlobalSearchResults other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(GlobalSearchResults other, BaseEntityComparisonOptionsCollection compareOptionsList, 
						   BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
		            BaseEntityComparisonOptions options = compareOptionsList != null 
						? compareOptionsList.GetOptionsForType(GetType()) : null;
		            
		            bool compareAllValues = options == null || options.CompareAllValues;
					
					if (equal && compareAllValues
						&& (options == null || options.ShouldCompare("Id"))) 
					{ 
						equal = Id.Equals(other.Id);
					}
					if (equal && (options == null || options.ShouldCompare("TotalResults"))) 
					{ 
						equal = TotalResults.Equals(other.TotalResults);
					}
				}
				else 
				{
		            equal = false;
				}
			}
            return equal;
		}
		#endregion

        #region Repository
        private static GlobalSearchResultsRepository repository;
        public static GlobalSearchResultsRepository Repository
        {
        	get
        	{
                if (repository == null)
                {
                    lock (typeof(GlobalSearchResults))
                    {
                        if (repository == null)
                        {
                            GlobalSearchResultsRepository newRepository = new GlobalSearchResultsRepository(dataBaseName);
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
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        public override Repository GetRepository()
        {
        	return Repository;
        }
		#endregion
		
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
		
		/// <summary>
		/// Checks whether the dirty values of the current instance can be merged with the given instance.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
		    GlobalSearchResults otherEntity = (GlobalSearchResults) entity;
		    if (DirtyProperties != null && DirtyProperties.Count > 0)
		    {
		        foreach (string propName in DirtyProperties)
		        {
		            switch (propName)
		            {
		                case "TotalResults":
		                    if (!object.Equals(GetPersistenceValue("TotalResults"), otherEntity.TotalResults))
		                        return false;
		                    break;
		            }
		        }
		    }
		    return true;
		}

		/// <summary>
		/// Overwrites persistence values from a newer ancestor version. 
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
		    GlobalSearchResults otherEntity = (GlobalSearchResults) entity;
		    if (!IsDirtyProperty("TotalResults")) TotalResults = otherEntity.TotalResults;
		    VersionNumber = otherEntity.VersionNumber;
		}

		#region Persist Method
	
		/// <summary>
		/// Saves the current GlobalSearchResults instance.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope(
				TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			    Repository.Save((GlobalSearchResults) this);
			    OnAfterPersist();
				transaction.Complete();
			}
		}
		
		#endregion

		#region Delete Method
	
		/// <summary>
		/// Deletes the current GlobalSearchResults instance from database.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(
				TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			    Repository.Delete((GlobalSearchResults) this);
			    OnAfterPersist();
				transaction.Complete();
			}
		}
		
		#endregion


		#region Serialization Code

		/// <exclude />
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <exclude />
		public virtual GlobalSearchResults Clone(bool markAsNew)
		{
		    return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
		}

		/// <exclude />
		public virtual GlobalSearchResults Clone(EntityCloneConfiguration configuration)
		{
			GlobalSearchResults clone = new GlobalSearchResults();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
		
			clone.Id = Id;
			clone.TotalResults = TotalResults;
			clone.VersionNumber = VersionNumber;
		
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}

		/// <exclude />
		public override int GetSerializationTypeCode()
		{
			return -573091366;
		}
        
        /// <exclude />
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        /// <exclude />
		protected override void SerializeFields(BinaryWriter bw)
		{
		    bw.Write((Int16)11);
		    bw.Write(TotalResults);
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
        /// <exclude />
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
		    for (short fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN 
						&& fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
			{
		    	if (fieldToken == 0) 
				{
					base.DeserializeFieldsFromBinary(br);
		    	}
				else if (fieldToken == 11)
				{
				    TotalResults = br.ReadInt32();
				}
		    }
		}
        
        /// <exclude />
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config,
											  string fieldName, string attributeName)
		{
		    if (string.Equals(fieldName, "TotalResults"))
			{
    			writer.WriteAttributeString(attributeName, _TotalResults.ToString());
			}
		}
		
        /// <exclude />
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
															XmlWriter writer, AttributeXmlSerializationConfig config,
															string fieldName, string attributeName)
		{
		    if (string.Equals(fieldName, "TotalResults")) 
			{
    			writer.WriteAttributeString(attributeName, _TotalResults.ToString());
			}
		}
		
        /// <exclude />
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig,
											   string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "TotalResults"))
			{
			    writer.WriteElementString(elementName, TotalResults.ToString());
			}
		}
		
        /// <exclude />
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
													XmlWriter writer, ElementXmlSerializationConfig elemConfig,
													string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "TotalResults"))
			{
			    writer.WriteElementString(elementName, TotalResults.ToString());
			}
		}
		#endregion Serialization Code

		#region Deserialization Code
	    /// <exclude />
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
    	    if (fieldName == "TotalResults") 
            {
                reader.Read();
                this.TotalResults = Convert.ToInt32(reader.Value);
                reader.Read();
            }
		}

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (fieldName == "TotalResults") 
            {
                this._TotalResults = Convert.ToInt32(fieldValue);
            }
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
	        throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
	    }
		#endregion

        #region AggregationsInfo
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationList = new List<AggregationPropertyInformation>();
            return aggregationList;
	    }	
        #endregion

        #region MarkCompositionsNew

        public override void MarkCompositionsNew(bool deep)
        {

        }
		#endregion
		
		#region Audit Fields

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		} 

		#endregion


		#region FillInternal
		protected override void FillInternal(IDataReader dr)
		{
		    base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("TotalResults"))) this._TotalResults = GetInt32(dr, "TotalResults");
		}
		#endregion

        #region Fake methods for backwards compatibility, not used

        public static bool IsIndexable
        {
            get { return false; }
        }

        public virtual void Validate()
        {
        }
        #endregion
	}
	#endregion


    #region Wrapper class
	/// <summary>
	/// This class contains method specific to this entity type and that should NOT be overwritten by regenerating code.
	/// Add any additional code to GlobalSearchResults instead.
	/// </summary>
	[Serializable()]
	public class GlobalSearchResults : GlobalSearchResultsGenerated
	{
		public GlobalSearchResults() : base() { }
	}
	#endregion
}
