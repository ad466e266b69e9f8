using System;
using System.Data;
using System.Configuration;
using System.Transactions;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -1011533206, XmlElementName = PageConfiguration.CLASS_NAME)]
	public abstract class PageConfigurationGenerated : BaseEntity
	{

		#region Class vars
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfiguration";
		public const string ENTITY_NAME = "PageConfiguration";

		#endregion
		#region Propriedades

		/// <summary>
		/// Gets the name of the class
		/// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		
		/// <summary>
		/// Gets the name of this entity
		/// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		private string _Name;
		public virtual string Name
		{
			get { return _Name; }
			set
			{
				if (!this.CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}

		private string _Description;
		public virtual string Description
		{
			get { return _Description; }
			set
			{
				if (!this.CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
		}

		private long _DynamicPageId;
		
		private DynamicPage _DynamicPage;
		[System.Xml.Serialization.XmlIgnore]
		public virtual DynamicPage DynamicPage
		{
			get 
			{
				if (this.RuntimeState != BaseEntityStateEnum.Serializing && _DynamicPage == null && _DynamicPageId > 0)
				{
					_DynamicPage = DynamicPage.Repository.GetById(_DynamicPageId);
				}
				return _DynamicPage;
			}
			set
			{
				if (_DynamicPage != value)
				{
					_DynamicPage = value;
				}
				if (value == null) 
					DynamicPageId = 0;
				else 
					DynamicPageId = value.Id;
			}
		}

		public virtual long DynamicPageId
		{
			get
			{
				if (_DynamicPage != null && _DynamicPage.Id != _DynamicPageId)
				{
					_DynamicPageId = _DynamicPage.Id;
				}
				return _DynamicPageId;
			}
			set
			{
				if (!this.CompareProperty(_DynamicPageId, value)) 
				{
					if (_DynamicPage != null && _DynamicPage.Id != value)
					{
						_DynamicPage = null;
					}
					AddPersistenceValue("DynamicPageId", _DynamicPageId);
					_DynamicPageId = value;
				}
			}
		}

		public virtual bool DynamicPageFilled
		{
			get { return _DynamicPageId > 0; }
		}

		
		
		private EntityList<PageConfigurationElement> _Elements;
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<PageConfigurationElement> Elements
		{
			get
			{
				if (_Elements == null) 
				{					
					if (IsNew || (this.Id <= 0) || (RuntimeState == BaseEntityStateEnum.Serializing))
					{
						_Elements = new EntityList<PageConfigurationElement>(new List<PageConfigurationElement>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						_Elements = PageConfigurationElement.Repository.ByPageConfigurationElements(this.Id);
						foreach (PageConfigurationElement childobj in _Elements) 
						{
							childobj.PageConfigurationElements = (PageConfiguration)this;
						}
					}
					_Elements.AddedItem += OnPageConfigurationElementAddedToElements;
					_Elements.RemovedItem += OnPageConfigurationElementRemovedFromElements;
				}
				return _Elements;
			}
			set
			{
				if (_Elements != value)
				{
					if (_Elements != null)
					{
						_Elements.AddedItem -= OnPageConfigurationElementAddedToElements;
						_Elements.RemovedItem -= OnPageConfigurationElementRemovedFromElements;
						
						foreach (PageConfigurationElement oldChild in _Elements)
						{
							oldChild.PageConfigurationElements = null;
						}
					}

					_Elements = value;

					if (_Elements != null) 
					{
						_Elements.AddedItem += OnPageConfigurationElementAddedToElements;
						_Elements.RemovedItem += OnPageConfigurationElementRemovedFromElements;
						
						foreach (PageConfigurationElement newChild in _Elements) 
						{
							newChild.PageConfigurationElements = (PageConfiguration)this;
						}
					}
				}
			}
		}

		/// <summary>
		/// Override this method to do something every time a new item is added to the collection Elements
		/// </summary>
		/// <param name="args">Details about the event</param>		
		protected virtual void OnPageConfigurationElementAddedToElements(CustomListEventArgs<PageConfigurationElement> args)
		{
			args.Item.PageConfigurationElements = (PageConfiguration)this;			
		}

		/// <summary>
		/// Override this method to do something every time a item is removed from the collection Elements
		/// </summary>
		/// <param name="args">Details about the event</param>			
		protected virtual void OnPageConfigurationElementRemovedFromElements(CustomListEventArgs<PageConfigurationElement> args)
		{
			args.Item.PageConfigurationElements = null;			
		}

		public virtual bool ElementsFilled
		{
			get { return _Elements != null && _Elements.Count > 0; }
		}

		public virtual bool ElementsRemovedIdsFilled
		{
			get { return _Elements != null && _Elements.RemovedIds.Count > 0; }
		}


		private BaseStateEnum _ActivationState;
		public virtual BaseStateEnum ActivationState
		{
			get { return _ActivationState; }
			set
			{
				if (!this.CompareProperty(_ActivationState, value))
				{
					AddPersistenceValue("ActivationState", _ActivationState);
					_ActivationState = value;
				}
			}
		}

		private Nullable<long> _ApplicationUserProfilePageConfigurationsId;
		
		private ApplicationUserProfile _ApplicationUserProfilePageConfigurations;
		[System.Xml.Serialization.XmlIgnore]
		public virtual ApplicationUserProfile ApplicationUserProfilePageConfigurations
		{
			get 
			{
				if (this.RuntimeState != BaseEntityStateEnum.Serializing && _ApplicationUserProfilePageConfigurations == null && _ApplicationUserProfilePageConfigurationsId > 0)
				{
					_ApplicationUserProfilePageConfigurations = ApplicationUserProfile.Repository.GetById(_ApplicationUserProfilePageConfigurationsId.Value);
				}
				return _ApplicationUserProfilePageConfigurations;
			}
			set
			{
				if (_ApplicationUserProfilePageConfigurations != value)
				{
					_ApplicationUserProfilePageConfigurations = value;
				}
				if (value == null) 
					ApplicationUserProfilePageConfigurationsId = null;
				else 
					ApplicationUserProfilePageConfigurationsId = value.Id;
			}
		}

		public virtual Nullable<long> ApplicationUserProfilePageConfigurationsId
		{
			get
			{
				if (_ApplicationUserProfilePageConfigurations != null && _ApplicationUserProfilePageConfigurations.Id != _ApplicationUserProfilePageConfigurationsId)
				{
					_ApplicationUserProfilePageConfigurationsId = _ApplicationUserProfilePageConfigurations.Id;
				}
				return _ApplicationUserProfilePageConfigurationsId;
			}
			set
			{
				if (!this.CompareProperty(_ApplicationUserProfilePageConfigurationsId, value)) 
				{
					if (_ApplicationUserProfilePageConfigurations != null && _ApplicationUserProfilePageConfigurations.Id != value)
					{
						_ApplicationUserProfilePageConfigurations = null;
					}
					AddPersistenceValue("ApplicationUserProfilePageConfigurationsId", _ApplicationUserProfilePageConfigurationsId);
					_ApplicationUserProfilePageConfigurationsId = value;
				}
			}
		}

		public virtual bool ApplicationUserProfilePageConfigurationsFilled
		{
			get { return _ApplicationUserProfilePageConfigurationsId.HasValue; }
		}


        /// <summary>
        /// Gets the unique entity code
        /// </summary>
        public override string GetEntityUniqueCode
        {
			get { return this.Id.ToString(); }
		}


		protected PageConfigurationGenerated() : base() {}

		#endregion

		#region Repository

		private static PageConfigurationRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		public static PageConfigurationRepository Repository
		{
			get
			{
                if (repository == null)
                {
                    lock (typeof(PageConfiguration))
                    {
                        if (repository == null)
                        {
                            PageConfigurationRepository newRepository = new PageConfigurationRepository(dataBaseName);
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

		#region Metodos da Classe

		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((PageConfiguration) this);
				OnAfterPersist();				
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((PageConfiguration) this);
                OnAfterPersist();
                scope.Complete();
			}
		}
		#endregion

		#region IMdaCloneable Members

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual PageConfiguration Clone(bool markAsNew)
		{
			var config = new EntityCloneConfiguration() 
			{
				MarkAsNew = markAsNew
			};
			return Clone(config);
		}

		public virtual PageConfiguration Clone(EntityCloneConfiguration configuration)
		{
			PageConfiguration clonedEntity = new PageConfiguration();
			if (configuration.CleanParents) 
			{
				configuration.CleanParents = false;
			}
			else
			{
				clonedEntity.ApplicationUserProfilePageConfigurationsId = this.ApplicationUserProfilePageConfigurationsId;
				clonedEntity.DynamicPageId = this.DynamicPageId;
			}
			clonedEntity.ActivationState = this.ActivationState;
			clonedEntity.Description = this.Description;
			if (this.Elements != null && !configuration.WithoutChilds && this.Elements.Count > 0) 
			{
				clonedEntity.Elements = new EntityList<PageConfigurationElement>(new List<PageConfigurationElement>(), 0, int.MaxValue);
				foreach (PageConfigurationElement childobj in this.Elements)
				{
					var childobjclone = childobj.Clone(configuration);
					childobjclone.PageConfigurationElements = clonedEntity;
					clonedEntity.Elements.Add(childobjclone);
				}
			}
			clonedEntity.Id = this.Id;
			clonedEntity.Name = this.Name;
			clonedEntity.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
					clonedEntity.MarkNew();
					clonedEntity.Id = BaseEntity.GenerateRandomId();
			}
			return clonedEntity;
		}
		#endregion

		#region Serialization
		public override int GetSerializationTypeCode()
		{
			return -1011533206;
		}

		public override string GetXmlSerializationElementName() 
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)1);
			bw.Write(this.ActivationState.GetHashCode());

			if (this.Description != null) 
			{
				bw.Write((short)11);
				bw.Write(this.Description);
			}

			if (this.DynamicPage != null) 
			{
				bw.Write((short)12);
				bw.Write(this.DynamicPageId);
			}

			if (this.Elements != null && (this.Elements.Count > 0 || (this.Elements.RemovedIds != null && this.Elements.RemovedIds.Count > 0))) 
			{
				bw.Write((short)13);
				int __count = this.Elements != null ? this.Elements.Count : 0;
				int __removed = (this.Elements != null) && (this.Elements.RemovedIds != null) ? this.Elements.RemovedIds.Count : 0;

				bw.Write(__count);
				bw.Write(__removed);
				for (int i = 0; i < __count; i++)
				{
					this.Elements[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < __removed; i++)
				{
					bw.Write(this.Elements.RemovedIds[i]);
				}
			}
			if (this.Name != null) 
			{
				bw.Write((short)15);
				bw.Write(this.Name);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short s = br.ReadInt16(); s != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && s != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; s = br.ReadInt16())
			{
				if (s == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				switch (s)
				{
					case 1:
						this.ActivationState = (BaseStateEnum)br.ReadInt32();
						break;
					case 11:
						this.Description = br.ReadString();
						break;
					case 12:
						_DynamicPageId = br.ReadInt64();
						break;
					case 13:
						int __count = br.ReadInt32();
						int __removed = br.ReadInt32();
						this.Elements = new EntityList<PageConfigurationElement>(__count);
						for (int i = 0; i < __count; i++)
						{
							this.Elements.Add(BaseEntityDeserializer.DeserializeFromBinary<PageConfigurationElement>(br));
						}
						for (int i = 0; i < __removed; i++) 
						{
							this.Elements.RemovedIds.Add(br.ReadInt64());
						}
						break;
					case 15:
						this.Name = br.ReadString();
						break;
					default: break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "ActivationState"))
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			}			
			if(String.Equals(fieldName, "Description"))
			{
				if (this.Description != null) 
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString()); 
				}
			}			
			if(String.Equals(fieldName, "DynamicPage"))
			{
				if (this.DynamicPage != null) 
				{
					writer.WriteAttributeString(attributeName, this.DynamicPageId.ToString()); 
				}
			}			
			if(String.Equals(fieldName, "Elements"))
			{
				if (this.Elements != null && this.Elements.Count > 0) 
				{
					writer.WriteAttributeString(attributeName, this.Elements.ToString());
				}
			}			
			if(String.Equals(fieldName, "Name"))
			{
				if (this.Name != null) 
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString()); 
				}
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                     string currentPath, XmlWriter writer,
                                                                     AttributeXmlSerializationConfig config,
                                                                     string fieldName, string attributeName)
		{

			if(String.Equals(fieldName, "ActivationState"))
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			}			
			if(String.Equals(fieldName, "Description"))
			{
				if (this.Description != null) 
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString()); 
				}
			}			
			if(String.Equals(fieldName, "DynamicPage"))
			{
				if (this.DynamicPage != null) 
				{
					writer.WriteAttributeString(attributeName, this.DynamicPageId.ToString());
					string entityKey = this.DynamicPage.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(entityKey))
					{
						BaseEntityToSerialize entity = new BaseEntityToSerialize
						{
							Key = entityKey,
							Entity = this.DynamicPage,
							Path = currentPath + ".DynamicPage"
						};
						aggregatedEntities.Add(entityKey, entity);
					}
				}
			}			
			if(String.Equals(fieldName, "Elements"))
			{
				if (this.Elements != null && this.Elements.Count > 0) 
				{
					writer.WriteAttributeString(attributeName, this.Elements.ToString());
				}
			}			
			if(String.Equals(fieldName, "Name"))
			{
				if (this.Name != null) 
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString()); 
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "ActivationState"))
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			}			
			if(String.Equals(fieldName, "Description"))
			{
				if (this.Description != null) 
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}			
			if(String.Equals(fieldName, "DynamicPage"))
			{
				if (this.DynamicPage != null) 
				{
					writer.WriteElementString(elementName, this.DynamicPageId.ToString());
				}
			}			
			if(String.Equals(fieldName, "Elements"))
			{
				if (this.Elements != null && this.Elements.Count > 0) 
				{
					writer.WriteStartElement(elementName);
					this.Elements.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}			
			if(String.Equals(fieldName, "Name"))
			{
				if (this.Name != null) 
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
		                                                           string currentPath, XmlWriter writer, 
																   ElementXmlSerializationConfig elemConfig,
		                                                           string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "ActivationState"))
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			}			
			if(String.Equals(fieldName, "Description"))
			{
				if (this.Description != null) 
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}			
			if(String.Equals(fieldName, "DynamicPage"))
			{
				if (this.DynamicPage != null) 
				{
					writer.WriteElementString(elementName, this.DynamicPageId.ToString());
					string entityKey = this.DynamicPage.GetExtendedEntityKey();
					if (!aggregatedEntities.ContainsKey(entityKey))
					{
						BaseEntityToSerialize entity = new BaseEntityToSerialize
						{
							Key = entityKey,
							Entity = this.DynamicPage,
							Path = currentPath + ".DynamicPage"
						};
						aggregatedEntities.Add(entityKey, entity);
					}
				}
			}			
			if(String.Equals(fieldName, "Elements"))
			{
				if (this.Elements != null && this.Elements.Count > 0) 
				{
					writer.WriteStartElement(elementName);
					this.Elements.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}			
			if(String.Equals(fieldName, "Name"))
			{
				if (this.Name != null) 
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{


			if(String.Equals(fieldName, "ActivationState"))
			{
				reader.Read();
				this.ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.Value);
				reader.Read();
				return;
			}			
			if(String.Equals(fieldName, "Description"))
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;
			}			
			if(String.Equals(fieldName, "DynamicPage"))
			{
				reader.Read();
				this.DynamicPageId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}			
			
			if(String.Equals(fieldName, "Elements"))
			{
				this.Elements = new EntityList<PageConfigurationElement>(reader, elemConfig);
				return;
			}			
			if(String.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(String.Equals(fieldName, "ActivationState"))
			{
				_ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), fieldValue);
				return;
			}			
			if(String.Equals(fieldName, "Description"))
			{
				_Description = fieldValue;
				return;
			}			
			if(String.Equals(fieldName, "DynamicPage"))
			{
				this.DynamicPageId = Convert.ToInt64(fieldValue);
				return;
			}
			if(String.Equals(fieldName, "Elements"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Elements\" from a String because its not supported!");
			}			
			if(String.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
				if(String.Equals(fieldName, "DynamicPage"))
				{
					this.DynamicPage = (DynamicPage)value;
				}
				else 
				{
					throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
				}
		}
		
		/// <summary>
		/// Gets information about the aggregation composition fields contained in this object
		/// </summary>
		/// <returns>The collection with information about the aggregation fields</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			if (this.DynamicPageId > 0)
			{
				aggregations.Add(new AggregationPropertyInformation
				{
					EntityId = this.DynamicPageId,
					PropertyName = "DynamicPage",
					Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPage"
				});
			}
			return aggregations;
		}

        // Accepted Compositions
        public override void MarkCompositionsNew(bool deep)
		{
		    foreach(var child in this.Elements)
		    {
		        child.MarkNew(deep);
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
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("ActivationState", attrConfig);
						config.AddFieldSerialization("Description", attrConfig);
						config.AddFieldSerialization("DynamicPage", attrConfig);
						config.AddFieldSerialization("Elements", elemConfig);
						config.AddFieldSerialization("Name", attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
		    return _defaultXmlConfig;
		}

		#endregion

		#region Object Equality

		public override bool Equals(object other)
		{
			if (!(other is PageConfiguration))
				return false;
			return this.Equals((PageConfiguration)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares this instance with another PageConfiguration object
		/// </summary>
		/// <param name="other">Object to compare with this instance</param>	
		/// <param name="compareOptionsList">Options for the comparison</param>	
		/// <returns>True if both instances are equal</returns>
		public bool Equals(PageConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares this instance with another PageConfiguration object
		/// </summary>
		/// <param name="other">Object to compare with this instance</param>	
		/// <param name="compareOptionsList">Options for the comparison</param>	
		/// <param name="compareHandler">A function that validates the objects being compared instead of the base comparison method</param>
		/// <returns>True if both instances are equal</returns>
		public bool Equals(PageConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList, 
		                   BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;
			if ((compareHandler != null) && !compareHandler(this, other)) { return equal; }
			if(other == null) { return !equal; }
			BaseEntityComparisonOptions currentCompareOptions =	
					compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
			bool compareAllValues = currentCompareOptions == null || currentCompareOptions.CompareAllValues;
			if (equal && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ActivationState")))
				equal = this.ActivationState.Equals(other.ActivationState);
			if (equal && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ApplicationUserProfilePageConfigurations")))
				if (other.ApplicationUserProfilePageConfigurationsId == null && this.ApplicationUserProfilePageConfigurationsId == null)
					equal = true;
				else if (this.ApplicationUserProfilePageConfigurationsId != null && other.ApplicationUserProfilePageConfigurationsId != null)
					equal = this.ApplicationUserProfilePageConfigurationsId.Equals(other.ApplicationUserProfilePageConfigurationsId);
				else
					equal = false;
			if (equal && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Description")))
				if (other.Description == null && this.Description == null)
					equal = true;
				else if (this.Description != null && other.Description != null)
					equal = this.Description.Equals(other.Description);
				else
					equal = false;
			if (equal && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("DynamicPage")))
					equal = this.DynamicPageId.Equals(other.DynamicPageId);

			if (equal && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Elements")))
				if (other.Elements == null && this.Elements == null)
					equal = true;
				else if (this.Elements != null && other.Elements != null)
				{
					if (this.Elements.Count == other.Elements.Count)
					{
						for (int i = 0; equal && (i < this.Elements.Count); i++)
						{
							if (this.Elements[i] == null && other.Elements[i] == null)
								equal = true;
							else if (this.Elements[i] != null && other.Elements[i] != null)
								equal = this.Elements[i].Equals(other.Elements[i], compareOptionsList, compareHandler);
							else
								equal = false;
						}
					}
					else
						equal = false;
				}
				else
					equal = false;
			if (equal && compareAllValues)
				if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Id"))
					equal = this.Id.Equals(other.Id);
			if (!(!equal || (currentCompareOptions != null && !currentCompareOptions.ShouldCompare("Name"))))
				if (other.Name == null && this.Name == null)
					equal = true;
				else if (this.Name != null && other.Name != null)
					equal = this.Name.Equals(other.Name);
				else
					equal = false;
			return equal;			
		}

		#endregion

        #region Abstract Methods

		/// <summary>
		/// Gets the repository that is responsible for this entity class.
		/// </summary>		
		/// <returns>The repository</returns>
		public override Repository GetRepository()
        {
			return PageConfiguration.Repository;
		}

		public override string GetNickName()
		{
			return Name;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var localEntity = (PageConfiguration)entity;
			if (this.DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach(string change in this.DirtyProperties)
				{
					switch (change)
					{
						case "ActivationState" :
							if (!object.Equals(GetPersistenceValue("ActivationState"), localEntity.ActivationState))
								return false;
							break;
						case "Description" :
							if (!object.Equals(GetPersistenceValue("Description"), localEntity.Description))
								return false;
							break;
						case "Name" :
							if (!object.Equals(GetPersistenceValue("Name"), localEntity.Name))
								return false;
							break;
						default: break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var localEntity = (PageConfiguration)entity;
			if (!IsDirtyProperty("ActivationState")) this.ActivationState = localEntity.ActivationState;
			if (!IsDirtyProperty("Description")) this.Description = localEntity.Description;
			if (!IsDirtyProperty("Name")) this.Name = localEntity.Name;
			this.VersionNumber = localEntity.VersionNumber;
		}

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (this.ElementsFilled)
            {
                foreach (var child in this.Elements)
                {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }
            if (this.ElementsRemovedIdsFilled)
            {
                if (this.Elements.RemovedIds != null)
                    this.Elements.RemovedIds.Clear();
            }
        }

        #endregion
		
		#region Iserializavel Members

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("ActivationState"))) 
			{
				_ActivationState = (BaseStateEnum) GetInt32(dr, "ActivationState");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("ApplicationUserProfilePageConfigurations"))) 
			{
				_ApplicationUserProfilePageConfigurationsId = GetInt64(dr, "ApplicationUserProfilePageConfigurations");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Description"))) 
			{
				_Description = GetString(dr, "Description");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("DynamicPage"))) 
			{
				_DynamicPageId = GetInt64(dr, "DynamicPage");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Name"))) 
			{
				_Name = GetString(dr, "Name");
			}
		}

		#endregion

		#region Global Index
		
		public static bool IsIndexable
		{
			get { return false; }
		}

		public virtual void Validate()
		{
			
		}

		#endregion
	}
}
