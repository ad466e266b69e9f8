namespace Fenlalio.CommonLibrary.Entities.Common
{
#pragma warning disable 1591

	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using System.Data.Common;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.CodeDom.Compiler;
	using System.Threading;
    using System.IO;
    using Fenlalio.CommonLibrary.Serialization;

	[Serializable]
	[BaseEntityMetaData(TypeCode=43292627, XmlElementName="Fenlalio.CommonLibrary.Entities.Common.CompatibleVersion")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CompatibleVersionGenerated : BaseEntity
	{
		#region Constants	
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.CompatibleVersion";
        public const string ENTITY_NAME = "CompatibleVersion";

		#endregion

		#region Class Member Declarations
		private string _VersionLabel;
		private string _DownloadLink;
				
		#endregion
		
		#region Public Properties
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
		
		public virtual string VersionLabel
		{
			get { return _VersionLabel; }
			set	
			{
				if (!CompareProperty(_VersionLabel, value))
				{
					AddPersistenceValue("VersionLabel", _VersionLabel);
					_VersionLabel = value;
				}
			}
		}
		
		public virtual string DownloadLink
		{
			get { return _DownloadLink; }
			set	
			{
				if (!CompareProperty(_DownloadLink, value))
				{
					AddPersistenceValue("DownloadLink", _DownloadLink);
					_DownloadLink = value;
				}
			}
		}
		
		#region Custom Properties
		public override string GetEntityUniqueCode
		{
			get
			{
                return Id.ToString();
			}
		}
		#endregion
		#endregion
		
		#region Repository
		private static CompatibleVersionRepository repository; //singleton
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        public static CompatibleVersionRepository Repository
        {
			get 
			{
                if (repository == null)
                {
                    lock (typeof(CompatibleVersion))
                    {
                        if (repository == null)
                        {
                            CompatibleVersionRepository newRepository = new CompatibleVersionRepository(dataBaseName);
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
		
		#region Methods
        /// <summary>
        /// Persistes the object to the database (inserts or updates it);
        /// </summary>
        public override void Persist()
        {
            using (System.Transactions.TransactionScope tr = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((CompatibleVersion)this);
                OnAfterPersist();
                tr.Complete();
            }
        }

        /// <summary>
        /// Deletes the current object from the database.
        /// </summary>
        public override void Delete()
        {
            using (System.Transactions.TransactionScope tr = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
			    Repository.Delete((CompatibleVersion)this);
                OnAfterPersist();
                tr.Complete();
            }
        }

        /// <summary>
        /// Creates a clone of the current object.
        /// Note: This function creates a clone including Id of the current object.
        /// If you need the object to be inserted after that, you have to mark it as new
        /// (there is function for this purpose - MarkNew)
        /// </summary>
        /// <returns>Clone of the current object</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// <para>Creates a clone of the current object.</para>
        /// <para>Note: This function creates a clone including Id of the current object.
        /// If you need the object to be inserted after that, you have to specify markAsNew = true</para>
        /// </summary>
        /// <returns>Clone of the current object</returns>
        public virtual CompatibleVersion Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Creates a clone of the current object.
        /// Note: This function creates a clone including Id of the current object.
        /// If you need the object to be inserted after that, you have to configure the <see cref="EntityCloneConfiguration.MarkAsNew"/> property.
        /// </summary>
        /// <returns>Clone of the current object</returns>
        public virtual CompatibleVersion Clone(EntityCloneConfiguration configuration)
        {
            CompatibleVersion clone = new CompatibleVersion();
            
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            clone.DownloadLink = DownloadLink;
            clone.Id = Id;
            clone.VersionLabel = VersionLabel;
            clone.VersionNumber = VersionNumber;
            
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }
             
            return clone;
        }
		#endregion
		
		#region Public virtual Methods
		#region Serialization

        /// <summary>
        /// Get the type code for serialization
        /// </summary>
        /// <returns></returns>
		public override int GetSerializationTypeCode() 
		{
			return 43292627;
		}

        /// <summary>
        /// Gets the Xml Element name for XML serialization.
        /// </summary>
        /// <returns></returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw)
		{
		
			if (DownloadLink != null)
			{
				bw.Write((short)9); //#9 - DownloadLink
				bw.Write(DownloadLink);
			}		
			if (VersionLabel != null)
			{
				bw.Write((short)16); //#16 - VersionLabel
				bw.Write(VersionLabel);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short propertyToken = br.ReadInt16();
			while (propertyToken != END_OF_OBJECT_SERIALIZATION_TOKEN &&
			       propertyToken != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
			    if (propertyToken == 0)
			    {
			        base.DeserializeFieldsFromBinary(br);
			        propertyToken = br.ReadInt16();
			        continue;
			    }
				else if (propertyToken == 9)
				{
					DownloadLink = br.ReadString();
				}
				else if (propertyToken == 16)
				{
					VersionLabel = br.ReadString();
				}
				
				propertyToken = br.ReadInt16();
			}
        }
        
#region Xml serialization
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "DownloadLink"))
			{
                if (DownloadLink != null)
                    writer.WriteAttributeString(attributeName, DownloadLink.ToString());
                return;
			}
			if (string.Equals(fieldName, "VersionLabel"))
			{
                if (VersionLabel != null)
                    writer.WriteAttributeString(attributeName, VersionLabel.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "DownloadLink"))
			{
                if (DownloadLink != null)
                    writer.WriteAttributeString(attributeName, DownloadLink.ToString());
                return;
			}
			if (string.Equals(fieldName, "VersionLabel"))
			{
                if (VersionLabel != null)
                    writer.WriteAttributeString(attributeName, VersionLabel.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "DownloadLink"))
			{
                if (DownloadLink != null)
                    writer.WriteElementString(elementName, DownloadLink.ToString());
                return;
			}
			if (string.Equals(fieldName, "VersionLabel"))
			{
                if (VersionLabel != null)
                    writer.WriteElementString(elementName, VersionLabel.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "DownloadLink"))
			{
                if (DownloadLink != null)
                    writer.WriteElementString(elementName, DownloadLink.ToString());
                return;
			}
			if (string.Equals(fieldName, "VersionLabel"))
			{
                if (VersionLabel != null)
                    writer.WriteElementString(elementName, VersionLabel.ToString());
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "DownloadLink"))
            {
                reader.Read();
                DownloadLink = reader.Value;
                reader.Read();
                return;
            }
			if (string.Equals(fieldName, "VersionLabel"))
            {
                reader.Read();
                VersionLabel = reader.Value;
                reader.Read();
                return;
            }
        }
#endregion
	#endregion	
	
		/// <summary>
		/// Sets the value of the given field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="fieldValue">The field value.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
                if (string.Equals(fieldName, "DownloadLink"))
                {
                    _DownloadLink = (System.String)fieldValue;
                    return;
                }
                if (string.Equals(fieldName, "VersionLabel"))
                {
                    _VersionLabel = (System.String)fieldValue;
                    return;
                }
		}

		/// <summary>
		/// Sets the value of an aggregation(objectToSet) field with the given name
		/// </summary>
		/// <param name="fieldName">The field name</param>
		/// <param name="value">The value.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName)); 
        }

		/// <summary>
		/// Gets all aggregation information(objectsToGet + objectSet)
		/// </summary>
		/// <returns></returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
			
			return result;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}
		
		/// <summary>
		/// Holds the Default Xml Configuration for the current Entity Info
		/// </summary>
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		/// <summary>
		/// Lock Object for synchronization in multithreading environment.
		/// </summary>
		private static Object _xmlConfigLockObj = new Object();

		/// <summary>
		/// Returns the Default XML serialization configuration.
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
						XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						
						xmlConfig.AddFieldSerialization("Id", attrConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
						xmlConfig.AddFieldSerialization("DownloadLink", attrConfig);
						xmlConfig.AddFieldSerialization("VersionLabel", attrConfig);
						_defaultXmlConfig = xmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
        #region Equals
        public override bool Equals(object other)
        {
            return (other is CompatibleVersion && this.Equals((CompatibleVersion)other, null));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// If some of the <see cref="BaseEntityComparisonOptionsCollection"/>is not set for the  current <typeparamref name="Type"/> of the <typeparamref name="other"/>
        /// Then "CompareAllValues" is applied
        /// </summary>
        /// <param name="other">The other with which the current should be compared</param>
        /// <param name="compareOptionsList">has many <see cref="BaseEntityComparisonOptionsCollection"/>. In each compare type should be specified</param>
        /// <returns></returns>
        public bool Equals(CompatibleVersion other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// <para>If some of the <see cref="BaseEntityComparisonOptionsCollection"/>is not set for the  current <typeparamref name="Type"/> of the <typeparamref name="other"/>
        /// Then "CompareAllValues" is applied</para>
        /// <para>Custom compare code could be added</para>
        /// </summary>
        /// <param name="other">The other with which the current should be compared</param>
        /// <param name="compareOptionsList">has many <see cref="BaseEntityComparisonOptionsCollection"/>. In each compare type should be specified</param>
        /// <param name="compareHandler"><see cref="BaseEntityComparisonOptionsShouldCompareObjectsHandler"/> determines if int this context compare to thees object should be done</param>
        /// <returns></returns>
        public bool Equals(CompatibleVersion other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions entityCompareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllValues = entityCompareOptions == null ? true : entityCompareOptions.CompareAllValues;

                    if (result && (entityCompareOptions == null || entityCompareOptions.ShouldCompare("DownloadLink")))
                    {
                        if (other.DownloadLink == null && this.DownloadLink == null)
                        {
                            result = true;
                        }
                        else if (this.DownloadLink != null && other.DownloadLink != null)
                        {
                            result = (this.DownloadLink.Equals(other.DownloadLink));
                        }
                        else
                        {
                            result = false;
                        }
                    }
                        if (result && compareAllValues && (entityCompareOptions == null || entityCompareOptions.ShouldCompare("Id")))
                        {
                                result = (this.Id.Equals(other.Id));
                        }
                    if (result && (entityCompareOptions == null || entityCompareOptions.ShouldCompare("VersionLabel")))
                    {
                        if (other.VersionLabel == null && this.VersionLabel == null)
                        {
                            result = true;
                        }
                        else if (this.VersionLabel != null && other.VersionLabel != null)
                        {
                            result = (this.VersionLabel.Equals(other.VersionLabel));
                        }
                        else
                        {
                            result = false;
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
        #region Versioning
        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CompatibleVersion typedEntity = (CompatibleVersion)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string dirty in this.DirtyProperties)
                {
                    switch (dirty)
                    {
                        case "DownloadLink":
                            if (!object.Equals(GetPersistenceValue("DownloadLink"), typedEntity.DownloadLink))
                            {
                                return false;
                            }
                            break;
                        case "VersionLabel":
                            if (!object.Equals(GetPersistenceValue("VersionLabel"), typedEntity.VersionLabel))
                            {
                                return false;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            CompatibleVersion typedEntity = (CompatibleVersion)entity;
            if (!IsDirtyProperty("DownloadLink")) this.DownloadLink = typedEntity.DownloadLink;
            if (!IsDirtyProperty("VersionLabel")) this.VersionLabel = typedEntity.VersionLabel;
            this.VersionNumber = typedEntity.VersionNumber;
        }
        #endregion
		#endregion
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

	    public static bool IsIndexable
	    {
	        get { return false; }
	    }

	    public virtual void Validate()
        {
            
        }
    }
    
    [Serializable]
    public class CompatibleVersion : CompatibleVersionGenerated
    {
	}

#pragma warning restore 1591
} 
