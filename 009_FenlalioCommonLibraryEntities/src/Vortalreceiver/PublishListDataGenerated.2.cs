using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Xsl;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// PublishListDataGenerated Entity Object.
    /// </summary>

    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = (int)ClassTypeCodingEnum.PublishListData,
                                       XmlElementName = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]

    public abstract class PublishListDataGenerated: BaseEntity
    {
		#region Constants and Data Members

        /// <summary>
        /// An overridable string constant containing the name of the concrete entity implementing class.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData";

        /// <summary>
        /// An string constant containing the name of the entity.
        /// </summary>
        public const string ENTITY_NAME = "PublishListData";

		private EntityList<PublishListDataItem> _PublishListDataItems;

		private static object _xmlConfigLockObj = new object();

        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static PublishListDataRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion
		
		#region IEntity Members

        /// <summary>
		/// Class Name
		/// </summary>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Entity name 
        /// </summary>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

		#region CompositionProperty Support

		[XmlIgnore]
		public virtual EntityList<PublishListDataItem> PublishListDataItems
        {
            get 
			{
				if (_PublishListDataItems == null)
				{
					_PublishListDataItems = new EntityList<PublishListDataItem>();
				}

				return _PublishListDataItems; 
			}
            set 
			{ 
				_PublishListDataItems = value;
            }
        }

        public virtual bool PublishListDataItemsFilled
        {
            get
            {
                return _PublishListDataItems != null && _PublishListDataItems.Count > 0;
            }
        }

        public virtual bool PublishListDataItemsRemovedIdsFilled
        {
            get
            {
                return _PublishListDataItems != null && _PublishListDataItems.RemovedIds.Count > 0;
            }
        }

		#endregion



        #region GetEntityUniqueCode Support

		public override string GetEntityUniqueCode 
		{
				get { return Id.ToString(); }
		}

		#endregion

		#endregion

		#region IRepositoryEntity Members

        public static PublishListDataRepository Repository 
		{
            get
            {
                if (repository == null)
                {
                    lock (typeof(PublishListData))
                    {
                        if (repository == null)
                        {
                            PublishListDataRepository newRepository = new PublishListDataRepository(dataBaseName);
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

        public override void Persist()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
            {
                Repository.Save((PublishListData)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((PublishListData)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual PublishListData Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual PublishListData Clone(EntityCloneConfiguration configuration)
        {
			PublishListData newObj = new PublishListData();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
		
			if (PublishListDataItems != null && !configuration.WithoutChilds && PublishListDataItems.Count > 0)
			{
                newObj.PublishListDataItems = new EntityList<PublishListDataItem>(new List<PublishListDataItem>(), 0, int.MaxValue);
				foreach(PublishListDataItem childPublishListDataItems in PublishListDataItems)
				{
                    PublishListDataItem clonedItem = childPublishListDataItems.Clone(configuration);
					newObj.PublishListDataItems.Add(clonedItem);
				}
			}

			
			newObj.Id = Id;
			
			
			newObj.VersionNumber = VersionNumber;
			

			if (configuration.MarkAsNew)
			{
			    newObj.MarkNew();
                newObj.Id = GenerateRandomId();
			}



			return newObj;
		}
		
        #endregion

        #region IBinarySerializable Members

        /// <summary>
        /// Gets the serialization type code.
        /// </summary>
        /// <returns>Int value</returns>
        public override int GetSerializationTypeCode()
        {
            return (int)ClassTypeCodingEnum.PublishListData;
        }

		/// <summary>
		/// Gets the XML serialization element name.
		/// </summary>
		/// <returns>String</returns>
		public override string GetXmlSerializationElementName()
		{
			return PublishListDataGenerated.CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw)
        {
            // PublishListDataItems
            if (PublishListDataItems != null && (PublishListDataItems.Count > 0 || (PublishListDataItems.RemovedIds != null && PublishListDataItems.RemovedIds.Count > 0)))
            {
			    bw.Write((short)FieldTypeCodingEnum.PublishListDataItems);
			    int count = PublishListDataItems != null ? PublishListDataItems.Count : 0;
                int removedCount = PublishListDataItems != null && PublishListDataItems.RemovedIds != null ? PublishListDataItems.RemovedIds.Count : 0; 
			    bw.Write(count);
                bw.Write(removedCount);
			    for (int i = 0; i < count; i++)
			    {
                    PublishListDataItems[i].SerializeToBinary(bw);
			    }
                for (int r = 0; r < removedCount; r++)
                {
                    bw.Write(PublishListDataItems.RemovedIds[r]);
                }
            }

            // token indicating that we will try to go to base serialization fields
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
            short fieldKey = br.ReadInt16();
			while (fieldKey != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldKey != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
                if (fieldKey == GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);
                    fieldKey = br.ReadInt16();
                    continue;
                }

                switch (fieldKey)
				{
					
					case (short)FieldTypeCodingEnum.PublishListDataItems:
					{
						var cnt = br.ReadInt32();
					    var remCount = br.ReadInt32();
						PublishListDataItems = new EntityList<PublishListDataItem>(cnt);
						for (int i = 0; i < cnt; i++)
						{
						    PublishListDataItems.Add(BaseEntityDeserializer.DeserializeFromBinary<PublishListDataItem>(br));
						}

					    for (int r = 0; r < remCount; r++)
					    {
                            PublishListDataItems.RemovedIds.Add(br.ReadInt64());
					    }
						break;
					}
				}

				fieldKey = br.ReadInt16();
			}

        }
        
        #endregion 

        #region IXmlSerializable Members

		 protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		 {  
              		  
              if (String.Equals(fieldName, "PublishListDataItems") && PublishListDataItems != null && PublishListDataItems.Count > 0) 
              {
              	  writer.WriteAttributeString(attributeName, this.PublishListDataItems.ToString());
              }
		 }
		 
		 protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
                                                                      XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		 {  
              		  
              if (String.Equals(fieldName, "PublishListDataItems") && PublishListDataItems != null && PublishListDataItems.Count > 0) 
              {
              	  writer.WriteAttributeString(attributeName, this.PublishListDataItems.ToString());
              }
		 }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
             
            if (String.Equals(fieldName, "PublishListDataItems") && PublishListDataItems != null && PublishListDataItems.Count > 0)
            {
                  writer.WriteStartElement(elementName);
                  PublishListDataItems.ToXml(writer, elemConfig);
                  writer.WriteEndElement();
            }   
		}

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
                                                                   XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {

            if (String.Equals(fieldName, "PublishListDataItems") && PublishListDataItems != null && PublishListDataItems.Count > 0)
            {
                  writer.WriteStartElement(elementName);
                  PublishListDataItems.ToXml(writer, elemConfig);
                  writer.WriteEndElement();
            }   
        }

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
          
            if (String.Equals(fieldName, "PublishListDataItems"))
            {
                  PublishListDataItems =  new EntityList<PublishListDataItem>(reader, elemConfig);
            }
               
		}

        #endregion

		#region Load Support

	    public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "PublishListDataItems"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"PublishListDataItems\" from a String because its not supported!");
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        #endregion
		
		#region Methods
		
	    public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> parameters = new List<AggregationPropertyInformation>();
            return parameters;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var item in PublishListDataItems)
            {
                item.MarkNew(deep);
            }
        
        }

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
                          config.AddFieldSerialization("PublishListDataItems", elementConfig);
                        _defaultXmlConfig = config;

                    }
                }
            }

            return _defaultXmlConfig;
        }
		
		#endregion

        #region Object overrides
        
		public override bool Equals(object other)
		{
		    if (!(other is PublishListData))    
		        return false;
		    return this.Equals((PublishListData)other, null);
		}
		
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
		
		public override Repository GetRepository()
		{
			return Repository;
		}
		
		public bool Equals(PublishListData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
		    return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(PublishListData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;			
	        if (compareHandler == null || compareHandler(this, other))
	        {
			    if (other != null)
			    {
			        BaseEntityComparisonOptions entityCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
			        bool compareAllPropertyValues = entityCompareOptions == null || entityCompareOptions.CompareAllValues;
			        if (result)
			        {   
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("PublishListDataItems"))	
			        {
			            if (other.PublishListDataItems == null && this.PublishListDataItems == null){ result = true; }
			            else if (this.PublishListDataItems != null && other.PublishListDataItems != null) 
			            {
                            if (this.PublishListDataItems.Count == other.PublishListDataItems.Count)
                            {
                                for (int idx = 0; result && idx < this.PublishListDataItems.Count; idx++)
                                {
                                    if (this.PublishListDataItems[idx] == null && other.PublishListDataItems[idx] == null){ result = true; }
                                    else if (this.PublishListDataItems[idx] != null && other.PublishListDataItems[idx] != null) 
                                    { 
                                        result = this.PublishListDataItems[idx].Equals(other.PublishListDataItems[idx], compareOptionsList, compareHandler); 
                                    }
                                    else{ result = false; }
                                }
                            }
                            else
                            {
                                result = false;
                            }
			            }
                        else {result = false;}
			        }
			        }
					
					if (result)
			        {
					if (compareAllPropertyValues){			        
			        if (entityCompareOptions == null || entityCompareOptions.ShouldCompare("Id"))	
			        {
			            result = this.Id.Equals(other.Id);
			        }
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

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PublishListData remoteEntity = (PublishListData)entity;
            bool mergePossible = true;


            return mergePossible;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            PublishListData remoteEntity = (PublishListData)entity;

            base.VersionNumber = remoteEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();                     

		    if (PublishListDataItemsFilled)
            {
                foreach (PublishListDataItem item in PublishListDataItems)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }

            if (PublishListDataItemsRemovedIdsFilled)
            {
                PublishListDataItems.RemovedIds.Clear();
            }
		    
            
             
        }
		#endregion
        
        public static bool IsIndexable
        {
            get { return false; }
        }
    }
}
