using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// You can add extra functionality to this class
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = -708789964, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItemParameter")]
    public abstract class DynamicItemParameterGenerated : BaseEntity
    {
        #region Constants

        /// <summary>
        ///  The name of the class that actually does all the Database I/O. 
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItemParameter";
        /// <summary>
        /// The class name in camel format to be used for cloning
        /// </summary>
        public const string ENTITY_NAME = "DynamicItemParameter";
        
        #endregion
        
        #region Member Variables

        private string _Name;
        private DynamicItemParameterTypeEnum _Type;
        private bool _IsMandatory;
        private BaseStateEnum _ActivationState;
        private Nullable<long> _DynamicItemParametersId;
        private DynamicItem _DynamicItemParameters;
        
        private static volatile DynamicItemParameterRepository repository;

        /// <summary>
        /// The name of the data base on which the repository operations run
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        #endregion members

        #region Constructors
        protected DynamicItemParameterGenerated()
        {
        }
        #endregion

        #region Getter / Setter for Entity Properties

        /// <summary>
        /// The name of the class that actually does all the Database I/O. 
        /// </summary>
        public override string ClassName { get { return CLASS_NAME; } }
        public override string EntityName { get { return ENTITY_NAME; } }                    
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }
        public virtual DynamicItemParameterTypeEnum Type
        {
            get { return _Type; }
            set
            {
                if (!CompareProperty(_Type, value))
                {
                    AddPersistenceValue("Type", _Type);
                    _Type = value;
                }
            }
        }
        public virtual bool IsMandatory
        {
            get { return _IsMandatory; }
            set
            {
                if (!CompareProperty(_IsMandatory, value))
                {
                    AddPersistenceValue("IsMandatory", _IsMandatory);
                    _IsMandatory = value;
                }
            }
        }
        /// <summary>
        /// The state of the entity is one of BaseStateEnum: this is useful to see if it is active or not
        /// </summary>
        public virtual BaseStateEnum ActivationState
        {
            get { return _ActivationState; }
            set
            {
                if (!CompareProperty(_ActivationState, value))
                {
                    AddPersistenceValue("ActivationState", _ActivationState);
                    _ActivationState = value;
                }
            }
        }

        /// <summary>
        /// Use this method to get an object using the Repository's methods
        /// </summary>
        [XmlIgnore]
        public virtual DynamicItem DynamicItemParameters
        {
            get
            {
                // If the state is deleted, we're not loading the association because the object has been deleted !
                if (this.RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if (_DynamicItemParameters == null && _DynamicItemParametersId != null && _DynamicItemParametersId > 0)
                    {
                            _DynamicItemParameters = DynamicItemGenerated.Repository.GetById(_DynamicItemParametersId.Value);
                    }
                }
                return _DynamicItemParameters;
            }
            set
            {
                if(_DynamicItemParameters != value)
           		{
                    _DynamicItemParameters = value;
			  	}

                if (value == null)
                {
                    DynamicItemParametersId = null;
                }
                else
                {
                    DynamicItemParametersId = value.Id;
                }
            }
        }

        /// <summary>
        /// This is useful when you need the FK but DO NOT want to load the object using the Repository
        /// </summary>
        public virtual Nullable<long> DynamicItemParametersId
        {
            get
            {
                // Update the id only if the object was modified !
                if (this._DynamicItemParameters != null && (this._DynamicItemParameters.Id != this._DynamicItemParametersId || this._DynamicItemParametersId == null))
                {
                    _DynamicItemParametersId = _DynamicItemParameters.Id;
                }
                return _DynamicItemParametersId;
            }
            set
            {
                if (!CompareProperty(this._DynamicItemParametersId, value))
                {
					// reset the object only if the Id is different 
                    if (this._DynamicItemParameters != null && (this._DynamicItemParameters.Id != value || value == null))
                    {
                        this._DynamicItemParameters = null;
                    }                
                    AddPersistenceValue("DynamicItemParametersId", _DynamicItemParametersId);
                    _DynamicItemParametersId = value;
                }
            }
        }

        /// <summary>
        /// Use this property to see if the DynamicItemParametersId is filled or not (based on this you can asses if the property DynamicItemParameters will exist or not 
        /// </summary>
        public virtual bool DynamicItemParametersFilled
        {
            get
            {
                return _DynamicItemParametersId.HasValue;
            }
        }

        #endregion

        #region Class Specifics

        /// <summary>
        /// Gets a unique instance of this entity in order to be saved in a dictionary for fast & easy access
        /// </summary>
        public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

        #region Default Repository

        /// <summary>
        /// This property gives you access to the Repository that deals with Database I/O operations. 
        /// The data base on which the operations will run is read from the 'CommonDataBaseName' application setting.
        /// </summary>
        public static DynamicItemParameterRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(DynamicItemParameter))
                    {
                        if (repository == null)
                        {
                            DynamicItemParameterRepository newRepository = new DynamicItemParameterRepository(dataBaseName);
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

        #region Persistence

        /// <summary>
        /// Saves the object to the assigned data source. 
        /// </summary>
        public override void Persist()
        {            
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) 
	        {
                Repository.Save((DynamicItemParameter)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) 
	        {
                Repository.Delete((DynamicItemParameter)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// This method should clone this object (shall do a deep copy of it )
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// This method will clone this object. Use the marKasNew property to mark all the property & all its aggregations as new if you need to persist it as new 
        /// </summary>
        /// <param name="markAsNew">If the new clone should be marked as new or should be kept the same state as the original object </param>
        /// <returns>A deep clone of this object</returns>
        public virtual DynamicItemParameter Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// This method will clone this object. Use the marKasNew property to mark all the property & all its aggregations as new if you need to persist it as new 
        /// </summary>
        /// <param name="configuration">A config object that specifies how the clone should be performed (deep, shallow, what objects should be exclucded from cloing, id the new object should be marked as new) </param>
        /// <returns>A deep clone of this object</returns>
        public virtual DynamicItemParameter Clone(EntityCloneConfiguration configuration)
        {
            DynamicItemParameter clone = new DynamicItemParameter();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                clone.DynamicItemParametersId = this.DynamicItemParametersId;
            }
            clone.ActivationState = this.ActivationState;
            clone.Id = this.Id;
            clone.IsMandatory = this.IsMandatory;
            clone.Name = this.Name;
            clone.Type = this.Type;
            clone.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
            }
            return clone;
        }

        #endregion

        #region Xml/Binary Serialization

        /// <summary>
        /// This method returns the type code of the current class used for serialization. Each class has a different type code.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return -708789964;
        }
        
        /// <summary>
        /// Returns the name that should be used to identify the XML serialization element for this object
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// This method is used for binary serialization & it serialized only the local fields (not the inherited ones or the aggregated /one-to-many related objects)
        /// </summary>
        /// <param name="bw"></param>
        protected override void SerializeFields(BinaryWriter bw)
        {
bw.Write(((short)1));
            bw.Write(((int)ActivationState.GetHashCode()));
bw.Write(((short)12));
            bw.Write(IsMandatory);
            if (Name != null)
            {
bw.Write(((short)13));
                bw.Write(Name);
            }
bw.Write(((short)15));
            bw.Write(((int)Type.GetHashCode()));

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// This method deserialized the current object & all its aggregated objects from binary
        /// </summary>
        /// <param name="br"></param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short readType = br.ReadInt16(); readType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && readType != END_OF_SERIALIZATION_STREAM_TOKEN; readType = br.ReadInt16())
            {
                if (readType == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                    continue;
                }
                else if (readType == 1)
                {
                    ActivationState = (BaseStateEnum)br.ReadInt32();
                    continue;
                }
                else if (readType == 12)
                {
                    IsMandatory = br.ReadBoolean();
                    continue;
                }
                else if (readType == 13)
                {
                    Name = br.ReadString();
                    continue;
                }
                else if (readType == 15)
                {
                    Type = (DynamicItemParameterTypeEnum)br.ReadInt32();
                    continue;
                }
            }
        }

        /// <summary>
        /// This method should be implemented to serialize all the current properties as xml attributes
        /// </summary>
        /// <param name="fieldName">The name of the field to be serialized</param>
        /// <param name="attributeName">The name of the field to be used when the property should be serialized as xml attribute</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
                if (string.Equals(fieldName, "ActivationState"))
                {
writer.WriteAttributeString(attributeName, ActivationState.ToString());
                }
                else if (string.Equals(fieldName, "IsMandatory"))
                {
writer.WriteAttributeString(attributeName, IsMandatory.ToString());
                }
                else if (string.Equals(fieldName, "Name"))
                {
					if (Name != null)
					{
writer.WriteAttributeString(attributeName, Name);
					}
                }
                else if (string.Equals(fieldName, "Type"))
                {
writer.WriteAttributeString(attributeName, Type.ToString());
                }
        }
        
        /// <summary>
        /// This method should be implemented to serialize all the current properties as xml attributes
        /// </summary>
        /// <param name="aggregatedEntities">A list with all the entities that are marked for serialization. You should only serialize property-aggregated-objects of type BaseEntity.MarkForSerialization on the path BaseEntity.MarkForSerializationPath</param>
        /// <param name="currentPath">The path on which the current object will be serialized. This should be sent to the each of the aggregations in case the current object 'IsMarkedForSerialization'</param>
        /// <param name="writer">The Xml Writer used to write the xml element</param>
        /// <param name="config">The Xml Serialization Configuration object</param>
        /// <param name="fieldName">The name of the field to be serialized</param>
        /// <param name="attributeName">The name of the field to be used when the property should be serialized as xml attribute</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
writer.WriteAttributeString(attributeName, ActivationState.ToString());
            }
            else if (string.Equals(fieldName, "IsMandatory"))
            {
writer.WriteAttributeString(attributeName, IsMandatory.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
				if (Name != null)
				{
writer.WriteAttributeString(attributeName, Name);
				}
            }
            else if (string.Equals(fieldName, "Type"))
            {
writer.WriteAttributeString(attributeName, Type.ToString());
            }
        }
        

        /// <summary>
        /// This method should be implemented to serialize all the current properties as xml attributes
        /// </summary>
        /// <param name="fieldName">The name of the field to be serialized</param>
        /// <param name="elementName">The name of the field to be used when the property should be serialized as xml element</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
