#region Using Directives
using System;
using System.Configuration;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Caching;
using System.IO;
using Attribute = System.Attribute;


#endregion

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	/// <summary>
	/// This object represents the properties and methods of a DeployedApplicationInfo.
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(TypeCode = (int)-486859300, XmlElementName = CLASS_NAME )]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DeployedApplicationInfoGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Configuration.DeployedApplicationInfo";
		public const string ENTITY_NAME = "DeployedApplicationInfo";
		
		
		#region Field Declarations
		
		private string _PortalId = null;
		
		private string _ClusterId = null;
		
		private string _NodeId = null;
		
		private string _ApplicationUrl = null;
		
		private bool _IsFrontEndApplication;
		
		private string _CacheInstanceApplication = null;
		
		#endregion
		#region Properties


		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}


		// backing field for PortalId: nvarchar
		public virtual string PortalId
		{
			get { return _PortalId;  }
			set 
			{
				if (!CompareProperty(_PortalId, value))
				{
					AddPersistenceValue("PortalId", _PortalId);
					
					_PortalId = value;
				}

			}
		}
		// backing field for ClusterId: nvarchar
		public virtual string ClusterId
		{
			get { return _ClusterId;  }
			set 
			{
				if (!CompareProperty(_ClusterId, value))
				{
					AddPersistenceValue("ClusterId", _ClusterId);
					
					_ClusterId = value;
				}

			}
		}
		// backing field for NodeId: nvarchar
		public virtual string NodeId
		{
			get { return _NodeId;  }
			set 
			{
				if (!CompareProperty(_NodeId, value))
				{
					AddPersistenceValue("NodeId", _NodeId);
					
					_NodeId = value;
				}

			}
		}
		// backing field for ApplicationUrl: nvarchar
		public virtual string ApplicationUrl
		{
			get { return _ApplicationUrl;  }
			set 
			{
				if (!CompareProperty(_ApplicationUrl, value))
				{
					AddPersistenceValue("ApplicationUrl", _ApplicationUrl);
					
					_ApplicationUrl = value;
				}

			}
		}
		// backing field for IsFrontEndApplication: bit
		public virtual bool IsFrontEndApplication
		{
			get { return _IsFrontEndApplication;  }
			set 
			{
				if (!CompareProperty(_IsFrontEndApplication, value))
				{
					AddPersistenceValue("IsFrontEndApplication", _IsFrontEndApplication);
					
					_IsFrontEndApplication = value;
				}

			}
		}
		// backing field for CacheInstanceApplication: nvarchar
		public virtual string CacheInstanceApplication
		{
			get { return _CacheInstanceApplication;  }
			set 
			{
				if (!CompareProperty(_CacheInstanceApplication, value))
				{
					AddPersistenceValue("CacheInstanceApplication", _CacheInstanceApplication);
					
					_CacheInstanceApplication = value;
				}

			}
		}
			#endregion
		#region Standard Methods

		/// <summary>
		/// Gets the Unique Code of the entity
		/// </summary>
		public override string GetEntityUniqueCode
		{
            get { return this.Id.ToString(); }
		}

		///<summary>
        ///Get the Repository of DeployedApplicationInfo that is currently being ussed.
		///</summary>
		public static DeployedApplicationInfoRepository Repository
		{
			get
			{
				
				if (repository == null) //We need singleton initialized at most once per object type, thus double-check pattern.
				{
					lock (typeof(DeployedApplicationInfo))
					{
						if (repository == null)
						{
							DeployedApplicationInfoRepository newRepository = new DeployedApplicationInfoRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
				

			}
			set { repository = value; }
		}

		/// <summary>
		/// Saves itself to the database
		/// </summary>
		public override void Persist()
		{
			//Begin a transaction that will take care of possible many object being save on cascade
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((DeployedApplicationInfo)this);
				OnAfterPersist();
				ts.Complete();
			}
		}


        /// <summary>
        /// Deletes itself from the database
		/// </summary>
		public override void Delete()
		{
			//Begin a transaction that will take care of possible many object being delete on cascade
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((DeployedApplicationInfo)this);
				OnAfterPersist();
				ts.Complete();
			}
		}
				
	
		/// <summary>
		/// Creates a new DeployedApplicationInfo using the current object as template.
		/// </summary>
		/// <returns>A clone of the current DeployedApplicationInfo (Not Persisted)</returns>
		public override object Clone()
		{
		    return this.Clone((EntityCloneConfiguration)EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Creates a new DeployedApplicationInfo using the current object as template.
        /// </summary>
        /// <param name="markAsNew">if true, the entity is marked as new, otherwise just clone attributes.</param>
        public virtual DeployedApplicationInfo Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
            
        }

		/// <summary>
		/// Creates a new DeployedApplicationInfo using the current object as template.
		/// </summary>
        /// <param name="configuration">The configuration on how to perform the copy.</param>
        public virtual DeployedApplicationInfo Clone(EntityCloneConfiguration configuration)
        {
            DeployedApplicationInfo newObj = new DeployedApplicationInfo();
            
	        if (configuration.CleanParents)
	        {
                configuration.CleanParents = false; //We need to force this in order to avoid clean up the current object.
	        }

		    //Non Aggregated fields

	        newObj.ApplicationUrl = this.ApplicationUrl;
	        newObj.CacheInstanceApplication = this.CacheInstanceApplication;
	        newObj.ClusterId = this.ClusterId;
	        newObj.Id = this.Id;
	        newObj.IsFrontEndApplication = this.IsFrontEndApplication;
	        newObj.NodeId = this.NodeId;
	        newObj.PortalId = this.PortalId;
			
			newObj.VersionNumber = this.VersionNumber;
			
		    
		    					
			if (configuration.MarkAsNew)
			{
			    newObj.MarkNew();
                newObj.Id = BaseEntity.GenerateRandomId();
			}
			
			return newObj;
		}
		#endregion
		#region Serialization

        /// <summary>
        /// Return the Type code for this BaseEntity specific type
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return (int)-486859300;
        }

        /// <summary>
        /// Returns the name of the Xml element that should be used when serializing the fields of this entity.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return DeployedApplicationInfo.CLASS_NAME;
        }


        protected override void SerializeFields(BinaryWriter bw)
        {
            
            
            if (this.ApplicationUrl != null)
            {
                bw.Write((short)1);                                
                bw.Write((string)this.ApplicationUrl);
            }
            
            
            if (this.CacheInstanceApplication != null)
            {
                bw.Write((short)3);                                
                bw.Write((string)this.CacheInstanceApplication);
            }
            
            
            if (this.ClusterId != null)
            {
                bw.Write((short)4);                                
                bw.Write((string)this.ClusterId);
            }
            
            
            bw.Write((short)13);                                
            bw.Write((bool)this.IsFrontEndApplication);
            
            
            if (this.NodeId != null)
            {
                bw.Write((short)14);                                
                bw.Write((string)this.NodeId);
            }
            
            
            if (this.PortalId != null)
            {
                bw.Write((short)16);                                
                bw.Write((string)this.PortalId);
            }
			
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short fieldCode = br.ReadInt16();
            
            while (fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldCode == (short)0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
        	
            	else if (fieldCode == (short)1)
                {
            		ApplicationUrl =  (string)br.ReadString();
            	}
            	else if (fieldCode == (short)3)
                {
            		CacheInstanceApplication =  (string)br.ReadString();
            	}
            	else if (fieldCode == (short)4)
                {
            		ClusterId =  (string)br.ReadString();
            	}
            	else if (fieldCode == (short)13)
                {
            		IsFrontEndApplication =  (bool)br.ReadBoolean();
            	}
            	else if (fieldCode == (short)14)
                {
            		NodeId =  (string)br.ReadString();
            	}
            	else if (fieldCode == (short)16)
                {
            		PortalId =  (string)br.ReadString();
            	}
            	
								
				fieldCode = br.ReadInt16();
			}

		}

protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
{
        		if (string.Equals(fieldName, "ApplicationUrl"))
		        {
		            if (this.ApplicationUrl != null)
		            {
                    writer.WriteAttributeString(attributeName, this.ApplicationUrl.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "CacheInstanceApplication"))
		        {
		            if (this.CacheInstanceApplication != null)
		            {
                    writer.WriteAttributeString(attributeName, this.CacheInstanceApplication.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "ClusterId"))
		        {
		            if (this.ClusterId != null)
		            {
                    writer.WriteAttributeString(attributeName, this.ClusterId.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "IsFrontEndApplication"))
		        {
		            writer.WriteAttributeString(attributeName, this.IsFrontEndApplication.ToString());
		        }
		        else if (string.Equals(fieldName, "NodeId"))
		        {
		            if (this.NodeId != null)
		            {
                    writer.WriteAttributeString(attributeName, this.NodeId.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "PortalId"))
		        {
		            if (this.PortalId != null)
		            {
                    writer.WriteAttributeString(attributeName, this.PortalId.ToString());
                    }
                    
		        }
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
		        if (string.Equals(fieldName, "ApplicationUrl"))
		        {
		            if (this.ApplicationUrl != null)
		            {
                    writer.WriteAttributeString(attributeName, this.ApplicationUrl.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "CacheInstanceApplication"))
		        {
		            if (this.CacheInstanceApplication != null)
		            {
                    writer.WriteAttributeString(attributeName, this.CacheInstanceApplication.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "ClusterId"))
		        {
		            if (this.ClusterId != null)
		            {
                    writer.WriteAttributeString(attributeName, this.ClusterId.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "IsFrontEndApplication"))
		        {
		            writer.WriteAttributeString(attributeName, this.IsFrontEndApplication.ToString());
		        }
		        else if (string.Equals(fieldName, "NodeId"))
		        {
		            if (this.NodeId != null)
		            {
                    writer.WriteAttributeString(attributeName, this.NodeId.ToString());
                    }
                    
		        }
		        else if (string.Equals(fieldName, "PortalId"))
		        {
		            if (this.PortalId != null)
		            {
                    writer.WriteAttributeString(attributeName, this.PortalId.ToString());
                    }
                    
		        }
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		        if (string.Equals(fieldName, "ApplicationUrl"))
		        {
		            if (this.ApplicationUrl != null)
		            {
		        	    writer.WriteElementString(elementName, this.ApplicationUrl.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "CacheInstanceApplication"))
		        {
		            if (this.CacheInstanceApplication != null)
		            {
		        	    writer.WriteElementString(elementName, this.CacheInstanceApplication.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "ClusterId"))
		        {
		            if (this.ClusterId != null)
		            {
		        	    writer.WriteElementString(elementName, this.ClusterId.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "IsFrontEndApplication"))
		        {
		            writer.WriteElementString(elementName, this.IsFrontEndApplication.ToString());
		        }
		        else if (string.Equals(fieldName, "NodeId"))
		        {
		            if (this.NodeId != null)
		            {
		        	    writer.WriteElementString(elementName, this.NodeId.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "PortalId"))
		        {
		            if (this.PortalId != null)
		            {
		        	    writer.WriteElementString(elementName, this.PortalId.ToString());
                    }
		        }
            }

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		        if (string.Equals(fieldName, "ApplicationUrl"))
		        {
		            if (this.ApplicationUrl != null)
		            {
		        	    writer.WriteElementString(elementName, this.ApplicationUrl.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "CacheInstanceApplication"))
		        {
		            if (this.CacheInstanceApplication != null)
		            {
		        	    writer.WriteElementString(elementName, this.CacheInstanceApplication.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "ClusterId"))
		        {
		            if (this.ClusterId != null)
		            {
		        	    writer.WriteElementString(elementName, this.ClusterId.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "IsFrontEndApplication"))
		        {
		            writer.WriteElementString(elementName, this.IsFrontEndApplication.ToString());
		        }
		        else if (string.Equals(fieldName, "NodeId"))
		        {
		            if (this.NodeId != null)
		            {
		        	    writer.WriteElementString(elementName, this.NodeId.ToString());
                    }
		        }
		        else if (string.Equals(fieldName, "PortalId"))
		        {
		            if (this.PortalId != null)
		            {
		        	    writer.WriteElementString(elementName, this.PortalId.ToString());
                    }
		        }
            }

		/// <summary>
		/// This function will deserialize the Object Fields from an XmlReader (Xml Deserialization).
		/// </summary>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
            if (string.Equals(fieldName, "ApplicationUrl"))
            {
        	    reader.Read(); // read the text of the node.
                
				this.ApplicationUrl =  reader.Value;
        	    reader.Read(); // read end node
            }
            else if (string.Equals(fieldName, "CacheInstanceApplication"))
            {
        	    reader.Read(); // read the text of the node.
                
				this.CacheInstanceApplication =  reader.Value;
        	    reader.Read(); // read end node
            }
            else if (string.Equals(fieldName, "ClusterId"))
            {
        	    reader.Read(); // read the text of the node.
                
				this.ClusterId =  reader.Value;
        	    reader.Read(); // read end node
            }
            else if (string.Equals(fieldName, "IsFrontEndApplication"))
            {
        	    reader.Read(); // read the text of the node.
                
				this.IsFrontEndApplication = Convert.ToBoolean(reader.Value);
        	    reader.Read(); // read end node
            }
            else if (string.Equals(fieldName, "NodeId"))
            {
        	    reader.Read(); // read the text of the node.
                
				this.NodeId =  reader.Value;
        	    reader.Read(); // read end node
            }
            else if (string.Equals(fieldName, "PortalId"))
            {
        	    reader.Read(); // read the text of the node.
                
				this.PortalId =  reader.Value;
        	    reader.Read(); // read end node
            }
            
		}
        #endregion

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
            if (string.Equals(fieldName, "ApplicationUrl"))
            {
				this._ApplicationUrl = (string)fieldValue;
            }
            else if (string.Equals(fieldName, "CacheInstanceApplication"))
            {
				this._CacheInstanceApplication = (string)fieldValue;
            }
            else if (string.Equals(fieldName, "ClusterId"))
            {
				this._ClusterId = (string)fieldValue;
            }
            else if (string.Equals(fieldName, "IsFrontEndApplication"))
            {
				this._IsFrontEndApplication = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "NodeId"))
            {
				this._NodeId = (string)fieldValue;
            }
            else if (string.Equals(fieldName, "PortalId"))
            {
				this._PortalId = (string)fieldValue;
            }
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
         
                                    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            
		}
		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo() {
            System.Collections.Generic.List<AggregationPropertyInformation> returnList = new System.Collections.Generic.List<AggregationPropertyInformation>();
                                    return returnList;
		}
		/// <summary>
        ///  Marks the sub compositions as new, must take into account deep or not.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
								}
        #region XMLSerialization

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {

            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig newConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        
                        newConfig.AddFieldSerialization("Id", attrConfig);
                        newConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        newConfig.AddFieldSerialization("ApplicationUrl", attrConfig);
                        newConfig.AddFieldSerialization("CacheInstanceApplication", attrConfig);
                        newConfig.AddFieldSerialization("ClusterId", attrConfig);
                        newConfig.AddFieldSerialization("IsFrontEndApplication", attrConfig);
                        newConfig.AddFieldSerialization("NodeId", attrConfig);
                        newConfig.AddFieldSerialization("PortalId", attrConfig);
                        _defaultXmlConfig = newConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
		#region Comparison

        public override bool Equals(object other)
        {
            return other is DeployedApplicationInfo && Equals((DeployedApplicationInfo)other, (BaseEntityComparisonOptionsCollection)null);
        }

        //We will the default GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //And our own special functions in order to have more advance comparisons
        public bool Equals(DeployedApplicationInfo other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(DeployedApplicationInfo other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equalsValue = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions currentClassOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = currentClassOptions == null || currentClassOptions.CompareAllValues;
                    
                    if (equalsValue)  //Immediately break the check if we know we are not equals.
                    {
                        if (currentClassOptions == null ||  currentClassOptions.ShouldCompare("ApplicationUrl"))
                        {
                            if (other.ApplicationUrl == null && this.ApplicationUrl == null)
                            {
                                equalsValue = true;
                            }
                            else if (this.ApplicationUrl != null && other.ApplicationUrl != null)
                            {
                                equalsValue = this.ApplicationUrl.Equals(other.ApplicationUrl);
                            }
                            else
                            {
                                equalsValue = false;
                            }
                        }
                    }
                    if (equalsValue)  //Immediately break the check if we know we are not equals.
                    {
                        if (currentClassOptions == null ||  currentClassOptions.ShouldCompare("CacheInstanceApplication"))
                        {
                            if (other.CacheInstanceApplication == null && this.CacheInstanceApplication == null)
                            {
                                equalsValue = true;
                            }
                            else if (this.CacheInstanceApplication != null && other.CacheInstanceApplication != null)
                            {
                                equalsValue = this.CacheInstanceApplication.Equals(other.CacheInstanceApplication);
                            }
                            else
                            {
                                equalsValue = false;
                            }
                        }
                    }
                    if (equalsValue)  //Immediately break the check if we know we are not equals.
                    {
                        if (currentClassOptions == null ||  currentClassOptions.ShouldCompare("ClusterId"))
                        {
                            if (other.ClusterId == null && this.ClusterId == null)
                            {
                                equalsValue = true;
                            }
                            else if (this.ClusterId != null && other.ClusterId != null)
                            {
                                equalsValue = this.ClusterId.Equals(other.ClusterId);
                            }
                            else
                            {
                                equalsValue = false;
                            }
                        }
                    }
					if (equalsValue)
					{
						//Only compare Id if this options will take into account ids.
						if (compareAllValues)
						{
						    //We need to compare Id as before or the equals will always be true (although hashcodes are different)
	                        if (currentClassOptions == null || currentClassOptions.ShouldCompare("Id"))
	                        {
								equalsValue = this.Id.Equals(other.Id);
							}
						}
					}
					if (equalsValue)  //Immediately break the check if we know we are not equals.
                    {
                        if (currentClassOptions == null ||  currentClassOptions.ShouldCompare("IsFrontEndApplication"))
                        {
                            equalsValue = this.IsFrontEndApplication.Equals(other.IsFrontEndApplication);
                        }
                    }
                    if (equalsValue)  //Immediately break the check if we know we are not equals.
                    {
                        if (currentClassOptions == null ||  currentClassOptions.ShouldCompare("NodeId"))
                        {
                            if (other.NodeId == null && this.NodeId == null)
                            {
                                equalsValue = true;
                            }
                            else if (this.NodeId != null && other.NodeId != null)
                            {
                                equalsValue = this.NodeId.Equals(other.NodeId);
                            }
                            else
                            {
                                equalsValue = false;
                            }
                        }
                    }
                    if (equalsValue)  //Immediately break the check if we know we are not equals.
                    {
                        if (currentClassOptions == null ||  currentClassOptions.ShouldCompare("PortalId"))
                        {
                            if (other.PortalId == null && this.PortalId == null)
                            {
                                equalsValue = true;
                            }
                            else if (this.PortalId != null && other.PortalId != null)
                            {
                                equalsValue = this.PortalId.Equals(other.PortalId);
                            }
                            else
                            {
                                equalsValue = false;
                            }
                        }
                    }
                }
                else
                {
                    equalsValue = false;
                }
            }
            return equalsValue;
        }
		#endregion
        /// <summary>
        /// This function will return the repository of this entity type
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// This function will indicate if two entities of the same type are mergeable and can be left as one instance.
        /// </summary>
        /// <remarks>
        /// If they are not mergeable a Version Conflict is detected <see cref="VersionConflictException"/>.
        /// </remarks>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var otherObj = (DeployedApplicationInfo)entity;
            
            // if the changes made to this entity are in a different property than the one of the other, 
            // we can automerge.
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string prop in DirtyProperties)
                {
                    switch (prop)
                    {
                        case "ApplicationUrl":
                            if (!object.Equals(this.GetPersistenceValue("ApplicationUrl"), otherObj.ApplicationUrl)) return false;
                            break;case "CacheInstanceApplication":
                            if (!object.Equals(this.GetPersistenceValue("CacheInstanceApplication"), otherObj.CacheInstanceApplication)) return false;
                            break;case "ClusterId":
                            if (!object.Equals(this.GetPersistenceValue("ClusterId"), otherObj.ClusterId)) return false;
                            break;case "IsFrontEndApplication":
                            if (!object.Equals(this.GetPersistenceValue("IsFrontEndApplication"), otherObj.IsFrontEndApplication)) return false;
                            break;case "NodeId":
                            if (!object.Equals(this.GetPersistenceValue("NodeId"), otherObj.NodeId)) return false;
                            break;case "PortalId":
                            if (!object.Equals(this.GetPersistenceValue("PortalId"), otherObj.PortalId)) return false;
                            break;
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// This function will perform the merge and version update between two entities that are of the same time (same type and either different id or different VersionNumber.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            var otherObj = (DeployedApplicationInfo)entity;

            if (!IsDirtyProperty("ApplicationUrl")) this.ApplicationUrl = otherObj.ApplicationUrl;
            if (!IsDirtyProperty("CacheInstanceApplication")) this.CacheInstanceApplication = otherObj.CacheInstanceApplication;
            if (!IsDirtyProperty("ClusterId")) this.ClusterId = otherObj.ClusterId;
            if (!IsDirtyProperty("IsFrontEndApplication")) this.IsFrontEndApplication = otherObj.IsFrontEndApplication;
            if (!IsDirtyProperty("NodeId")) this.NodeId = otherObj.NodeId;
            if (!IsDirtyProperty("PortalId")) this.PortalId = otherObj.PortalId;
            VersionNumber = otherObj.VersionNumber;
            
        }
        #region Target and Impact Analysis Methods


        #endregion
        #region OnAfterPersist and OnFill
    	protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            
        }
        
		protected override void FillInternal (IDataReader dr)
		{
			base.FillInternal(dr);
				if (!dr.IsDBNull(dr.GetOrdinal("ApplicationUrl")))
					_ApplicationUrl = GetString(dr,"ApplicationUrl");
				if (!dr.IsDBNull(dr.GetOrdinal("ClusterId")))
					_ClusterId = GetString(dr,"ClusterId");
				if (!dr.IsDBNull(dr.GetOrdinal("IsFrontEndApplication")))
					_IsFrontEndApplication = GetBoolean(dr,"IsFrontEndApplication");
				if (!dr.IsDBNull(dr.GetOrdinal("NodeId")))
					_NodeId = GetString(dr,"NodeId");
				if (!dr.IsDBNull(dr.GetOrdinal("PortalId")))
					_PortalId = GetString(dr,"PortalId");
		}
		#endregion
		#region Index-able Methods

        /// <summary>
        /// Returns true if this entity type has any fields marked with the indexable tag.
        /// </summary>
        public static bool IsIndexable { get { return false; } }

	  
	    #endregion

        #region Validation

        public virtual void Validate()
        {
        }

        #endregion



#region Implementation Details



        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DeployedApplicationInfo"/> class. Normally you should not use this method directly, unless you are using this as a base entity with no managed table.
		/// </summary>
        protected DeployedApplicationInfoGenerated()
        {		
        }	
        #endregion    



		#region Implementation of abstract methods.


		#endregion
		#region Connection/Transactions
		/// <summary>
		/// This object represents DeployedApplicationInfoRepository.
		/// </summary>
		static DeployedApplicationInfoRepository repository;
        #endregion
		#region DatabaseName string
		static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion

#endregion
	}
	
    /// <summary>
    /// This object represents the properties and methods of a DeployedApplicationInfo.
    /// </summary>
    [Serializable]
    public class DeployedApplicationInfo : DeployedApplicationInfoGenerated
    {
        public DeployedApplicationInfo()
		{
        }
    }
}
