using System;
using System.Transactions;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Data;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    /// Generated entity class which has a composition of the entity class: Fenlalio.CommonLibrary.Entities.Common.Owner (Owners)
    /// Inherits the functionality from the entity class: BaseEntity
    [Serializable]
    [BaseEntityMetaData(TypeCode=-1755209295, XmlElementName="Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]  
    public abstract class HomePageAlertGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert";
        public const string ENTITY_NAME = "HomePageAlert";
        
        protected string _Owner;
        protected string _Body;
        protected string _Title;
        protected bool _HasTranslatorPlaceHolders;
        protected DateTime _When;
        protected EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner> _Owners;
        
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static HomePageAlertRepository repository;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }
        
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
        
        public virtual string Owner
        {
            get { return _Owner; }
            set
            {
                if (!CompareProperty(this._Owner, value))
                {
                    this.AddPersistenceValue("Owner", this._Owner);
                    this._Owner = value;
                }
            }
        }
        
        public virtual string Body
        {
            get { return _Body; }
            set
            {
                if (!CompareProperty(this._Body, value))
                {
                    this.AddPersistenceValue("Body", this._Body);
                    this._Body = value;
                }
            }
        }
        
        public virtual string Title
        {
            get { return _Title; }
            set
            {
                if (!CompareProperty(this._Title, value))
                {
                    this.AddPersistenceValue("Title", this._Title);
                    this._Title = value;
                }
            }
        }
        
        public virtual bool HasTranslatorPlaceHolders
        {
            get { return _HasTranslatorPlaceHolders; }
            set
            {
                if (!CompareProperty(this._HasTranslatorPlaceHolders, value))
                {
                    this.AddPersistenceValue("HasTranslatorPlaceHolders", this._HasTranslatorPlaceHolders);
                    this._HasTranslatorPlaceHolders = value;
                }
            }
        }
        
        public virtual DateTime When
        {
            get { return _When; }
            set
            {
                if (!CompareProperty(this._When, value))
                {
                    this.AddPersistenceValue("When", this._When);
                    this._When = value;
                }
            }
        }


        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner> Owners
        {
            get
            {
                if (this._Owners == null)
                {
                    if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Merge)
                    {
                        this._Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(new List<Fenlalio.CommonLibrary.Entities.Common.Owner>(), 0, int.MaxValue);
                    }
                    else if (this.Id > 0)
                    {
                        this._Owners = Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.ByHomePageAlertOwners(this.Id);
                        
                        foreach (Fenlalio.CommonLibrary.Entities.Common.Owner owner in this._Owners)
                        {
                            owner.HomePageAlertOwners = (HomePageAlert) this;
                        }
                    }
                    this._Owners.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToOwners);
                    this._Owners.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromOwners);
                }
                return this._Owners;
            }
            set
            {
                if (this._Owners != value)
                {
                    if (this._Owners != null)
                    {
                        this._Owners.AddedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToOwners);
                        this._Owners.RemovedItem -= new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromOwners);

                        foreach (Fenlalio.CommonLibrary.Entities.Common.Owner owner in this._Owners)
                        {
                            owner.HomePageAlertOwners = null;
                        }
                    }
                    
                    this._Owners = value;
                    
                    if (this._Owners != null)
                    {
                        this._Owners.AddedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToOwners);
                        this._Owners.RemovedItem += new CustomListEventHandler<Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromOwners);

                        foreach (Fenlalio.CommonLibrary.Entities.Common.Owner owner in this._Owners)
                        {
                            owner.HomePageAlertOwners = (HomePageAlert) this;
                        }
                    }
                }                
            }
        }

        protected virtual void OnOwnerAddedToOwners(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Common.Owner> args)
        {
            args.Item.HomePageAlertOwners = (HomePageAlert) this;
        }

        protected virtual void OnOwnerRemovedFromOwners(CustomListEventArgs<Fenlalio.CommonLibrary.Entities.Common.Owner> args)
        {
            args.Item.HomePageAlertOwners = null;
        }

        public virtual bool OwnersFilled
        {
            get { return this._Owners != null && this._Owners.Count > 0;  }
        }
        
        public virtual bool OwnersRemovedIdsFilled
        {
            get { return this._Owners != null && this._Owners.RemovedIds.Count > 0; }
        }
        
        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        /// <summary> Property that returns the repository for HomePageAlert.
        /// It also contains Save and  GetNew methods for HomePageAlert
        /// </summary>
        public static HomePageAlertRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(HomePageAlert))
                    {
                        if (repository == null)
                        {
                            HomePageAlertRepository newRepository = new HomePageAlertRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((HomePageAlert) this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((HomePageAlert) this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual HomePageAlert Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual HomePageAlert Clone(EntityCloneConfiguration configuration)
        {
            HomePageAlert newHomePageAlert = new HomePageAlert();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            newHomePageAlert.Body = this.Body;
            newHomePageAlert.HasTranslatorPlaceHolders = this.HasTranslatorPlaceHolders;
            newHomePageAlert.Id = this.Id;
            newHomePageAlert.Owner = this.Owner;
            
            if (this.Owners != null && !configuration.WithoutChilds && this.Owners.Count > 0)
            {
                newHomePageAlert.Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(new List<Fenlalio.CommonLibrary.Entities.Common.Owner>(), 0, int.MaxValue);
                
                foreach (Fenlalio.CommonLibrary.Entities.Common.Owner owners in this.Owners)
                {
                    Fenlalio.CommonLibrary.Entities.Common.Owner newOwners = owners.Clone(configuration);
                    newOwners.HomePageAlertOwners = newHomePageAlert;
                    newHomePageAlert.Owners.Add(newOwners);
                }
            }
            
            newHomePageAlert.Title = this.Title;
            newHomePageAlert.VersionNumber = this.VersionNumber;
            newHomePageAlert.When = this.When;
            
            if (configuration.MarkAsNew)
            {
                newHomePageAlert.MarkNew();
                newHomePageAlert.Id = GenerateRandomId();
            }

            return newHomePageAlert;
        }

        public override int GetSerializationTypeCode()
        {
            return -1755209295;
        }
        
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.Body != null)
            {
                bw.Write((short) 2);
                bw.Write(this.Body);
            }

            bw.Write((short) 10);
            bw.Write(this.HasTranslatorPlaceHolders);
            
            if (this.Owner != null)
            {
                bw.Write((short) 12);
                bw.Write(this.Owner);
            }

		    if (this.Owners != null && (this.Owners.Count > 0 || (this.Owners.RemovedIds != null && this.Owners.RemovedIds.Count > 0)))
            {
                bw.Write((short) 13);
                
                int compositionCount = (this.Owners != null) ? this.Owners.Count : 0;
                int compositionRemovedIdsCount = (this.Owners != null && this.Owners.RemovedIds != null) ? this.Owners.RemovedIds.Count : 0;
                
                bw.Write(compositionCount);
                bw.Write(compositionRemovedIdsCount);
                
                for (int i = 0; i < compositionCount; i++)
                {
                    this.Owners[i].SerializeToBinary(bw);
                }
                
                for (int i = 0; i < compositionRemovedIdsCount; i++)
                {
                    bw.Write(this.Owners.RemovedIds[i]);
                }
            }
            
            if (this.Title != null)
            {
                bw.Write((short) 15);
                bw.Write(this.Title);
            }

            bw.Write((short) 24);
            bw.Write(this.When.Ticks);
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN); //BaseEntity token
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                switch (token)
                {
                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 2:
                        Body = br.ReadString();
                        break;
                    case 10:
                        HasTranslatorPlaceHolders = br.ReadBoolean();
                        break;
                    case 12:
                        Owner = br.ReadString();
                        break;
                    case 13:
                        int compositionCount = br.ReadInt32();
                        int compositionRemovedIdsCount = br.ReadInt32();
                        
                        this.Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(compositionCount);
                        for (int i = 0; i < compositionCount; i++)
                        {
                            this.Owners.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.Owner>(br));
                        }
                        
                        for (int i = 0; i < compositionRemovedIdsCount; i++)
                        {
                            this.Owners.RemovedIds.Add(br.ReadInt64());
                        }
                        break;
                    case 15:
                        Title = br.ReadString();
                        break;
                    case 24:
                        When = new DateTime(br.ReadInt64());
                        break;
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "Body"))
            {
                if (this.Body != null)
                {
                    writer.WriteAttributeString(attributeName, this.Body.ToString());
                }
                return;
            }

            if (String.Equals(fieldName, "HasTranslatorPlaceHolders"))
            {
                writer.WriteAttributeString(attributeName, this.HasTranslatorPlaceHolders.ToString());
                return;
            }
            
            if (String.Equals(fieldName, "Owner"))
            {
                if (this.Owner != null)
                {
                    writer.WriteAttributeString(attributeName, this.Owner.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "Owners"))
            {
                if (this.Owners!=null && this.Owners.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, this.Owners.ToString());
                }
                return;
            }
            
            if (String.Equals(fieldName, "Title"))
            {
                if (this.Title != null)
                {
                    writer.WriteAttributeString(attributeName, this.Title.ToString());
                }
                return;
            }
            
            if (String.Equals(fieldName, "When"))
            {
                writer.WriteAttributeString(attributeName, this.When.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
                return;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "Body"))
            {
                if (this.Body != null)
                {
                    writer.WriteAttributeString(attributeName, this.Body.ToString());
                }
                return;
            }

            if (String.Equals(fieldName, "HasTranslatorPlaceHolders"))
            {
                writer.WriteAttributeString(attributeName, this.HasTranslatorPlaceHolders.ToString());
                return;
            }
            
            if (String.Equals(fieldName, "Owner"))
            {
                if (this.Owner != null)
                {
                    writer.WriteAttributeString(attributeName, this.Owner.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "Owners"))
            {
                if (this.Owners!=null && this.Owners.Count > 0)
                {
                    writer.WriteAttributeString(attributeName, this.Owners.ToString());
                }
                return;
            }
            
            if (String.Equals(fieldName, "Title"))
            {
                if (this.Title != null)
                {
                    writer.WriteAttributeString(attributeName, this.Title.ToString());
                }
                return;
            }
            
            if (String.Equals(fieldName, "When"))
            {
                writer.WriteAttributeString(attributeName, this.When.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "Body"))
            {
                if (this.Body != null)
                {
                    writer.WriteElementString(elementName, this.Body.ToString());
                }
                return;
            }

            if (String.Equals(fieldName, "HasTranslatorPlaceHolders"))
            {
                writer.WriteElementString(elementName, this.HasTranslatorPlaceHolders.ToString());
                return;
            }
            
            if (String.Equals(fieldName, "Owner"))
            {
                if (this.Owner != null)
                {
                    writer.WriteElementString(elementName, this.Owner.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "Owners"))
            {
                if (this.Owners!=null && this.Owners.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.Owners.ToXml(writer, elemConfig);
                    writer.WriteEndElement();//fieldName
                }
                return;
            }
            
            if (String.Equals(fieldName, "Title"))
            {
                if (this.Title != null)
                {
                    writer.WriteElementString(elementName, this.Title.ToString());
                }
                return;
            }
            
            if (String.Equals(fieldName, "When"))
            {
                writer.WriteElementString(elementName, this.When.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
                return;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "Body"))
            {
                if (this.Body != null)
                {
                    writer.WriteElementString(elementName, this.Body.ToString());
                }
                return;
            }

            if (String.Equals(fieldName, "HasTranslatorPlaceHolders"))
            {
                writer.WriteElementString(elementName, this.HasTranslatorPlaceHolders.ToString());
                return;
            }
            
            if (String.Equals(fieldName, "Owner"))
            {
                if (this.Owner != null)
                {
                    writer.WriteElementString(elementName, this.Owner.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "Owners"))
            {
                if (this.Owners!=null && this.Owners.Count > 0)
                {
                    writer.WriteStartElement(elementName);
                    this.Owners.ToXml(writer, elemConfig);
                    writer.WriteEndElement();//fieldName
                }
                return;
            }
            
            if (String.Equals(fieldName, "Title"))
            {
                if (this.Title != null)
                {
                    writer.WriteElementString(elementName, this.Title.ToString());
                }
                return;
            }
            
            if (String.Equals(fieldName, "When"))
            {
                writer.WriteElementString(elementName, this.When.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo));
                return;
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "Body"))
            {
                reader.Read();
                this.Body = reader.Value;
                reader.Read();
                return;
            }

            if (String.Equals(fieldName, "HasTranslatorPlaceHolders"))
            {
                reader.Read();
                this.HasTranslatorPlaceHolders = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "Owner"))
            {
                reader.Read();
                this.Owner = reader.Value;
                reader.Read();
                return;
            }

            if (string.Equals(fieldName, "Owners"))
            {
                this.Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(reader, elemConfig);
                return;
            }
            
            if (String.Equals(fieldName, "Title"))
            {
                reader.Read();
                this.Title = reader.Value;
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "When"))
            {
                reader.Read();
                this.When = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
                reader.Read();
                return;
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "Body"))
            {
                this._Body = fieldValue;
                return;
            }

            if (String.Equals(fieldName, "HasTranslatorPlaceHolders"))
            {
                this._HasTranslatorPlaceHolders = Convert.ToBoolean(fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "Owner"))
            {
                this._Owner = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "Owners"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Owners\" from a String because its not supported!");
            }
            
            if (String.Equals(fieldName, "Title"))
            {
                this._Title = fieldValue;
                return;
            }
            
            if (String.Equals(fieldName, "When"))
            {
                this._When = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
                return;
            }
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException("Unknown Aggregation field: " + fieldName + "!");
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
            
            return aggregations;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (BaseEntity entity in this.Owners)
            {
                entity.MarkNew(deep);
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
                        AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        
                        config.AddFieldSerialization("Id", attribConfig);
                        config.AddFieldSerialization("VersionNumber", attribConfig);
                        config.AddFieldSerialization("Body", attribConfig);
                        config.AddFieldSerialization("HasTranslatorPlaceHolders", attribConfig);
                        config.AddFieldSerialization("Owner", attribConfig);
                        config.AddFieldSerialization("Owners", elemConfig);
                        config.AddFieldSerialization("Title", attribConfig);
                        config.AddFieldSerialization("When", attribConfig);

                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            return other is HomePageAlert && Equals((HomePageAlert) other, null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(HomePageAlert other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(HomePageAlert other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool shouldCompareAllValues = options == null || options.CompareAllValues;

                    if (equals && (options == null || options.ShouldCompare("Body")))
                    {
                        if (other.Body == null && this.Body == null)
                        {
                            equals = true;
                        }
                        else if (this.Body != null && other.Body != null)
                        {
                            equals = this.Body.Equals(other.Body);
                        }
                        else
                        {
                            equals = false;
                        }
                    }

                    if (equals && (options == null || options.ShouldCompare("HasTranslatorPlaceHolders")))
                    {
                        equals = this.HasTranslatorPlaceHolders.Equals(other.HasTranslatorPlaceHolders);
                    }

                    if (equals && shouldCompareAllValues && (options == null || options.ShouldCompare("Id")))
                    {
                        equals = this.Id.Equals(other.Id);
                    }

                    if (equals && (options == null || options.ShouldCompare("Owner")))
                    {
                        if (other.Owner == null && this.Owner == null)
                        {
                            equals = true;
                        }
                        else if (this.Owner != null && other.Owner != null)
                        {
                            equals = this.Owner.Equals(other.Owner);
                        }
                        else
                        {
                            equals = false;
                        }
                    }

                    if (equals && (options == null || options.ShouldCompare("Owners")))
                    {
                        if (other.Owners == null && this.Owners == null)
                        {
                            equals = true;
                        }
                        else if (this.Owners != null && other.Owners != null)
                        {
                            if (this.Owners.Count == other.Owners.Count)
                            {
                                for (int i = 0; equals && i < this.Owners.Count; i++)
                                {
                                    if (this.Owners[i] == null && other.Owners[i] == null)
                                    {
                                        equals = true;
                                    }
                                    else if (this.Owners[i] != null && other.Owners[i] != null)
                                    {
                                        equals = this.Owners[i].Equals(other.Owners[i],compareOptionsList,compareHandler);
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

                    if (equals && (options == null || options.ShouldCompare("Title")))
                    {
                        if (other.Title == null && this.Title == null)
                        {
                            equals = true;
                        }
                        else if (this.Title != null && other.Title != null)
                        {
                            equals = this.Title.Equals(other.Title);
                        }
                        else
                        {
                            equals = false;
                        }
                    }

                    if (equals && (options == null || options.ShouldCompare("When")))
                    {
                        equals = this.When.Equals(other.When);
                    }
                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }

        /// <summary>
        /// Get the repository for this entity type.
        /// </summary>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Method that indicates if current changes in the entity can be automaticly resolved with the changes of another instance.
        /// That "another instance" is in the database, modified by another transaction.
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            HomePageAlert entityInDataBase = (HomePageAlert) entity;
            
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string dirtyProperty in this.DirtyProperties)
                {
                    switch (dirtyProperty)
                    {
                        case "Body":
                            if (!object.Equals(this.GetPersistenceValue("Body"), entityInDataBase.Body)) return false; 
                            break;

                        case "HasTranslatorPlaceHolders":
                            if (!object.Equals(this.GetPersistenceValue("HasTranslatorPlaceHolders"), entityInDataBase.HasTranslatorPlaceHolders)) return false; 
                            break;
                            
                        case "Owner":
                            if (!object.Equals(this.GetPersistenceValue("Owner"), entityInDataBase.Owner)) return false; 
                            break;

                        case "Title":
                            if (!object.Equals(this.GetPersistenceValue("Title"), entityInDataBase.Title)) return false; 
                            break;
                            
                        case "When":
                            if (!object.Equals(this.GetPersistenceValue("When"), entityInDataBase.When)) return false; 
                            break;
                            
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Method that updates the modification of another instance of the enetity to the local one. Locally changed properties are kept. 
        /// This method is called only if there was no unresolved dirty properties conflict.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            HomePageAlert entityInDataBase = (HomePageAlert) entity;
            if (!IsDirtyProperty("Body")) this.Body = entityInDataBase.Body;
            if (!IsDirtyProperty("HasTranslatorPlaceHolders")) this.HasTranslatorPlaceHolders = entityInDataBase.HasTranslatorPlaceHolders;
            if (!IsDirtyProperty("Owner")) this.Owner = entityInDataBase.Owner;
            if (!IsDirtyProperty("Title")) this.Title = entityInDataBase.Title;
            if (!IsDirtyProperty("When")) this.When = entityInDataBase.When;
            this.VersionNumber = entityInDataBase.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
       
            if (OwnersFilled)
            {
                foreach (BaseEntity childEntity in this.Owners)
                {
                    childEntity.IsDirty = false;
                    childEntity.AfterPersist();
                }
            }
     
            if (OwnersRemovedIdsFilled && this.Owners.RemovedIds != null)
            {
                this.Owners.RemovedIds.Clear();
            }         
        }
        
        protected override void FillInternal(IDataReader dr)
        {
             base.FillInternal(dr);
              
            if (!dr.IsDBNull(dr.GetOrdinal("Body"))) _Body = GetString(dr, "Body");
            if (!dr.IsDBNull(dr.GetOrdinal("HasTranslatorPlaceHolders"))) _HasTranslatorPlaceHolders = GetBoolean(dr, "HasTranslatorPlaceHolders");
            if (!dr.IsDBNull(dr.GetOrdinal("Owner"))) _Owner = GetString(dr, "Owner");
            if (!dr.IsDBNull(dr.GetOrdinal("Title"))) _Title = GetString(dr, "Title");
            if (!dr.IsDBNull(dr.GetOrdinal("When"))) _When = GetDateTime(dr, "When");
        }

        public static new bool IsIndexable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the raw data that will be used to index the object in a full text index
        /// engine. It is built from the Body field.
        /// </summary>
        /// <returns>The raw data</returns>
        public override string GetIndexRawData()
        {
            StringBuilder rawData = new StringBuilder();

            rawData.Append(this.Body);

            return rawData.ToString().Trim();
        }

        public virtual void Validate()
        {
        }
    }
    
    ///<summary>
    ///Entity class which represents the HomePageAlert entity.
    ///Inherits the Generated version which has all the HomePageAlert mappings already done.
    ///</summary>
    [Serializable]
    public class HomePageAlert : HomePageAlertGenerated
    {
    }
}
