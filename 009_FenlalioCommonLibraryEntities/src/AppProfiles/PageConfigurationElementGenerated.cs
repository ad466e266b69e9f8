using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Transactions;
using System.Data;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles{

	/// <summary>
	/// The base generated and abstract class for PageConfigurationElement
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(TypeCode=-1641164494, XmlElementName="Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement")]
	public abstract class PageConfigurationElementGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement";
		public const string ENTITY_NAME = "PageConfigurationElement";
		
		private int _Order;
		private long _DynamicPageAreaId;  
		private DynamicPageArea _DynamicPageArea;
		private long _DynamicItemId;  
		private DynamicItem _DynamicItem;
		private EntityList<PageConfigurationElementParameter> _Parameters;
		private Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum _ActivationState;		
		private long? _PageConfigurationElementsId;  
		private PageConfiguration _PageConfigurationElements;
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
		private static object _xmlConfigLockObj = new object();
		
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		private static PageConfigurationElementRepository repository;
		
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
		
		public virtual int Order
		{
			set
			{
				if (!CompareProperty(_Order, value))
				{
					this.AddPersistenceValue("Order", _Order);
					this._Order = value;
				}
			}
			get
			{
				return _Order;
			}
		}

        [XmlIgnore]
		public virtual DynamicPageArea DynamicPageArea
		{
			set
			{
				if (this._DynamicPageArea != value)
				{
					this._DynamicPageArea = value;
				}
				
                if (value == null)
                {
                    this.DynamicPageAreaId = default(long);   
                }
                else
                {
                    this.DynamicPageAreaId = value.Id;   
                }
			}
			get
			{
			   if (this.RuntimeState != BaseEntityStateEnum.Loaded && this._DynamicPageArea == null && _DynamicPageAreaId > 0)
                {
                    this._DynamicPageArea = Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPageAreaGenerated.Repository.GetById(_DynamicPageAreaId);
                }
                
                return this._DynamicPageArea;
			}
		}
		
		public virtual long DynamicPageAreaId
		{
			set
			{
				if(!CompareProperty(this._DynamicPageAreaId, value))
				{
                    if (this._DynamicPageArea != null && this._DynamicPageArea.Id != value)
                    {
                       this._DynamicPageArea = null;
                    }
					this.AddPersistenceValue("DynamicPageAreaId", this._DynamicPageAreaId);
					this._DynamicPageAreaId = value;
				}
			}
			get
			{
				if (this._DynamicPageArea != null && this._DynamicPageArea.Id != this._DynamicPageAreaId)
                {
                    this._DynamicPageAreaId = this._DynamicPageArea.Id;
                }
                
                return this._DynamicPageAreaId;
			}
		}

		public virtual bool DynamicPageAreaFilled
		{
			get
			{
				return _DynamicPageAreaId > 0;
			}
		}
		

        [XmlIgnore]
		public virtual DynamicItem DynamicItem
		{
			set
			{
				if (this._DynamicItem != value)
				{
					this._DynamicItem = value;
				}
				
                if (value == null)
                {
                    this.DynamicItemId = default(long);   
                }
                else
                {
                    this.DynamicItemId = value.Id;   
                }
			}
			get
			{
			   if (this.RuntimeState != BaseEntityStateEnum.Loaded && this._DynamicItem == null && _DynamicItemId > 0)
                {
                    this._DynamicItem = Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItemGenerated.Repository.GetById(_DynamicItemId);
                }
                
                return this._DynamicItem;
			}
		}
		
		public virtual long DynamicItemId
		{
			set
			{
				if(!CompareProperty(this._DynamicItemId, value))
				{
                    if (this._DynamicItem != null && this._DynamicItem.Id != value)
                    {
                       this._DynamicItem = null;
                    }
					this.AddPersistenceValue("DynamicItemId", this._DynamicItemId);
					this._DynamicItemId = value;
				}
			}
			get
			{
				if (this._DynamicItem != null && this._DynamicItem.Id != this._DynamicItemId)
                {
                    this._DynamicItemId = this._DynamicItem.Id;
                }
                
                return this._DynamicItemId;
			}
		}

		public virtual bool DynamicItemFilled
		{
			get
			{
				return _DynamicItemId > 0;
			}
		}
		

        [XmlIgnore]
		public virtual EntityList<PageConfigurationElementParameter> Parameters
		{
			set
			{
				if (this._Parameters != value)
				{
					if (this._Parameters != null)
					{
						this._Parameters.AddedItem -= new CustomListEventHandler<PageConfigurationElementParameter>(OnPageConfigurationElementParameterAddedToParameters);
						this._Parameters.RemovedItem -= new CustomListEventHandler<PageConfigurationElementParameter>(OnPageConfigurationElementParameterRemovedFromParameters);
						foreach (PageConfigurationElementParameter item in this._Parameters)
						{
							item.PageConfigurationElementParameters = null;
						}
					}

					this._Parameters = value;
					if (this._Parameters != null)
					{
						this._Parameters.AddedItem += new CustomListEventHandler<PageConfigurationElementParameter>(OnPageConfigurationElementParameterAddedToParameters);
						this._Parameters.RemovedItem += new CustomListEventHandler<PageConfigurationElementParameter>(OnPageConfigurationElementParameterRemovedFromParameters);
						foreach (PageConfigurationElementParameter item in this._Parameters)
						{
							item.PageConfigurationElementParameters = (PageConfigurationElement)this;
						}
					}
				}
				
			}
			get
			{
			   if (this._Parameters == null)
                {
                    if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Loaded)
                    {
                        this._Parameters = new Fenlalio.CommonLibrary.Entities.EntityList<PageConfigurationElementParameter>(new List<PageConfigurationElementParameter>());
                    }
                    else if (this.Id > 0)
                    {
                        this._Parameters = Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameterGenerated.Repository.ByPageConfigurationElementParameters(this.Id);
                        foreach (PageConfigurationElementParameter item in this._Parameters)
                        {
                            item.PageConfigurationElementParameters = (PageConfigurationElement)this;
                        }
                    }
                    
                    this._Parameters.AddedItem += new CustomListEventHandler<PageConfigurationElementParameter>(OnPageConfigurationElementParameterAddedToParameters);
                    this._Parameters.RemovedItem += new CustomListEventHandler<PageConfigurationElementParameter>(OnPageConfigurationElementParameterRemovedFromParameters);
                }
                
                return this._Parameters;
			}
		}
		
       
       protected virtual void OnPageConfigurationElementParameterAddedToParameters(CustomListEventArgs<PageConfigurationElementParameter> args)
       {
            args.Item.PageConfigurationElementParameters = (PageConfigurationElement)this;
       }
       
		
       protected virtual void OnPageConfigurationElementParameterRemovedFromParameters(CustomListEventArgs<PageConfigurationElementParameter> args)
       {
            args.Item.PageConfigurationElementParameters = null;
       }
       
       
        /// <summary>
        /// Returns true if the _Parameters is not null and its Count property is greater than 0.
        /// </summary>
		public virtual bool ParametersFilled
		{
			get
			{
				return _Parameters != null && this._Parameters.Count > 0;
			}
		}

		public virtual bool ParametersRemovedIdsFilled
		{
			get
			{
				return this._Parameters != null && _Parameters.RemovedIds.Count > 0;
			}
		}

		public virtual Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState
		{
			set
			{
				if(!CompareProperty(this._ActivationState, value))
				{
					this.AddPersistenceValue("ActivationState", this._ActivationState);
					this._ActivationState = value;
				}
			}
			get
			{
				return _ActivationState;
			}
		}
		
				

        [XmlIgnore]
		public virtual PageConfiguration PageConfigurationElements
		{
			set
			{
				if (this._PageConfigurationElements != value)
				{
					this._PageConfigurationElements = value;
				}
				
                if (value == null)
                {
                    this.PageConfigurationElementsId = default(long?);   
                }
                else
                {
                    this.PageConfigurationElementsId = value.Id;   
                }
			}
			get
			{
			   if (this.RuntimeState != BaseEntityStateEnum.Loaded && this._PageConfigurationElements == null && _PageConfigurationElementsId > 0)
                {
                    this._PageConfigurationElements = Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationGenerated.Repository.GetById(_PageConfigurationElementsId.Value);
                }
                
                return this._PageConfigurationElements;
			}
		}
		
		public virtual long? PageConfigurationElementsId
		{
			set
			{
				if(!CompareProperty(this._PageConfigurationElementsId, value))
				{
                    if (this._PageConfigurationElements != null && this._PageConfigurationElements.Id != value)
                    {
                       this._PageConfigurationElements = null;
                    }
					this.AddPersistenceValue("PageConfigurationElementsId", this._PageConfigurationElementsId);
					this._PageConfigurationElementsId = value;
				}
			}
			get
			{
				if (this._PageConfigurationElements != null && this._PageConfigurationElements.Id != this._PageConfigurationElementsId)
                {
                    this._PageConfigurationElementsId = this._PageConfigurationElements.Id;
                }
                
                return this._PageConfigurationElementsId;
			}
		}

		public virtual bool PageConfigurationElementsFilled
		{
			get
			{
				return _PageConfigurationElementsId != null;
			}
		}
		

        public override string GetEntityUniqueCode
        {
           get 
           { 
              return Id.ToString();
           }
        }   
        
    	public static PageConfigurationElementRepository Repository
		{
			get
			{
				if (repository == null)
				{
					// Use a thread lock since the repository may be accessed multiple times at the same time
					// and may be created more than once. Use a lock on the type of the object.
					lock (typeof(PageConfigurationElement))
					{
						// Make sure that we have a valid repository
						if (repository == null)
						{
							// Create a new repository
							PageConfigurationElementRepository newRepository = new PageConfigurationElementRepository(dataBaseName);

							// Initialize the repository
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				// Return the repository
				return repository;
			}

			set
			{
				repository = value;
			}
		}

        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((PageConfigurationElement)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }
        
        public override void Delete()
		{
           using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
           {
			   Repository.Delete((PageConfigurationElement)this);
               this.OnAfterPersist();
               scope.Complete();
		   }
		}
        
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual PageConfigurationElement Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
        public virtual PageConfigurationElement Clone(EntityCloneConfiguration configuration)
        {
			PageConfigurationElement newEnt = new PageConfigurationElement();
            if (configuration.CleanParents)
            {
                // CleanParents = true
                configuration.CleanParents = false;
            }
            else
            {
                // CleanParents = false    
                newEnt.DynamicItemId = this.DynamicItemId;
                newEnt.DynamicPageAreaId = this.DynamicPageAreaId;
                newEnt.PageConfigurationElementsId = this.PageConfigurationElementsId;
            }

            newEnt.ActivationState = this.ActivationState;
            newEnt.Id = this.Id;
            newEnt.Order = this.Order;
            //Compositions arrays cloning
            if (this.Parameters != null && !configuration.WithoutChilds  && this.Parameters.Count > 0)
            {
                newEnt.Parameters = new EntityList<PageConfigurationElementParameter>(new List<PageConfigurationElementParameter>());
                PageConfigurationElementParameter tmpParameters;
                foreach(PageConfigurationElementParameter oldParameters in this.Parameters)
                {
                     tmpParameters = oldParameters.Clone(configuration);
                     tmpParameters.PageConfigurationElementParameters = newEnt;
                     newEnt.Parameters.Add(tmpParameters);
                }
            }

            newEnt.VersionNumber = this.VersionNumber;
            if(configuration.MarkAsNew)
            {
                newEnt.MarkNew();
                newEnt.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            }
			return newEnt;
        }
        
        public override int GetSerializationTypeCode()
		{
			return -1641164494;
		}

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            bw.Write((short)1);
            bw.Write(this.ActivationState.GetHashCode());
            if (this.DynamicItem != null)
            {
                bw.Write((short)10);
                bw.Write(this.DynamicItemId);
                
            }
            if (this.DynamicPageArea != null)
            {
                bw.Write((short)11);
                bw.Write(this.DynamicPageAreaId);
                
            }
            bw.Write((short)13);
            bw.Write(this.Order);
            if (this.Parameters != null && (this.Parameters.Count > 0 || (this.Parameters.RemovedIds != null && this.Parameters.RemovedIds.Count > 0)))
            {
				bw.Write((short)15);
                int parametersCount = this.Parameters != null ? this.Parameters.Count : 0;
				int parametersRemovedIdsCount = this.Parameters != null && this.Parameters.RemovedIds != null ? this.Parameters.RemovedIds.Count : 0;
				bw.Write(parametersCount);
                bw.Write(parametersRemovedIdsCount);
                for (int i = 0; i < parametersCount; i++)
                {
                	this.Parameters[i].SerializeToBinary(bw);
                }
		        for (int i = 0; i < parametersRemovedIdsCount; i++)
                {
                    bw.Write(this.Parameters.RemovedIds[i]);
                }
            }
			
            
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN); //Should go to the base object serialization
            //After basetype
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            for (int binaryFieldHeader = br.ReadInt16(); binaryFieldHeader != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && binaryFieldHeader != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;binaryFieldHeader = br.ReadInt16())
            {
               switch(binaryFieldHeader)
               {
                   case 0:
                   {
                      base.DeserializeFieldsFromBinary(br);
                      break;
                   }
                   case 1:
                   {
                      this.ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)br.ReadInt32();
                      break;
                   }
                   case 10:
                   {
                      this._DynamicItemId = br.ReadInt64();
                      break;
                   }
                   case 11:
                   {
                      this._DynamicPageAreaId = br.ReadInt64();
                      break;
                   }
                   case 13:
                   {
                      this.Order = br.ReadInt32();
                      break;
                   }
                   case 15:
                   {
                      int parametersCount = br.ReadInt32();
                      int parametersRemovedIdsCount = br.ReadInt32();
                      this.Parameters = new Fenlalio.CommonLibrary.Entities.EntityList<PageConfigurationElementParameter>(parametersCount);

                      for (int i = 0; i < parametersCount; i++)
                      {
                         this.Parameters.Add(BaseEntityDeserializer.DeserializeFromBinary<PageConfigurationElementParameter>(br));
                      }
                      for (int i = 0; i < parametersRemovedIdsCount; i++)
				      {
					     this.Parameters.RemovedIds.Add(br.ReadInt64());
                      }
                      break;
                   }

               }
            }
            
        }
        
        /// <summary>
        /// Writes the value of the given field as an XML attribute with the given attribute name.
        /// </summary>     
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

            if(string.Equals(fieldName, "ActivationState"))
		    {
		        writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
		        return;
		    }
            if(string.Equals(fieldName, "DynamicItem"))
		    {
            
                 if (this.DynamicItem != null)
                 {
                     writer.WriteAttributeString(attributeName, DynamicItemId.ToString());
                 }
		        return;
		    }
            if(string.Equals(fieldName, "DynamicPageArea"))
		    {
            
                 if (this.DynamicPageArea != null)
                 {
                     writer.WriteAttributeString(attributeName, DynamicPageAreaId.ToString());
                 }
		        return;
		    }
            if(string.Equals(fieldName, "Order"))
		    {
		        writer.WriteAttributeString(attributeName, this._Order.ToString());
		        return;
		    }


            if(string.Equals(fieldName, "Parameters"))
		    {
		        if (this.Parameters != null && this.Parameters.Count > 0)
		        {
                    writer.WriteAttributeString(attributeName, this.Parameters.ToString());
		        }
		        return;
		    }

		}
		
		/// <summary>
		/// This is a special flavor of the SerializeFieldAsXmlAttribute, it will serialize BaseEntities that are of "Aggregation" association. For these field types, we will not be serializing the actual
		/// object but just its ID.
		/// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

            if(string.Equals(fieldName, "ActivationState"))
		    {
		        writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
		        return;
		    }
            if(string.Equals(fieldName, "DynamicItem"))
		    {
                if (this.DynamicItem != null)
                {                 
                     writer.WriteAttributeString(attributeName, DynamicItemId.ToString());
                     //Add the aggregated entity to the additional entity list
                     string key = this.DynamicItem.GetExtendedEntityKey();
                     if (!aggregatedEntities.ContainsKey(key))
                     {
                         BaseEntityToSerialize entToAdd = new BaseEntityToSerialize();
                         entToAdd.Key = key;
                         entToAdd.Entity = this.DynamicItem;
                         entToAdd.Path = currentPath + ".DynamicItem";
                         aggregatedEntities.Add(key, entToAdd);
                     }
                }
		        return;
		    }
            if(string.Equals(fieldName, "DynamicPageArea"))
		    {
                if (this.DynamicPageArea != null)
                {                 
                     writer.WriteAttributeString(attributeName, DynamicPageAreaId.ToString());
                     //Add the aggregated entity to the additional entity list
                     string key = this.DynamicPageArea.GetExtendedEntityKey();
                     if (!aggregatedEntities.ContainsKey(key))
                     {
                         BaseEntityToSerialize entToAdd = new BaseEntityToSerialize();
                         entToAdd.Key = key;
                         entToAdd.Entity = this.DynamicPageArea;
                         entToAdd.Path = currentPath + ".DynamicPageArea";
                         aggregatedEntities.Add(key, entToAdd);
                     }
                }
		        return;
		    }
            if(string.Equals(fieldName, "Order"))
		    {
		        writer.WriteAttributeString(attributeName, this._Order.ToString());
		        return;
		    }


            if(string.Equals(fieldName, "Parameters"))
		    {
		        if (this.Parameters != null && this.Parameters.Count > 0)
		        {
                    writer.WriteAttributeString(attributeName, this.Parameters.ToString());
		        }
		        return;
		    }

		}
        
        /// <summary>
        /// Writes the value of the given field as an XML element with the given element name.
        /// </summary>     
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		    if(string.Equals(fieldName, "ActivationState"))
		    {
		        //Handle different types of Datatypes attributes
		        writer.WriteElementString(elementName, this.ActivationState.ToString());
		        return;
		    }
            if(string.Equals(fieldName, "DynamicItem"))
		    {
             
                 if(this.DynamicItem != null)
                 {
		            writer.WriteElementString(elementName, DynamicItemId.ToString());
                 }
		        return;
		    }
            if(string.Equals(fieldName, "DynamicPageArea"))
		    {
             
                 if(this.DynamicPageArea != null)
                 {
		            writer.WriteElementString(elementName, DynamicPageAreaId.ToString());
                 }
		        return;
		    }
            if(string.Equals(fieldName, "Order"))
		    {
		        //Handle different types of Datatypes attributes
		        writer.WriteElementString(elementName, this.Order.ToString());
		        return;
		    }


            if(string.Equals(fieldName, "Parameters") && this.Parameters != null && this.Parameters.Count > 0)
		    {
		        //Special Handling because its an EntityList<PageConfigurationElementParameter> type.
                writer.WriteStartElement(elementName);
                this.Parameters.ToXml(writer, elemConfig);
                writer.WriteEndElement(); // EntityList
		        return;
		    }

		}
        
        /// <summary>
        /// This is a special flavor of the SerializeFieldAsXmlElement, it will serialize BaseEntities that are of "Aggregation" association. For these field types, we will not be serializing the actual
		/// object but just its ID.
        /// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		    if(string.Equals(fieldName, "ActivationState"))
		    {
		        //Handle different types of Datatypes attributes
		        writer.WriteElementString(elementName, this.ActivationState.ToString());
		        return;
		    }
            if(string.Equals(fieldName, "DynamicItem"))
		    {
             
                 if(this.DynamicItem != null)
                 {
		            writer.WriteElementString(elementName, DynamicItemId.ToString());

                    //Add the aggregated entity to the additional entity list
                    string key = this.DynamicItem.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(key))
                    {
                       BaseEntityToSerialize entToAdd = new BaseEntityToSerialize();
                       entToAdd.Key = key;
                       entToAdd.Entity = this.DynamicItem;
                       entToAdd.Path = currentPath + ".DynamicItem";
                       aggregatedEntities.Add(key, entToAdd);
                    }
                 }
		        return;
		    }
            if(string.Equals(fieldName, "DynamicPageArea"))
		    {
             
                 if(this.DynamicPageArea != null)
                 {
		            writer.WriteElementString(elementName, DynamicPageAreaId.ToString());

                    //Add the aggregated entity to the additional entity list
                    string key = this.DynamicPageArea.GetExtendedEntityKey();
                    if (!aggregatedEntities.ContainsKey(key))
                    {
                       BaseEntityToSerialize entToAdd = new BaseEntityToSerialize();
                       entToAdd.Key = key;
                       entToAdd.Entity = this.DynamicPageArea;
                       entToAdd.Path = currentPath + ".DynamicPageArea";
                       aggregatedEntities.Add(key, entToAdd);
                    }
                 }
		        return;
		    }
            if(string.Equals(fieldName, "Order"))
		    {
		        //Handle different types of Datatypes attributes
		        writer.WriteElementString(elementName, this.Order.ToString());
		        return;
		    }


            if(string.Equals(fieldName, "Parameters") && this.Parameters != null && this.Parameters.Count > 0)
		    {
		        //Special Handling because its an EntityList<PageConfigurationElementParameter> type.
                writer.WriteStartElement(elementName);
                this.Parameters.ToXml(writer, elemConfig);
                writer.WriteEndElement(); // EntityList
		        return;
		    }

		}
		
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
		    if(string.Equals(fieldName, "ActivationState"))
		    {
		        reader.Read();
		        this.ActivationState = ( Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), reader.Value);
		        reader.Read();
		        return;
		    }
            if(string.Equals(fieldName, "DynamicItem"))
		    {
		        reader.Read();
                this.DynamicItemId = Convert.ToInt64(reader.Value);
		        reader.Read();
		        return;
		    }
            if(string.Equals(fieldName, "DynamicPageArea"))
		    {
		        reader.Read();
                this.DynamicPageAreaId = Convert.ToInt64(reader.Value);
		        reader.Read();
		        return;
		    }
            if(string.Equals(fieldName, "Order"))
		    {
		        reader.Read();
		        this.Order = Convert.ToInt32(reader.Value);
		        reader.Read();
		        return;
		    }

            if(string.Equals(fieldName, "Parameters"))
		    {
		       this.Parameters = new EntityList<PageConfigurationElementParameter>(reader, elemConfig);
		       return;
		    }


		}
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
		    if(string.Equals(fieldName, "ActivationState"))
		    {
                this._ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), fieldValue);		    
                return;
		    }
            if(string.Equals(fieldName, "DynamicItem"))
		    {
                this.DynamicItemId = Convert.ToInt64(fieldValue);
		        return;
		    }
            if(string.Equals(fieldName, "DynamicPageArea"))
		    {
                this.DynamicPageAreaId = Convert.ToInt64(fieldValue);
		        return;
		    }
            if(string.Equals(fieldName, "Order"))
		    {
		        this._Order = Convert.ToInt32(fieldValue);
		        return;
		    }

            if(string.Equals(fieldName, "Parameters"))
		    {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"Parameters\" from a String because its not supported!");
		    }

        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			if(string.Equals(fieldName, "DynamicItem"))
		    {
                this.DynamicItem = (DynamicItem)value;		    
                return;
		    }
			if(string.Equals(fieldName, "DynamicPageArea"))
		    {
                this.DynamicPageArea = (DynamicPageArea)value;		    
                return;
		    }
                throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// Returns the information of the filled aggregation properties.
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
		    List<AggregationPropertyInformation> props = new List<AggregationPropertyInformation>();
		    if (this.DynamicItemId > 0)
		    {
		        props.Add(new AggregationPropertyInformation() { EntityId = this.DynamicItemId, 
		                                                         PropertyName = "DynamicItem", 
		                                                         Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItem" });
		    }
		    if (this.DynamicPageAreaId > 0)
		    {
		        props.Add(new AggregationPropertyInformation() { EntityId = this.DynamicPageAreaId, 
		                                                         PropertyName = "DynamicPageArea", 
		                                                         Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPageArea" });
		    }

		    return props;
		}
	
		public override void MarkCompositionsNew(bool deep)
        {
            foreach(BaseEntity child in this.Parameters)
            {
                child.MarkNew(deep);
            }
        }
		
		#region XmlSerialization

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
		    if (_defaultXmlConfig == null)
		    {
                lock (_xmlConfigLockObj)
		        {
		            if (_defaultXmlConfig == null)
		            {
		                XmlSerializationConfig config = new XmlSerializationConfig();
						
		                //Get the AttributeXmlSerializationConfig ready.
		                AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						
						//Get the ElementXmlSerializationConfig ready.
		                ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("ActivationState", attrConfig);
						config.AddFieldSerialization("DynamicItem", attrConfig);
						config.AddFieldSerialization("DynamicPageArea", attrConfig);
						config.AddFieldSerialization("Order", attrConfig);
						config.AddFieldSerialization("Parameters", elemConfig);
						_defaultXmlConfig = config;
		            }
		        }
		    }

		    return _defaultXmlConfig;
		}
		
		#endregion
		
		#region Comparison

        public override bool Equals(Object other)
        {
            return other is PageConfigurationElement && this.Equals((PageConfigurationElement)other, null);
        }
		
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

        public bool Equals(PageConfigurationElement other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(PageConfigurationElement other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool shouldCompareAllValues = (options == null) || options.CompareAllValues;

                
                    if (equals == true)
                    {
                        if (options == null || options.ShouldCompare("ActivationState"))
                        {
                            equals = this.ActivationState.Equals(other.ActivationState);
                        }
                    }



                
                    if (equals == true)
                    {
                        if (options == null || options.ShouldCompare("DynamicItem"))
                        {
                            equals = this.DynamicItemId.Equals(other.DynamicItemId);
                        }
                    }
                    

                
                    if (equals == true)
                    {
                        if (options == null || options.ShouldCompare("DynamicPageArea"))
                        {
                            equals = this.DynamicPageAreaId.Equals(other.DynamicPageAreaId);
                        }
                    }
                    

                    if (equals == true)
                    {
                        if (shouldCompareAllValues)
                        {
                            if (options == null || options.ShouldCompare("Id"))
                            {
                                equals = this.Id.Equals(other.Id);
                            }
                        }
                    }

                
                    if (equals == true)
                    {
                        if (options == null || options.ShouldCompare("Order"))
                        {
                            equals = this.Order.Equals(other.Order);
                        }
                    }



                
                    if (equals == true)
                    {
                        if (options == null || options.ShouldCompare("PageConfigurationElements"))
                        {
                            if (other.PageConfigurationElementsId == null && this.PageConfigurationElementsId == null)
                            {
                                equals = true;
                            }
                            else if (this.PageConfigurationElementsId != null && other.PageConfigurationElementsId != null)
                            {
                                equals = this.PageConfigurationElementsId.Equals(other.PageConfigurationElementsId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }



                
                    if (equals && (options == null || options.ShouldCompare("Parameters")))
                    {
						if (other.Parameters == null && this.Parameters == null)
                        {
                            equals = true;
                        }
                        else if (this.Parameters != null && other.Parameters != null)
                        {
                            if (this.Parameters.Count == other.Parameters.Count)
                            {
                                for (int i = 0; equals && i < this.Parameters.Count; i++)
                                {
                                    if (this.Parameters[i] == null && other.Parameters[i] == null)
                                    {
                                        equals = true;
                                    }
                                    else if (this.Parameters[i] != null && other.Parameters[i] != null)
                                    {
                                        equals = this.Parameters[i].Equals(other.Parameters[i], compareOptionsList, compareHandler);
                                    } 
                                    else
                                    {
                                        equals = false;
                                    }
                                }
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                }
                else
                {
                    equals = false;
                }
            }
            
			return equals;
        }
		#endregion

        public override Repository GetRepository()
        {
            return Repository;
        }
              
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PageConfigurationElement entityToUse = (PageConfigurationElement)entity;
        
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string propertyName in this.DirtyProperties)
                {
						switch (propertyName)
						{ 	
                        case "ActivationState":
                            if (!object.Equals(this.GetPersistenceValue("ActivationState"), entityToUse.ActivationState)) return false;
						    break;				
                        case "Order":
                            if (!object.Equals(this.GetPersistenceValue("Order"), entityToUse.Order)) return false;
						    break;				
                            
							
						}
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            PageConfigurationElement entityToUse = (PageConfigurationElement)entity;
            if (!IsDirtyProperty("ActivationState")) this.ActivationState = entityToUse.ActivationState;
            if (!IsDirtyProperty("Order")) this.Order = entityToUse.Order;
            this.VersionNumber = entityToUse.VersionNumber;
        }           
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (this.ParametersFilled)
            {
                foreach (PageConfigurationElementParameter item in this.Parameters)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }
            
            if (this.ParametersRemovedIdsFilled && this.Parameters.RemovedIds != null)
            {
            	this.Parameters.RemovedIds.Clear();
            }
		}

       
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
            if(!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
            {
              this._ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)BaseEntity.GetInt32(dr, "ActivationState");    
            }
            if(!dr.IsDBNull(dr.GetOrdinal("DynamicItem")))
            {
              this._DynamicItemId = BaseEntity.GetInt64(dr, "DynamicItem");    
            }
            if(!dr.IsDBNull(dr.GetOrdinal("DynamicPageArea")))
            {
              this._DynamicPageAreaId = BaseEntity.GetInt64(dr, "DynamicPageArea");    
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Order")))
            {
              this._Order = BaseEntity.GetInt32(dr, "Order");    
            }
            if(!dr.IsDBNull(dr.GetOrdinal("PageConfigurationElements")))
            {
              this._PageConfigurationElementsId = BaseEntity.GetInt64(dr, "PageConfigurationElements");    
            }
        }

        public static bool IsIndexable
        {
           get
           {
               return false;
           }
        }
        
        public virtual void Validate()
		{
		}
	}
}
