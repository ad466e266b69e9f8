namespace Fenlalio.CommonLibrary.Entities.Documents
{
	using System;
	using System.IO;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml;
	using System.Transactions;
	using System.Collections.Generic;
	using System.Configuration;
	using Microsoft.SqlServer.Server;
	using Fenlalio.CommonLibrary;
	
	    [System.Serializable()]
	    [BaseEntityMetaData(TypeCode=691520124, XmlElementName = "Fenlalio.CommonLibrary.Entities.Documents.Tag")]
	    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	    public abstract class TagGenerated : BaseEntity
		{
			 public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.Tag";
			 public const string ENTITY_NAME = "Tag";
						 
			private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
						
			
			/// <summary>
			/// Returns the CLASS_NAME constant.
			/// </summary>                 
			public override string ClassName
			{
				get { return CLASS_NAME; }
			}
			/// <summary>
			/// Returns the ENTITY_NAME constant.
			/// </summary>               
			public override string EntityName
			{
				get { return ENTITY_NAME; }
			}

			#region Properties and fields
			
			
			
			
			    private string _Name;		
				public virtual string Name {
			 	 get { return _Name; } 
				 	 set { if (!CompareProperty(_Name, value)) {
						AddPersistenceValue("Name", _Name);
						_Name = value;
				 	}}
				}


			
			
					 		 private Fenlalio.CommonLibrary.Entities.Documents.Document _DocumentTags;
			         private Nullable<long> _DocumentTagsId;
					[System.Xml.Serialization.XmlIgnore]
					public virtual Fenlalio.CommonLibrary.Entities.Documents.Document DocumentTags
					{
				  		get
				  		{
				    		if (RuntimeState != BaseEntityStateEnum.Deleted && _DocumentTags == null && _DocumentTagsId > 0 && _DocumentTagsId != null )
				    		{
								_DocumentTags = Fenlalio.CommonLibrary.Entities.Documents.Document.Repository.GetById(_DocumentTagsId.Value);
				    		}
				    		return _DocumentTags; 
				  		}
				  		set
				  		{
							if (_DocumentTags != value)
				    		{
								_DocumentTags = value;
							};
							if(value == null) 
								DocumentTagsId = null;
							else
								DocumentTagsId = value.Id;
				  		}
					}
					public virtual Nullable<long> DocumentTagsId
					{
					  get 
					  {
					  	if (_DocumentTags != null && _DocumentTags.Id != _DocumentTagsId)
					  		_DocumentTagsId = _DocumentTags.Id;
					  	return _DocumentTagsId; 
					  }
					  set
					  { 
						if (!CompareProperty(_DocumentTagsId, value))
						{
					    	     if (_DocumentTags != null && _DocumentTags.Id != value)
									    _DocumentTags = null;
				    		  AddPersistenceValue("DocumentTagsId", _DocumentTagsId);
							_DocumentTagsId = value;
						}
					  }
					}
					
					public virtual bool DocumentTagsFilled
					{
						get { return (_DocumentTagsId != null); }
				    }



			public override string GetEntityUniqueCode
					{
						get { return Id.ToString();}
					}

				    static TagRepository repository;
					public static TagRepository Repository
					{
						get
						{ 
							if ( repository == null)
								lock (typeof(Tag)) 
									if (repository == null) 
									{
										TagRepository newRepository = new TagRepository(dataBaseName);
										newRepository.Initialize();
										repository = newRepository;
									}

							return repository;
						}
						
						set { repository = value; }
					}
			
			
			#endregion
			#region Persistence and Cloning functions

			#region Persistence

			public override void Persist()
	        {
	            using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
	            {
	                Repository.Save((Tag)this);
						OnAfterPersist();
	                scope.Complete();
	            }
	        }
			
			public override void Delete()
	        {
	            using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
	            {
	                Repository.Delete((Tag)this);
						OnAfterPersist();
	                scope.Complete();
	            }
	        }
			#endregion
			
			
			#region .Net Cloning

				
			public override object Clone()
			{ 
				return Clone(EntityCloneConfiguration.DefaultConfiguration);				
			}
			
			public virtual Tag Clone(bool markAsNew)
		    {
		        return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		    }

			public virtual Tag Clone(EntityCloneConfiguration configuration)
			{
				Tag result = new Tag();
				
					// Properties
		                    if (configuration.CleanParents)
		                    {
		                        configuration.CleanParents = false;
		                    }
		                    else
		                    {
		                            result.DocumentTagsId = this.DocumentTagsId;
		                    }
						
					    result.Id = this.Id; 
						
							if(this.Name != null)
					            result.Name = (String)Name.Clone();
						else
							result.Name = null;

					
					result.VersionNumber = this.VersionNumber;
		
		    	    if(configuration.MarkAsNew)
		    	    {
		                result.MarkNew();
		                result.Id = BaseEntity.GenerateRandomId();
					}
		    	    
					return result;
			}
			
			#endregion
			#endregion
			#region Serialization


			/// <summary>
			/// Returns the serialization type code.
			/// </summary>
			public override int GetSerializationTypeCode()
			{
			    return 691520124;
			}
			
			/// <summary>
			/// Returns the CLASS_NAME constant.
			/// </summary>
			public override string GetXmlSerializationElementName()
			{
			    return Fenlalio.CommonLibrary.Entities.Documents.Tag.CLASS_NAME;
			}

			/// <summary>
			/// After changes in here do not forget to update
			/// DeserializeFieldsFromBinary !!!!
			/// </summary>
			protected override void SerializeFields(BinaryWriter bw)
			{
				if (Name!=null)
				{
	                bw.Write((Int16)11);
	                bw.Write(Name);
				}
				
				
				bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
				base.SerializeFields(bw);
			}
			
			/// <summary>
			/// See SerializeFields() and consider updating that 
			/// method as well!
			/// </summary>
			protected override void DeserializeFieldsFromBinary(BinaryReader br)
			{
				for (Int16 fieldToken =  br.ReadInt16();
					fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN
					&& fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;
					fieldToken = br.ReadInt16())
				{
					if ( fieldToken == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN )
					{
						base.DeserializeFieldsFromBinary(br);
					}
					else if ( fieldToken == (Int16)11)
					{
						this.Name = br.ReadString();
					}
					
					
					
					
					
				} // it was read till the end
			}
			
			
			protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
			{
			    if (string.Equals(fieldName, "Name"))
				    if (Name!=null)
				    {
				        writer.WriteAttributeString(attributeName, Name.ToString());
				    }

			}

			protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
			{
			    if (string.Equals(fieldName, "Name"))
				    if (Name!=null)
				    {
				        writer.WriteAttributeString(attributeName, Name.ToString());
				    }

			}

			protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
			{
			    if (string.Equals(fieldName, "Name"))
				    if (Name!=null)
				    {
				        writer.WriteElementString(elementName, Name.ToString());
				    }

			}

			protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
			{
			    if (string.Equals(fieldName, "Name"))
				    if (Name!=null)
				    {
				        writer.WriteElementString(elementName, Name.ToString());
				    }

			}


			protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
			{
			    if ( string.Equals(fieldName, "Name") )
			    {
			        reader.Read();
			        this.Name = reader.Value; 
			        reader.Read();
			    }
			                    

			}

			public override void SetFieldValue(String fieldName, String fieldValue)
			 {
			   if ( string.Equals(fieldName, "Name") ) 
				  this._Name = fieldValue;;
			 }

			public override void SetAggregationValue(String fieldName, BaseEntity value)
			{
			  throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
			}    

		    public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		    {
		      System.Collections.Generic.List<AggregationPropertyInformation> result = new System.Collections.Generic.List<AggregationPropertyInformation>();

		      return result;
		    }
			
		    public override void MarkCompositionsNew(bool deep)
		    {
		    }
		    		    
			#endregion
			#region Xml Serialization Configuration
			private static object _xmlConfigLockObj = new object();
			private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
			public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
			{
			    if (_defaultXmlConfig == null)
			        lock (_xmlConfigLockObj)
			            if (_defaultXmlConfig == null)
			            {
			                Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig result = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
			                Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attributeConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
			                Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
			                                result.AddFieldSerialization("Id", attributeConfig);
			                result.AddFieldSerialization("VersionNumber", attributeConfig);
			                result.AddFieldSerialization("Name", attributeConfig);

			                _defaultXmlConfig = result;
			            }

			    return _defaultXmlConfig;
			}
				
			#endregion


		    #region Equals

		    public override bool Equals(object other)
		    {
		        Tag casted = other as Tag;
		        if (casted == null)
		            return false;
		        else
		            return this.Equals(casted, null);
		    }

		    public override int GetHashCode()
		    {
		        return base.GetHashCode();
		    }
			
		    public bool Equals(Tag other, BaseEntityComparisonOptionsCollection compareOptionsList)
		    {
		        return this.Equals(other, compareOptionsList, null);
		    }

		    public bool Equals(Tag other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		    {
		        bool result = true;
		        if(compareHandler == null || compareHandler(this, other))
				{
			        if (other != null)
			        {
						BaseEntityComparisonOptions compareOptions = compareOptionsList!=null ? compareOptionsList.GetOptionsForType(GetType()) : null;

						// Check if all values should be compared
						bool compareValues = compareOptions == null || compareOptions.CompareAllValues;				        
						
			        	// DocumentTags
				        if(result)
				        {
							if(compareOptions == null || compareOptions.ShouldCompare("DocumentTags"))
							{
					            if(other.DocumentTagsId == null && this.DocumentTagsId == null)
					                result = true; 
					            else if(this.DocumentTagsId != null && other.DocumentTagsId != null)
					                result &= this.DocumentTagsId.Equals(other.DocumentTagsId);
					            else
					                result = false;
							}
						}
						                
						if(compareValues)
						{
							// Id
							if(compareOptions == null || compareOptions.ShouldCompare("Id"))
								result &= this.Id.Equals(other.Id);
						}
			        	// Name
			            if (result && (compareOptions == null || compareOptions.ShouldCompare("Name")))
						{
							if(other.Name == null && this.Name == null)
							    result = true;
							else if(this.Name != null && other.Name != null)
								result &= this.Name.Equals(other.Name);
							else
							    result = false;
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

			public override Repository GetRepository()
			{
				return Repository;
			}

	        public override bool AutoMergeIsPossible(BaseEntity entity)
	        {
	            Tag b = (Tag)entity;


			    if(DirtyProperties != null && DirtyProperties.Count > 0)
			    {
			        foreach (string propName in DirtyProperties)
			        {
			           switch (propName)
			           {
						    case "Name" :
			                {
								// Check if persisted one is same as the object being merged
			                    if(!object.Equals(GetPersistenceValue("Name"), b.Name))
			                        return false;
			                    break;
			                }
			           }
			        }
			    }
				return true;
	        }

	        public override void MergeVersions(BaseEntity entity)
	        {
	            Tag b = (Tag)entity;

				 if (!IsDirtyProperty("Name")) this.Name = b.Name;
				
				 this.VersionNumber = b.VersionNumber;
				
			}

			protected override void OnAfterPersist()
			{
				base.OnAfterPersist();
			}

		    protected override void FillInternal(IDataReader dr)
		    {
		        base.FillInternal(dr);
				
				   		  if (!dr.IsDBNull(dr.GetOrdinal("DocumentTags")))
		          _DocumentTagsId = GetInt64(dr, "DocumentTags");
		 	    	  if (!dr.IsDBNull(dr.GetOrdinal("Name")))
		          _Name = GetString (dr, "Name");
		 	    
		    }	
			
			public static bool IsIndexable { get { return false; } }
			
			
	    	public virtual void Validate(){}
		}
		
}
