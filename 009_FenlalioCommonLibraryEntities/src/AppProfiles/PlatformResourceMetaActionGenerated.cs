using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Serialization;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities.Common;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable, BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaAction", TypeCode = 1691390137)]
    [GeneratedCode(tool: "MdaStudio.EntityCodeGenerator", version: "1.0.0.0")]  
    public abstract class PlatformResourceMetaActionGenerated : BaseEntity
    {

    	#region Constants
    	
    	public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.PlatformResourceMetaAction";
    	public new const string ENTITY_NAME = "PlatformResourceMetaAction";
    	
    	#endregion
    	
    	#region Private Members
    	
       	private static object _xmlConfigLockObj = new object();
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
    	private string _ResourceName;
    	
    	private EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction> _MetaAction;
    	
    	private static PlatformResourceMetaActionRepository repository;
    	
    	#endregion

        #region Properties
        
        static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }
        
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
        
        public virtual string ResourceName
		{
			get
			{
				return this._ResourceName;	
			}	
			set
			{
				if(!CompareProperty(this._ResourceName, value))
				{
					AddPersistenceValue("ResourceName", _ResourceName);
					this._ResourceName = value;

				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction> MetaAction
		{
			get
			{
				if(this._MetaAction == null)
				{
					if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Clone)
					{
						this._MetaAction = new EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(new List<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>());
					}
					else
					{
						if (Id > 0)
						{
							this._MetaAction = Fenlalio.CommonLibrary.Entities.Common.MetaUserActionGenerated.Repository.ByPlatformResourceMetaActionMetaAction(this.Id);
							foreach (Fenlalio.CommonLibrary.Entities.Common.MetaUserAction current in this._MetaAction)
							{
                                current.PlatformResourceMetaActionMetaAction = (PlatformResourceMetaAction)this;
							}
						}
					}
                    this._MetaAction.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(this.OnMetaUserActionAddedToMetaAction);
                    this._MetaAction.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(this.OnMetaUserActionRemovedFromMetaAction);
                }
				return this._MetaAction;	
			}
			set
			{
				if(this._MetaAction != value)
				{
					if(this._MetaAction != null)
					{
                        this._MetaAction.AddedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(this.OnMetaUserActionAddedToMetaAction);
                        this._MetaAction.RemovedItem -= new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(this.OnMetaUserActionRemovedFromMetaAction);
                        foreach (Fenlalio.CommonLibrary.Entities.Common.MetaUserAction item in this._MetaAction)
						{
                            item.PlatformResourceMetaActionMetaAction = null;
						}
					}
					this._MetaAction = value;
					if(value != null)
					{
                        this._MetaAction.AddedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(this.OnMetaUserActionAddedToMetaAction);
                        this._MetaAction.RemovedItem += new Fenlalio.CommonLibrary.Collections.CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(this.OnMetaUserActionRemovedFromMetaAction);
                        foreach (Common.MetaUserAction item in _MetaAction)
                        {
                            item.PlatformResourceMetaActionMetaAction = (PlatformResourceMetaAction)this;
                        }
					}
				}
			}
		}
		
		protected virtual void OnMetaUserActionAddedToMetaAction(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction> args)
		{
			args.Item.PlatformResourceMetaActionMetaAction = (PlatformResourceMetaAction)this;
		}
		
		protected virtual void OnMetaUserActionRemovedFromMetaAction(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction> args)
		{
			args.Item.PlatformResourceMetaActionMetaAction = null;
		}
		/// <summary>
		/// Verifica se a lista related entities:MetaAction está preenchida.
		/// </summary>		
		public virtual bool MetaActionFilled
        {
            get { return _MetaAction != null && _MetaAction.Count > 0; }
        }
        /// <summary>
		/// Verifica se a lista de ids removidos de related entities:MetaAction está preenchida.
		/// </summary>		
        public virtual bool MetaActionRemovedIdsFilled
        {
            get { return (_MetaAction != null && _MetaAction.RemovedIds.Count > 0); }
        }
        
        
		#endregion
		
		#region Non Serialized Properties
		
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }
		#endregion
		
		#region Repository
		
		/// <summary>
		/// Returns a repository for the PlatformResourceMetaAction entity.
		/// 
		/// Namespace: Fenlalio.CommonLibrary.Entities.AppProfiles
		/// </summary>
		public static PlatformResourceMetaActionRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(PlatformResourceMetaAction))
					{
						if(repository == null)
						{
							PlatformResourceMetaActionRepository newRepository = new PlatformResourceMetaActionRepository(dataBaseName);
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
        
        #region Persistance Methods

        /// <summary>
        /// Persists the current entity.
        /// </summary>
        public override void Persist()
        {
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((PlatformResourceMetaAction)this);
                OnAfterPersist();
                transaction.Complete();
            }
        }

        /// <summary>
        /// Deletes the current entity and all of its compositions.
        /// </summary>
        public override void Delete()
        {
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((PlatformResourceMetaAction)this);
                OnAfterPersist();
                transaction.Complete();
            }
        }

        #endregion

        #region Methods
       
        /// <summary>
		/// Creates a copy of the object and its childs.
		/// </summary>
		/// <returns>
		/// The copy, as an object instance.
		/// </returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
		/// Creates a copy of the object, passing a flag to mark the resulting entity as new and, optionally, its childs.
		/// </summary>
        /// <param name="markAsNew">A flag indicating if the entity should be marked as new.</param>
		/// <returns>
		/// The copy, as an PlatformResourceMetaAction instance.
		/// </returns>
        public virtual PlatformResourceMetaAction Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
		/// Creates a copy of the object and its childs.
		/// </summary>
        /// <param name="configuration">An object that holds the configuration for the cloning operation.</param>
		/// <returns>
		/// The copy, as an PlatformResourceMetaAction instance.
		/// </returns>
        public virtual PlatformResourceMetaAction Clone(EntityCloneConfiguration configuration)
        {
            PlatformResourceMetaAction clone = new PlatformResourceMetaAction();
            
            if (configuration.CleanParents)
            {
            	configuration.CleanParents = false;
            }
            clone.Id = Id;
            if (MetaAction != null && !configuration.WithoutChilds && MetaAction.Count > 0)
            {
            	clone.MetaAction = new EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(new List<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>());
            	foreach(var item in MetaAction)
            	{
            		var itemCloned = item.Clone(configuration);
            		itemCloned.PlatformResourceMetaActionMetaAction = clone;
            		clone.MetaAction.Add(itemCloned);
            	}
            }
            clone.ResourceName = ResourceName;
            clone.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew)
            {
            	clone.MarkNew();
            	clone.Id = GenerateRandomId();
            }
            
            return clone;
        }

        #endregion
        
        #region Serialization Methods
        
        public override int GetSerializationTypeCode()
        {
            return 1691390137;
        }
        
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {

            if (MetaAction != null && (MetaAction.Count > 0 || (MetaAction.RemovedIds != null && MetaAction.RemovedIds.Count > 0)))
            {
                bw.Write((short)10);
                int itemCount = MetaAction != null ? MetaAction.Count : 0;
                int removedItensCount = MetaAction != null && MetaAction.RemovedIds != null ? MetaAction.RemovedIds.Count : 0;
                bw.Write(itemCount);
                bw.Write(removedItensCount);
                for (int i = 0; i < itemCount; i++)
                {
                    MetaAction[i].SerializeToBinary(bw);
                }
                for (int i = 0; i < removedItensCount; i++)
                {
                    bw.Write(MetaAction.RemovedIds[i]);
                }
            }

            if (this.ResourceName != null)
            {
                bw.Write((short)12);
                bw.Write(this.ResourceName);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            short fieldToken = br.ReadInt16();
            while (fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if(fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldToken == 10)
                {
                    int itemCount = br.ReadInt32();
                    int rcount = br.ReadInt32();
                    MetaAction = new EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(itemCount);
                    for (int i = 0; i < itemCount; i++)
                    {
                   		MetaAction.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(br));
                    }
                    for (int i = 0; i < rcount; i++)
                    {
                        MetaAction.RemovedIds.Add(br.ReadInt64());
                    }
                }
                else if (fieldToken == 12)
                {
                	this.ResourceName = br.ReadString();

                }

                fieldToken = br.ReadInt16();
            }
        }

      


        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "MetaAction"))
            {
                if (MetaAction != null && MetaAction.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, MetaAction.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ResourceName"))
            {
                if (ResourceName != null)
                {
                    writer.WriteAttributeString(attributeName,ResourceName.ToString());
                    return;
                }
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "MetaAction"))
            {
                if (MetaAction != null && MetaAction.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, MetaAction.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ResourceName"))
            {
                if (ResourceName != null)
                {
                    writer.WriteAttributeString(attributeName,ResourceName.ToString());
                    return;
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "MetaAction"))
            {
                if (MetaAction != null && MetaAction.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    MetaAction.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "ResourceName"))
            {
                if (ResourceName != null)
                {
                    writer.WriteElementString(elementName, ResourceName.ToString());
                    return;
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "MetaAction"))
            {
                if (MetaAction != null && MetaAction.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    MetaAction.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                    return;
                }
            }
            if (string.Equals(fieldName, "ResourceName"))
            {
                if (ResourceName != null)
                {
                    writer.WriteElementString(elementName, ResourceName.ToString());
                    return;
                }
            }
        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {

        	if (string.Equals(fieldName, "MetaAction"))
        	{
        		MetaAction = new EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAction>(reader, elemConfig);
        	}
        	else  
        	if (string.Equals(fieldName, "ResourceName"))
        	{
        		reader.Read();
        		ResourceName = reader.Value;
        		reader.Read();
        	}
        }

        /// <summary>
        /// Sets a field value by its name and a string representation of the value.
        /// </summary>
        /// <param name="fieldName">The name of the field to set.</param>
        /// <param name="fieldValue">The value to set, as a String.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
        	if (string.Equals(fieldName, "MetaAction")) 
        	{
                throw new NotSupportedException("Cannot set the value of the composition field named \"MetaAction\" from a String because its not supported!");
        	}
        	else  
        	if (string.Equals(fieldName, "ResourceName")) 
        	{
        		_ResourceName = fieldValue;
        	}
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
            
        }

        /// <summary>
        /// Gets information about all aggregations of the current PlatformResourceMetaAction object.
        /// </summary>
        /// <returns>A List containing the information about every aggregation property in the current PlatformResourceMetaAction instance.</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
            return aggregationsInfo;
        }

        #endregion
        
        #region Helper Methods

        /// <summary>
        /// Sets all the compositions as new.
        /// </summary>
        /// <param name="deep">If set to true the new state is propagated to all descendant compositions as well.</param>
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var item in MetaAction)
            {
                item.MarkNew(deep);
            }
        }

        /// <summary>
        /// Returns the default xml serialization configuration for the PlatformResourceMetaAction entity type.
        /// It defines default xml serialization configurations for each member property of the entity.
        /// </summary>
        /// <returns>An XmlSerializationConfig object that is the default configuration for this entity type.</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attConfig);
                        xmlConfig.AddFieldSerialization("MetaAction", elemConfig);
                        xmlConfig.AddFieldSerialization("ResourceName", attConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }


        public override bool Equals(object other)
        {
            return other is PlatformResourceMetaAction && Equals((PlatformResourceMetaAction)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(PlatformResourceMetaAction other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(PlatformResourceMetaAction other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool areEquals = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllPropertiesWithSameValue = compareOptions == null || compareOptions.CompareAllValues;

                      
                    if (areEquals && compareAllPropertiesWithSameValue && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                    {
                        areEquals = this.Id.Equals(other.Id);
                    }


                    if (areEquals && (compareOptions == null || compareOptions.ShouldCompare("MetaAction")))
                    {
                        if (other.MetaAction == null && MetaAction == null)
                        {
                            areEquals = true;
                        }
                        else if (MetaAction != null && other.MetaAction != null)
                        {
                            if (MetaAction.Count == other.MetaAction.Count)
                            {
                                for (int i = 0; areEquals && i < MetaAction.Count; i++)
                                {
                                    if (MetaAction[i] == null && other.MetaAction[i] == null)
                                    {
                                        areEquals = true;
                                    }
                                    else if (MetaAction[i] != null && other.MetaAction[i] != null)
                                    {

                                        areEquals = MetaAction[i].Equals(other.MetaAction[i], compareOptionsList, compareHandler);

                                    }
                                    else
                                    {
                                        areEquals = false;
                                    }
                                }
                            }
                            else
                            {
                                areEquals = false;
                            }
                        }
                        else
                        {
                            areEquals = false;
                        }
                    }
                    if (areEquals && (compareOptions == null || compareOptions.ShouldCompare("ResourceName")))
                    {
                        if (other.ResourceName == null && ResourceName == null)
                        {
                            areEquals = true;
                        }
                        else if (ResourceName != null && other.ResourceName != null)
                        {
                            areEquals = this.ResourceName.Equals(other.ResourceName);
                        }
                        else
                        {
                            areEquals = false;
                        }
                    }
                    

                }
                else
                {
                    areEquals = false;
                }
            }

            return areEquals;
        }
        /// <summary>
        /// Returns the repository corresponding to this PlatformResourceMetaAction instance.
        /// </summary>
        /// <returns>The corresponding PlatformResourceMetaActionRepository instance.</returns>
        public override Repository GetRepository()
        {
            return PlatformResourceMetaAction.Repository;
        }
        /// <summary>
        /// Returns if the current object can be automerged with the parameter received object.
        /// </summary>        
        /// <param name="entity">Second entity to use on the comparison.</param>   
        /// <returns>True if there are no collisions between any properties of the current and the other object. False otherwise.</returns>   
		public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PlatformResourceMetaAction compareTo = (PlatformResourceMetaAction)entity;
            if (DirtyProperties != null && DirtyProperties.Keys != null && DirtyProperties.Keys.Count > 0)
            {
                foreach (var item in DirtyProperties.Keys)
                {
					switch(item)
                    {
                        
                        
                        case "ResourceName":
                        	if(!object.Equals(GetPersistenceValue("ResourceName"), compareTo.ResourceName))
                        	    return false;
                        	break;
                        
                        default:
                            break;
                    } 
                }
            }
            return true;
        }

        /// <summary>
        /// Merges current object version with version of the received object.
        /// </summary>        
        /// <param name="entity">The other entity to use on current entity merge.</param>   
        public override void MergeVersions(BaseEntity entity)
        {
            PlatformResourceMetaAction otherEntity = (PlatformResourceMetaAction)entity;
            if (!IsDirtyProperty("ResourceName")) this.ResourceName = otherEntity.ResourceName;
			this.VersionNumber = otherEntity.VersionNumber;
        }
		#endregion

        #region IUpdateable implementation

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (MetaActionFilled)
            {
                foreach (Fenlalio.CommonLibrary.Entities.Common.MetaUserAction item in MetaAction)
                {
                    item.IsDirty = false;
                    item.AfterPersist();
                }
            }
            if (MetaActionRemovedIdsFilled && MetaAction.RemovedIds != null)
            {
                MetaAction.RemovedIds.Clear();
            }
        }

        #endregion
        
        #region DataReader Fill Method
        
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);    
        	if (dr.IsDBNull(dr.GetOrdinal("ResourceName")) == false) _ResourceName = GetString(dr, "ResourceName");
        }
        
		#endregion

        #region GI Methods
        
        public static bool IsIndexable
        {
            get { return false; }
        }
        
        #endregion
        
        #region Validation Methods
        
        public virtual void Validate()
        {
        }
		#endregion
    }
}
