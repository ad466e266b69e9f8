using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using System.CodeDom.Compiler;
using System.Transactions;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Holds the counters for the company
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = -978504528, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CompanyCounterGenerated: BaseEntity
    {
       
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.CompanyCounter";
        public const string ENTITY_NAME = "CompanyCounter";
        #region Internal members

		private string _CompanyCode;
		private CounterTypeEnum _CounterType;
		private int _CounterValue;
		private System.DateTime? _LastUpdateDate;
		private static volatile CompanyCounterRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

        #region Public virtual properties
		/// <summary>
		/// Get entity class name
		/// </summary>
		public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// Get entity name
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }


		public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}
			set
			{
				if (!CompareProperty((object)_CompanyCode, (object)value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		public virtual CounterTypeEnum CounterType
		{
			get
			{
				return _CounterType;
			}
			set
			{
				if (!CompareProperty((object)_CounterType, (object)value))
				{
					AddPersistenceValue("CounterType", _CounterType);
					_CounterType = value;
				}
			}
		}

		public virtual int CounterValue
		{
			get
			{
				return _CounterValue;
			}
			set
			{
				if (!CompareProperty((object)_CounterValue, (object)value))
				{
					AddPersistenceValue("CounterValue", _CounterValue);
					_CounterValue = value;
				}
			}
		}

		public virtual System.DateTime? LastUpdateDate
		{
			get
			{
				return _LastUpdateDate;
			}
			set
			{
				if (!CompareProperty((object)_LastUpdateDate, (object)value))
				{
					AddPersistenceValue("LastUpdateDate", _LastUpdateDate);
					_LastUpdateDate = value;
				}
			}
		}


		/// <summary>
		/// Overriden for use by any code in the framework that needs to know about a generic way to get a unique string for this entity type
		/// </summary>
        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        #endregion

        #region Repository
        /// <summary>
        /// Returns the reference to the respective Repository Instance giving access to DB and CRUD operations
        /// </summary>
        public static CompanyCounterRepository Repository
        {
            get
            {
                // If the instance of the entity's repository was not yet initialized
	            if ( repository == null )
	            {
	                lock (typeof(CompanyCounter))
	                {
	                    // Double locking the thread for maximum thread safety
	                    if (repository == null)
	                    {
							CompanyCounterRepository newRepository = new CompanyCounterRepository(dataBaseName);
	                        newRepository.Initialize();
	                        repository = newRepository;
	                    }
	                }
	            }
	            return repository;
            }
            set{ repository = value; }
        }
        #endregion

        #region Virtuals and Abstracts from BaseEntity

        /// <summary>
        /// Persists the data encapsulated by this entity to the data source
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((CompanyCounter)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the object from the database
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((CompanyCounter)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }


        #region Clone
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual CompanyCounter Clone(bool markAsNew)
        {
            
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual CompanyCounter Clone(EntityCloneConfiguration configuration)
        {
            //Create the base Clone object
			CompanyCounter clone = new CompanyCounter();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            clone.CompanyCode = CompanyCode;
			clone.CounterType = CounterType;
			clone.CounterValue = CounterValue;
			clone.Id = Id;
			clone.LastUpdateDate = LastUpdateDate;
			clone.VersionNumber = VersionNumber;
            

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }

            return clone;
        }

        #endregion
        #endregion
        #region SerializationTokens
        /// <summary>
        /// Gets the code of the entity's type to be used for fast binary serialization / deserialization
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return -978504528;
        }

        /// <summary>
        /// Xml element name for serilization and deserialization
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        #endregion

        #region Binary Serialization

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// The Serialization define indicated which fields are serialized into the binary stream
        /// </summary>
        /// <param name="bw"></param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (CompanyCode != null)
            {
                bw.Write((short)2);
                bw.Write(CompanyCode);
            }

			// Serialize enum
            bw.Write((short)3);
            bw.Write(CounterType.GetHashCode());

            bw.Write((short)4);
            bw.Write(CounterValue);

            if (LastUpdateDate != null)
            {
                bw.Write((short)13);
                bw.Write(LastUpdateDate.Value.Ticks);
            }

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserializes the properties of this object from a binary stream
        /// </summary>
        /// <param name="br"></param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 tok = br.ReadInt16();

            while (tok != END_OF_OBJECT_SERIALIZATION_TOKEN && tok != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (tok){

					case 0:
						base.DeserializeFieldsFromBinary(br);
						break;

					case 2: // CompanyCode

						CompanyCode = br.ReadString();
						break;

					// Deserialize enum
					case 3: // CounterType
						CounterType = (CounterTypeEnum)br.ReadInt32();
						break;

					case 4: // CounterValue

						CounterValue = br.ReadInt32();
						break;

					case 13: // LastUpdateDate

						LastUpdateDate = new DateTime(br.ReadInt64());
						break;	

					default: 
						break;
					}

                tok = br.ReadInt16();
            }
        }

        #endregion

        #region Xml Serilization
        /// <summary>
        /// Serializes a field 
        /// </summary>
        /// <param name="writer">The Xml writer</param>
        /// <param name="config">The configuration for the serialization</param>
        /// <param name="fieldName">The field name</param>
        /// <param name="attributeName">The attribute name</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                }
                return;
            }

            // Serialize enum
            if (string.Equals(fieldName, "CounterType"))
            {
				writer.WriteAttributeString(attributeName, CounterType.ToString());
                return;
            }
            if (string.Equals(fieldName, "CounterValue"))
            {
				writer.WriteAttributeString(attributeName, _CounterValue.ToString());
                return;
            }

            if (string.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                {
					writer.WriteAttributeString(attributeName, LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff",CultureInfo.InvariantCulture.DateTimeFormat));
                }
                return;
            }

            
        }

        /// <summary>
        /// Serializes an aggregated field in the object graph context 
        /// </summary>
        /// <param name="aggregatedEntities">List of aggregated entities</param>
        /// <param name="currentPath">The current path in the object graph</param>
        /// <param name="writer">The Xml writer</param>
        /// <param name="config">The configuration for the serialization</param>
        /// <param name="fieldName">The fiel name</param>
        /// <param name="attributeName">The attribute name</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                }
                return;
            }

            // Serialize enum
            if (string.Equals(fieldName, "CounterType"))
            {
				writer.WriteAttributeString(attributeName, CounterType.ToString());
                return;
            }
            if (string.Equals(fieldName, "CounterValue"))
            {
				writer.WriteAttributeString(attributeName, _CounterValue.ToString());
                return;
            }

            if (string.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                {
					writer.WriteAttributeString(attributeName, LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff",CultureInfo.InvariantCulture.DateTimeFormat));
                }
                return;
            }

        }


        /// <summary>
        /// Serializes a field 
        /// </summary>
        /// <param name="writer">The Xml writer</param>
        /// <param name="elemConfig">The configuration for the serialization</param>
        /// <param name="fieldName">The field name</param>
        /// <param name="elementName">The element name</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                    return;
                }
                return;
            }

            // Serialize enum
            if (string.Equals(fieldName, "CounterType"))
            {
				writer.WriteElementString(elementName, CounterType.ToString());
                return;
            }
            if (string.Equals(fieldName, "CounterValue"))
            {
				writer.WriteElementString(elementName, CounterValue.ToString());
                return;
            }

            if (string.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                {
	                writer.WriteElementString(elementName, LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff",CultureInfo.InvariantCulture.DateTimeFormat));
                }
                return;
            }


        }

        /// <summary>
        /// Serializes an aggregated field in the object graph context 
        /// </summary>
        /// <param name="aggregatedEntities">List of aggregated entities</param>
        /// <param name="currentPath">The current path in the object graph</param>
        /// <param name="writer">The Xml writer</param>
        /// <param name="elemConfig">The configuration for the serialization</param>
        /// <param name="fieldName">The field name</param>
        /// <param name="elementName">The element name</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                    return;
                }

                return;
            }

            // Serialize enum
            if (string.Equals(fieldName, "CounterType"))
            {
				writer.WriteElementString(elementName, CounterType.ToString());
                return;
            }
            if (string.Equals(fieldName, "CounterValue"))
            {
				writer.WriteElementString(elementName, CounterValue.ToString());
                return;
            }

            if (string.Equals(fieldName, "LastUpdateDate"))
            {
                if (LastUpdateDate != null)
                {
	                writer.WriteElementString(elementName, LastUpdateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff",CultureInfo.InvariantCulture.DateTimeFormat));
                }
                return;
            }


        }

        /// <summary>
        /// Deserializes a Xml element field from the data base of serialization
        /// </summary>
        /// <param name="reader">The Xml reader</param>
        /// <param name="fieldName">The field name</param>
        /// <param name="elemConfig"></param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                CompanyCode = reader.Value;
                reader.Read();
                return;
            }

			// Deserialize enum
            if (string.Equals(fieldName, "CounterType"))
            {
                reader.Read();
                CounterType = (CounterTypeEnum)Enum.Parse(typeof(CounterTypeEnum),reader.Value);
                        reader.Read();
                        return;
            }

            if (string.Equals(fieldName, "CounterValue"))
            {
                reader.Read();
                CounterValue = Convert.ToInt32(reader.Value);
                        reader.Read();
                        return;
            }

            if (string.Equals(fieldName, "LastUpdateDate"))
            {
                reader.Read();
				LastUpdateDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value,CultureInfo.InvariantCulture.DateTimeFormat),DateTimeKind.Utc);
                reader.Read();
                return;
            }


        }




        #endregion



        #region SetFieldMethods
        /// <summary>
        /// Sets a base field given the field name and a string value
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                _CompanyCode = fieldValue;
                return;
            }

			// Deserialize enum
            if (string.Equals(fieldName, "CounterType"))
            {
                _CounterType = (CounterTypeEnum)Enum.Parse(typeof(CounterTypeEnum),fieldValue);
                return;
            }

            if (string.Equals(fieldName, "CounterValue"))
            {
                _CounterValue = Convert.ToInt32(fieldValue);
                return;
            }

            if (string.Equals(fieldName, "LastUpdateDate"))
            {
				_LastUpdateDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue,CultureInfo.InvariantCulture.DateTimeFormat),DateTimeKind.Utc);
                return;
            }



			

        }


        /// <summary>
        /// Sets an aggregation property value given it's name and the associated object
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion

        #region Get Aggreagations Info

        /// <summary>
        /// Returns the information about the aggregation properties
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
            return list;
        }
        #endregion

        #region Marking CompositionNew
        /// <summary>
        /// Sets all the aggregated relation to be over parant composition relation to be "deep" rule
        /// for Save
        /// </summary>
        public override void MarkCompositionsNew(Boolean deep)
        {
            
        }
        #endregion

        #region Defaul serialization
        /// <summary>
        /// Returns default serialization configuration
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
                        XmlSerializationConfig cfg = new XmlSerializationConfig();

                        // Create base config for attributes
                        AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        cfg.AddFieldSerialization("Id", attribConfig);
                        cfg.AddFieldSerialization("VersionNumber", attribConfig);


                        cfg.AddFieldSerialization("CompanyCode", attribConfig);
                        cfg.AddFieldSerialization("CounterType", attribConfig);
                        cfg.AddFieldSerialization("CounterValue", attribConfig);
                        cfg.AddFieldSerialization("LastUpdateDate", attribConfig);

                        _defaultXmlConfig = cfg;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion

        #region Overrides object

        public override bool Equals(object other)
        {
            return other is CompanyCounter && this.Equals((CompanyCounter)other, (BaseEntityComparisonOptionsCollection)null);
        }

        public override int GetHashCode()
        {
            // Satisfy compiler warnings
            return base.GetHashCode();
        }

        #endregion

        #region Equals
        /// <summary>
        /// Returns whether the entities are equal or not
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <returns></returns>
        public bool Equals(CompanyCounter other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }
        /// <summary>
        /// Returns whether the entities are equal or not
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <param name="compareHandler"></param>
        /// <returns></returns>
        public bool Equals(CompanyCounter other, BaseEntityComparisonOptionsCollection compareOptionsList, 
           BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            Boolean isEqual = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ?  compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    Boolean shouldCompareValues = compareOptions == null || compareOptions.CompareAllValues;
    
                    
                    
                    if (isEqual)
                    {
                       	if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
                        {
                            if(other.CompanyCode == null && this.CompanyCode == null){
                                
                                isEqual = true;
                            }else if(this.CompanyCode != null && other.CompanyCode != null){
                                isEqual =this.CompanyCode.Equals(other.CompanyCode);
                            }else{
                                isEqual =false;
                            }
				            
                        }
                    }
                    
                    if (isEqual)
                    {
                       	if (compareOptions == null || compareOptions.ShouldCompare("CounterType"))
                        {
                            isEqual = this.CounterType.Equals(other.CounterType);
                        }
                    }
                    
                    if (isEqual)
                    {
                       	if (compareOptions == null || compareOptions.ShouldCompare("CounterValue"))
                        {
                            isEqual= this.CounterValue.Equals(other.CounterValue);
                        }
                    }
                    
                    if (isEqual)
                    {
                        if (shouldCompareValues)
                        {
                            
                       	    if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                isEqual = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    
                    if (isEqual)
                    {
                       	if (compareOptions == null || compareOptions.ShouldCompare("LastUpdateDate"))
                        {
                            if(other.LastUpdateDate == null && this.LastUpdateDate == null){
                                
                                isEqual = true;
                            }else if(this.LastUpdateDate != null && other.LastUpdateDate != null){
                                isEqual =this.LastUpdateDate.Equals(other.LastUpdateDate);
                            }else{
                                isEqual =false;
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
        #endregion

        #region GetRepository
        /// <summary>
        /// Returns entity's repository
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }
        #endregion

        #region IsIndexable

        /// <summary>
        /// Returns wether the entity is Indexable
        /// </summary>
        public static Boolean IsIndexable
        {
            get { return false; }
        }
        #endregion

        #region AutoMergeIsPossible
        /// <summary>
        /// Returns true if the merge is possible to be performed automatically between two version of the entity
		/// during overwrite deduction
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
	    public override Boolean AutoMergeIsPossible(BaseEntity entity)
		{
			CompanyCounter typedEntity = (CompanyCounter)entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string propertyPath in DirtyProperties)
				{
					switch (propertyPath)
					{
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), typedEntity.CompanyCode))
							{
								return false;
							}

							break;
						case "CounterType":
							if (!object.Equals(GetPersistenceValue("CounterType"), typedEntity.CounterType))
							{
								return false;
							}

							break;
						case "CounterValue":
							if (!object.Equals(GetPersistenceValue("CounterValue"), typedEntity.CounterValue))
							{
								return false;
							}

							break;
						case "LastUpdateDate":
							if (!object.Equals(GetPersistenceValue("LastUpdateDate"), typedEntity.LastUpdateDate))
							{
								return false;
							}

							break;
					}
				}
			}
            return true;
        }
        #endregion

        #region MergeVersions
        /// <summary>
        /// Merges the propeties of an entity into another one in order t oresolve a conflict
        /// </summary>
        /// <param name="entity"></param>
        public override void MergeVersions(BaseEntity entity)
        {
            CompanyCounter typedEntity = (CompanyCounter)entity;

            if (!IsDirtyProperty("CompanyCode")) CompanyCode = typedEntity.CompanyCode;
            if (!IsDirtyProperty("CounterType")) CounterType = typedEntity.CounterType;
            if (!IsDirtyProperty("CounterValue")) CounterValue = typedEntity.CounterValue;
            if (!IsDirtyProperty("LastUpdateDate")) LastUpdateDate = typedEntity.LastUpdateDate;
            VersionNumber = typedEntity.VersionNumber;
        }
        #endregion

        #region OnAfterClasses



        #region OnAfterPersist
        /// <summary>
        /// Called after the object has been persisted to the data base
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        #endregion

        #endregion
        #region FillInternal
        /// <summary>
        /// Fills the object with the data from the data base
        /// </summary>
        /// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) _CompanyCode = GetString(dr,"CompanyCode");
			if (!dr.IsDBNull(dr.GetOrdinal("CounterType")))  _CounterType =(CounterTypeEnum)GetInt32(dr, "CounterType");
			if (!dr.IsDBNull(dr.GetOrdinal("CounterValue"))) _CounterValue = GetInt32(dr,"CounterValue");
            if (!dr.IsDBNull(dr.GetOrdinal("LastUpdateDate"))) _LastUpdateDate = GetDateTime(dr, "LastUpdateDate");
        }
        #endregion
        #region Validate
        /// <summary>
        /// Validates the current object
        /// </summary>
        public virtual void Validate()
        {
        }
        #endregion
    }

    /// <summary>
    /// Holds the counters for the company
    /// </summary>
    [Serializable]
    public class CompanyCounter : CompanyCounterGenerated
    {

   }//End of class
}//End of namespace