writer.WriteElementString(elementName, ActivationState.ToString());
            }
            else if (string.Equals(fieldName, "IsMandatory"))
            {
writer.WriteElementString(elementName, IsMandatory.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
				if (Name != null)
				{
writer.WriteElementString(elementName, Name);
				}
            }
            else if (string.Equals(fieldName, "Type"))
            {
writer.WriteElementString(elementName, Type.ToString());
            }
        }

        /// <summary>
        /// This method should be implemented to serialize all the current properties as xml attributes
        /// </summary>
        /// <param name="aggregatedEntities">A list with all the entities that are marked for serialization. You should only serialize property-aggregated-objects of type BaseEntity.MarkForSerialization on the path BaseEntity.MarkForSerializationPath</param>
        /// <param name="currentPath">The path on which the current object will be serialized. This should be sent to the each of the aggregations in case the current object 'IsMarkedForSerialization'</param>
        /// <param name="writer">The Xml Writer used to write the xml element</param>
        /// <param name="config">The Xml Serialization Configuration object</param>
        /// <param name="fieldName">The name of the field to be serialized</param>
        /// <param name="elementName">The name of the field to be used when the property should be serialized as xml element</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
writer.WriteElementString(elementName, ActivationState.ToString());
            }
            else if (string.Equals(fieldName, "IsMandatory"))
            {
writer.WriteElementString(elementName, IsMandatory.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            {
				if (Name != null)
				{
writer.WriteElementString(elementName, Name);
				}
            }
            else if (string.Equals(fieldName, "Type"))
            {
writer.WriteElementString(elementName, Type.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
reader.Read();
ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.Value);
reader.Read();
            }
            else if (string.Equals(fieldName, "IsMandatory"))
            {
reader.Read();
IsMandatory = Convert.ToBoolean(reader.Value);
reader.Read();
            }
            else if (string.Equals(fieldName, "Name"))
            {
reader.Read();
Name = reader.Value;
reader.Read();
            }
            else if (string.Equals(fieldName, "Type"))
            {
reader.Read();
Type = (DynamicItemParameterTypeEnum)Enum.Parse(typeof(DynamicItemParameterTypeEnum), reader.Value);
reader.Read();
            }
        }

        /// <summary>
        /// This method is used at deserialization in order to set the value of the specified field (property) to the value specified by parameter
        /// </summary>
        /// <param name="fieldName">The name of the field to be set</param>
        /// <param name="fieldValue">The value to be set as a string (there is no need to cast it, pass it as such, the object will cast it)</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "ActivationState": { _ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), fieldValue); break; }
                case "IsMandatory": { _IsMandatory = Convert.ToBoolean(fieldValue); break; }
                case "Name": { _Name = fieldValue; break; }
                case "Type": { _Type = (DynamicItemParameterTypeEnum)Enum.Parse(typeof(DynamicItemParameterTypeEnum), fieldValue); break; }

                default: break;
            }
        }

        /// <summary>
        /// This method sets the value of an aggregation
        /// </summary>
        /// <param name="fieldName">The name of the aggregated field to be set</param>
        /// <param name="value">The value of the aggregated object to be set</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
             throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        /// <summary>
        /// This method is used in the merging of duplicated objects 
        /// </summary>
        /// <returns>A list of AggregationPropertyInformation of all the aggregations of the current object</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> properties = new List<AggregationPropertyInformation>();
            return properties;
        }

        /// <summary>
        /// This method marks the current object as new
        /// </summary>
        /// <param name="deep">Marks all the compositions as new too. This is not used now ! Please pass 'false'! Maybe it will become usefull in the future</param>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        /// <summary>
        /// The configuration with all the default serialization rules that should be applied
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static object _xmlConfigLockObj = new object();
        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                config.AddFieldSerialization("Id", attrConfig);
                config.AddFieldSerialization("VersionNumber", attrConfig);
                config.AddFieldSerialization("ActivationState", attrConfig);
                config.AddFieldSerialization("IsMandatory", attrConfig);
                config.AddFieldSerialization("Name", attrConfig);
                config.AddFieldSerialization("Type", attrConfig);

                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion

        #region Comparison methods
        public override bool Equals(object other)
        {
            return other is DynamicItemParameter ? this.Equals((DynamicItemParameter)other, null) : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(DynamicItemParameter other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// This method checks to see if an object of the same type is equal to the current object
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(DynamicItemParameter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareValues = compareOptions == null || compareOptions.CompareAllValues;
                    
                    if (isEqual)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("ActivationState"))
                        {
                            isEqual = this.ActivationState.Equals(other.ActivationState);
                        }
                    }
                    if (isEqual)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("DynamicItemParameters"))
                        {
                               if (other.DynamicItemParametersId == null && this.DynamicItemParametersId == null )
                               {
                                   isEqual = true;
                               }
                               else if (this.DynamicItemParametersId != null && other.DynamicItemParametersId != null)
                               {
                                    isEqual = this.DynamicItemParametersId.Equals(other.DynamicItemParametersId);
                               }
                               else
                               {
                                   isEqual = false;
                               }
                        }
                    }
                    if (isEqual)
                    {
                        if (compareValues)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                isEqual = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (isEqual)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("IsMandatory"))
                        {
                            isEqual = this.IsMandatory.Equals(other.IsMandatory);
                        }
                    }
                    if (isEqual)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Name"))
                        {
                               if (other.Name == null && this.Name == null )
                               {
                                   isEqual = true;
                               }
                               else if (this.Name != null && other.Name != null)
                               {
                                    isEqual = this.Name.Equals(other.Name);
                               }
                               else
                               {
                                   isEqual = false;
                               }
                        }
                    }
                    if (isEqual)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Type"))
                        {
                            isEqual = this.Type.Equals(other.Type);
                        }
                    }

                }
                else
                {
                    isEqual = false;
                }
            }
            return isEqual;
        }

        #endregion

        #region CascadeDynamicItems        
        /// <summary>
        /// The implementation of the BaseEntity method (simple 'ol virtual method)
        /// This method returns the object used to manipulate the objects in the database (the Repository object)
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// This method returns a string value that should be used by default as the nick name for this object. For example all the 'User' objects should somehow resolve the 'FirstName' and 'LastName' and return the full user name
        /// </summary>
        /// <returns></returns>
        public override string GetNickName()
        {
            return Name;
        }

        /// <summary>
        /// This method checks whether or not the current object can be automatically merged with the 'mergedObject'.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>True of the current object can be merged with another object of the same type or false otherwise.</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
			DynamicItemParameter typedObject = (DynamicItemParameter) entity;


            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach(string dirtyPropName in this.DirtyProperties)
                {
                    switch (dirtyPropName)
                    {
                        case "ActivationState":
                            {
                                if (!object.Equals(this.GetPersistenceValue("ActivationState"), typedObject.ActivationState))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "IsMandatory":
                            {
                                if (!object.Equals(this.GetPersistenceValue("IsMandatory"), typedObject.IsMandatory))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "Name":
                            {
                                if (!object.Equals(this.GetPersistenceValue("Name"), typedObject.Name))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "Type":
                            {
                                if (!object.Equals(this.GetPersistenceValue("Type"), typedObject.Type))
                                {
                                    return false;
                                }
                                break;
                            }
                    }
                }
            }
            
            // ok, see that PersistenceValues may be overlaped, so we can try to merge them...       
            return true;            
        }

        
        /// <summary>
        /// This method actually performs the merge of the 2 objects. It assumes that 'mergedObject' has been checked before to be correct.
        /// For AutoMergeIsPossible.
        /// </summary>
        /// <param name="entity">The object to be merged with the current object (it has priority except for locally changed properties).</param>
        public override void MergeVersions(BaseEntity entity)
        {
            DynamicItemParameter typedObject = (DynamicItemParameter)entity;
            if (!IsDirtyProperty("ActivationState")) this.ActivationState = typedObject.ActivationState;
            if (!IsDirtyProperty("IsMandatory")) this.IsMandatory = typedObject.IsMandatory;
            if (!IsDirtyProperty("Name")) this.Name = typedObject.Name;
            if (!IsDirtyProperty("Type")) this.Type = typedObject.Type;
            this.VersionNumber = typedObject.VersionNumber;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// This is called when the object have been saved and the state of the object needs to be resolved
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

        }

        /// <summary>
        /// This method, fills the local member variables with the values in the DataReader
        /// </summary>
        /// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
            {
                _ActivationState = (BaseStateEnum)BaseEntity.GetInt32(dr, "ActivationState");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DynamicItemParameters")))
            {
                _DynamicItemParametersId = BaseEntity.GetInt64(dr, "DynamicItemParameters");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IsMandatory")))
            {
                _IsMandatory = BaseEntity.GetBoolean(dr, "IsMandatory");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                _Name = BaseEntity.GetString(dr, "Name");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Type")))
            {
                _Type = (DynamicItemParameterTypeEnum)BaseEntity.GetInt32(dr, "Type");
            }
        }

        #endregion

        #region MetaModel Information
        /// <summary>
        /// Whether or not the current table is indexable or not
        /// </summary>
        public static bool IsIndexable
        {
            get
            {
				return false;
            }
        }
        #endregion
        #region Validation Rules

        /// <summary>
        /// This validate method throw exception if a validation rule fails
        /// </summary>
        public virtual void Validate()
        {
        }
        #endregion

        #endregion
    }

    [Serializable]
    public class DynamicItemParameter : DynamicItemParameterGenerated
    {
        #region Constructors
        public DynamicItemParameter() : base()
        {
        }
        #endregion
    }
}
