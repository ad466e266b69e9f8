namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Serialization;

    [Serializable()]
    [BaseEntityMetaDataAttribute(TypeCode = 464509211, XmlElementName = CLASS_NAME)]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class OrderByClauseGenerated : BaseEntity
    {
        #region Constants

        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.OrderByClause";
        public const string ENTITY_NAME = "OrderByClause";

        #endregion

        #region Private fields

        private string _Alias;
        private OrderByDirectionEnum _Direction;
        private long _CustomQueryOrderById;
        private CustomQuery _CustomQueryOrderBy;

        private static OrderByClauseRepository repository;

        #endregion

        #region Metadata properties

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        #endregion

        #region Fields

        public virtual string Alias
		{
		    get { return _Alias;  }
		    set 
		    {
				if (!CompareProperty(_Alias, value))
				{
					AddPersistenceValue("Alias", _Alias);
					_Alias = value;
				}
		    }
		}
        public virtual OrderByDirectionEnum Direction
		{
		    get { return _Direction;  }
		    set 
		    {
				if (!CompareProperty(_Direction, value))
				{
					AddPersistenceValue("Direction", _Direction);
					_Direction = value;
				}
		    }
		}
        #endregion

        #region References

        [XmlIgnore]
        public virtual CustomQuery CustomQueryOrderBy
		{
		    get 
		    {
				if (RuntimeState != BaseEntityStateEnum.CreatedWithNoProperties && _CustomQueryOrderBy == null && _CustomQueryOrderById > 0)
				{
					_CustomQueryOrderBy = CustomQueryGenerated.Repository.GetById(_CustomQueryOrderById);
				}
				return _CustomQueryOrderBy;
		    }
		    set 
		    {
				if (_CustomQueryOrderBy != value)
				{
					_CustomQueryOrderBy = value;
				}
				if (value == null)
				{
					CustomQueryOrderById = 0;
				}
				else
				{
					CustomQueryOrderById = value.Id;
				}
		    }
		}

        public virtual long CustomQueryOrderById
		{
		    get 
		    {
				if (_CustomQueryOrderBy != null && _CustomQueryOrderBy.Id != _CustomQueryOrderById)
				{
					_CustomQueryOrderById = _CustomQueryOrderBy.Id;
				}
			    return _CustomQueryOrderById;
		    }
		    set 
		    {
			    if (!CompareProperty(_CustomQueryOrderById, value))
			    {                
				    if (_CustomQueryOrderBy != null && _CustomQueryOrderBy.Id != value)
				    {
					    _CustomQueryOrderBy = null;
				    }

					AddPersistenceValue("CustomQueryOrderById", _CustomQueryOrderById);
				    _CustomQueryOrderById = value;
			    }
		    }
		}

        public virtual bool CustomQueryOrderByFilled
        {
            get
            {
                return _CustomQueryOrderById > 0;
            }
        }

        #endregion

        #region AuditLoggingUtils
        public override string GetEntityUniqueCode { get { return Id.ToString(); } }
        #endregion

        #region Repository

        public static OrderByClauseRepository Repository
        {
            get
            {
                if (repository == null) lock (typeof(OrderByClause))
                    {
                        if (repository == null)
                        {
							OrderByClauseRepository newRepository = new OrderByClauseRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                return repository;
            }
            set { repository = value; }
        }

        #endregion

        #region Persist & Delete

        public override void Persist()
        {
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
				Repository.Save((OrderByClause)this);
				OnAfterPersist();
                ts.Complete();
            }	
        }

        public override void Delete()
        {
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((OrderByClause)this);
				OnAfterPersist();
                ts.Complete();
            }	
        }

        #endregion

        #region Clonning

        public override Object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual OrderByClause Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual OrderByClause Clone(EntityCloneConfiguration configuration)
		{
			OrderByClause toRet = new OrderByClause();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false; // We need to clear parents just once for the current entity - on recursive calls it will remain so..
            }
            else
            {
				toRet.CustomQueryOrderById = this.CustomQueryOrderById;
            }
            
            toRet.Alias = this.Alias;
            toRet.Direction = this.Direction;
            toRet.Id = this.Id;
            toRet.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				toRet.MarkNew();
                toRet.Id = GenerateRandomId();
			}

			return toRet;
        }

		#endregion

		#region Serialization

		public override int GetSerializationTypeCode()
		{
			return 464509211;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.Alias != null)
            {
                bw.Write((Int16)1);
                bw.Write(this.Alias);
            }
            bw.Write((Int16)11);
            bw.Write(this.Direction.GetHashCode());
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);// to base token

            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
			Int16 fieldMarkerAndMode = br.ReadInt16();
            while (fieldMarkerAndMode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldMarkerAndMode != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldMarkerAndMode == 0)
                {  
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldMarkerAndMode == 1)
                {
                    Alias = br.ReadString();
                }
                else if (fieldMarkerAndMode == 11)
                {
                    Direction = (OrderByDirectionEnum)br.ReadInt32();
                }
				fieldMarkerAndMode = br.ReadInt16();
            }
        }

		#region XML

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            if (string.Equals(fieldName, "Alias"))
            {
                if (Alias != null)
                {
                    writer.WriteAttributeString(attributeName, Alias.ToString());
                }
            }
            else if (string.Equals(fieldName, "Direction"))
            {
                writer.WriteAttributeString(attributeName, Direction.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
            if (string.Equals(fieldName, "Alias"))
            {
                if (Alias != null)
                {
                    writer.WriteAttributeString(attributeName, Alias.ToString());
                }
            }
            else if (string.Equals(fieldName, "Direction"))
            {
                writer.WriteAttributeString(attributeName, Direction.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Alias"))
            {
                if (Alias != null)
                {
                    writer.WriteElementString(elementName, Alias.ToString());
                }
            }
            else if (string.Equals(fieldName, "Direction"))
            {
                writer.WriteElementString(elementName, Direction.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (string.Equals(fieldName, "Alias"))
            {
                if (Alias != null)
                {
                    writer.WriteElementString(elementName, Alias.ToString());
                }
            }
            else if (string.Equals(fieldName, "Direction"))
            {
                writer.WriteElementString(elementName, Direction.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
        {
			if (string.Equals(fieldName, "Alias"))
			{
				reader.Read();
				Alias = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Direction"))
			{
				reader.Read();
				Direction = (OrderByDirectionEnum)Enum.Parse(typeof(OrderByDirectionEnum), reader.Value);
				reader.Read();
			}
        }

		#endregion

		public override void SetFieldValue(string fieldName, string fieldValue)
		{

			if (string.Equals(fieldName, "Alias"))
			{
				_Alias = fieldValue;
			}
			else if (string.Equals(fieldName, "Direction"))
			{
				_Direction = ((OrderByDirectionEnum)Enum.Parse(typeof(OrderByDirectionEnum), fieldValue));
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> retVal = new List<AggregationPropertyInformation>();

			return retVal;
		}

		public override void MarkCompositionsNew(bool deep)
		{

		}
		#endregion

		#region XmlConfiguration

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
						var retVal = new XmlSerializationConfig();

						var att = new AttributeXmlSerializationConfig();
						var elm = new ElementXmlSerializationConfig();

						retVal.AddFieldSerialization("Id", att);
						retVal.AddFieldSerialization("VersionNumber", att);
                        retVal.AddFieldSerialization("Alias", att);
                        retVal.AddFieldSerialization("Direction", att);
        
						_defaultXmlConfig = retVal;
					}
				}
			}

			return _defaultXmlConfig;
		}

        #endregion

        #region Static tools

        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion

		#region ClassComparation

		public override bool Equals(Object other)
		{
            return other is OrderByClause && Equals((OrderByClause)other, null);
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public bool Equals(OrderByClause other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(OrderByClause other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retVal = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if ((object)other != null)
				{
					BaseEntityComparisonOptions currentObjOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					bool compareAllValues = (currentObjOptions == null || currentObjOptions.CompareAllValues);

					
					if (retVal)
					{
						if (currentObjOptions == null || currentObjOptions.ShouldCompare("Alias"))
						{
							if (other.Alias == null && this.Alias == null)
							{
								retVal = true;
							}
							else if (this.Alias != null && other.Alias != null)
							{
								retVal = this.Alias.Equals(other.Alias);
							}
							else
							{
								retVal = false;
							}
						}
					}
					if (retVal)
					{
						if (currentObjOptions == null || currentObjOptions.ShouldCompare("CustomQueryOrderBy"))
						{
							retVal = this.CustomQueryOrderById.Equals(other.CustomQueryOrderById);
						}
					}
					if (retVal)
					{
						if (currentObjOptions == null || currentObjOptions.ShouldCompare("Direction"))
						{
							retVal = this.Direction.Equals(other.Direction);
						}
					}

					
					if (retVal)
					{
						if (compareAllValues && (currentObjOptions == null || currentObjOptions.ShouldCompare("Id")))
						{
							retVal = this.Id.Equals(other.Id);
						}
					}
				}
				else
				{
					retVal = false;
				}
			}

			return retVal;
		}
		#endregion

		#region AutoMerge  + MergeVersions

        public override Repository GetRepository()
        {
			return OrderByClause.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
			OrderByClause otherEntity = (OrderByClause)entity;
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (var dirtyProperty in DirtyProperties)
				{
					switch (dirtyProperty)
					{
						case "Alias":
							if (!(object.Equals(GetPersistenceValue("Alias"), otherEntity.Alias)))
							{
								return false;
							}
							break;
						case "Direction":
							if (!(object.Equals(GetPersistenceValue("Direction"), otherEntity.Direction)))
							{
								return false;
							}
							break;
					}
				}
			}

			return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
			OrderByClause otherEntity = (OrderByClause)entity;
            if (!IsDirtyProperty("Alias")) Alias = otherEntity.Alias;
            if (!IsDirtyProperty("Direction")) Direction = otherEntity.Direction;
            VersionNumber = otherEntity.VersionNumber;
		}

		#endregion

		#region Filling & Loading
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#region DR Filling

		protected override void FillInternal(System.Data.IDataReader dr)
        {
			base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Alias"))) _Alias = GetString(dr, "Alias");
            if (!dr.IsDBNull(dr.GetOrdinal("CustomQueryOrderBy"))) _CustomQueryOrderById = GetInt64(dr, "CustomQueryOrderBy");
            if (!dr.IsDBNull(dr.GetOrdinal("Direction"))) _Direction = (OrderByDirectionEnum)GetInt32(dr, "Direction");
        }

        public static bool IsIndexable => false;
        #endregion

        #endregion

        #region Query for validation
		public virtual void Validate() { }
		#endregion
    }
}
