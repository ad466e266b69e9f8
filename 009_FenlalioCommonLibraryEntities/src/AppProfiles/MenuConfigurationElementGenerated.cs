using System;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.CodeDom.Compiler;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Archive;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode=1244068866, XmlElementName=CLASS_NAME)]
    public abstract class MenuConfigurationElementGenerated : BaseEntity
    {
        public const  string   CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement";
        public const  string   ENTITY_NAME = "MenuConfigurationElement";
        private long _MenuItemId;
        private MenuItem _MenuItem;
        private EntityList<MenuConfigurationElement> _ChildElements;
        private int _Order;
        private bool _IsVisible;
        private static MenuConfigurationElementRepository repository;
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private long? _ParentElementId;
        private MenuConfigurationElement _ParentElement;

        #region Properties

        public override string ClassName
        {
            get {
                return CLASS_NAME;
            } 
        }

        public override string EntityName
        {
            get {
                return ENTITY_NAME;
            } 
        }

        #region MenuItem

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        [XmlIgnore]
        public virtual MenuItem MenuItem
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.Closed && _MenuItem == null)
                {
                    if (_MenuItemId > 0)
                    {
                        _MenuItem = MenuItemGenerated.Repository.GetById(_MenuItemId);
                    }
                }
                return _MenuItem;
            }
            set
            {
                if (_MenuItem != value)
                {
                    _MenuItem = value;
                }

                if (value == null)
                {
                    MenuItemId = 0;
                } else {
                    MenuItemId = value.Id;
                }
            }
        }

        public virtual long MenuItemId
        {
            get
            {
                if (_MenuItem != null && _MenuItem.Id != _MenuItemId)
                {
                    _MenuItemId = _MenuItem.Id;
                }
                return _MenuItemId;
            }

            set
            {
                if (!CompareProperty(_MenuItemId, value))
                {
                    if (_MenuItem != null && _MenuItem.Id != value)
                    {
                        _MenuItem = null;
                    }
                    AddPersistenceValue("MenuItemId", _MenuItemId);
                   _MenuItemId = value;
                }
            }
        }

        /// <summary>
        /// Indicates whether the object MenuItem is filled.
        /// Note: This is a significantly faster alternative to "MenuItem != null".
        /// </summary>
        public virtual bool MenuItemFilled
        {
            get {
                return _MenuItemId > 0;
            }
        }

        #endregion

        #region ChildElements

        [XmlIgnore]
        public virtual EntityList<MenuConfigurationElement> ChildElements
        {
            get
            {
                if (_ChildElements == null)
                {
                    if (!IsNew && Id > 0 && RuntimeState != BaseEntityStateEnum.Closed)
                    {
                        _ChildElements = Repository.ByMenuConfigurationElementChildElements(Id);
                        foreach (MenuConfigurationElement currentValue in _ChildElements)
                        {
                            currentValue.ParentElement = (MenuConfigurationElement)this;
                        }
                    } else {
                        _ChildElements = new EntityList<MenuConfigurationElement>(new List<MenuConfigurationElement>(), 0, int.MaxValue);
                    }
                    _ChildElements.AddedItem += OnMenuConfigurationElementAddedToChildElements;
                    _ChildElements.RemovedItem += OnMenuConfigurationElementRemovedFromChildElements;
                }
                return _ChildElements;
            }
            set
            {
                if (_ChildElements != value)
                {
                    if (_ChildElements != null)
                    {
                        _ChildElements.AddedItem -= OnMenuConfigurationElementAddedToChildElements;
                        _ChildElements.RemovedItem -= OnMenuConfigurationElementRemovedFromChildElements;
                        foreach(MenuConfigurationElement currentItem in _ChildElements)
                        {
                            currentItem.ParentElement = null;
                        }
                    }
                    _ChildElements = value;
                    if (_ChildElements != null)
                    {
                        _ChildElements.AddedItem += OnMenuConfigurationElementAddedToChildElements;
                        _ChildElements.RemovedItem += OnMenuConfigurationElementRemovedFromChildElements;
                        foreach(MenuConfigurationElement currentItem in _ChildElements)
                        {
                            currentItem.ParentElement = (MenuConfigurationElement)this;
                        }
    
                    }                   
                }
            }
        }

        protected virtual void OnMenuConfigurationElementAddedToChildElements(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuConfigurationElement> args)
        {
            args.Item.ParentElement = (MenuConfigurationElement)this;
        }

        protected virtual void OnMenuConfigurationElementRemovedFromChildElements(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuConfigurationElement> args)
        {
            args.Item.ParentElement = null;
        }

        /// <summary>
        /// Indicates whether the object ChildElements is filled.
        /// Note: This is a significantly faster alternative to "ChildElements != null".
        /// </summary>
        public virtual bool ChildElementsFilled
        {
            get {
                return _ChildElements != null && _ChildElements.Count > 0;
            }
        }

        /// <summary>
        /// Indicates whether the object ChildElements RemovedIds is not null and has a count greater than 0.
        /// </summary>
        public virtual bool ChildElementsRemovedIdsFilled
        {
            get {
                return _ChildElements != null && _ChildElements.RemovedIds.Count > 0;
            }
        }

        #endregion

        #region Order

        public virtual int Order
        {
            get
            {
                return _Order;
            }

            set
            {
                if (!CompareProperty(_Order, value))
                {
                    AddPersistenceValue("Order", _Order);
                   _Order = value;
                }
            }
        }

        #endregion

        #region IsVisible

        public virtual bool IsVisible
        {
            get
            {
                return _IsVisible;
            }

            set
            {
                if (!CompareProperty(_IsVisible, value))
                {
                    AddPersistenceValue("IsVisible", _IsVisible);
                   _IsVisible = value;
                }
            }
        }

        #endregion

        #region ParentElement

        [XmlIgnore]
        public virtual MenuConfigurationElement ParentElement
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.Closed && _ParentElement == null)
                {
                    if (_ParentElementId > 0 && _ParentElementId != null)
                    {
                        _ParentElement = Repository.GetById(_ParentElementId.Value);
                    }
                }
                return _ParentElement;
            }
            set
            {
                if (_ParentElement != value)
                {
                    _ParentElement = value;
                }

                if (value == null)
                {
                    ParentElementId = null;
                } else {
                    ParentElementId = value.Id;
                }
            }
        }

        public virtual long? ParentElementId
        {
            get
            {
                if (_ParentElement != null)
                {
                    if (_ParentElement.Id != _ParentElementId)
                    {
                        _ParentElementId = _ParentElement.Id;
                    }
                }
                return _ParentElementId;
            }

            set
            {
                if (!CompareProperty(_ParentElementId, value))
                {
                    if (_ParentElement != null)
                    {
                        if (_ParentElement.Id != value)
                        {
                            _ParentElement = null;
                        }
                    }
                    AddPersistenceValue("ParentElementId", _ParentElementId);
                   _ParentElementId = value;
                }
            }
        }

        /// <summary>
        /// Indicates whether the object ParentElement is filled.
        /// Note: This is a significantly faster alternative to "ParentElement != null".
        /// </summary>
        public virtual bool ParentElementFilled
        {
            get {
                return _ParentElementId != null;
            }
        }

        #endregion

        public override string GetEntityUniqueCode
        {
            get {
                return Id.ToString();
            }
        }

        #endregion

        public static MenuConfigurationElementRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MenuConfigurationElement))
                    {
                        if (repository == null)
                        {
                            MenuConfigurationElementRepository newRepository = new MenuConfigurationElementRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
            set
            {
                MenuConfigurationElementGenerated.repository = value;
            }
        }
        
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
            {
                Repository.Save((MenuConfigurationElement)this);

                OnAfterPersist();

                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes this object from the Repository.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((MenuConfigurationElement)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Creates a deep copy from this object, using a default clone configuration
        /// and marking the object as new.
        /// </summary>
        /// <returns>A deep copy from this object, not persisted.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual MenuConfigurationElement Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Creates a deep copy from this object.
        /// </summary>
        /// <returns>A deep copy from this object, not persisted.</returns>
        public virtual MenuConfigurationElement Clone(EntityCloneConfiguration configuration)
        {
            MenuConfigurationElement entity = new MenuConfigurationElement();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            } else {
                entity.MenuItemId = MenuItemId;
                entity.ParentElementId = ParentElementId;
           }

            if (ChildElements != null && !configuration.WithoutChilds && ChildElements.Count > 0)
            {
                entity.ChildElements = new EntityList<MenuConfigurationElement>(new List<MenuConfigurationElement>(), 0, int.MaxValue);

                foreach (MenuConfigurationElement currentChildElements in ChildElements)
                {
                    MenuConfigurationElement currentClone = currentChildElements.Clone(configuration);
                    currentClone.ParentElement = entity;
                    entity.ChildElements.Add(currentClone);
                }
            }

            entity.Id = Id;
            entity.IsVisible = IsVisible;
            entity.Order = Order;
            entity.VersionNumber = VersionNumber;

            if (configuration.MarkAsNew)
            {
                entity.MarkNew();
                entity.Id = GenerateRandomId();
            }

            return entity;
        }

        /// <summary>
        /// Gets the generated type code that is used for binary serialization.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            return 1244068866;
        }

        /// <summary>
        /// Gets the generated element name that is used to XML serialize this entity instance.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (ChildElements != null && (ChildElements.Count > 0 || (ChildElements.RemovedIds != null && ChildElements.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)2);
                int _ChildElementsCount = ChildElements != null ? ChildElements.Count : 0;
                int _ChildElementsRemovedCount = ChildElements != null && ChildElements.RemovedIds != null ? ChildElements.RemovedIds.Count : 0;
                bw.Write(_ChildElementsCount);
                bw.Write(_ChildElementsRemovedCount);
                for (int i = 0; i < _ChildElementsCount; i++)
                {
                    ChildElements[i].SerializeToBinary(bw);
                }

                for (int i = 0; i < _ChildElementsRemovedCount; i++)
                {
                    bw.Write(ChildElements.RemovedIds[i]);
                }
            }

            bw.Write((Int16) 11);
            bw.Write(IsVisible);
            if (MenuItem != null)
            {
                bw.Write((Int16) 12);
                bw.Write(MenuItemId);
            }

            bw.Write((Int16) 13);
            bw.Write(Order);
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldCode = br.ReadInt16();
            while (fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN &&
                   fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldCode == (Int16)GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);
                } else if (fieldCode == (Int16)2) // ChildElements
                {
                    int _ChildElementsCount = br.ReadInt32();
                    int _ChildElementsRemovedCount = br.ReadInt32();
                    ChildElements = new EntityList<MenuConfigurationElement>(_ChildElementsCount);
                    for (int i = 0; i < _ChildElementsCount; i++)
                    {
                        ChildElements.Add(BaseEntityDeserializer.DeserializeFromBinary<MenuConfigurationElement>(br));
                    }
                    for (int i = 0; i < _ChildElementsRemovedCount; i++)
                    {
                        ChildElements.RemovedIds.Add(br.ReadInt64());
                    }
                } else if (fieldCode == (Int16)11) // IsVisible
                {
                    IsVisible = br.ReadBoolean();
                } else if (fieldCode == (Int16)12) // MenuItem
                {
                    _MenuItemId = br.ReadInt64();
                } else if (fieldCode == (Int16)13) // Order
                {
                    Order = br.ReadInt32();
                }
                fieldCode = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "ChildElements") && ChildElements != null && ChildElements.Count > 0)
            {
                writer.WriteAttributeString(attributeName, ChildElements.ToString());
            } else if (string.Equals(fieldName, "IsVisible"))
            {
                writer.WriteAttributeString(attributeName, IsVisible.ToString());
            } else if (string.Equals(fieldName, "MenuItem") && MenuItem != null)
            {
                writer.WriteAttributeString(attributeName, MenuItemId.ToString());
            } else if (string.Equals(fieldName, "Order"))
            {
                writer.WriteAttributeString(attributeName, _Order.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "ChildElements") && ChildElements != null && ChildElements.Count > 0)
            {
                writer.WriteAttributeString(attributeName, ChildElements.ToString());
            } else if (string.Equals(fieldName, "IsVisible"))
            {
                writer.WriteAttributeString(attributeName, IsVisible.ToString());
            } else if (string.Equals(fieldName, "MenuItem") && MenuItem != null)
            {
                writer.WriteAttributeString(attributeName, MenuItemId.ToString());
                string entityKey = this.MenuItem.GetExtendedEntityKey();
                if (!aggregatedEntities.ContainsKey(entityKey))
                {
                    BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize() { Key = entityKey, Entity = this.MenuItem, Path = currentPath + ".MenuItem" };
                    aggregatedEntities.Add(entityKey, entityToSerialize);
                }
            } else if (string.Equals(fieldName, "Order"))
            {
                writer.WriteAttributeString(attributeName, _Order.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ChildElements") && ChildElements != null && ChildElements.Count > 0)
            {
                writer.WriteStartElement(elementName);
                ChildElements.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            } else if (string.Equals(fieldName, "IsVisible"))
            {
                writer.WriteElementString(elementName, IsVisible.ToString());
            } else if (string.Equals(fieldName, "MenuItem") && MenuItem != null)
            {
                writer.WriteElementString(elementName, MenuItemId.ToString());
            } else if (string.Equals(fieldName, "Order"))
            {
                writer.WriteElementString(elementName, Order.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ChildElements") && ChildElements != null && ChildElements.Count > 0)
            {
                writer.WriteStartElement(elementName);
                ChildElements.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            } else if (string.Equals(fieldName, "IsVisible"))
            {
                writer.WriteElementString(elementName, IsVisible.ToString());
            } else if (string.Equals(fieldName, "MenuItem") && MenuItem != null)
            {
                writer.WriteElementString(elementName, MenuItemId.ToString());
                string entityKey = this.MenuItem.GetExtendedEntityKey();
                if (!aggregatedEntities.ContainsKey(entityKey))
                {
                    BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize() { Key = entityKey, Entity = this.MenuItem, Path = currentPath + ".MenuItem" };
                    aggregatedEntities.Add(entityKey, entityToSerialize);
                }
            } else if (string.Equals(fieldName, "Order"))
            {
                writer.WriteElementString(elementName, Order.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "ChildElements"))
            {
                ChildElements = new EntityList<MenuConfigurationElement>(reader, elemConfig);
            } else if (string.Equals(fieldName, "IsVisible"))
            {
                reader.Read(); IsVisible = Convert.ToBoolean(reader.Value); reader.Read();;
            } else if (string.Equals(fieldName, "MenuItem"))
            {
                reader.Read(); MenuItemId = Convert.ToInt64(reader.Value); reader.Read();;
            } else if (string.Equals(fieldName, "Order"))
            {
                reader.Read(); Order = Convert.ToInt32(reader.Value); reader.Read();;
            }
        }

        /// <summary>
        /// Sets a field value (String) to an instance of this class.
        /// </summary>
        /// <remarks>This function is generally used by the XML deserializer.</remarks>
        /// <param name="fieldName">The name of the field to be set.</param>
        /// <param name="fieldValue">The string-encoded value of the field to be set.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "ChildElements"))
            {
               throw new NotSupportedException("Cannot set the value of the composition field named \"ChildElements\" from a String because its not supported!"); 
            } else if (string.Equals(fieldName, "IsVisible"))
            {
                _IsVisible = Convert.ToBoolean(fieldValue);
            } else if (string.Equals(fieldName, "MenuItem"))
            {
                MenuItemId = Convert.ToInt64(fieldValue);
            } else if (string.Equals(fieldName, "Order"))
            {
                _Order = Convert.ToInt32(fieldValue);
            }
        }

        /// <summary>
        /// Sets a value for an aggregation defined in this class.
        /// </summary>
        /// <remarks>
        /// This function is useful for (among others) the deserializer, because it allows
        /// the aggregated objects to be fully canonized in one direction, before setting up
        /// their inverse aggregations. Else, if the aggregation set is triggered by both sides,
        /// the process could end in an infinite loop.
        /// </remarks>
        /// <param name="fieldName">The name of the property containing the aggregation that is to be set.</param>
        /// <param name="value">The aggregated object to be set.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            if (string.Equals(fieldName, "MenuItem"))
            {
                this.MenuItem = (MenuItem)value; 
            } else {
                throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }

        /// <summary>
        /// Gets the information on the aggregations of this object, such as the aggregated class and id.
        /// </summary>
        /// <returns>A list of objects, each containing information about an aggregation of this object.</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();

            // MenuItem
            if (MenuItemId > 0)
                aggregations.Add(new AggregationPropertyInformation(){EntityId = MenuItemId, PropertyName = "MenuItem", Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem"});

            return aggregations;
        }

        /// <summary>
        /// Marks all compositions as new.
        /// </summary>
        /// <remarks>
        /// This function is useful for ensuring all compositions are inserted (instead of updated) in the persistance storage.
        /// </remarks>
        /// <param name="deep">Whether it should follow deep composition chains.</param>
        public override void MarkCompositionsNew(bool deep)
        {
            foreach (MenuConfigurationElement _ChildElementsItem in ChildElements)
            {
                _ChildElementsItem.MarkNew(deep);
            }
        }

        /// <summary>
        /// Gets the default XML serialization configuration for this class.
        /// </summary>
        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null)
                    {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig defaultXmlSerializationConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        AttributeXmlSerializationConfig defaultAttributeXmlSerializationConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig defaultElementXmlSerializationConfig = new ElementXmlSerializationConfig();
                        defaultXmlSerializationConfig.AddFieldSerialization("Id", defaultAttributeXmlSerializationConfig);
                        defaultXmlSerializationConfig.AddFieldSerialization("VersionNumber", defaultAttributeXmlSerializationConfig);
                        defaultXmlSerializationConfig.AddFieldSerialization("ChildElements", defaultElementXmlSerializationConfig);
                        defaultXmlSerializationConfig.AddFieldSerialization("IsVisible", defaultAttributeXmlSerializationConfig);
                        defaultXmlSerializationConfig.AddFieldSerialization("MenuItem", defaultAttributeXmlSerializationConfig);
                        defaultXmlSerializationConfig.AddFieldSerialization("Order", defaultAttributeXmlSerializationConfig);

                        _defaultXmlConfig = defaultXmlSerializationConfig;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            if (!(other is MenuConfigurationElement))
            {
                return false;
            }

            return this.Equals((MenuConfigurationElement)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(MenuConfigurationElement other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(MenuConfigurationElement other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions =  compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
                    #region ChildElements

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("ChildElements")))
                    {
                        if (other.ChildElements == null && ChildElements == null)
                        {
                            result = true;
                        } else if (ChildElements != null && other.ChildElements != null)
                        {
                            if (ChildElements.Count == other.ChildElements.Count)
                            {
                                for (int i = 0; result && i < ChildElements.Count; i++)
                                {
                                    if (ChildElements[i] == null && other.ChildElements[i] == null)
                                    {
                                        result = true;
                                    } else if (ChildElements[i] != null && other.ChildElements[i] != null)
                                    {
                                        result = ChildElements[i].Equals(other.ChildElements[i], compareOptionsList, compareHandler);
                                    } else {
                                        result = false;
                                    }
                                }
                            } else {
                                result = false;
                            }
                        } else {
                            result = false;
                        }
                    }

                    #endregion

                    #region Id

                    if (result && compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                    {
                        result = this.Id.Equals(other.Id);
                    }

                    #endregion

                    #region IsVisible

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("IsVisible")))
                    {
                        result = this.IsVisible.Equals(other.IsVisible);
                    }

                    #endregion

                    #region MenuItem

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("MenuItem")))
                    {
                        result = this.MenuItemId.Equals(other.MenuItemId);
                    }

                    #endregion

                    #region Order

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("Order")))
                    {
                        result = this.Order.Equals(other.Order);
                    }

                    #endregion

                    #region ParentElement

                    if (result && (compareOptions == null || compareOptions.ShouldCompare("ParentElement")))
                    {
                        if (other.ParentElementId == null && ParentElementId == null)
                        {
                            result = true;
                        } else if (ParentElementId != null && other.ParentElementId != null)
                        {
                            result = this.ParentElementId.Equals(other.ParentElementId);
                        } else {
                            result = false;
                        }
                    }

                    #endregion

                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Determines whether an AutoMerge operation is directly possible on these entities.
        /// </summary>
        /// <remarks>
        /// The AutoMerge operation may be automatically performed if all the dirty fields were changed
        /// to the same value in the remote instance and there aren't any new entities in compositions.
        /// </remarks>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MenuConfigurationElement otherEntity = (MenuConfigurationElement)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach(string _dirtyProperty in this.DirtyProperties)
                {
                    switch(_dirtyProperty)
                    {
                    case "IsVisible":
                        if (!object.Equals(this.GetPersistenceValue("IsVisible"), otherEntity.IsVisible))
                        {
                            return false;
                        }

                        break;
                    case "Order":
                        if (!object.Equals(this.GetPersistenceValue("Order"), otherEntity.Order))
                        {
                            return false;
                        }

                        break;
                    } // switch(_dirtyProperty)
                } // foreach(string _dirtyProperty in this.DirtyProperties)
            } // if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            MenuConfigurationElement mergedEntity = (MenuConfigurationElement)entity;
            if (!IsDirtyProperty("IsVisible")) this.IsVisible = mergedEntity.IsVisible;
            if (!IsDirtyProperty("Order")) this.Order = mergedEntity.Order;

            // VersionNumber is the only needed field to always merge, in these cases.
            this.VersionNumber = mergedEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (ChildElementsFilled)
            {
                foreach (MenuConfigurationElement currentChildElement in ChildElements)
                {
                    currentChildElement.IsDirty = false;
                    currentChildElement.AfterPersist();
                }
            }

            if (ChildElementsRemovedIdsFilled && ChildElements.RemovedIds != null)
            {
                ChildElements.RemovedIds.Clear();
            }
            
        }
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("IsVisible")))
            {
                _IsVisible = BaseEntity.GetBoolean(dr, "IsVisible");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MenuItem")))
            {
                _MenuItemId = BaseEntity.GetInt64(dr, "MenuItem");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Order")))
            {
                _Order = BaseEntity.GetInt32(dr, "Order");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("ParentElement")))
            {
                _ParentElementId = BaseEntity.GetInt64(dr, "ParentElement");
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether the type can be indexed using BaseEntity indexing mechanism.
        /// </summary>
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

    /// <summary>
    /// Represents a MenuConfigurationElement entity.
    /// </summary>

    [Serializable]
    public class MenuConfigurationElement : MenuConfigurationElementGenerated
    {
        public MenuConfigurationElement() : base()
        {
        }
    }
}
