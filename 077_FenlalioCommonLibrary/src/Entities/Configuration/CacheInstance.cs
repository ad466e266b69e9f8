using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Configuration;


using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlTypes;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using log4net;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
    /// <summary>
    /// Object type that maps into table [CacheInstance]
    /// </summary>
	[BaseEntityMetaData(TypeCode = 152520603, XmlElementName = CLASS_NAME)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CacheInstanceGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Configuration.CacheInstance";
        public const string ENTITY_NAME = "CacheInstance";

        #region Privated variables

        private string _FriendlyName;
        private string _FullName;
        private static CacheInstanceRepository repository = null;

        #endregion


		#region Aggregations

        private AggregationList _DeployedApplicationInfosIds;
        private EntityList<DeployedApplicationInfo> _DeployedApplicationInfos;

		#endregion

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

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
         
		#region FriendlyName
		/// <summary>
		/// Gets or sets the value of the FriendlyName property in the database.
		/// </summary>
		public virtual string FriendlyName
		{
			get { return _FriendlyName; }
			set
			{
				if (!CompareProperty(_FriendlyName, value))
				{
					AddPersistenceValue("FriendlyName", _FriendlyName);
					_FriendlyName = value;
				}
			}
		}
		#endregion
		#region FullName
		/// <summary>
		/// Gets or sets the value of the FullName property in the database.
		/// </summary>
		public virtual string FullName
		{
			get { return _FullName; }
			set
			{
				if (!CompareProperty(_FullName, value))
				{
					AddPersistenceValue("FullName", _FullName);
					_FullName = value;
				}
			}
		}
		#endregion
		#region DeployedApplicationInfos

        /// <summary>
        /// Gets the entities of type Fenlalio.CommonLibrary.Entities.Configuration.DeployedApplicationInfo with the CacheInstanceId equal to the PK of this instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual EntityList<DeployedApplicationInfo> DeployedApplicationInfos
        {
            get
            {
                if (_DeployedApplicationInfos == null)
                {
                    if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deserializing)
                    {
                        this._DeployedApplicationInfos = new EntityList<DeployedApplicationInfo>(new List<DeployedApplicationInfo>(), 0, int.MaxValue);
                        this._DeployedApplicationInfosIds = new AggregationList();
                    }
                    else if (this.Id > 0)
                    {
                        this._DeployedApplicationInfos = Repository.ByCacheInstanceDeployedApplicationInfos(this.Id);
                        if (_DeployedApplicationInfosIds == null)
                        {
                            this._DeployedApplicationInfosIds = new AggregationList();
                            this._DeployedApplicationInfosIds.AddRange(this._DeployedApplicationInfos.ConvertAll<long>(delegate(DeployedApplicationInfo inAggItem) { return inAggItem.Id; }));
                            this._DeployedApplicationInfosIds.MarkAsSaved();
                        }
                    }
                    this._DeployedApplicationInfos.AddedItem += delegate(Collections.CustomListEventArgs<DeployedApplicationInfo> args)
                    {
                        this._DeployedApplicationInfosIds.Insert(args.Index, args.Item.Id);
                    };
                    this._DeployedApplicationInfos.RemovedItem += delegate(Collections.CustomListEventArgs<DeployedApplicationInfo> args)
                    {
                        this._DeployedApplicationInfosIds.RemoveAt(args.Index);
                    };
                    this._DeployedApplicationInfos.ReplacedItem += delegate(Collections.CustomListReplaceItemEventArgs<DeployedApplicationInfo> args)
                    {
                        this._DeployedApplicationInfosIds.Insert(args.Index, args.ReplacingItem.Id);
                        this._DeployedApplicationInfosIds.Remove(args.ReplacedItem.Id);
                    };
                }
                return _DeployedApplicationInfos;
            }
            internal set
            {
                if (RuntimeState == BaseEntityStateEnum.Loading)
                {
                    this._DeployedApplicationInfos = value;
                    _DeployedApplicationInfosIds = new AggregationList();
                    if(this._DeployedApplicationInfos != null)
                    { 
                        this._DeployedApplicationInfosIds.AddRange(this._DeployedApplicationInfos.ConvertAll<long>(delegate(DeployedApplicationInfo inAggItem) { return inAggItem.Id; }));
                        this._DeployedApplicationInfos.AddedItem += delegate(Collections.CustomListEventArgs<DeployedApplicationInfo> args)
                        {
                            this._DeployedApplicationInfosIds.Insert(args.Index, args.Item.Id);
                        };
                        this._DeployedApplicationInfos.RemovedItem += delegate(Collections.CustomListEventArgs<DeployedApplicationInfo> args)
                        {
                            this._DeployedApplicationInfosIds.RemoveAt(args.Index);
                        };
                        this._DeployedApplicationInfos.ReplacedItem += delegate(Collections.CustomListReplaceItemEventArgs<DeployedApplicationInfo> args)
                        {
                            this._DeployedApplicationInfosIds.Insert(args.Index, args.ReplacingItem.Id);
                            this._DeployedApplicationInfosIds.Remove(args.ReplacedItem.Id);
                        };
                    }
                }
           }
        }
        /// <summary>
        /// Gets a list of values representing the primary keys of the type with the same type as this instance that have the value of DeployedApplicationInfosId equal to the primary key of this type.
        /// </summary>
        public virtual AggregationList DeployedApplicationInfosIds
        {
            get
            {
                if (_DeployedApplicationInfosIds == null)
                    _DeployedApplicationInfosIds = new AggregationList(DeployedApplicationInfos.ConvertAll<long>(delegate(DeployedApplicationInfo inItem) { return inItem.Id; }));
                return _DeployedApplicationInfosIds;
            }
            set
            {
                if (!CompareProperty(_DeployedApplicationInfosIds, value))
                {
                    if(_DeployedApplicationInfos != null)
                    {
                        _DeployedApplicationInfos = null;
                    }
                    AddPersistenceValue("DeployedApplicationInfosIds", _DeployedApplicationInfosIds);
                    _DeployedApplicationInfosIds = value;
                }
            }
        }
        /// <summary>
        /// Gets a value indicating if the related entities aggregated are filled or not.
        /// </summary>
        public virtual bool DeployedApplicationInfosFilled
        {
            get
            {
                return this._DeployedApplicationInfosIds != null && this._DeployedApplicationInfosIds.Count > 0;
            }
        }

        /// <summary>
        /// Gets a value indicating if the related entities aggregated were filled with removed ids or not.
        /// </summary>
        public virtual bool DeployedApplicationInfosRemovedIdsFilled
        {
            get
            {
                return this._DeployedApplicationInfosIds != null && this._DeployedApplicationInfosIds.RemovedIds != null && this._DeployedApplicationInfosIds.RemovedIds.Count > 0;
            }
        }

        /// <summary>
        /// Gets a value indicating if the related entities aggregated were filled with added ids or not.
        /// </summary>
        public virtual bool DeployedApplicationInfosAddedIdsFilled
        {
            get
            {
                return this._DeployedApplicationInfosIds != null && this._DeployedApplicationInfosIds.AddedIds != null && this._DeployedApplicationInfosIds.AddedIds.Count > 0;
            }
        }
		#endregion
		
		public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }

        public static CacheInstanceRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(CacheInstance))
                    {
                        if (repository == null)
                        {
                            CacheInstanceRepository newRepository = new CacheInstanceRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set
            {
                repository = value;
            }
        }

        #endregion
                    
		#region Persistence related

        /// <summary>
        /// persists the data
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                CacheInstance.Repository.Save((CacheInstance)this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes the instance
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                CacheInstance.Repository.Delete((CacheInstance)this);
                this.OnAfterPersist();
                ts.Complete();
            }
        }
		public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
		
        public virtual CacheInstance Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual CacheInstance Clone(EntityCloneConfiguration configuration)
        {
            CacheInstance cloneObject = new CacheInstance();

            if (configuration.CleanParents)
            { 
                configuration.CleanParents = false;
            }

			if (!configuration.WithoutChilds)
			{
				cloneObject.DeployedApplicationInfos.AddRange(this.DeployedApplicationInfos);
			}

            cloneObject.FriendlyName = this.FriendlyName;
            cloneObject.FullName = this.FullName;
            cloneObject.Id = this.Id;
            cloneObject.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                cloneObject.MarkNew();
                cloneObject.Id = BaseEntity.GenerateRandomId();
            }

            return cloneObject;
        }

        #endregion

		#region Serialization

        public override int GetSerializationTypeCode()
        {
            return 152520603;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
			// serializing aggregated entities
			// DeployedApplicationInfos is a multiple aggregation
            if (this.DeployedApplicationInfos != null && (this.DeployedApplicationInfos.Count > 0 || this.DeployedApplicationInfosRemovedIdsFilled))
            {
                bw.Write((short)9);
                int aggregationCount = this.DeployedApplicationInfosIds.Count;
                bw.Write(aggregationCount);
                int addedAggregationCount = this.DeployedApplicationInfosIds != null && this.DeployedApplicationInfosIds.AddedIds != null ? this.DeployedApplicationInfosIds.AddedIds.Count : 0;
                bw.Write(addedAggregationCount);
                int removedAggregationCount = this.DeployedApplicationInfosIds != null && this.DeployedApplicationInfosIds.RemovedIds != null ? this.DeployedApplicationInfosIds.RemovedIds.Count : 0;
                bw.Write(removedAggregationCount);
                if (aggregationCount > 0)
                {
                    foreach (long aggregationIdValue in this.DeployedApplicationInfosIds)
                    {
                        bw.Write(aggregationIdValue);
                    }
                }
                if (addedAggregationCount > 0)
                {
                    foreach (long aggregationIdValue in this.DeployedApplicationInfosIds.AddedIds)
                    {
                        bw.Write(aggregationIdValue);
                    }
                }
                if (removedAggregationCount > 0)
                {
                    foreach (long aggregationIdValue in this.DeployedApplicationInfosIds.RemovedIds)
                    {
                        bw.Write(aggregationIdValue);
                    }
                }
            }
            // FriendlyName
            if (this.FriendlyName != null)
            {
                bw.Write((short)10);
                bw.Write(this.FriendlyName);
            }
            // FullName
            if (this.FullName != null)
            {
                bw.Write((short)11);
                bw.Write(this.FullName);
            }
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                switch (token)
                {
                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    case 9:
                        int aggregationCount = br.ReadInt32();
                        int aggregationAddedCount = br.ReadInt32();
                        int aggregationRemovedCount = br.ReadInt32();
                        long[] aggregatedIds = new long[aggregationCount];
                        long[] aggregationAddedIds = new long[aggregationAddedCount];
                        long[] aggregationRemovedIds = new long[aggregationRemovedCount];
                        for (int k = 0; k < aggregationCount; k++)
                        {
                            aggregatedIds[k] = br.ReadInt64();
                        }
                        for (int k = 0; k < aggregationAddedCount; k++)
                        {
                            aggregationAddedIds[k] = br.ReadInt64();
                        }
                        for (int k = 0; k < aggregationRemovedCount; k++)
                        {
                            aggregationRemovedIds[k] = br.ReadInt64();
                        }
                        this.DeployedApplicationInfosIds = new AggregationList(aggregationAddedIds, aggregatedIds, aggregationRemovedIds);
                        break;
                    case 10: // FriendlyName
                        this.FriendlyName = br.ReadString();
                        break;
                    case 11: // FullName
                        this.FullName = br.ReadString();
                        break;
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
                if (this.DeployedApplicationInfos != null && this.DeployedApplicationInfos.Count > 0)
                {
                    throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"DeployedApplicationInfos\" as an attribute!");
                }
                return;
            }
            if (string.Equals(fieldName, "FriendlyName"))
            {
                if (this.FriendlyName != null)
                    writer.WriteAttributeString(attributeName, this.FriendlyName.ToString());
                return;
            }
            if (string.Equals(fieldName, "FullName"))
            {
                if (this.FullName != null)
                    writer.WriteAttributeString(attributeName, this.FullName.ToString());
                return;
            }
       }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
                if (this.DeployedApplicationInfos != null && this.DeployedApplicationInfos.Count > 0)
                {
                    throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"DeployedApplicationInfos\" as an attribute!");
                }
                return;
            }
            if (string.Equals(fieldName, "FriendlyName"))
            {
                if (this.FriendlyName != null)
                    writer.WriteAttributeString(attributeName, this.FriendlyName.ToString());
                return;
            }
            if (string.Equals(fieldName, "FullName"))
            {
                if (this.FullName != null)
                    writer.WriteAttributeString(attributeName, this.FullName.ToString());
                return;
            }
       }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
                if (this.DeployedApplicationInfos != null && this.DeployedApplicationInfos.Count > 0)
                {
                    this.DeployedApplicationInfosIds.ToXml(writer, elementName);
                }
                return;
            }
            if (string.Equals(fieldName, "FriendlyName"))
            {
                if (this.FriendlyName != null)
                    writer.WriteElementString(elementName, this.FriendlyName.ToString());
                return;
            }
            if (string.Equals(fieldName, "FullName"))
            {
                if (this.FullName != null)
                    writer.WriteElementString(elementName, this.FullName.ToString());
            }
       }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        { 
            if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
                if (this.DeployedApplicationInfos != null && this.DeployedApplicationInfos.Count > 0)
                {
                    this.DeployedApplicationInfosIds.ToXml(writer, elementName);
                    string objKey = "";
                    foreach (BaseEntity objToSerialize in this.DeployedApplicationInfos)
                    {
                        objKey = objToSerialize.GetExtendedEntityKey();
                        if (!aggregatedEntities.ContainsKey(objKey))
                        {
                            BaseEntityToSerialize objToSer = new BaseEntityToSerialize()
                            {
                                Key = objKey,
                                Entity = objToSerialize,
                                Path = currentPath + ".DeployedApplicationInfos"
                            };
                            aggregatedEntities.Add(objKey, objToSer);
                        }
                    }
                }
                return;
            }
            if (string.Equals(fieldName,"FriendlyName"))
            {
                if (this.FriendlyName != null)
                    writer.WriteElementString(elementName, this.FriendlyName.ToString());
                return;
            }
            if (string.Equals(fieldName,"FullName"))
            {
                if (this.FullName != null)
                    writer.WriteElementString(elementName, this.FullName.ToString());
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
                if(!reader.IsEmptyElement)
                    this.DeployedApplicationInfosIds = new AggregationList(reader);
                return;
            }
            if (string.Equals(fieldName, "FriendlyName"))
            {
                reader.Read(); this.FriendlyName = reader.Value; reader.Read();
                return;
            }
            if (string.Equals(fieldName, "FullName"))
            {
                reader.Read(); this.FullName = reader.Value; reader.Read();
                return;
            }
        }

		public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
                throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"DeployedApplicationInfos\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "FriendlyName"))
            {
                this._FriendlyName = fieldValue;
            } 
            if (string.Equals(fieldName, "FullName"))
            {
                this._FullName = fieldValue;
            } 
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            if (string.Equals(fieldName, "DeployedApplicationInfos"))
            {
				DeployedApplicationInfo newAggValue = (DeployedApplicationInfo)value;
				this.DeployedApplicationInfosIds.Remove(newAggValue.Id);
                this.DeployedApplicationInfos.Add(newAggValue); return;    
            } 
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

	    public override List<AggregationPropertyInformation> GetAggregationsInfo()
	    {
	        var result = new List<AggregationPropertyInformation>();
            
            foreach (var dataPair in DeployedApplicationInfosIds)
            {
                result.Add(new AggregationPropertyInformation
                {
                    EntityId = dataPair,
                    PropertyName = "DeployedApplicationInfos",
                    Namespace = "Fenlalio.CommonLibrary.Entities.Configuration.DeployedApplicationInfo"
                });
            }

            return result;
	    }

        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion

        #region XML Serialization

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig _config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elConfig = new ElementXmlSerializationConfig();
                                    _config.AddFieldSerialization("Id", attrConfig);
                        _config.AddFieldSerialization("VersionNumber", attrConfig);
                        _config.AddFieldSerialization("DeployedApplicationInfos", elConfig);
                        _config.AddFieldSerialization("FriendlyName", attrConfig);
                        _config.AddFieldSerialization("FullName", attrConfig);
                        _defaultXmlConfig = _config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion

		#region Equals/GethashCode

        public override bool Equals(object other)
        {
            if (other is CacheInstance)
                return this.Equals((CacheInstance)other, null as BaseEntityComparisonOptionsCollection);
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(CacheInstance other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(CacheInstance other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnValue = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions typeOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAll = typeOptions == null || typeOptions.CompareAllValues;

                        if (returnValue && (typeOptions == null || typeOptions.ShouldCompare("DeployedApplicationInfos")))
                        {
                            if (other.DeployedApplicationInfosIds == null && DeployedApplicationInfosIds == null)
                            {
                                returnValue = true;
                            }
                            else if (DeployedApplicationInfosIds != null && other.DeployedApplicationInfosIds != null)
                            {
                                returnValue = DeployedApplicationInfosIds.Equals(other.DeployedApplicationInfosIds);
                            }
                            else
                            {
                               returnValue = false;
                            }
                        }
                        if (returnValue && (typeOptions == null || typeOptions.ShouldCompare("FriendlyName")))
                        {
                            if (other.FriendlyName == null && FriendlyName == null)
                            {
                                returnValue = true;
                            }
                            else if (FriendlyName != null && other.FriendlyName != null)
                            {
                                returnValue = FriendlyName.Equals(other.FriendlyName);
                            }
                            else
                            {
                               returnValue = false;
                            }
                        }
                        if (returnValue && (typeOptions == null || typeOptions.ShouldCompare("FullName")))
                        {
                            if (other.FullName == null && FullName == null)
                            {
                                returnValue = true;
                            }
                            else if (FullName != null && other.FullName != null)
                            {
                                returnValue = FullName.Equals(other.FullName);
                            }
                            else
                            {
                               returnValue = false;
                            }
                        }
                    if (returnValue && compareAll && (typeOptions == null || typeOptions.ShouldCompare("Id")))
                    {
                        returnValue = this.Id.Equals(other.Id);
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

        #region Other methods

        public override Repository GetRepository()
        {
            return Repository;
        }


        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CacheInstance persientObj = (CacheInstance)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string prop in this.DirtyProperties)
                {
                    switch (prop)
                    {
                        case "FriendlyName":
                            if (!object.Equals(GetPersistenceValue("FriendlyName"), persientObj.FriendlyName))
                                return false;
                            break;
                        case "FullName":
                            if (!object.Equals(GetPersistenceValue("FullName"), persientObj.FullName))
                                return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            CacheInstance persientObj = (CacheInstance)entity;
            if (!IsDirtyProperty("FriendlyName")) this.FriendlyName = persientObj.FriendlyName;
            if (!IsDirtyProperty("FullName")) this.FullName = persientObj.FullName;
            this.VersionNumber = persientObj.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if(this.DeployedApplicationInfosRemovedIdsFilled)
            {
                this.DeployedApplicationInfosIds.RemovedIds.Clear();
            } 
            if(this.DeployedApplicationInfosAddedIdsFilled)
            {
                this.DeployedApplicationInfosIds.AddedIds.Clear();
            } 
        }


        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("FriendlyName")))
                _FriendlyName = (string)GetString(dr, "FriendlyName");

            if (!dr.IsDBNull(dr.GetOrdinal("FullName")))
                _FullName = (string)GetString(dr, "FullName");

        }

        #endregion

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
    /// Object type that maps into table [CacheInstance]
    /// </summary>
    [Serializable]
    public class CacheInstance : CacheInstanceGenerated
    {
    }
}
