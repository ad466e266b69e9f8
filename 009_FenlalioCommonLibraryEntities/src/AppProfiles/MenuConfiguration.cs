using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using System.Linq;
using System.Transactions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = -354707046, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MenuConfigurationGenerated : Fenlalio.CommonLibrary.Entities.UniqueIdentifiedBaseEntity
    {
        #region Metadata
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfiguration";
        
        public const string ENTITY_NAME = "MenuConfiguration";
        #endregion
        #region Private Fields
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
        
        private string _Name;
        
        private string _Description;
        
        private EntityList<MenuItem> _Items;

        private static MenuConfigurationRepository repository;

        /// <summary>
        /// hold the database name (got from ConfigurationManager)
        /// </summary>
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        #endregion
        #region Constructors
        
        protected MenuConfigurationGenerated()
            : base()
        {
        }
        #endregion
        #region Public Properties
        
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
        
        public virtual string Name 
        { 
            set
            {
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
            get
            {
                return _Name;
            }
        }
        
        public virtual string Description 
        { 
            set
            {
                if (!CompareProperty(_Description, value))
                {
                    AddPersistenceValue("Description", _Description);
                    _Description = value;
                }
            }
            get
            {
                return _Description;
            }
        }

        [XmlIgnore]
        public virtual EntityList<MenuItem> Items
        {
            get
            {
                if (_Items == null)
                {
                    if (IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
                        _Items = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
                    else if (Id > 0)
                    {
                         _Items = MenuItem.Repository.ByMenuConfigurationItems((System.Int64)Id);
                        foreach (MenuItem aux in _Items)
                            aux.Configuration = (MenuConfiguration)this;
                    }

                    _Items.AddedItem += OnMenuItemAddedToItems;
                    _Items.RemovedItem += OnMenuItemRemovedFromItems;
                }
                return _Items;
            }
            set
            {
                if (_Items != value)
                {
                    if (_Items != null)
                    {
                        _Items.AddedItem -= OnMenuItemAddedToItems;
                        _Items.RemovedItem -= OnMenuItemRemovedFromItems;
                        foreach (MenuItem aux in _Items)
                            aux.Configuration = null;
                    }
                    _Items = value;
                     if (_Items != null)
                    {
                        _Items.AddedItem += OnMenuItemAddedToItems;
                        _Items.RemovedItem += OnMenuItemRemovedFromItems;
                        foreach (MenuItem aux in _Items)
                            aux.Configuration = (MenuConfiguration)this;
                    }
                }
            }
        }

        protected virtual void OnMenuItemAddedToItems(CustomListEventArgs<MenuItem> args)
        {
            args.Item.Configuration = (MenuConfiguration)this;
        }

        protected virtual void OnMenuItemRemovedFromItems(CustomListEventArgs<MenuItem> args)
        {
            args.Item.Configuration = null;
        }
             
        public virtual bool ItemsFilled
        {
            get
            {
                return _Items != null && _Items.Count > 0;
            }
        }

        public virtual bool ItemsRemovedIdsFilled
        {
            get
            {
                return _Items != null && _Items.RemovedIds.Count > 0;
            }
        }
        #endregion
        #region Public Static
        public static MenuConfigurationRepository Repository
        {
            get
            {
                if (MenuConfigurationGenerated.repository == null)
                {
                    lock (typeof(MenuConfiguration))
                    {
                        if (MenuConfigurationGenerated.repository == null)
                        {
                            MenuConfigurationRepository newRepository = new MenuConfigurationRepository(dataBaseName);
                            newRepository.Initialize();
                            MenuConfigurationGenerated.repository = newRepository;
                        }
                    }
                }
                return MenuConfigurationGenerated.repository;
            }
            set
            {
                MenuConfigurationGenerated.repository = value;
            }
        }
        
        #endregion
        #region Public Methods
        public override void Persist()
        {
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                 Repository.Save((MenuConfiguration)this);
                OnAfterPersist();

                txScope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                 Repository.Delete((MenuConfiguration)this);
                OnAfterPersist();
                txScope.Complete();
            }
        }
        
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual MenuConfiguration Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
        public virtual MenuConfiguration Clone(EntityCloneConfiguration configuration)
        {
            MenuConfiguration newInstance = new MenuConfiguration();
            if (configuration.CleanParents)
                configuration.CleanParents = false;

            newInstance.Description = this.Description;
            newInstance.Id = this.Id;
            if (this.Items != null && !configuration.WithoutChilds && this.Items.Count > 0)
            {
                newInstance.Items = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
                foreach (MenuItem item in this.Items)
                {
                    MenuItem cloned = item.Clone(configuration);
                    cloned.Configuration = newInstance;
                    newInstance.Items.Add(cloned);
                }
            }
            newInstance.Name = this.Name;
            newInstance.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                newInstance.MarkNew();
                newInstance.Id = GenerateRandomId();
                newInstance.UniqueIdentifier = null;
            }
            if (configuration.RefreshUniqueIdentifiers)
                newInstance.AssignUniqueIdentifier();
            else if (!configuration.MarkAsNew)
                newInstance.UniqueIdentifier = this.UniqueIdentifier;

            return newInstance;
        }
        
        public override int GetSerializationTypeCode()
        {
            return -354707046;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
             if (this.Description != null)
            {
                        bw.Write((Int16)9);
                        bw.Write(this.Description);
            }
            if (this.Items != null && (this.Items.Count > 0 || (this.Items.RemovedIds != null && this.Items.RemovedIds.Count > 0)))
            {
                        bw.Write((Int16)11);
                        int itemsCount = this.Items != null ? this.Items.Count : 0;
                        int itemsRemovedIdsCount = this.Items != null && this.Items.RemovedIds != null ? this.Items.RemovedIds.Count : 0;
    
                        bw.Write(itemsCount);
                        bw.Write(itemsRemovedIdsCount);
    
                        for (int i = 0; i < itemsCount; i++)
                            this.Items[i].SerializeToBinary(bw);
    
                         for (int i = 0; i < itemsRemovedIdsCount; i++)
                            bw.Write(this.Items.RemovedIds[i]);
            }
            if (this.Name != null)
            {
                        bw.Write((Int16)12);
                        bw.Write(this.Name);
            }
            if (this.UniqueIdentifier != null)
            {
                        bw.Write((Int16)14);
                        bw.Write(this.UniqueIdentifier);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16()) 
            {
                if (token == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (token == 9)
                        {
                            this.Description = br.ReadString();
                            continue;
                        }
                        else if (token == 11)
                        {
                                int itemsCount = br.ReadInt32();
                                int itemsRemovedIdsCount = br.ReadInt32();
    
                                this.Items = new EntityList<MenuItem>(itemsCount);
                                for (int i = 0; i < itemsCount; i++)
                                    this.Items.Add(BaseEntityDeserializer.DeserializeFromBinary<MenuItem>(br));
                                for (int i = 0; i < itemsRemovedIdsCount; i++)
                                    this.Items.RemovedIds.Add(br.ReadInt64());
                            continue;
                        }
                        else if (token == 12)
                        {
                            this.Name = br.ReadString();
                            continue;
                        }
                        else if (token == 14)
                        {
                            this.UniqueIdentifier = br.ReadString();
                            continue;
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
            if (string.Equals(fieldName, "Items") && this.Items != null && this.Items.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Items.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
            XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
             if (string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Items") && this.Items != null && this.Items.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Items.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Items") && this.Items != null && this.Items.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Items.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
            XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
             if (string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Items") && this.Items != null && this.Items.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Items.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
            if (string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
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
            if (string.Equals(fieldName, "Items"))
            {
                this.Items = new EntityList<MenuItem>(reader, elemConfig);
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
            }
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Description"))
            {
                this._Description = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "Items"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Items\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "Name"))
            {
                this._Name = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "UniqueIdentifier"))
            {
                this.UniqueIdentifier = fieldValue;
            }
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> propertiesList = new List<AggregationPropertyInformation>();
            
            return propertiesList;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (BaseEntity auxEntity in Items)
            {
                auxEntity.MarkNew(deep);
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
                        config.AddFieldSerialization("Description", attrConfig);
                        config.AddFieldSerialization("Items", elemConfig);
                        config.AddFieldSerialization("Name", attrConfig);
                        config.AddFieldSerialization("UniqueIdentifier", attrConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
        #region Equals
        public override bool Equals(object other)
        {
            bool returnValue;
            if (other is MenuConfiguration)
                returnValue = this.Equals((MenuConfiguration)other, null);
            else 
                return false;
            return returnValue;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(MenuConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(MenuConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList,
            BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnValue = true;
             if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null) 
                {
                    BaseEntityComparisonOptions auxOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = auxOptions == null || auxOptions.CompareAllValues;
                    if (returnValue) 
                    {
                        if (auxOptions == null || auxOptions.ShouldCompare("Description")) 
                        {
                            if (other.Description == null && this.Description == null) 
                            {
                                returnValue = true;
                            } 
                            else if (this.Description != null && other.Description != null)
                            {
                                returnValue = this.Description.Equals(other.Description);
                            }
                            else 
                            {
                                returnValue = false;
                            }
                        }
                    }
                    if (returnValue)
                    {
                        if (compareAllValues)
                        {
                            if (auxOptions == null || auxOptions.ShouldCompare("Id"))
                            {
                                returnValue = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (returnValue) 
                    {
                        if (auxOptions == null || auxOptions.ShouldCompare("Items")) 
                        {
                            if (other.Items == null && this.Items == null) 
                            {
                                returnValue = true;
                            } 
                            else if (this.Items != null && other.Items != null)
                            {
                                if (this.Items.Count == other.Items.Count)
                                {
                                    for (int index = 0; returnValue && index < this.Items.Count; index++)
                                    {
                                        if (this.Items[index] == null && other.Items[index] == null)
                                        {
                                            returnValue = true;
                                        }
                                        else if (this.Items[index] != null && other.Items[index] != null)
                                        {
                                            returnValue = this.Items[index].Equals(other.Items[index], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            returnValue = false;
                                        }
                                    }
                                }
                                else
                                {
                                    returnValue = false;
                                }
                            }
                            else 
                            {
                                returnValue = false;
                            }
                        }
                    }
                    if (returnValue) 
                    {
                        if (auxOptions == null || auxOptions.ShouldCompare("Name")) 
                        {
                            if (other.Name == null && this.Name == null) 
                            {
                                returnValue = true;
                            } 
                            else if (this.Name != null && other.Name != null)
                            {
                                returnValue = this.Name.Equals(other.Name);
                            }
                            else 
                            {
                                returnValue = false;
                            }
                        }
                    }
                    if (returnValue && (auxOptions == null || auxOptions.ShouldCompare("UniqueIdentifier")))
                    {
                        if (other.UniqueIdentifier == null && this.UniqueIdentifier == null)
                        {
                            returnValue = true;
                        } 
                        else if (this.UniqueIdentifier != null && other.UniqueIdentifier != null)
                        {
                            returnValue = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
                        }
                        else 
                        {
                            returnValue = false;
                        }
                    }
                }
                else 
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }
        #endregion
        #region Auto Merge/Versions
        public override Repository GetRepository()
        {
             return MenuConfiguration.Repository;
        }
        
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MenuConfiguration otherVersion = (MenuConfiguration) entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "Description":
                            if (!(object.Equals(GetPersistenceValue("Description"), otherVersion.Description)))
                                return false;
                        break;
                        case "Name":
                            if (!(object.Equals(GetPersistenceValue("Name"), otherVersion.Name)))
                                return false;
                        break;
                        case "UniqueIdentifier":
                            if (!(object.Equals(GetPersistenceValue("UniqueIdentifier"), otherVersion.UniqueIdentifier)))
                                return false;
                        break;
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            MenuConfiguration otherVersion = (MenuConfiguration) entity;
            if (!IsDirtyProperty("Description")) this.Description = otherVersion.Description;
            if (!IsDirtyProperty("Name")) this.Name = otherVersion.Name;
            if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = otherVersion.UniqueIdentifier;
        }
        
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (ItemsFilled)
            {
                foreach (MenuItem itemMenuItem in Items)
                {
                    itemMenuItem.IsDirty = false;
                    itemMenuItem.AfterPersist();
                }
            }
            if (ItemsRemovedIdsFilled && this.Items.RemovedIds != null)
                this.Items.RemovedIds.Clear();
        }
        
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
                _Description = GetString(dr, "Description");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                _Name = GetString(dr, "Name");
        }
        #endregion

        #region Indexable

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion Indexable
        #region Validation
        
        public virtual void Validate()
        { 
        }
        #endregion
    }

    [Serializable]
    public class MenuConfiguration : MenuConfigurationGenerated
    {
        #region Public Methods
        public override string GenerateUniqueIdentifier()
        {
            return Fenlalio.CommonLibrary.Entities.Common.Counter.NextValue(CounterName.MenuConfiguration);
        }
        #endregion
    }
}
