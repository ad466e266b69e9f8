using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Serialization;
using System.Globalization;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = -1378142723, XmlElementName = CLASS_NAME)]   
    public abstract class WhereClauseGenerated : BaseEntity
    {
        #region Constructors/Destructors
        
        protected WhereClauseGenerated()
        {
        }
        
        #endregion Constructors/Destructors
    
        
        #region Constants
        
    /// <summary>
    /// The full CLR type name of the current class
    /// </summary>
    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause";
    

    /// <summary>
    /// Just the entity name of the current class
    /// </summary>
    public const string ENTITY_NAME = "WhereClause";
    
        #endregion Constants
        
        #region ControlVariables

        private static WhereClauseRepository repository;

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;


        #endregion COntrolVariables
        
        #region Fields
		
		 
		private string _BomAttributePath;
		
		 
		private string _BomAlias;
		
		 
		private string _FilterInput;
		
		 
		private Nullable<long> _FilterInputBool;
		
		 
		private Nullable<System.DateTime> _FilterInputDate;
		
		 
		private Nullable<long> _FilterInputEnum;
		
		 
		private string _AttributeName;
		
		 
		private string _FilterAttributeName;
		
		 
		private string _BomName;
		
 
        
private long _BomId;

        
private BomDescriptor _Bom;
		
		 
		private BomDescriptor _BomComp;
		
		 
		private EntityList<NieLovItem> _LovItems;
		
 
        
private long _AttributeId;

        
private BomAttributeDescriptor _Attribute;
		
 
        
private Nullable<long> _FilterFieldId;

        
private BomAttributeDescriptor _FilterField;
		
		 
		private Nullable<FilterOperatorEnum> _FilterOperator;
		
		 
		private Nullable<FilterTypeEnum> _FilterType;
		
		 
		private Nullable<FilterControlTypeEnum> _FilterControlType;
		
 
        
private Nullable<long> _CustomQueryRulesId;

        
private CustomQuery _CustomQueryRules;
		
		#endregion Fields
        
        #region Properties
		 
        /// <summary>
        /// The full CLR type name of the entity that the current instance represents.
        /// </summary>
        public override string ClassName 
        {
            get {
                return CLASS_NAME;
            }
        }
        
		 
        /// <summary>
        /// Just the name of the current entity type.
        /// </summary>
        public override string EntityName 
        {
            get {
                return ENTITY_NAME;
            }
        }
        
		 
		public virtual string BomAttributePath
		{
            get 
            { 
                return _BomAttributePath; 
            }
            set 
            {
                if (!CompareProperty(_BomAttributePath, value))
                {
                    AddPersistenceValue("BomAttributePath", _BomAttributePath);

                    _BomAttributePath = value;
                }
            }
		}
		 
		public virtual string BomAlias
		{
            get 
            { 
                return _BomAlias; 
            }
            set 
            {
                if (!CompareProperty(_BomAlias, value))
                {
                    AddPersistenceValue("BomAlias", _BomAlias);

                    _BomAlias = value;
                }
            }
		}
		 
		public virtual string FilterInput
		{
            get 
            { 
                return _FilterInput; 
            }
            set 
            {
                if (!CompareProperty(_FilterInput, value))
                {
                    AddPersistenceValue("FilterInput", _FilterInput);

                    _FilterInput = value;
                }
            }
		}
		 
		public virtual Nullable<long> FilterInputBool
		{
            get 
            { 
                return _FilterInputBool; 
            }
            set 
            {
                if (!CompareProperty(_FilterInputBool, value))
                {
                    AddPersistenceValue("FilterInputBool", _FilterInputBool);

                    _FilterInputBool = value;
                }
            }
		}
		 
		public virtual Nullable<System.DateTime> FilterInputDate
		{
            get 
            { 
                return _FilterInputDate; 
            }
            set 
            {
                if (!CompareProperty(_FilterInputDate, value))
                {
                    AddPersistenceValue("FilterInputDate", _FilterInputDate);

                    _FilterInputDate = value;
                }
            }
		}
		 
		public virtual Nullable<long> FilterInputEnum
		{
            get 
            { 
                return _FilterInputEnum; 
            }
            set 
            {
                if (!CompareProperty(_FilterInputEnum, value))
                {
                    AddPersistenceValue("FilterInputEnum", _FilterInputEnum);

                    _FilterInputEnum = value;
                }
            }
		}
		 
		public virtual string AttributeName
		{
            get 
            { 
                return _AttributeName; 
            }
            set 
            {
                if (!CompareProperty(_AttributeName, value))
                {
                    AddPersistenceValue("AttributeName", _AttributeName);

                    _AttributeName = value;
                }
            }
		}
		 
		public virtual string FilterAttributeName
		{
            get 
            { 
                return _FilterAttributeName; 
            }
            set 
            {
                if (!CompareProperty(_FilterAttributeName, value))
                {
                    AddPersistenceValue("FilterAttributeName", _FilterAttributeName);

                    _FilterAttributeName = value;
                }
            }
		}
		 
		public virtual string BomName
		{
            get 
            { 
                return _BomName; 
            }
            set 
            {
                if (!CompareProperty(_BomName, value))
                {
                    AddPersistenceValue("BomName", _BomName);

                    _BomName = value;
                }
            }
		}
    
        
    
		 
        [System.Xml.Serialization.XmlIgnore]
		public virtual BomDescriptor Bom 
		{
            get 
            { 
            	if (RuntimeState != BaseEntityStateEnum.New && _Bom == null && _BomId > 0)
            	{
            		_Bom = BomDescriptorGenerated.Repository.GetById(_BomId);
            	}
            	return _Bom; 
            }
            set 
            { 
                if (_Bom != value)
                {
            		_Bom = value;
                }
            	if (value == null)
            	{
            		BomId = 0;
            	}
            	else
            	{
            		BomId = value.Id;
            	}
            }
		}

        public virtual long BomId
        {
            get
            {
                if (_Bom != null && _Bom.Id != _BomId)
                {
                	
                    _BomId = _Bom.Id;
                }

                return _BomId;
            }
            set
            {
                if (!CompareProperty(_BomId, value))
                {
                    if (_Bom != null && _Bom.Id != value)
                    {
                        _Bom = null;
                    }
                    
                    AddPersistenceValue("BomId", _BomId);
                                       
                    _BomId = value;
                }
            }
                   
        }		
        
        public virtual bool BomFilled {get{return _BomId > 0;}}
        
		 
        [System.Xml.Serialization.XmlIgnore]
		public virtual BomDescriptor BomComp 
		{
            get 
            { 
            	
            	return _BomComp;
            }
            set 
            { 
                
            		_BomComp = value;
            } 
		}
		 
        public virtual bool BomCompFilled {get{return (_BomComp != null);}}
		 
        [System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<NieLovItem> LovItems 
		{
            get 
            { 
                if (_LovItems == null )
                {
                    _LovItems = new EntityList<NieLovItem>();
                }
                	
            	return _LovItems;
            }
            set 
            { 
                    _LovItems = value; 
            } 
		}
		 
        public virtual bool LovItemsFilled {get{return _LovItems != null && _LovItems.Count > 0;}}
		 
        public virtual bool LovItemsRemovedIdsFilled {get{return _LovItems != null && _LovItems.RemovedIds.Count > 0;}}
    
        
    
		 
        [System.Xml.Serialization.XmlIgnore]
		public virtual BomAttributeDescriptor Attribute 
		{
            get 
            { 
            	if (RuntimeState != BaseEntityStateEnum.New && _Attribute == null && _AttributeId > 0)
            	{
            		_Attribute = BomAttributeDescriptorGenerated.Repository.GetById(_AttributeId);
            	}
            	return _Attribute; 
            }
            set 
            { 
                if (_Attribute != value)
                {
            		_Attribute = value;
                }
            	if (value == null)
            	{
            		AttributeId = 0;
            	}
            	else
            	{
            		AttributeId = value.Id;
            	}
            }
		}

        public virtual long AttributeId
        {
            get
            {
                if (_Attribute != null && _Attribute.Id != _AttributeId)
                {
                	
                    _AttributeId = _Attribute.Id;
                }

                return _AttributeId;
            }
            set
            {
                if (!CompareProperty(_AttributeId, value))
                {
                    if (_Attribute != null && _Attribute.Id != value)
                    {
                        _Attribute = null;
                    }
                    
                    AddPersistenceValue("AttributeId", _AttributeId);
                                       
                    _AttributeId = value;
                }
            }
                   
        }		
        
        public virtual bool AttributeFilled {get{return _AttributeId > 0;}}
        
		 
        [System.Xml.Serialization.XmlIgnore]
		public virtual BomAttributeDescriptor FilterField 
		{
            get 
            { 
            	if (RuntimeState != BaseEntityStateEnum.New && _FilterField == null )
            	{
					if (_FilterFieldId > 0 && _FilterFieldId != null)
					{
            			_FilterField = BomAttributeDescriptorGenerated.Repository.GetById((long) _FilterFieldId);
            		}
            	}
            	return _FilterField; 
            }
            set 
            { 
                if (_FilterField != value)
                {
            		_FilterField = value;
                }
            	if (value == null)
            	{
            		FilterFieldId = null;
            	}
            	else
            	{
            		FilterFieldId = value.Id;
            	}
            }
		}

        public virtual Nullable<long> FilterFieldId
        {
            get
            {
                if (_FilterField != null && (_FilterField.Id != _FilterFieldId))
                {
                	
                    _FilterFieldId = _FilterField.Id;
                }

                return _FilterFieldId;
            }
            set
            {
                if (!CompareProperty(_FilterFieldId, value))
                {
                    if (_FilterField != null && (_FilterField.Id != value))
                    {
                        _FilterField = null;
                    }
                    
                    AddPersistenceValue("FilterFieldId", _FilterFieldId);
                    
                    _FilterFieldId = value;
                }
            }
                   
        }

        public virtual bool FilterFieldFilled {get{return _FilterFieldId != null;}}		
		 
		public virtual Nullable<FilterOperatorEnum> FilterOperator
		{
            get 
            { 
                return _FilterOperator; 
            }
            set 
            {
                if (!CompareProperty(_FilterOperator, value))
                {
                    AddPersistenceValue("FilterOperator", _FilterOperator);

                    _FilterOperator = value;
                }
            }
		}
		 
		public virtual Nullable<FilterTypeEnum> FilterType
		{
            get 
            { 
                return _FilterType; 
            }
            set 
            {
                if (!CompareProperty(_FilterType, value))
                {
                    AddPersistenceValue("FilterType", _FilterType);

                    _FilterType = value;
                }
            }
		}
		 
		public virtual Nullable<FilterControlTypeEnum> FilterControlType
		{
            get 
            { 
                return _FilterControlType; 
            }
            set 
            {
                if (!CompareProperty(_FilterControlType, value))
                {
                    AddPersistenceValue("FilterControlType", _FilterControlType);

                    _FilterControlType = value;
                }
            }
		}
    
        
    
		 
        [System.Xml.Serialization.XmlIgnore]
		public virtual CustomQuery CustomQueryRules 
		{
            get 
            { 
            	if (RuntimeState != BaseEntityStateEnum.New && _CustomQueryRules == null )
            	{
					if (_CustomQueryRulesId > 0 && _CustomQueryRulesId != null)
					{
            			_CustomQueryRules = CustomQueryGenerated.Repository.GetById((long) _CustomQueryRulesId);
            		}
            	}
            	return _CustomQueryRules; 
            }
            set 
            { 
                if (_CustomQueryRules != value)
                {
            		_CustomQueryRules = value;
                }
            	if (value == null)
            	{
            		CustomQueryRulesId = null;
            	}
            	else
            	{
            		CustomQueryRulesId = value.Id;
            	}
            }
		}

        public virtual Nullable<long> CustomQueryRulesId
        {
            get
            {
                if (_CustomQueryRules != null && (_CustomQueryRules.Id != _CustomQueryRulesId))
                {
                	
                    _CustomQueryRulesId = _CustomQueryRules.Id;
                }

                return _CustomQueryRulesId;
            }
            set
            {
                if (!CompareProperty(_CustomQueryRulesId, value))
                {
                    if (_CustomQueryRules != null && (_CustomQueryRules.Id != value))
                    {
                        _CustomQueryRules = null;
                    }
                    
                    AddPersistenceValue("CustomQueryRulesId", _CustomQueryRulesId);
                    
                    _CustomQueryRulesId = value;
                }
            }
                   
        }

        public virtual bool CustomQueryRulesFilled {get{return _CustomQueryRulesId != null;}}		
        #endregion Properties
        
        #region Methods
        
        /// <summary>
        /// A String representation of the unique instance of the entity that is best suited for caching mechanisms
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get {
                return this.Id.ToString();
            }
        }

        /// <summary>
        /// Gets a static reference to the Repository of the current entity type.
        /// </summary>
        public static WhereClauseRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(WhereClause))
                    {
                        if (repository == null)
                        {
                            WhereClauseRepository newRepository = new WhereClauseRepository(dataBaseName);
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
        /// Will save the current entity. If the RunTimeState is New the entity will be inserted, and if it's Modified the entity will be updated
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope tn = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                WhereClause.Repository.Save((WhereClause)this);

                OnAfterPersist();

                tn.Complete();
            }
        }

        /// <summary>
        /// Will delete the current instance from the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope tn = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                WhereClause.Repository.Delete((WhereClause)this);

                OnAfterPersist();

                tn.Complete();
            }
        }

        /// <summary>
        /// Clones the entity by using a default clone configuration
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the entity with the option of marking it as new
        /// </summary>
        /// <param name="markAsNew"></param>
        /// <returns></returns>
        public virtual WhereClause Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration
                {
                    MarkAsNew = markAsNew
                });
        }

        /// <summary>
        /// Clones the entity by using the specified configuration
        /// </summary>
        /// <param name="configuration">the clone configuration</param>
        /// <returns></returns>
        public virtual WhereClause Clone(EntityCloneConfiguration configuration)
        {
            WhereClause toReturn = new WhereClause();
            
			if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }                        	
			else
			{
				toReturn.AttributeId = AttributeId;
				toReturn.BomId = BomId;
				toReturn.CustomQueryRulesId = CustomQueryRulesId;
				toReturn.FilterFieldId = FilterFieldId;
            }
			toReturn.AttributeName = AttributeName;
			toReturn.BomAlias = BomAlias;
			toReturn.BomAttributePath = BomAttributePath;
			if (BomComp != null && !configuration.WithoutChilds)
            {           
				toReturn.BomComp = (BomDescriptor)BomComp.Clone(configuration);
			}
			toReturn.BomName = BomName;
			toReturn.FilterAttributeName = FilterAttributeName;
			toReturn.FilterControlType = FilterControlType;
			toReturn.FilterInput = FilterInput;
			toReturn.FilterInputBool = FilterInputBool;
			toReturn.FilterInputDate = FilterInputDate;
			toReturn.FilterInputEnum = FilterInputEnum;
			toReturn.FilterOperator = FilterOperator;
			toReturn.FilterType = FilterType;
			toReturn.Id = Id;
			if (LovItems != null && !configuration.WithoutChilds && LovItems.Count > 0)
            {                               	
				toReturn.LovItems = new EntityList<NieLovItem>(new List<NieLovItem>(), 0, int.MaxValue);
                foreach (NieLovItem entity in LovItems)
                {
                    NieLovItem toAddForLovItems = entity.Clone(configuration);
                    toReturn.LovItems.Add(toAddForLovItems);
                }
			}
			toReturn.VersionNumber = VersionNumber;

            
            if (configuration.MarkAsNew)
            {
                toReturn.MarkNew();
                toReturn.Id = GenerateRandomId();
            }
            return toReturn;
        }

        /// <summary>
        /// Returns the hard coded -1378142723 serialization type code of the WhereClause entity       
        /// </summary>
        /// <returns></returns>       
        public override int GetSerializationTypeCode()
        {
            return -1378142723;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
			//START FIELD WRITE attribute of type long
			if(AttributeId > 0 || Attribute != null)
			{
				bw.Write((Int16)1);
				bw.Write(AttributeId);
			}
			//END FIELD WRITE for long field Attribute


			//START FIELD WRITE attributeName of type String
			if(AttributeName != null)
			{
				bw.Write((Int16)2);
				bw.Write(AttributeName);
			}
			//END FIELD WRITE for String field AttributeName


			//START FIELD WRITE bom of type long
			if(BomId > 0 || Bom != null)
			{
				bw.Write((Int16)4);
				bw.Write(BomId);
			}
			//END FIELD WRITE for long field Bom


			//START FIELD WRITE bomAlias of type String
			if(BomAlias != null)
			{
				bw.Write((Int16)5);
				bw.Write(BomAlias);
			}
			//END FIELD WRITE for String field BomAlias


			//START FIELD WRITE bomAttributePath of type String
			if(BomAttributePath != null)
			{
				bw.Write((Int16)6);
				bw.Write(BomAttributePath);
			}
			//END FIELD WRITE for String field BomAttributePath


			//START FIELD WRITE bomComp of type BomDescriptor
			if(BomComp != null)
			{
				bw.Write((Int16)7);
				BomComp.SerializeToBinary(bw);
			}
			//END FIELD WRITE for BomDescriptor field BomComp


			//START FIELD WRITE bomName of type String
			if(BomName != null)
			{
				bw.Write((Int16)8);
				bw.Write(BomName);
			}
			//END FIELD WRITE for String field BomName


			//START FIELD WRITE filterAttributeName of type String
			if(FilterAttributeName != null)
			{
				bw.Write((Int16)17);
				bw.Write(FilterAttributeName);
			}
			//END FIELD WRITE for String field FilterAttributeName


			//START FIELD WRITE filterControlType of type FilterControlTypeEnum?
			if(FilterControlType != null)
			{
				bw.Write((Int16)18);
				bw.Write(FilterControlType.Value.GetHashCode());
			}
			//END FIELD WRITE for FilterControlTypeEnum? field FilterControlType


			//START FIELD WRITE filterField of type Nullable<long>
			if(FilterFieldId != null)
			{
				bw.Write((Int16)19);
				bw.Write((long) FilterFieldId);
			}
			//END FIELD WRITE for Nullable<long> field FilterField


			//START FIELD WRITE filterInput of type String
			if(FilterInput != null)
			{
				bw.Write((Int16)20);
				bw.Write(FilterInput);
			}
			//END FIELD WRITE for String field FilterInput


			//START FIELD WRITE filterInputBool of type Nullable<long>
			if(FilterInputBool != null)
			{
				bw.Write((Int16)21);
				bw.Write(FilterInputBool.Value);
			}
			//END FIELD WRITE for Nullable<long> field FilterInputBool


			//START FIELD WRITE filterInputDate of type Nullable<DateTime>
			if(FilterInputDate != null)
			{
				bw.Write((Int16)22);
				bw.Write(FilterInputDate.Value.Ticks);
			}
			//END FIELD WRITE for Nullable<DateTime> field FilterInputDate


			//START FIELD WRITE filterInputEnum of type Nullable<long>
			if(FilterInputEnum != null)
			{
				bw.Write((Int16)23);
				bw.Write(FilterInputEnum.Value);
			}
			//END FIELD WRITE for Nullable<long> field FilterInputEnum


			//START FIELD WRITE filterOperator of type FilterOperatorEnum?
			if(FilterOperator != null)
			{
				bw.Write((Int16)24);
				bw.Write(FilterOperator.Value.GetHashCode());
			}
			//END FIELD WRITE for FilterOperatorEnum? field FilterOperator


			//START FIELD WRITE filterType of type FilterTypeEnum?
			if(FilterType != null)
			{
				bw.Write((Int16)25);
				bw.Write(FilterType.Value.GetHashCode());
			}
			//END FIELD WRITE for FilterTypeEnum? field FilterType


			//START FIELD WRITE lovItems of type EntityList<NieLovItem>
			if(LovItems != null && (LovItems.Count > 0 || (LovItems.RemovedIds != null && LovItems.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)27);
				
				//determine the count of the underling entities
				int count3 = LovItems != null ? LovItems.Count : 0;
	
                //determine the count of the removed ids
				int count3Removed = (LovItems != null && LovItems.RemovedIds != null)  ? LovItems.RemovedIds.Count : 0;

                //write the count of the entity collection
				bw.Write(count3);

                //write the count of the removed ids
                bw.Write(count3Removed);

                //write all the serialized elements
                for (int i = 0; i < count3; i++)
				{
					LovItems[i].SerializeToBinary(bw);
				}

                
				//write the collection removed ids to the binary stream
				for (int i = 0; i < count3Removed; i++)
				{
					bw.Write(LovItems.RemovedIds[i]);
				}
                
			}
			//END FIELD WRITE for EntityList<NieLovItem> field LovItems

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            //read the first token that should specify what entity we should read next
            short currentToken = br.ReadInt16();

            while (currentToken != END_OF_OBJECT_SERIALIZATION_TOKEN && currentToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {

                if (currentToken == (short)0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }

				//START FILED READ attribute of type long
				if(currentToken == (short)1)
				{
					_AttributeId = br.ReadInt64();
				}
				//END FILED READ for attribute of type long


				//START FILED READ attributeName of type String
				if(currentToken == (short)2)
				{
					AttributeName = br.ReadString();
				}
				//END FILED READ for attributeName of type String


				//START FILED READ bom of type long
				if(currentToken == (short)4)
				{
					_BomId = br.ReadInt64();
				}
				//END FILED READ for bom of type long


				//START FILED READ bomAlias of type String
				if(currentToken == (short)5)
				{
					BomAlias = br.ReadString();
				}
				//END FILED READ for bomAlias of type String


				//START FILED READ bomAttributePath of type String
				if(currentToken == (short)6)
				{
					BomAttributePath = br.ReadString();
				}
				//END FILED READ for bomAttributePath of type String


				//START FILED READ bomComp of type BomDescriptor
				if(currentToken == (short)7)
				{
					BomComp = BaseEntityDeserializer.DeserializeFromBinary<BomDescriptor>(br);
				}
				//END FILED READ for bomComp of type BomDescriptor


				//START FILED READ bomName of type String
				if(currentToken == (short)8)
				{
					BomName = br.ReadString();
				}
				//END FILED READ for bomName of type String


				//START FILED READ filterAttributeName of type String
				if(currentToken == (short)17)
				{
					FilterAttributeName = br.ReadString();
				}
				//END FILED READ for filterAttributeName of type String


				//START FILED READ filterControlType of type FilterControlTypeEnum?
				if(currentToken == (short)18)
				{
					FilterControlType = (FilterControlTypeEnum) br.ReadInt32();
				}
				//END FILED READ for filterControlType of type FilterControlTypeEnum?


				//START FILED READ filterField of type Nullable<long>
				if(currentToken == (short)19)
				{
					_FilterFieldId = br.ReadInt64();
				}
				//END FILED READ for filterField of type Nullable<long>


				//START FILED READ filterInput of type String
				if(currentToken == (short)20)
				{
					FilterInput = br.ReadString();
				}
				//END FILED READ for filterInput of type String


				//START FILED READ filterInputBool of type Nullable<long>
				if(currentToken == (short)21)
				{
					FilterInputBool = br.ReadInt64();
				}
				//END FILED READ for filterInputBool of type Nullable<long>


				//START FILED READ filterInputDate of type Nullable<DateTime>
				if(currentToken == (short)22)
				{
					FilterInputDate = new DateTime(br.ReadInt64());
				}
				//END FILED READ for filterInputDate of type Nullable<DateTime>


				//START FILED READ filterInputEnum of type Nullable<long>
				if(currentToken == (short)23)
				{
					FilterInputEnum = br.ReadInt64();
				}
				//END FILED READ for filterInputEnum of type Nullable<long>


				//START FILED READ filterOperator of type FilterOperatorEnum?
				if(currentToken == (short)24)
				{
					FilterOperator = (FilterOperatorEnum) br.ReadInt32();
				}
				//END FILED READ for filterOperator of type FilterOperatorEnum?


				//START FILED READ filterType of type FilterTypeEnum?
				if(currentToken == (short)25)
				{
					FilterType = (FilterTypeEnum) br.ReadInt32();
				}
				//END FILED READ for filterType of type FilterTypeEnum?


				//START FILED READ lovItems of type EntityList<NieLovItem>
				if(currentToken == (short)27)
				{
					int count = br.ReadInt32();
					
					int countRemoved = br.ReadInt32();
					
					LovItems = new EntityList<NieLovItem>(count);
					
					for (int i = 0; i < count; i++)
					{
						LovItems.Add(BaseEntityDeserializer.DeserializeFromBinary<NieLovItem>(br));
					}
					
					
					//start deserializing the removed ids
					for (int i = 0; i < countRemoved; i++)
					{
						LovItems.RemovedIds.Add(br.ReadInt64());
					}
				
				}
				//END FILED READ for lovItems of type EntityList<NieLovItem>
                currentToken = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			
			if (string.Equals(fieldName, "Attribute") && (AttributeId > 0 || Attribute != null))
			{
				writer.WriteAttributeString(attributeName, AttributeId.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "AttributeName") && AttributeName != null)
			{
				writer.WriteAttributeString(attributeName, AttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "Bom") && (BomId > 0 || Bom != null))
			{
				writer.WriteAttributeString(attributeName, BomId.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomAlias") && BomAlias != null)
			{
				writer.WriteAttributeString(attributeName, BomAlias.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomAttributePath") && BomAttributePath != null)
			{
				writer.WriteAttributeString(attributeName, BomAttributePath.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomComp") && BomComp != null)
			{
				writer.WriteAttributeString(attributeName, BomComp.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomName") && BomName != null)
			{
				writer.WriteAttributeString(attributeName, BomName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterAttributeName") && FilterAttributeName != null)
			{
				writer.WriteAttributeString(attributeName, FilterAttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterControlType") && FilterControlType != null)
			{
				writer.WriteAttributeString(attributeName, FilterControlType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterField") && FilterFieldId != null)
			{
				writer.WriteAttributeString(attributeName, FilterFieldId.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInput") && FilterInput != null)
			{
				writer.WriteAttributeString(attributeName, FilterInput.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputBool") && FilterInputBool != null)
			{
				writer.WriteAttributeString(attributeName, FilterInputBool.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputDate") && FilterInputDate != null)
			{
				writer.WriteAttributeString(attributeName, FilterInputDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputEnum") && FilterInputEnum != null)
			{
				writer.WriteAttributeString(attributeName, FilterInputEnum.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterOperator") && FilterOperator != null)
			{
				writer.WriteAttributeString(attributeName, FilterOperator.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterType") && FilterType != null)
			{
				writer.WriteAttributeString(attributeName, FilterType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "LovItems") && LovItems != null && LovItems.Count > 0)
			{
				writer.WriteAttributeString(attributeName, LovItems.ToString());
				
				return;
			}
			
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			
			if (string.Equals(fieldName, "Attribute") && (AttributeId > 0 || Attribute != null))
			{
				writer.WriteAttributeString(attributeName, AttributeId.ToString());
				if (Attribute == null) return;
				string key = Attribute.GetExtendedEntityKey();

				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize
					{
						Key = key,
						Entity = Attribute,
						Path = currentPath + ".Attribute"
					};

					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}

			
			if (string.Equals(fieldName, "AttributeName") && AttributeName != null)
			{
				writer.WriteAttributeString(attributeName, AttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "Bom") && (BomId > 0 || Bom != null))
			{
				writer.WriteAttributeString(attributeName, BomId.ToString());
				if (Bom == null) return;
				string key = Bom.GetExtendedEntityKey();

				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize
					{
						Key = key,
						Entity = Bom,
						Path = currentPath + ".Bom"
					};

					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}

			
			if (string.Equals(fieldName, "BomAlias") && BomAlias != null)
			{
				writer.WriteAttributeString(attributeName, BomAlias.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomAttributePath") && BomAttributePath != null)
			{
				writer.WriteAttributeString(attributeName, BomAttributePath.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomComp") && BomComp != null)
			{
				writer.WriteAttributeString(attributeName, BomComp.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomName") && BomName != null)
			{
				writer.WriteAttributeString(attributeName, BomName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterAttributeName") && FilterAttributeName != null)
			{
				writer.WriteAttributeString(attributeName, FilterAttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterControlType") && FilterControlType != null)
			{
				writer.WriteAttributeString(attributeName, FilterControlType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterField") && FilterFieldId != null)
			{
				writer.WriteAttributeString(attributeName, FilterFieldId.ToString());
				if (FilterField == null) return;
				string key = FilterField.GetExtendedEntityKey();

				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize
					{
						Key = key,
						Entity = FilterField,
						Path = currentPath + ".FilterField"
					};

					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}

			
			if (string.Equals(fieldName, "FilterInput") && FilterInput != null)
			{
				writer.WriteAttributeString(attributeName, FilterInput.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputBool") && FilterInputBool != null)
			{
				writer.WriteAttributeString(attributeName, FilterInputBool.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputDate") && FilterInputDate != null)
			{
				writer.WriteAttributeString(attributeName, FilterInputDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputEnum") && FilterInputEnum != null)
			{
				writer.WriteAttributeString(attributeName, FilterInputEnum.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterOperator") && FilterOperator != null)
			{
				writer.WriteAttributeString(attributeName, FilterOperator.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterType") && FilterType != null)
			{
				writer.WriteAttributeString(attributeName, FilterType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "LovItems") && LovItems != null && LovItems.Count > 0)
			{
				writer.WriteAttributeString(attributeName, LovItems.ToString());
				
				return;
			}
			
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			
			if (string.Equals(fieldName, "Attribute") && (AttributeId > 0 || Attribute != null))
			{
				writer.WriteElementString(elementName, AttributeId.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "AttributeName") && AttributeName != null)
			{
				writer.WriteElementString(elementName, AttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "Bom") && (BomId > 0 || Bom != null))
			{
				writer.WriteElementString(elementName, BomId.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomAlias") && BomAlias != null)
			{
				writer.WriteElementString(elementName, BomAlias.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomAttributePath") && BomAttributePath != null)
			{
				writer.WriteElementString(elementName, BomAttributePath.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomComp") && BomComp != null)
			{
				writer.WriteStartElement(elementName);

                XmlSerializationConfig config = null;

                elemConfig.GetConfig(BomComp.GetSerializationTypeCode(), out config);
                
				BomComp.SerializeToXml(writer,config);

				writer.WriteEndElement();
				return;
			}

			
			if (string.Equals(fieldName, "BomName") && BomName != null)
			{
				writer.WriteElementString(elementName, BomName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterAttributeName") && FilterAttributeName != null)
			{
				writer.WriteElementString(elementName, FilterAttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterControlType") && FilterControlType != null)
			{
				writer.WriteElementString(elementName, FilterControlType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterField") && FilterFieldId != null)
			{
				writer.WriteElementString(elementName, FilterFieldId.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInput") && FilterInput != null)
			{
				writer.WriteElementString(elementName, FilterInput.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputBool") && FilterInputBool != null)
			{
				writer.WriteElementString(elementName, FilterInputBool.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputDate") && FilterInputDate != null)
			{
				writer.WriteElementString(elementName, FilterInputDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputEnum") && FilterInputEnum != null)
			{
				writer.WriteElementString(elementName, FilterInputEnum.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterOperator") && FilterOperator != null)
			{
				writer.WriteElementString(elementName, FilterOperator.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterType") && FilterType != null)
			{
				writer.WriteElementString(elementName, FilterType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "LovItems") && LovItems != null && LovItems.Count > 0)
			{
				writer.WriteStartElement(elementName);

				LovItems.ToXml(writer, elemConfig);

				writer.WriteEndElement();
				return;
			}
			
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			
			if (string.Equals(fieldName, "Attribute") && (AttributeId > 0 || Attribute != null))
			{
				writer.WriteElementString(elementName, AttributeId.ToString());
				if (Attribute == null) return;
				string key = Attribute.GetExtendedEntityKey();

				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize
					{
						Key = key,
						Entity = Attribute,
						Path = currentPath + ".Attribute"
					};

					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}

			
			if (string.Equals(fieldName, "AttributeName") && AttributeName != null)
			{
				writer.WriteElementString(elementName, AttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "Bom") && (BomId > 0 || Bom != null))
			{
				writer.WriteElementString(elementName, BomId.ToString());
				if (Bom == null) return;
				string key = Bom.GetExtendedEntityKey();

				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize
					{
						Key = key,
						Entity = Bom,
						Path = currentPath + ".Bom"
					};

					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}

			
			if (string.Equals(fieldName, "BomAlias") && BomAlias != null)
			{
				writer.WriteElementString(elementName, BomAlias.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomAttributePath") && BomAttributePath != null)
			{
				writer.WriteElementString(elementName, BomAttributePath.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "BomComp") && BomComp != null)
			{
				writer.WriteStartElement(elementName);

                XmlSerializationConfig config = null;

                elemConfig.GetConfig(BomComp.GetSerializationTypeCode(), out config);
                
				BomComp.SerializeToXml(writer,config);

				writer.WriteEndElement();
				return;
			}

			
			if (string.Equals(fieldName, "BomName") && BomName != null)
			{
				writer.WriteElementString(elementName, BomName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterAttributeName") && FilterAttributeName != null)
			{
				writer.WriteElementString(elementName, FilterAttributeName.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterControlType") && FilterControlType != null)
			{
				writer.WriteElementString(elementName, FilterControlType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterField") && FilterFieldId != null)
			{
				writer.WriteElementString(elementName, FilterFieldId.ToString());
				if (FilterField == null) return;
				string key = FilterField.GetExtendedEntityKey();

				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize
					{
						Key = key,
						Entity = FilterField,
						Path = currentPath + ".FilterField"
					};

					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}

			
			if (string.Equals(fieldName, "FilterInput") && FilterInput != null)
			{
				writer.WriteElementString(elementName, FilterInput.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputBool") && FilterInputBool != null)
			{
				writer.WriteElementString(elementName, FilterInputBool.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputDate") && FilterInputDate != null)
			{
				writer.WriteElementString(elementName, FilterInputDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputEnum") && FilterInputEnum != null)
			{
				writer.WriteElementString(elementName, FilterInputEnum.Value.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterOperator") && FilterOperator != null)
			{
				writer.WriteElementString(elementName, FilterOperator.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "FilterType") && FilterType != null)
			{
				writer.WriteElementString(elementName, FilterType.ToString());
				return;
			}

			
			if (string.Equals(fieldName, "LovItems") && LovItems != null && LovItems.Count > 0)
			{
				writer.WriteStartElement(elementName);

				LovItems.ToXml(writer, elemConfig);

				writer.WriteEndElement();
				return;
			}
			
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			if (string.Equals(fieldName, "Attribute"))
			{
		    	reader.Read();
		    	AttributeId = Convert.ToInt64(reader.Value);
		    	reader.Read();
		    	return;
			}

			
			if (string.Equals(fieldName, "AttributeName"))
			{
				reader.Read();
				AttributeName = reader.Value;
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "Bom"))
			{
		    	reader.Read();
		    	BomId = Convert.ToInt64(reader.Value);
		    	reader.Read();
		    	return;
			}

			
			if (string.Equals(fieldName, "BomAlias"))
			{
				reader.Read();
				BomAlias = reader.Value;
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "BomAttributePath"))
			{
				reader.Read();
				BomAttributePath = reader.Value;
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "BomComp"))
			{
				reader.Read();
                XmlSerializationConfig sConfig = null;
                elemConfig.GetConfig(reader.Name, out sConfig);
				BomComp = BaseEntityDeserializer.DeserializeFromXml<BomDescriptor>(reader, sConfig);
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "BomName"))
			{
				reader.Read();
				BomName = reader.Value;
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterAttributeName"))
			{
				reader.Read();
				FilterAttributeName = reader.Value;
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterControlType"))
			{
		    	reader.Read();
		    	FilterControlType = (FilterControlTypeEnum) Enum.Parse(typeof(FilterControlTypeEnum), reader.Value);

				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterField"))
			{
		    	reader.Read();
		    	FilterFieldId = Convert.ToInt64(reader.Value);
		    	reader.Read();
		    	return;
			}

			
			if (string.Equals(fieldName, "FilterInput"))
			{
				reader.Read();
				FilterInput = reader.Value;
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputBool"))
			{
		    	reader.Read();
		    	FilterInputBool = Convert.ToInt64(reader.Value);

				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputDate"))
			{
				reader.Read();
				FilterInputDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterInputEnum"))
			{
		    	reader.Read();
		    	FilterInputEnum = Convert.ToInt64(reader.Value);

				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterOperator"))
			{
		    	reader.Read();
		    	FilterOperator = (FilterOperatorEnum) Enum.Parse(typeof(FilterOperatorEnum), reader.Value);

				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "FilterType"))
			{
		    	reader.Read();
		    	FilterType = (FilterTypeEnum) Enum.Parse(typeof(FilterTypeEnum), reader.Value);

				reader.Read();
				return;
			}

			
			if (string.Equals(fieldName, "LovItems"))
			{
				LovItems = new EntityList<NieLovItem>(reader,elemConfig);
			}
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			
			if (string.Equals(fieldName, "Attribute"))
			{
				AttributeId = Convert.ToInt64(fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "AttributeName"))
			{
				_AttributeName = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "Bom"))
			{
				BomId = Convert.ToInt64(fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "BomAlias"))
			{
				_BomAlias = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "BomAttributePath"))
			{
				_BomAttributePath = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "BomComp"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"BomComp\" from a String because its not supported!");
			}
			
			if (string.Equals(fieldName, "BomName"))
			{
				_BomName = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "FilterAttributeName"))
			{
				_FilterAttributeName = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "FilterControlType"))
			{
				_FilterControlType = (FilterControlTypeEnum) Enum.Parse(typeof(FilterControlTypeEnum), fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "FilterField"))
			{
				FilterFieldId = Convert.ToInt64(fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "FilterInput"))
			{
				_FilterInput = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "FilterInputBool"))
			{
				_FilterInputBool = fieldValue == null ? (Nullable<long>)null : Convert.ToInt64(fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "FilterInputDate"))
			{
				_FilterInputDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}
			
			if (string.Equals(fieldName, "FilterInputEnum"))
			{
				_FilterInputEnum = fieldValue == null ? (Nullable<long>)null : Convert.ToInt64(fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "FilterOperator"))
			{
				_FilterOperator = (FilterOperatorEnum) Enum.Parse(typeof(FilterOperatorEnum), fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "FilterType"))
			{
				_FilterType = (FilterTypeEnum) Enum.Parse(typeof(FilterTypeEnum), fieldValue);
				return;
			}
			
			if (string.Equals(fieldName, "LovItems"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"LovItems\" from a String because its not supported!");
			}
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			
			if (string.Equals(fieldName, "Attribute"))
			{
				Attribute = (BomAttributeDescriptor)value;
				return;
			}
			
			if (string.Equals(fieldName, "Bom"))
			{
				Bom = (BomDescriptor)value;
				return;
			}
			
			if (string.Equals(fieldName, "FilterField"))
			{
				FilterField = (BomAttributeDescriptor)value;
				return;
			}

            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> toReturn = new List<AggregationPropertyInformation>();
			if (AttributeId > 0 )
			{
				AggregationPropertyInformation propertyInformation = new AggregationPropertyInformation
                {
                    EntityId = this.AttributeId,
                    PropertyName = "Attribute",
                    Namespace = "Fenlalio.CommonLibrary.Entities.Querybuilder.BomAttributeDescriptor"
                };

                toReturn.Add(propertyInformation);
			}
			if (BomId > 0 )
			{
				AggregationPropertyInformation propertyInformation = new AggregationPropertyInformation
                {
                    EntityId = this.BomId,
                    PropertyName = "Bom",
                    Namespace = "Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor"
                };

                toReturn.Add(propertyInformation);
			}
			if (FilterFieldId != null)
			{
				AggregationPropertyInformation propertyInformation = new AggregationPropertyInformation
                {
                    EntityId = this.FilterFieldId,
                    PropertyName = "FilterField",
                    Namespace = "Fenlalio.CommonLibrary.Entities.Querybuilder.BomAttributeDescriptor"
                };

                toReturn.Add(propertyInformation);
			}

            return toReturn;
        }
        
        
        
        
        public override void MarkCompositionsNew(bool deep)
        {
			if (this.BomComp != null)
            {
                this.BomComp.MarkNew(deep);
            }

            foreach (BaseEntity entity in this.LovItems)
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
                        XmlSerializationConfig xmlConfigWhereClause = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig atribXmlConfigWhereClause = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementXmlConfigWhereClause = new ElementXmlSerializationConfig();
						xmlConfigWhereClause.AddFieldSerialization("Id",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("VersionNumber",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("Attribute",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("AttributeName",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("Bom",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("BomAlias",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("BomAttributePath",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("BomComp",elementXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("BomName",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterAttributeName",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterControlType",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterField",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterInput",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterInputBool",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterInputDate",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterInputEnum",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterOperator",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("FilterType",atribXmlConfigWhereClause);
						xmlConfigWhereClause.AddFieldSerialization("LovItems",elementXmlConfigWhereClause);
						_defaultXmlConfig = xmlConfigWhereClause;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #endregion Methods
                
        #region Comparisons
        
		public override bool Equals(object other)
		{
			return other is WhereClause ? Equals((WhereClause)other,null): false;
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(WhereClause other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(WhereClause other, BaseEntityComparisonOptionsCollection compareOptionsList,BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool toReturn = true;

            if (compareHandler != null)
            {
            	toReturn = compareHandler(this,other);
            }

            if (toReturn)
			if (other != null)
			{
                
                BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                bool compareAllFields = compareOptions == null ? true : compareOptions.CompareAllValues;
                
                if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("Attribute")))
				toReturn = this.AttributeId.Equals(other.AttributeId);
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("AttributeName")))
 if (other.AttributeName == null && this.AttributeName == null)
					toReturn = true;
					else if(this.AttributeName != null && other.AttributeName != null)
					toReturn = this.AttributeName.Equals(other.AttributeName);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("Bom")))
				toReturn = this.BomId.Equals(other.BomId);
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("BomAlias")))
 if (other.BomAlias == null && this.BomAlias == null)
					toReturn = true;
					else if(this.BomAlias != null && other.BomAlias != null)
					toReturn = this.BomAlias.Equals(other.BomAlias);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("BomAttributePath")))
 if (other.BomAttributePath == null && this.BomAttributePath == null)
					toReturn = true;
					else if(this.BomAttributePath != null && other.BomAttributePath != null)
					toReturn = this.BomAttributePath.Equals(other.BomAttributePath);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("BomComp")))   if (other.BomComp == null && this.BomComp == null)
					toReturn = true;
					else if (this.BomComp != null && other.BomComp != null)
					toReturn = this.BomComp.Equals(other.BomComp, compareOptionsList,compareHandler);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("BomName")))
 if (other.BomName == null && this.BomName == null)
					toReturn = true;
					else if(this.BomName != null && other.BomName != null)
					toReturn = this.BomName.Equals(other.BomName);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("CustomQueryRules")))
 if (other.CustomQueryRulesId == null && this.CustomQueryRulesId == null)
					toReturn = true;
					else if(this.CustomQueryRulesId != null && other.CustomQueryRulesId != null)
					toReturn = this.CustomQueryRulesId.Equals(other.CustomQueryRulesId);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterAttributeName")))
 if (other.FilterAttributeName == null && this.FilterAttributeName == null)
					toReturn = true;
					else if(this.FilterAttributeName != null && other.FilterAttributeName != null)
					toReturn = this.FilterAttributeName.Equals(other.FilterAttributeName);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterControlType")))
 if (other.FilterControlType == null && this.FilterControlType == null)
					toReturn = true;
					else if(this.FilterControlType != null && other.FilterControlType != null)
					toReturn = this.FilterControlType.Equals(other.FilterControlType);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterField")))
 if (other.FilterFieldId == null && this.FilterFieldId == null)
					toReturn = true;
					else if(this.FilterFieldId != null && other.FilterFieldId != null)
					toReturn = this.FilterFieldId.Equals(other.FilterFieldId);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterInput")))
 if (other.FilterInput == null && this.FilterInput == null)
					toReturn = true;
					else if(this.FilterInput != null && other.FilterInput != null)
					toReturn = this.FilterInput.Equals(other.FilterInput);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterInputBool")))
 if (other.FilterInputBool == null && this.FilterInputBool == null)
					toReturn = true;
					else if(this.FilterInputBool != null && other.FilterInputBool != null)
					toReturn = this.FilterInputBool.Equals(other.FilterInputBool);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterInputDate")))
 if (other.FilterInputDate == null && this.FilterInputDate == null)
					toReturn = true;
					else if(this.FilterInputDate != null && other.FilterInputDate != null)
					toReturn = this.FilterInputDate.Equals(other.FilterInputDate);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterInputEnum")))
 if (other.FilterInputEnum == null && this.FilterInputEnum == null)
					toReturn = true;
					else if(this.FilterInputEnum != null && other.FilterInputEnum != null)
					toReturn = this.FilterInputEnum.Equals(other.FilterInputEnum);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterOperator")))
 if (other.FilterOperator == null && this.FilterOperator == null)
					toReturn = true;
					else if(this.FilterOperator != null && other.FilterOperator != null)
					toReturn = this.FilterOperator.Equals(other.FilterOperator);
					else
					toReturn = false;
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("FilterType")))
 if (other.FilterType == null && this.FilterType == null)
					toReturn = true;
					else if(this.FilterType != null && other.FilterType != null)
					toReturn = this.FilterType.Equals(other.FilterType);
					else
					toReturn = false;
				if(compareAllFields)if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("Id")))
				toReturn = this.Id.Equals(other.Id);
				if (toReturn && (compareOptions == null || compareOptions.ShouldCompare("LovItems")))   if (other.LovItems == null && this.LovItems == null)
					toReturn = true;
					else if (this.LovItems != null && other.LovItems != null)
                                        {
                                            if (this.LovItems.Count == other.LovItems.Count)
                                            {
                                                
                                                for (int i = 0; toReturn && i < this.LovItems.Count; i++)
                                                {
                                                    if (this.LovItems[i] == null && other.LovItems[i] == null)
                                                        toReturn = true;
                                                    else if (this.LovItems[i] != null && other.LovItems[i] != null)
                                                        toReturn = this.LovItems[i].Equals(other.LovItems[i], compareOptionsList,compareHandler);
                                                    else
                                                        toReturn = false;
                                                }
                                            }
                                            else
                                                toReturn = false;
                                        }
                                        else
                                        toReturn = false;
            }
            else
            {
                toReturn = false;
            }

            return toReturn;

        }
        
        public override Repository GetRepository()
        {
        	return Repository;        	
        }
        
        #endregion
        
        #region Versioning
        
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            WhereClause ent = entity as WhereClause;

            if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
            {
                foreach (string dirtyProp in base.DirtyProperties)
                {
                    switch(dirtyProp)
                    {
						case "AttributeName":
						{
							if (!object.Equals(GetPersistenceValue("AttributeName"), ent.AttributeName))
							   return false;
							break;
                        }
						case "BomAlias":
						{
							if (!object.Equals(GetPersistenceValue("BomAlias"), ent.BomAlias))
							   return false;
							break;
                        }
						case "BomAttributePath":
						{
							if (!object.Equals(GetPersistenceValue("BomAttributePath"), ent.BomAttributePath))
							   return false;
							break;
                        }
						case "BomName":
						{
							if (!object.Equals(GetPersistenceValue("BomName"), ent.BomName))
							   return false;
							break;
                        }
						case "FilterAttributeName":
						{
							if (!object.Equals(GetPersistenceValue("FilterAttributeName"), ent.FilterAttributeName))
							   return false;
							break;
                        }
						case "FilterControlType":
						{
							if (!object.Equals(GetPersistenceValue("FilterControlType"), ent.FilterControlType))
							   return false;
							break;
                        }
						case "FilterInput":
						{
							if (!object.Equals(GetPersistenceValue("FilterInput"), ent.FilterInput))
							   return false;
							break;
                        }
						case "FilterInputBool":
						{
							if (!object.Equals(GetPersistenceValue("FilterInputBool"), ent.FilterInputBool))
							   return false;
							break;
                        }
						case "FilterInputDate":
						{
							if (!object.Equals(GetPersistenceValue("FilterInputDate"), ent.FilterInputDate))
							   return false;
							break;
                        }
						case "FilterInputEnum":
						{
							if (!object.Equals(GetPersistenceValue("FilterInputEnum"), ent.FilterInputEnum))
							   return false;
							break;
                        }
						case "FilterOperator":
						{
							if (!object.Equals(GetPersistenceValue("FilterOperator"), ent.FilterOperator))
							   return false;
							break;
                        }
						case "FilterType":
						{
							if (!object.Equals(GetPersistenceValue("FilterType"), ent.FilterType))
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
            WhereClause ent = entity as WhereClause;

						if (!IsDirtyProperty("AttributeName")) AttributeName = ent.AttributeName;
						if (!IsDirtyProperty("BomAlias")) BomAlias = ent.BomAlias;
						if (!IsDirtyProperty("BomAttributePath")) BomAttributePath = ent.BomAttributePath;
						if (!IsDirtyProperty("BomName")) BomName = ent.BomName;
						if (!IsDirtyProperty("FilterAttributeName")) FilterAttributeName = ent.FilterAttributeName;
						if (!IsDirtyProperty("FilterControlType")) FilterControlType = ent.FilterControlType;
						if (!IsDirtyProperty("FilterInput")) FilterInput = ent.FilterInput;
						if (!IsDirtyProperty("FilterInputBool")) FilterInputBool = ent.FilterInputBool;
						if (!IsDirtyProperty("FilterInputDate")) FilterInputDate = ent.FilterInputDate;
						if (!IsDirtyProperty("FilterInputEnum")) FilterInputEnum = ent.FilterInputEnum;
						if (!IsDirtyProperty("FilterOperator")) FilterOperator = ent.FilterOperator;
						if (!IsDirtyProperty("FilterType")) FilterType = ent.FilterType;
            VersionNumber = ent.VersionNumber;

        }

        #endregion

        #region Standard Data Access
		
        /// <summary>
        /// Executes all the jobs/events that are triggered by The entity afterPersist(), like indexing by an search engine 
        /// or other tasks specific to each entity.This is automatically fired after each persist call after all the persistence logic is done
        /// and will assume the current instance is already in the database.
        /// </summary>
        protected override void OnAfterPersist()
        {
			base.OnAfterPersist();
        }
                
		
		/// <summary>
        /// Fills an existing entity with data from a IDataReader if possible. This method is to be used by the library only.
        /// </summary>
        /// <returns></returns>
        protected override void FillInternal(IDataReader dr)
        {
        	base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("AttributeName")))
			{
			  _AttributeName = GetString(dr, "AttributeName" );   
			}
			if(!dr.IsDBNull(dr.GetOrdinal("BomAttributePath")))
			{
			  _BomAttributePath = GetString(dr, "BomAttributePath" );   
			}
			if(!dr.IsDBNull(dr.GetOrdinal("BomName")))
			{
			  _BomName = GetString(dr, "BomName" );   
			}
			if(!dr.IsDBNull(dr.GetOrdinal("CustomQueryRules")))
			{
        		 _CustomQueryRulesId = GetInt64(dr,"CustomQueryRules");       
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FilterAttributeName")))
			{
			  _FilterAttributeName = GetString(dr, "FilterAttributeName" );   
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FilterControlType")))
			{
			  _FilterControlType = (FilterControlTypeEnum) GetInt32(dr, "FilterControlType" );  
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FilterInput")))
			{
			  _FilterInput = GetString(dr, "FilterInput" );   
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FilterOperator")))
			{
			  _FilterOperator = (FilterOperatorEnum) GetInt32(dr, "FilterOperator" );  
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FilterType")))
			{
			  _FilterType = (FilterTypeEnum) GetInt32(dr, "FilterType" );  
			}
			
        }

		
		/// <summary>
        /// Indicates if this entity type is indexable.
        /// </summary>
        /// <returns></returns>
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
			
		
        #endregion

    }
}
