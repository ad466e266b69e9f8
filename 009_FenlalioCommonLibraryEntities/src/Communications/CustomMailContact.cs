using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Transactions;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
/// <summary> 
/// Class that defines a complex structure for contact that can be used for sending mails.
/// </summary> 
[System.Serializable]
[BaseEntityMetaDataAttribute(TypeCode = 735832309, XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact")]
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class CustomMailContactGenerated : BaseEntity
{ 
    /// <summary> 
    /// The full name of the class that generated this instance 
    /// </summary> 
    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact";

    /// <summary> 
    /// The name of the entity 
    /// </summary> 
    public const string ENTITY_NAME = "CustomMailContact";
    /// <summary>
    /// Private member variable for Code
    /// </summary> 
    private string _Code;

    /// <summary>
    /// Private member variable for OwnerType
    /// </summary> 
    private CustomMailContactOwnerTypeEnum _OwnerType;

    /// <summary>
    /// Private member variable for OwnerSide
    /// </summary> 
    private MailOwnerSideEnum _OwnerSide;

    /// <summary>
    /// The repository instance
    /// </summary> 
    private static CustomMailContactRepository _repository;

    /// <summary> 
    /// The class that generated this instance 
    /// </summary> 
    public override string ClassName
    { 
        get  
        { 
            return CLASS_NAME;
        } 
    }
    
    /// <summary> 
    /// The entity name of this instance 
    /// </summary> 
    public override string EntityName
    { 
        get  
        { 
            return ENTITY_NAME;
        } 
    }
    /// <summary>
    ///     Gets or sets the value for Code
    public virtual string Code
    {
        get
        {
           return this._Code;
        }
        set
        {
                if (!(this.CompareProperty(this._Code, value)))
                {
                    this.AddPersistenceValue("Code", this._Code);
                    this._Code = value;
                }
        }
    }
    
    /// <summary>
    ///     Gets or sets the value for OwnerType
    public virtual CustomMailContactOwnerTypeEnum OwnerType
    {
        get
        {
           return this._OwnerType;
        }
        set
        {
                if (!(this.CompareProperty(this._OwnerType, value)))
                {
                    this.AddPersistenceValue("OwnerType", this._OwnerType);
                    this._OwnerType = value;
                }
        }
    }
    
    /// <summary>
    ///     Gets or sets the value for OwnerSide
    public virtual MailOwnerSideEnum OwnerSide
    {
        get
        {
           return this._OwnerSide;
        }
        set
        {
                if (!(this.CompareProperty(this._OwnerSide, value)))
                {
                    this.AddPersistenceValue("OwnerSide", this._OwnerSide);
                    this._OwnerSide = value;
                }
        }
    }

    /// <summary>
    /// Returns a string that can identify this entity (usefull for update conflict resolving in offline mode)    
    /// </summary>        
    public override string GetEntityUniqueCode 
    { 
        get
        {
            return Id.ToString();            
        } 
    }
    
    /// <summary> 
    /// The repository instance. 
    /// </summary> 
    /// <remarks> 
    /// The repository can also be used to access and cleanup the cache.
    /// </remarks>
    public static CustomMailContactRepository Repository
    {
        get
        {
            if (_repository == null)
            {
                lock (typeof(CustomMailContact))
                {
                    if (_repository == null)
                    {
                        CustomMailContactRepository newRepository = new CustomMailContactRepository(dataBaseName);
                        newRepository.Initialize();
                        _repository = newRepository;
                    }
                }
            }
            return _repository;
        }
        set
        {
            _repository = value;
        }
    }
    
    /// <summary> 
    /// Persists the instance and all changes on the instance graph. 
    /// </summary>
    /// <remarks> 
    /// Any changes on the "Parent" or the "Compositions" are also persisted in a single transaction when this method is called. 
    /// <para>
    /// If there are any changes that cannot be persisted (such as deleting a composition with a delete policy enforced at the database level) an exception will be thrown
    /// </para>
    /// <para>
    /// A database transaction will be created for you by the framework to ensure that all the changes are persisted atomically. 
    /// If you need to make changes over multiple instances you must do this programatically using a <see cref="TransactionScope"/>.
    /// </para>
    /// </remarks>
    public override void Persist()
    {
        using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
        {
            
            Repository.Save((CustomMailContact)this);
            OnAfterPersist();
            scope.Complete();
        }
    }
    /// <summary> 
    /// Marks this instance as deleted. 
    /// </summary>
    /// <remarks> 
    /// The changes are not immediately persisted to save database trips (unless this entity is marked as not transactional and autoPersist is enabled)
    /// To persist the changes call the Persist() method.  
    /// </remarks> 
    public override void Delete()
    {
        using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
        {
            
            Repository.Delete((CustomMailContact)this);
            OnAfterPersist();
            scope.Complete();
        }
    }
    
    /// <summary> 
    /// Clones the the entity. 
    /// </summary> 
    /// <returns>The cloned instance</returns> 
    public override object Clone()
    {
        return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
    }
    /// <summary> 
    /// Clones the the entity. 
    /// </summary>
    /// <param name="markAsNew">Specifies if the new entity should be persisted as new</param>
    /// <returns>The cloned instance</returns> 
    public virtual CustomMailContact Clone(bool markAsNew) 
    {           
        return Clone(new EntityCloneConfiguration(){MarkAsNew = markAsNew});
    }

    /// <summary> 
    /// Clones the the entity. 
    /// </summary>
    /// <param name="configuration">An EntityCloneConfiguration instance</param>
    /// <returns>The cloned instance</returns> 
    public virtual CustomMailContact Clone(EntityCloneConfiguration configuration)
    {
        CustomMailContact _clone = new CustomMailContact(); 
        
        if (configuration.CleanParents)
        {
    
            configuration.CleanParents = false;
        }
        
        
        _clone.Code = this.Code;
        
        _clone.Id = this.Id; 
        
        
        _clone.OwnerSide = this.OwnerSide;
        
        
        _clone.OwnerType = this.OwnerType;
        
        
        _clone.VersionNumber = this.VersionNumber;
        
        if (configuration.MarkAsNew)
        {
            _clone.MarkNew();
            _clone.Id = GenerateRandomId();
        }

        return _clone;
    }

    /// <summary> 
    /// Returns a unique identifier for serialization. 
    /// </summary>
    /// <returns>The unique code</returns>
    public override int GetSerializationTypeCode()
    {
        return 735832309;
    }

    /// <summary> 
    /// Returns the name of the Xml Element. 
    /// </summary>
    /// <returns>The name of the Xml Element as defined by "Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact"</returns>
    public override string GetXmlSerializationElementName()
    {
        return CLASS_NAME;
    }

    /// <summary> 
    /// Serializes the fields to the binary format. 
    /// </summary>
    /// <param name="bw">The BinnaryWritter to use for serialization</param>  
    protected override void SerializeFields(BinaryWriter bw)
    {
        if (this.Code != null)
        {
            bw.Write((short)2);
            bw.Write(this.Code); 
        }
        
        bw.Write((short)11);
        bw.Write(OwnerSide.GetHashCode());
                                
        bw.Write((short)12);
        bw.Write(OwnerType.GetHashCode());
                                    
        bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
        base.SerializeFields(bw);
    }

    /// <summary> 
    /// Deserializes the fields from the binary format. 
    /// </summary>
    /// <param name="br">The BinnaryReader to use for deserialization</param> 
    protected override void DeserializeFieldsFromBinary(BinaryReader br)
    {
        for (Int16 token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
        {
            if (token == 0) //base entity fields 
            {
                base.DeserializeFieldsFromBinary(br);
            }
													
            else if (token == 2)   
            {
                this.Code = br.ReadString();  
            }
            
            else if (token == 11)   
            {
                this.OwnerSide = (MailOwnerSideEnum)br.ReadInt32();  
            }
            
            else if (token == 12)   
            {
                this.OwnerType = (CustomMailContactOwnerTypeEnum)br.ReadInt32();  
            }
 
        }
    }
		
    /// <summary> 
    /// Serializes a field as an XmlAttribute. 
    /// </summary>
    /// <param name="writer">The stream that will be used for serialization</param>
    /// <param name="config">The serialization configuration</param>  
    /// <param name="fieldName">The field to serialize</param>
    /// <param name="attributeName">The name of the attribute that should be written</param>
    protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
        if (string.Equals(fieldName, "Code"))   
        {   
            if (this.Code != null) 
            { 
                writer.WriteAttributeString(attributeName, this.Code.ToString()); 
            } 
        }
        
        else if (string.Equals(fieldName, "OwnerSide"))   
        {     
            writer.WriteAttributeString(attributeName, OwnerSide.ToString()); 
                                     
        }
        
        else if (string.Equals(fieldName, "OwnerType"))   
        {     
            writer.WriteAttributeString(attributeName, OwnerType.ToString()); 
                                     
        }
    }
							
    /// <summary> 
    /// Serializes a field as an XmlAttribute navigating the extended properties
    /// </summary>
    /// <param name="writer">The stream that will be used for serialization</param>
    /// <param name="config">The serialization configuration</param>
    /// <param name="aggregatedEntities">List of aggregated entities</param> 
    /// <param name="currentPath">The current path</param>
    /// <param name="fieldName">The field to serialize</param>
    /// <param name="attributeName">The name of the attribute that should be written</param> 
    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
        if (string.Equals(fieldName, "Code"))   
        {    
            if (this.Code != null) 
            { 
                writer.WriteAttributeString(attributeName, this.Code.ToString()); 
            } 
        }
        
        else if (string.Equals(fieldName, "OwnerSide"))   
        {    
            writer.WriteAttributeString(attributeName, OwnerSide.ToString()); 
                                    
        }
        
        else if (string.Equals(fieldName, "OwnerType"))   
        {    
            writer.WriteAttributeString(attributeName, OwnerType.ToString()); 
                                    
        }
    }

    /// <summary> 
    /// Serializes a field as an XmlElement. 
    /// </summary>
    /// <param name="writer">The stream that will be used for serialization</param>
    /// <param name="elemConfig">The serialization configuration</param>  
    /// <param name="fieldName">The field to serialize</param>
    /// <param name="elementName">The name that the inner element should have</param>
    protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
        if (string.Equals(fieldName, "Code"))   
        {    
            if (this.Code != null) 
            { 
                writer.WriteElementString(elementName, this.Code.ToString()); 
            } 
        }
        
        else if (string.Equals(fieldName, "OwnerSide"))   
        {    
            writer.WriteElementString(elementName, OwnerSide.ToString()); 
                                 
        }
        
        else if (string.Equals(fieldName, "OwnerType"))   
        {    
            writer.WriteElementString(elementName, OwnerType.ToString()); 
                                 
        }
    }					
							
    /// <summary> 
    /// Serializes a field as an XmlElement navigating the extended properties
    /// </summary>
    /// <param name="writer">The stream that will be used for serialization</param>
    /// <param name="elemConfig">The serialization configuration</param>
    /// <param name="aggregatedEntities">List of aggregated entities</param> 
    /// <param name="currentPath">The current path</param>
    /// <param name="fieldName">The field to serialize</param>
    /// <param name="elementName">The name that the inner element should have</param>
    protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
        if (string.Equals(fieldName, "Code"))   
        {    
            if (this.Code != null) 
            { 
                writer.WriteElementString(elementName, this.Code.ToString()); 
            } 
        }
        
        else if (string.Equals(fieldName, "OwnerSide"))   
        {    
            writer.WriteElementString(elementName, OwnerSide.ToString()); 
                                 
        }
        
        else if (string.Equals(fieldName, "OwnerType"))   
        {    
            writer.WriteElementString(elementName, OwnerType.ToString()); 
                                 
        }
    }

    /// <summary> 
    /// Deserializes a field as an Xml element. 
    /// </summary>
    /// <param name="reader">The Xml reader that will be used for reading the data</param>
    /// <param name="fieldName">The field to deserialize</param>
    /// <param name="elemConfig">The serialization configuration</param> 
    protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
    {
        if (string.Equals(fieldName, "Code")) //Code  
        {
            reader.Read();
            this.Code = reader.Value; 
            reader.Read(); 
             
        }
        
        else if (string.Equals(fieldName, "OwnerSide")) //OwnerSide  
        {
            reader.Read();
            this.OwnerSide = (MailOwnerSideEnum)Enum.Parse(typeof(MailOwnerSideEnum),  reader.Value); 
            reader.Read(); 
             
        }
        
        else if (string.Equals(fieldName, "OwnerType")) //OwnerType  
        {
            reader.Read();
            this.OwnerType = (CustomMailContactOwnerTypeEnum)Enum.Parse(typeof(CustomMailContactOwnerTypeEnum),  reader.Value); 
            reader.Read(); 
             
        }
    }
    
    public override void SetFieldValue(string fieldName, string fieldValue)
    {
      if (string.Equals(fieldName, "Code"))   //Code  
      {
          _Code = fieldValue; 
          return;
      }
      
      if (string.Equals(fieldName, "OwnerSide"))   //OwnerSide  
      {
          _OwnerSide = (MailOwnerSideEnum)Enum.Parse(typeof(MailOwnerSideEnum), fieldValue);
          return;
      }
      
      if (string.Equals(fieldName, "OwnerType"))   //OwnerType  
      {
          _OwnerType = (CustomMailContactOwnerTypeEnum)Enum.Parse(typeof(CustomMailContactOwnerTypeEnum), fieldValue);
          return;
      }
    }
    
    public override void SetAggregationValue(string fieldName, BaseEntity value)
    {
        throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
    }
    
    public override List<AggregationPropertyInformation> GetAggregationsInfo()
    {
        List<AggregationPropertyInformation> properties = new List<AggregationPropertyInformation>();
        return properties;
    }

    /// <summary> 
    /// Marks the compositions as new. Should be called for new instances that want to persist compositions.
    /// </summary>  
    public override void MarkCompositionsNew(bool deep)
    {
    }
    
    private static object _xmlConfigLockObj = new object();
    private static XmlSerializationConfig _defaultXmlConfig = null;
    private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
    
    /// <summary> 
    /// Returns the default XmlSerializationConfiguration for this instance. 
    /// </summary>
    /// <returns>An instance of XmlSerializationConfiguration with the default configuration</returns>  
    public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
    {
        if(_defaultXmlConfig == null)
        {
            lock(_xmlConfigLockObj)
            {
                if(_defaultXmlConfig == null)
                {
                    XmlSerializationConfig config = new XmlSerializationConfig();
        
                    AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
                    ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig(); 
                    
                    config.AddFieldSerialization("Id", attrCfg);
                    config.AddFieldSerialization("VersionNumber", attrCfg);                    
                    config.AddFieldSerialization("Code", attrCfg);
                    
                    config.AddFieldSerialization("OwnerSide", attrCfg);
                    
                    config.AddFieldSerialization("OwnerType", attrCfg);
                    
                    _defaultXmlConfig = config;
                }
            }
        }
        return _defaultXmlConfig;
    }

    /// <summary> 
    /// Compares this instance with "other". 
    /// </summary>
    /// <param name="other">The other instance to compare</param> 
    /// <returns>True if the instances are the same</returns>
    public override bool Equals(object other)
    {
        if (other is CustomMailContact)
        {
            return Equals((CustomMailContact)other, null);
        }
        return false;
    }

