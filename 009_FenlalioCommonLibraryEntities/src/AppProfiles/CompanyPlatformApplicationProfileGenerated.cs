using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Caching;
using System.Linq;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using AlneDex.BatchInput;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Administration;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Logging;
using System.Configuration;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	#region Entity 'CompanyPlatformApplicationProfile'

	[Serializable] 
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = 561760300, XmlElementName="Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile")]
	public abstract class CompanyPlatformApplicationProfileGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile";
		public const string ENTITY_NAME = "CompanyPlatformApplicationProfile";
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#region Attributes

		private string _CompanyCode;
		private string _ApplicationProfileName;
		private string _ApplicationProfileDescription;
		private static CompanyPlatformApplicationProfileRepository repository;

		#endregion
		#region Properties
		
		public override string ClassName
		{
			get 
			{
				return CLASS_NAME;
			}
		}
		
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		
		
		public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}
			set
			{
			    if(!this.CompareProperty(_CompanyCode,value))
			    {
					base.AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		
		public virtual string ApplicationProfileName
		{
			get
			{
				return _ApplicationProfileName;
			}
			set
			{
			    if(!this.CompareProperty(_ApplicationProfileName,value))
			    {
					base.AddPersistenceValue("ApplicationProfileName", _ApplicationProfileName);
					_ApplicationProfileName = value;
				}
			}
		}

		
		public virtual string ApplicationProfileDescription
		{
			get
			{
				return _ApplicationProfileDescription;
			}
			set
			{
			    if(!this.CompareProperty(_ApplicationProfileDescription,value))
			    {
					base.AddPersistenceValue("ApplicationProfileDescription", _ApplicationProfileDescription);
					_ApplicationProfileDescription = value;
				}
			}
		}

		
		public override string GetEntityUniqueCode
		{
            get
            {
				return this.Id.ToString();
            }
        }
        
		#endregion

		#region Related Objects

		#endregion
		#region Repository

		/// <summary>
		/// Gets the Repository object associated to the CompanyPlatformApplicationProfile class
		/// </summary>
		public new static CompanyPlatformApplicationProfileRepository Repository	
		{
			get 
			{
				if(repository == null)
				{
					lock(typeof(CompanyPlatformApplicationProfile))
					{
						if(repository == null)
						{
							CompanyPlatformApplicationProfileRepository newRepository = new CompanyPlatformApplicationProfileRepository(dataBaseName);
	 
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				
				return repository;
			}
			set { repository = value; }
		} 
		#endregion
		#region Methods 

		/// <summary>
        /// Persists the CompanyPlatformApplicationProfile object on the database, if the CompanyPlatformApplicationProfile object has an Id of 0 or no Id will do an insert, otherwise will do an update.
		/// </summary>
        public override void Persist()
		{	
			using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CompanyPlatformApplicationProfile)this);

				OnAfterPersist();

				transactionScope.Complete();
			}
		}

		/// <summary>
		/// Deletes the CompanyPlatformApplicationProfile object from the database
		/// </summary>
		public override void Delete()
		{	
			using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CompanyPlatformApplicationProfile)this);

				OnAfterPersist();

				transactionScope.Complete();
			}
		}

	    public override object Clone()
	    {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
	    }

        /// <summary>
        /// clone creates a new instance of CompanyPlatformApplicationProfile and copies all properties
        /// </summary>
        /// <param name="markAsNew">defines whether to call .MarkNew on the newly created object</param>
        /// <returns>the cloned CompanyPlatformApplicationProfile object</returns>
        public virtual CompanyPlatformApplicationProfile Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration
            {
                MarkAsNew = markAsNew
            });
        }

	    /// <summary>
        /// clone creates a new instance of CompanyPlatformApplicationProfile and copies all properties
        /// </summary>
        /// <param name="configuration">cloning parameters</param>
        /// <returns>the cloned CompanyPlatformApplicationProfile object</returns>
	    public virtual CompanyPlatformApplicationProfile Clone(EntityCloneConfiguration configuration)
		{
			CompanyPlatformApplicationProfile newCompanyPlatformApplicationProfile	= new CompanyPlatformApplicationProfile();

		    if (configuration.CleanParents)
		    {
                configuration.CleanParents = false;
            }

            newCompanyPlatformApplicationProfile.ApplicationProfileDescription = this.ApplicationProfileDescription;
            newCompanyPlatformApplicationProfile.ApplicationProfileName = this.ApplicationProfileName;
            newCompanyPlatformApplicationProfile.CompanyCode = this.CompanyCode;
            newCompanyPlatformApplicationProfile.Id = this.Id;
            newCompanyPlatformApplicationProfile.VersionNumber = this.VersionNumber;

			if(configuration.MarkAsNew)
			{
				newCompanyPlatformApplicationProfile.MarkNew();
				newCompanyPlatformApplicationProfile.Id = GenerateRandomId();
			}

			return newCompanyPlatformApplicationProfile;
		} 

		public override int GetSerializationTypeCode()
		{
			return 561760300;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Serialize the CompanyPlatformApplicationProfile as binary in a BinaryWritter, Is one of the fastest easy-to-implement ways of serializing an object.
		/// </summary>
		/// <param name="bw">The binary writer stream</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			if(ApplicationProfileDescription != null) 
			{ 
				bw.Write((short)1);
				bw.Write(ApplicationProfileDescription); 
			}
			if(ApplicationProfileName != null) 
			{ 
				bw.Write((short)2);
				bw.Write(ApplicationProfileName); 
			}
			if(CompanyCode != null) 
			{ 
				bw.Write((short)4);
				bw.Write(CompanyCode); 
			}

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
 			base.SerializeFields(bw);
		}
		
		/// <summary>
		/// Populates the fields with data from the binary representation created in SerializeFields
		/// </summary>
		/// <param name="br">The binary Reader containning the serialized CompanyPlatformApplicationProfile</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 fieldType = br.ReadInt16();
			while (fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldType == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				
				if (fieldType == 1)
				{
					ApplicationProfileDescription = br.ReadString();
				}
				if (fieldType == 2)
				{
					ApplicationProfileName = br.ReadString();
				}
				if (fieldType == 4)
				{
					CompanyCode = br.ReadString();
				}

				fieldType = br.ReadInt16();
			}
		}

		
		/// <summary>
		/// Serializes the fields of this object using the XmlSerializationConfig, in the form of XML attributes
		/// </summary>
		/// <param name="writer">The writer on which we will write the attributes</param>
		/// <param name="config">The serialization info for this object</param>
		/// <param name="fieldName">The name of the current field</param>
		/// <param name="attributeName">Name of the attribute</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ApplicationProfileDescription")) 
			{ 
				if(this.ApplicationProfileDescription != null) 
				{ 
					writer.WriteAttributeString(attributeName, this.ApplicationProfileDescription.ToString());
				}
			}
			else if (string.Equals(fieldName, "ApplicationProfileName")) 
			{ 
				if(this.ApplicationProfileName != null) 
				{ 
					writer.WriteAttributeString(attributeName, this.ApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "CompanyCode")) 
			{ 
				if(this.CompanyCode != null) 
				{ 
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
		}

		/// <summary>
		/// Serializes the fields of this object using the XmlSerializationConfig, in the form of XML attributes
		/// </summary>
		/// <param name="aggregatedEntities">Aggregated entities to serialize</param>
		/// <param name="currentPath">Current path in the serialization tree</param>
		/// <param name="writer">The writer on which we will write the attributes</param>
		/// <param name="config">The serialization info for this object</param>
		/// <param name="fieldName">The name of the current field</param>
		/// <param name="attributeName">Name of the attribute</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ApplicationProfileDescription")) 
			{ 
				if(this.ApplicationProfileDescription != null) 
				{ 
					writer.WriteAttributeString(attributeName, this.ApplicationProfileDescription.ToString());
				}
			}
			else if (string.Equals(fieldName, "ApplicationProfileName")) 
			{ 
				if(this.ApplicationProfileName != null) 
				{ 
					writer.WriteAttributeString(attributeName, this.ApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "CompanyCode")) 
			{ 
				if(this.CompanyCode != null) 
				{ 
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
		}
		
		/// <summary>
		/// Serializes the fields of this object using the XmlSerializationConfig, in the form of XML elements
		/// </summary>
		/// <param name="writer">The writer on which we will write the elements</param>
		/// <param name="elemConfig">The serialization info for this object</param>
		/// <param name="fieldName">The name of the current field</param>
		/// <param name="elementName">Name of the element</param>

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ApplicationProfileDescription")) 
			{ 
				if(this.ApplicationProfileDescription != null) 
				{ 
					writer.WriteElementString(elementName, this.ApplicationProfileDescription.ToString());
				}
			}
			else if (string.Equals(fieldName, "ApplicationProfileName")) 
			{ 
				if(this.ApplicationProfileName != null) 
				{ 
					writer.WriteElementString(elementName, this.ApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "CompanyCode")) 
			{ 
				if(this.CompanyCode != null) 
				{ 
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
		}

		/// <summary>
		/// Serializes the fields of this object using the XmlSerializationConfig, in the form of XML elements
		/// </summary>
		/// <param name="aggregatedEntities">Aggregated entities to serialize</param>
		/// <param name="currentPath">Current path in the serialization tree</param>
		/// <param name="writer">The writer on which we will write the elements</param>
		/// <param name="elemConfig">The serialization info for this object</param>
		/// <param name="fieldName">The name of the current field</param>
		/// <param name="elementName">Name of the element</param>

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ApplicationProfileDescription")) 
			{ 
				if(this.ApplicationProfileDescription != null) 
				{ 
					writer.WriteElementString(elementName, this.ApplicationProfileDescription.ToString());
				}
			}
			else if (string.Equals(fieldName, "ApplicationProfileName")) 
			{ 
				if(this.ApplicationProfileName != null) 
				{ 
					writer.WriteElementString(elementName, this.ApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "CompanyCode")) 
			{ 
				if(this.CompanyCode != null) 
				{ 
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{			
			if (string.Equals(fieldName, "ApplicationProfileDescription")) 
			{ 
				reader.Read();
				this.ApplicationProfileDescription = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ApplicationProfileName")) 
			{ 
				reader.Read();
				this.ApplicationProfileName = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "CompanyCode")) 
			{ 
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ApplicationProfileDescription")) 
			{ 
				_ApplicationProfileDescription = fieldValue;
			}
			else if (string.Equals(fieldName, "ApplicationProfileName")) 
			{ 
				_ApplicationProfileName = fieldValue;
			}
			else if (string.Equals(fieldName, "CompanyCode")) 
			{ 
				_CompanyCode = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();			
			return info;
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
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						

						config.AddFieldSerialization("Id", attribConfig);
						config.AddFieldSerialization("VersionNumber", attribConfig);
						config.AddFieldSerialization("ApplicationProfileDescription", attribConfig);
						config.AddFieldSerialization("ApplicationProfileName", attribConfig);
						config.AddFieldSerialization("CompanyCode", attribConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		/// <summary>
		/// Verifies if 2 objects of type CompanyPlatformApplicationProfile are equal, excluding referenced objects!
		/// </summary>
		/// <param name="other">object to compare with</param>
		/// <returns>true/false</returns>
		public override bool Equals(object other)
		{
			if (!(other is CompanyPlatformApplicationProfile)) return false;

			return this.Equals((CompanyPlatformApplicationProfile) other, null);
		}
		
		/// <summary>
		/// Gets the has code.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Verifies if 2 objects of type CompanyPlatformApplicationProfile are equal, including referenced objects!
		/// </summary>
		/// <param name="other">Object to compare with</param>
		/// <param name="compareOptionsList">Additional comparison options that also take into account custom attributes and properties</param>
		/// <returns>true/false</returns>
		public bool Equals(CompanyPlatformApplicationProfile other, BaseEntityComparisonOptionsCollection compareOptionsList) 
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		/// <summary>
		/// Verifies if 2 objects of type CompanyPlatformApplicationProfile are equal, including referenced objects!
		/// </summary>
		/// <param name="other">Object to compare with</param>
		/// <param name="compareOptionsList">Additional comparison options that also take into account custom attributes and properties</param>
		/// <param name="compareHandler">Handler to check if the objects should be compared or not</param>
		/// <returns>true/false</returns>
		public bool Equals(CompanyPlatformApplicationProfile other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) 
		{
			bool isEqual = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool onlyComparePrimaryKey = options == null || options.CompareAllValues == true;
				
					if(isEqual)
					{
						//check the property for equality
						if(options == null || options.ShouldCompare("ApplicationProfileDescription"))
						{
							if (other.ApplicationProfileDescription == null && this.ApplicationProfileDescription == null)
							{
								isEqual = true;
							}
							else if (this.ApplicationProfileDescription != null && other.ApplicationProfileDescription != null)
							{
								isEqual = this.ApplicationProfileDescription.Equals(other.ApplicationProfileDescription);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if(isEqual)
					{
						//check the property for equality
						if(options == null || options.ShouldCompare("ApplicationProfileName"))
						{
							if (other.ApplicationProfileName == null && this.ApplicationProfileName == null)
							{
								isEqual = true;
							}
							else if (this.ApplicationProfileName != null && other.ApplicationProfileName != null)
							{
								isEqual = this.ApplicationProfileName.Equals(other.ApplicationProfileName);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if(isEqual)
					{
						//check the property for equality
						if(options == null || options.ShouldCompare("CompanyCode"))
						{
							if (other.CompanyCode == null && this.CompanyCode == null)
							{
								isEqual = true;
							}
							else if (this.CompanyCode != null && other.CompanyCode != null)
							{
								isEqual = this.CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					
					if(isEqual)
					{
						if (onlyComparePrimaryKey && (options == null || options.ShouldCompare("Id")))
						{
							isEqual = this.Id.Equals(other.Id);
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

		public override Repository GetRepository()
		{
			return CompanyPlatformApplicationProfile.Repository;
		}

		///<summary>
		/// Returns TRUE when both entities can be merged together
		///</summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			CompanyPlatformApplicationProfile entityToMergeWith = (CompanyPlatformApplicationProfile) entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string prop in this.DirtyProperties)
                {
                    switch (prop)
                    {
                        case "ApplicationProfileDescription":
                            if (!object.Equals(this.GetPersistenceValue("ApplicationProfileDescription"), entityToMergeWith.ApplicationProfileDescription))
                            {
                                return false;
                            }
                            break;
                        case "ApplicationProfileName":
                            if (!object.Equals(this.GetPersistenceValue("ApplicationProfileName"), entityToMergeWith.ApplicationProfileName))
                            {
                                return false;
                            }
                            break;
                        case "CompanyCode":
                            if (!object.Equals(this.GetPersistenceValue("CompanyCode"), entityToMergeWith.CompanyCode))
                            {
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
		}
		

		/// <summary>
		/// Copies a entity CompanyPlatformApplicationProfile version other than this one, keeping locally changed properties
		/// Usually used for merging after save conflicts
		/// </summary>
		/// <param name="entity">Entity version to copy</param>
		public override void MergeVersions(BaseEntity entity)
		{
			// detect the tpye of the entity we are trying to copy

			CompanyPlatformApplicationProfile entityToMergeWith = (CompanyPlatformApplicationProfile) entity;

			if (!IsDirtyProperty("ApplicationProfileDescription")) this.ApplicationProfileDescription = entityToMergeWith.ApplicationProfileDescription;
			if (!IsDirtyProperty("ApplicationProfileName")) this.ApplicationProfileName = entityToMergeWith.ApplicationProfileName;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = entityToMergeWith.CompanyCode;
			this.VersionNumber = entityToMergeWith.VersionNumber;
			
		}

		/// <summary>
		/// This code will execute after the method Persist will succesffully finish 
		/// Put your custom after persist code here
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		/// <summary>
		/// Fills the fields from the data reader
		/// </summary>
		/// <param name="dr">The DataReader</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if(!dr.IsDBNull(dr.GetOrdinal("ApplicationProfileName")))
				this._ApplicationProfileName = (string) BaseEntity.GetString(dr, "ApplicationProfileName");
			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
				this._CompanyCode = (string) BaseEntity.GetString(dr, "CompanyCode");
		}
		
		/// <summary>
		/// This entity is not indexable in DataLucene!
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}
		#endregion
		
		#region Business methods

		public virtual void Validate()
		{ 

		}
		
		#endregion
	}
	#endregion

	#region Concrete Class 'CompanyPlatformApplicationProfile'

	[Serializable]		
	public partial class CompanyPlatformApplicationProfile : CompanyPlatformApplicationProfileGenerated
	{
	}
	#endregion
}
