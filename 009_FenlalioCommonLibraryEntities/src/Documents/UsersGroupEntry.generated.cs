using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.CodeDom.Compiler;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    [global::System.Serializable]
	[BaseEntityMetaData(TypeCode = 1362336061, XmlElementName = "Fenlalio.CommonLibrary.Entities.Documents.UsersGroupEntry")]

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class UsersGroupEntryGenerated : BaseEntity
    {
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.UsersGroupEntry";
		public const string ENTITY_NAME = "UsersGroupEntry";
        private long? _Identifier;
		private string _UniqueIdentifier;
		private string _Name;
		private string _Description;
		
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		public virtual long? Identifier 
        {
            get { return _Identifier; }
            set 
            {
	        	if (!CompareProperty(_Identifier, value))
				{
					AddPersistenceValue("Identifier", _Identifier);
					_Identifier = value;
				}
			}
        }

		public virtual string UniqueIdentifier 
        {
            get { return _UniqueIdentifier; }
            set 
            {
	        	if (!CompareProperty(_UniqueIdentifier, value))
				{
					AddPersistenceValue("UniqueIdentifier", _UniqueIdentifier);
					_UniqueIdentifier = value;
				}
			}
        }

		public virtual string Name 
        {
            get { return _Name; }
            set 
            {
	        	if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
        }

		public virtual string Description 
        {
            get { return _Description; }
            set 
            {
	        	if (!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
        }
		

		#region Custom Constraint Implementations		
        #region Constructors
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion



		
        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        public override void Persist()
        {
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
				Repository.Save((UsersGroupEntry)this);
                OnAfterPersist();
                transaction.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
				Repository.Delete((UsersGroupEntry)this);
                OnAfterPersist();
                transaction.Complete();
            }
        }

		public override object Clone()
		{
			return Clone( EntityCloneConfiguration.DefaultConfiguration );
		}

		public virtual UsersGroupEntry Clone(bool markAsNew)
        {
			var configuration = new EntityCloneConfiguration
			{
                MarkAsNew = markAsNew
			};

			return Clone(configuration);
        }

		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"]; 

		private static UsersGroupEntryRepository repository;
		public static UsersGroupEntryRepository Repository 
		{
			get 
			{
				if(repository == null)
					lock(typeof(UsersGroupEntry))
					{
						if(repository == null)
						{
							UsersGroupEntryRepository newRepository = new UsersGroupEntryRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				
				return repository; 
			}
			set { repository = value; }
		}

		public virtual UsersGroupEntry Clone(EntityCloneConfiguration configuration)
		{
			UsersGroupEntry clone = new UsersGroupEntry();

			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			clone.Description = this.Description;
				
			clone.Id = this.Id;
				
			clone.Identifier = this.Identifier;
				
			clone.Name = this.Name;
				
			clone.UniqueIdentifier = this.UniqueIdentifier;
				
			clone.VersionNumber = this.VersionNumber;
				

			if(configuration.MarkAsNew)
			{
				clone.MarkNew();
				// we also need to mark the identifier as new since the clone is a different instance
                clone.Id = GenerateRandomId();
			}
			return clone;
		}

		public override int GetSerializationTypeCode()
        {
            return 1362336061;
        }

		public override string GetXmlSerializationElementName() 
		{
			return UsersGroupEntry.CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if(this.Description!= null)
			{
				bw.Write((short)9);
				bw.Write(this.Description);
			}

			if(this.Identifier != null)
			{
				bw.Write((short)11);
				bw.Write(this.Identifier.Value);
			}

			if(this.Name!= null)
			{
				bw.Write((short)12);
				bw.Write(this.Name);
			}

			if(this.UniqueIdentifier!= null)
			{
				bw.Write((short)14);
				bw.Write(this.UniqueIdentifier);
			}


			bw.Write( BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (var fieldId = br.ReadInt16(); fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
			{
				if( fieldId == 0 )
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}

				switch (fieldId)
				{
				    
					case 9:
					    Description= br.ReadString();
					    break;
					    
					case 11:
					    Identifier= br.ReadInt64();
					    break;
					    
					case 12:
					    Name= br.ReadString();
					    break;
					    
					case 14:
					    UniqueIdentifier= br.ReadString();
					    break;
					
				    default:
				        break;
				}
			}
		    
		}


		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            if (string.Equals(fieldName, "Description") && this.Description != null)
			{
				writer.WriteAttributeString(attributeName, this.Description.ToString());
				return;
			}

            if (string.Equals(fieldName, "Identifier"))
			{
			if(this.Identifier != null)
			{
				writer.WriteAttributeString(attributeName, _Identifier.Value.ToString());
				return;
			}
			}

            if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
				return;
			}

            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
				return;
			}

		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            if (string.Equals(fieldName, "Description") && this.Description != null)
			{
				writer.WriteAttributeString(attributeName, this.Description.ToString());
				return;
			}

            if (string.Equals(fieldName, "Identifier"))
			{
			if(this.Identifier != null)
			{
				writer.WriteAttributeString(attributeName, _Identifier.Value.ToString());
				return;
			}
			}

            if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteAttributeString(attributeName, this.Name.ToString());
				return;
			}

            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
				return;
			}

		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Description") && this.Description != null)
			{
				writer.WriteElementString(elementName,this.Description.ToString());
				return;
			}

            if (string.Equals(fieldName, "Identifier"))
			{
			if(this.Identifier != null)
			{
				writer.WriteElementString(elementName,this.Identifier.Value.ToString());
				return;
			}
			}

            if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteElementString(elementName,this.Name.ToString());
				return;
			}

            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName,this.UniqueIdentifier.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Description") && this.Description != null)
			{
				writer.WriteElementString(elementName,this.Description.ToString());
				return;
			}

            if (string.Equals(fieldName, "Identifier"))
			{
			if(this.Identifier != null)
			{
				writer.WriteElementString(elementName,this.Identifier.Value.ToString());
				return;
			}
			}

            if (string.Equals(fieldName, "Name") && this.Name != null)
			{
				writer.WriteElementString(elementName,this.Name.ToString());
				return;
			}

            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName,this.UniqueIdentifier.ToString());
				return;
			}
		}


        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Description"))
            {
                reader.Read();
                this.Description = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Identifier"))
            {
                reader.Read();
                this.Identifier = Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "UniqueIdentifier"))
            {
                reader.Read();
                this.UniqueIdentifier = reader.Value;
                reader.Read();
                return;
            }
        }


		public override void SetFieldValue(string fieldName, string fieldValue)
		{
            if (string.Equals(fieldName, "Description"))
            {
                _Description = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Identifier"))
            {
                _Identifier = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
                return;
            }

            if (string.Equals(fieldName, "Name"))
            {
                _Name = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "UniqueIdentifier"))
            {
                _UniqueIdentifier = fieldValue;
                return;
            }
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
            var aggregations = new List<AggregationPropertyInformation>();
				
			return aggregations;
		}
                
		public override void MarkCompositionsNew(bool deep)
		{
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (UsersGroupEntry._defaultXmlConfig == null)
			{
				lock (UsersGroupEntry._xmlConfigLockObj)
				{
					if (UsersGroupEntry._defaultXmlConfig == null)
					{

						var defaultConfig = new XmlSerializationConfig();

						var attr = new AttributeXmlSerializationConfig();
						var elem = new ElementXmlSerializationConfig();

						
                        defaultConfig.AddFieldSerialization("Id", attr);

                        defaultConfig.AddFieldSerialization("VersionNumber", attr);

						defaultConfig.AddFieldSerialization("Description", attr);

						defaultConfig.AddFieldSerialization("Identifier", attr);

						defaultConfig.AddFieldSerialization("Name", attr);

						defaultConfig.AddFieldSerialization("UniqueIdentifier", attr);

						
						UsersGroupEntry._defaultXmlConfig = defaultConfig;
                    }
                }
			}

			return UsersGroupEntry._defaultXmlConfig;
		}

		public override bool Equals(object other)
        {
            return Equals(other as UsersGroupEntry, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public bool Equals(UsersGroupEntry other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(UsersGroupEntry other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool areEqual = true;
			
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
				var options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
				var compareAllValues = (options == null) || options.CompareAllValues;
										
					if (areEqual)
					{
						if (options == null || options.ShouldCompare("Description"))
						{
							if(other.Description == null && this.Description == null)
							{
							    areEqual = true;
							}
							else
							{
								if(this.Description != null && other.Description != null)
								{
									areEqual = this.Description.Equals(other.Description);
								}
								else
								{
									areEqual = false;
								}
							}
						}
					}
					
					if (areEqual)
					{
						if(compareAllValues)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								areEqual = this.Id.Equals(other.Id);
							}
						}
					}
					
					if (areEqual)
					{
						if (options == null || options.ShouldCompare("Identifier"))
						{
							if(other.Identifier == null && this.Identifier == null)
							{
							    areEqual = true;
							}
							else
							{
								if(this.Identifier != null && other.Identifier != null)
								{
									areEqual = this.Identifier.Equals(other.Identifier);
								}
								else
								{
									areEqual = false;
								}
							}
						}
					}
					
					if (areEqual)
					{
						if (options == null || options.ShouldCompare("Name"))
						{
							if(other.Name == null && this.Name == null)
							{
							    areEqual = true;
							}
							else
							{
								if(this.Name != null && other.Name != null)
								{
									areEqual = this.Name.Equals(other.Name);
								}
								else
								{
									areEqual = false;
								}
							}
						}
					}
					
					if (areEqual)
					{
						if (options == null || options.ShouldCompare("UniqueIdentifier"))
						{
							if(other.UniqueIdentifier == null && this.UniqueIdentifier == null)
							{
							    areEqual = true;
							}
							else
							{
								if(this.UniqueIdentifier != null && other.UniqueIdentifier != null)
								{
									areEqual = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
								}
								else
								{
									areEqual = false;
								}
							}
						}
					}
						
				}
				else
				{
					areEqual = false;
				}
			}
			
			return areEqual;
        }

		public override Repository GetRepository()
		{
			return UsersGroupEntry.Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var avi = (UsersGroupEntry)entity;
			
            if(base.DirtyProperties != null && base.DirtyProperties.Count > 0)
            {
			    foreach(string persistenceProperty in base.DirtyProperties)
				{
                    switch(persistenceProperty)
					{
						case "Description":
						    if(!object.Equals(base.GetPersistenceValue("Description"), avi.Description)) return false;
						    break;
						
						case "Identifier":
						    if(!object.Equals(base.GetPersistenceValue("Identifier"), avi.Identifier)) return false;
						    break;
						
						case "Name":
						    if(!object.Equals(base.GetPersistenceValue("Name"), avi.Name)) return false;
						    break;
						
						case "UniqueIdentifier":
						    if(!object.Equals(base.GetPersistenceValue("UniqueIdentifier"), avi.UniqueIdentifier)) return false;
						    break;
						
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var avi = (UsersGroupEntry)entity;
			
		    if (!IsDirtyProperty("Description")) this.Description = avi.Description;
		    if (!IsDirtyProperty("Identifier")) this.Identifier = avi.Identifier;
		    if (!IsDirtyProperty("Name")) this.Name = avi.Name;
		    if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = avi.UniqueIdentifier;
		    this.VersionNumber = avi.VersionNumber;
		}

        public static bool IsIndexable
		{
			get { return false; }
		}

		protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

		public virtual void Validate()
		{
		}
        #endregion
    }
}