/// <summary> 
/// Returns a hashcode for this instance 
/// </summary>
/// <returns>A hashcode for this instance to use in any hash based collection</returns> 
public override int GetHashCode()
{
    return base.GetHashCode();
}
		
    /// <summary> 
    /// Compares this instance with "other". 
    /// </summary>  
    /// <param name="other">The other instance to compare</param> 
    /// <param name="compareOptionsList">A list of comparison options that should be used for each type when comparing its instances</param>
    /// <returns>True if the instances are the same</returns>
    public bool Equals(CustomMailContact other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return Equals(other, compareOptionsList, null); 
    }
    /// <summary> 
    /// Compares this instance with "other". 
    /// </summary> 
    /// <param name="other">The other instance to compare</param>  
    /// <param name="compareOptionsList">A list of comparison options that should be used for each type when comparing its instances</param>
    /// <param name="compareHandler">An event handler that should be called to evaluate whether it is safe to compare the current object being compared (this instance is passed as the 'sender' argument)</param>
    /// <returns>True if the instances are the same</returns>
    public bool Equals(CustomMailContact other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {  
        Boolean retVal = true;         

        if (compareHandler == null || compareHandler.Invoke(this, other)) //only continue if it should be compared
        {
        if (other != null) 
        {
            BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
            bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
            if (retVal)
            {
                if (compareOptions == null || compareOptions.ShouldCompare("Code")) 
                {
                    if (other.Code == null && Code == null)
                    {
                        retVal = true; 
                    }
                    else if (Code != null && other.Code != null)
                    {
                        retVal = Code.Equals(other.Code);
                    }
                    else
                    {
                        retVal = false;
                    }
                }
            }
            if (retVal)
            {
                if (compareAllValues)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                    {
                        retVal = Id.Equals(other.Id);
                    }
                }
            }
            if (retVal)
            {
                if (compareOptions == null || compareOptions.ShouldCompare("OwnerSide")) 
                {
                    retVal = this.OwnerSide.Equals(other.OwnerSide);                 
                }
            }
            if (retVal)
            {
                if (compareOptions == null || compareOptions.ShouldCompare("OwnerType")) 
                {
                    retVal = this.OwnerType.Equals(other.OwnerType);                 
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

    /// <summary> 
    /// The default repository for this instance. 
    /// </summary> 
    /// <returns>the repository as returned by the Repository property</returns> 
    public override Repository GetRepository()
    {
        return Repository;
    }
    
    /// <summary> 
    /// Checks if it is possible to automatically merge with an external version            
    /// </summary>
    /// <param name="entity">An external version that must be used to resolve conflicts</param> 
    /// <returns>True if there are no changes in this instance that cannot be automerged with the external version</returns>
    public override bool AutoMergeIsPossible(BaseEntity entity) 
    {                
        CustomMailContact compareEntity = (CustomMailContact)entity;
        
        if (DirtyProperties != null && DirtyProperties.Count > 0)
        {
            foreach (string property in DirtyProperties)
            {
                switch (property)
                {
					case "Code":
					    if (!string.Equals((string)GetPersistenceValue("Code"), compareEntity.Code))
					    {
					        return false;
					    }
					    break;
					case "OwnerSide":
					    if (!((MailOwnerSideEnum)GetPersistenceValue("OwnerSide")).Equals(compareEntity.OwnerSide))
					    {
					        return false;
					    }
					    break;
					case "OwnerType":
					    if (!((CustomMailContactOwnerTypeEnum)GetPersistenceValue("OwnerType")).Equals(compareEntity.OwnerType))
					    {
					        return false;
					    }
					    break;
                }
            }
        }
       return true;        
    }
    
    
    /// <summary> 
    /// Updates this instance with an external version   
    /// </summary>
    /// <param name="entity">The external version that should be used when smart merging</param> 
    public override void MergeVersions(BaseEntity entity)
    {
        CustomMailContact compareEntity = (CustomMailContact)entity;
        if (!IsDirtyProperty("Code")) Code = compareEntity.Code;
        if (!IsDirtyProperty("OwnerSide")) OwnerSide = compareEntity.OwnerSide;
        if (!IsDirtyProperty("OwnerType")) OwnerType = compareEntity.OwnerType;
        VersionNumber = compareEntity.VersionNumber;
    }

    protected override void OnAfterPersist() { base.OnAfterPersist(); }

    /// <summary>
    ///     Gets if the entity participates on the communications indexing
    public static bool IsIndexable
    {
        get { return false; }
    }

    public virtual void Validate() {}

}//end of class

/// <summary> 
/// Class that defines a complex structure for contact that can be used for sending mails.
/// </summary> 
/// <revision> 
/// Revision History 
/// <para>Created: 18-May-2016 08:39:00
/// </para> 
/// </revision> 
[System.Serializable]
public class CustomMailContact : CustomMailContactGenerated
{
}

}//end of namespace
