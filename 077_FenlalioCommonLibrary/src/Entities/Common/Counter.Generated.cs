namespace Fenlalio.CommonLibrary.Entities.Common
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using System.IO;
  using System.Transactions;
  using System.Xml.Serialization;
  using System.Linq;
  using System.Text;
  using System.Data;
  using Fenlalio.CommonLibrary.Entities;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.Serialization;
  using Fenlalio.CommonLibrary.LatePersist;
  using Fenlalio.CommonLibrary.Exceptions;

  /// <summary>
  /// Counter is an entity of the Common domain that represents
  /// the data structure of  the Counter table
  /// of the Common database
  /// 
  /// Only add code that is allowed as stated in the comments!!! From other generated code you can reuse/inherit to get that specific functionality
  /// </summary>
  [Serializable]
  [BaseEntityMetaData(TypeCode = 1764759851,
                           XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.Counter")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract class CounterGenerated : BaseEntity
  {
    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.Counter";
    public const string ENTITY_NAME = "Counter";

    private System.String _Name;
    private System.Int64 _Value;

    #region Properties
    public override string ClassName => CLASS_NAME;
    public override string EntityName => ENTITY_NAME;

    public virtual System.String Name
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
    
    public virtual System.Int64 Value
    {
      get { return _Value; }
      set
      {
        if (!CompareProperty(_Value, value))
        {
          AddPersistenceValue("Value", _Value);
          _Value = value;
        }
      }
    }
    
    public override string GetEntityUniqueCode { get => Id.ToString(); }

    #endregion

    #region Methods

    private static CounterRepository repository;

    public static CounterRepository Repository
    {
      get
      {
    	if (repository == null)
        	lock(typeof(Counter))
        		if (repository == null)
        		{
        		    CounterRepository newRepository = new CounterRepository(dataBaseName);
    	            newRepository.Initialize();
    	            repository = newRepository;
            	}		
      	return repository;
      }
      set { repository = value; }
    }
    
    public override void Persist()
    {
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
      {
        Repository.Save((Counter)this);
        OnAfterPersist();
        ts.Complete();
      }
    }
    
    public override void Delete()
    {
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
      {
        Repository.Delete((Counter)this);
        OnAfterPersist();
        ts.Complete();
      }
    }

    public override object Clone()
    {
      return Clone(EntityCloneConfiguration.DefaultConfiguration);
    }

    /// <summary>
    /// Create a copy of current entity
    /// </summary>
    /// <param name="markAsNew">Parmeter flag to set or not the new entity instance as newly created</param>
    public virtual Counter Clone(bool markAsNew)
    {
      return this.Clone(
          new EntityCloneConfiguration { MarkAsNew = markAsNew });
    }

    /// <summary>
    /// Create a copy of current entity
    /// </summary>
    /// <param name="configuration">Cloning configuration to determine how to clone the Counter</param>
    /// <returns>Counter cloned instance, depending on the configuration</returns>
    public virtual Counter Clone(EntityCloneConfiguration configuration)
    {
      Counter _returnObj = new Counter();
      if (configuration.CleanParents)
      {
        configuration.CleanParents = false;
      }

      _returnObj.Id = this.Id;
      _returnObj.Name = this.Name;
      _returnObj.Value = this.Value;
      _returnObj.VersionNumber = this.VersionNumber;

      if (configuration.MarkAsNew)
      {
        _returnObj.MarkNew();
        _returnObj.Id = GenerateRandomId();
      }

      return _returnObj;
    }

    #endregion


    #region Xml and Binary Serialization Methods
    public override int GetSerializationTypeCode() { return 1764759851; }

    public override string GetXmlSerializationElementName() { return CLASS_NAME; }

    protected override void SerializeFields(BinaryWriter bw)
    {
      if (Name != null)
      {
        bw.Write((short)10); // the type code for field Name
        bw.Write(this.Name);
      }
      bw.Write((short)12); // the type code for field Value
      bw.Write(this.Value);

      bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
      base.SerializeFields(bw);
    }


    protected override void DeserializeFieldsFromBinary(BinaryReader br)
    {
      short code = br.ReadInt16();
      while (code != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && code != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
      {
        if (code == 0)
        {
          base.DeserializeFieldsFromBinary(br);
          code = br.ReadInt16();
          continue;
        }

        if (code == 10)
          Name = br.ReadString();
        if (code == 12)
          Value = br.ReadInt64();
        code = br.ReadInt16();
      }

    }


    protected override void SerializeFieldAsXmlAttribute(XmlWriter writer,
                                                         AttributeXmlSerializationConfig config,
                                                         string fieldName,
                                                         string attributeName)
    {
      if (String.Equals(fieldName, "Name") && Name != null)
      {
        writer.WriteAttributeString(attributeName, Name.ToString());
        return;
      }
      if (String.Equals(fieldName, "Value"))
      {
        writer.WriteAttributeString(attributeName, _Value.ToString());
        return;
      }
    }


    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities,
                                                                 string currentPath,
                                                                 XmlWriter writer,
                                                                 AttributeXmlSerializationConfig config,
                                                                 string fieldName,
                                                                 string attributeName)
    {
      if (String.Equals(fieldName, "Name") && Name != null)
      {
        writer.WriteAttributeString(attributeName, Name.ToString());
        return;
      }
      if (String.Equals(fieldName, "Value"))
      {
        writer.WriteAttributeString(attributeName, _Value.ToString());
        return;
      }
    }

    protected override void SerializeFieldAsXmlElement(XmlWriter writer,
                                                       ElementXmlSerializationConfig elemConfig,
                                                       string fieldName,
                                                       string elementName)
    {
      if (String.Equals(fieldName, "Name") && Name != null)
      {
        writer.WriteElementString(elementName, Name.ToString());
        return;
      }
      if (String.Equals(fieldName, "Value"))
      {
        writer.WriteElementString(elementName, Value.ToString());
        return;
      }
    }


    protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities,
                                                               string currentPath,
                                                               XmlWriter writer,
                                                               ElementXmlSerializationConfig elemConfig,
                                                               string fieldName,
                                                               string elementName)
    {
      if (String.Equals(fieldName, "Name") && Name != null)
      {
        writer.WriteElementString(elementName, Name.ToString());
        return;
      }
      if (String.Equals(fieldName, "Value"))
      {
        writer.WriteElementString(elementName, Value.ToString());
        return;
      }
    }

    protected override void DeserializeFieldFromXmlElement(XmlReader reader,
                                                           string fieldName,
                                                           ElementXmlSerializationConfig elemConfig)
    {
      if (String.Equals(fieldName, "Name"))
      {
        //Read up to that node.
        reader.Read();
        //serialize the sadded content
        Name = reader.Value;

        //Skip to the next node.
        reader.Read();
        return;
      }
      if (String.Equals(fieldName, "Value"))
      {
        //Read up to that node.
        reader.Read();
        //serialize the sadded content
        Value = Convert.ToInt64(reader.Value);

        //Skip to the next node.
        reader.Read();
        return;
      }
    }
    #endregion


    #region Aggregation Value Setters

    /// <summary>
    /// Sets the value for a field corresponding to a Hibernate Type field.
    /// Supported only for the not aggregated entity fields to set their primitive values
    /// Aggregated entity values should be set using the SetAggregationValue() method
    /// </summary>
    /// <param name="fieldName">The name of the field whose value will be set</param>
    /// <param name="value">The primitive value as string that should be set</param>
    public override void SetFieldValue(string fieldName, String fieldValue)
    {
      if (String.Equals(fieldName, "Name"))
      {
        _Name = fieldValue;
        return;
      }
      if (String.Equals(fieldName, "Value"))
      {
        _Value = Convert.ToInt64(fieldValue);
        return;
      }
    }

    /// <summary>
    /// Sets the value of an aggregated field. Shiuld be overriden only if aggregated entities exists, and return the logic. It is used only for getting values during
    /// update entities operations ( archive, undelete )
    /// </summary>
    /// <param name="fieldName">Name of the field to be set</param>
    /// <param name="value">The value of the field as BaseEntity, it can be downcasted to the entity it was defined from</param>
    public override void SetAggregationValue(string fieldName, BaseEntity value)
    {
      throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
    }

    /// <summary>
    /// Returns a collection of information about the aggregations which might be available to be traversed for this class. Currently the inheritance is not respected.
    /// What will count is the type of the property marked as aggregation element, and which exists on the object at hand. So the total effort will be matching the system aggregations of 
    /// fields marked as aggregation and the ones we need
    /// </summary>
    /// <returns>Collection of information about possible aggregations</returns>
    public override List<AggregationPropertyInformation> GetAggregationsInfo()
    {
      List<AggregationPropertyInformation> _returnList = new List<AggregationPropertyInformation>();

      return _returnList;
    }

    /// <summary>
    /// Go through the compositions of the entity and mark them as new
    /// </summary>
    /// <param name="deep">Control wathever we should go deep and traverse all the way</param>
    public override void MarkCompositionsNew(bool deep)
    {
    }

    #endregion

    #region Binary Serialization Overridable Methods

    //BinarySerializationToken for each field
    //Name = 10
    //Value = 12
    #endregion

    #region XML Serialization Overridable Methods

    private static object _xmlConfigLockObj = new object();
    private static XmlSerializationConfig _defaultXmlConfig = null;

    public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
    {
      if (_defaultXmlConfig == null)
        lock (_xmlConfigLockObj)
          if (_defaultXmlConfig == null)
          {
            XmlSerializationConfig config = new XmlSerializationConfig();
            AttributeXmlSerializationConfig attribsConfig = new AttributeXmlSerializationConfig();
            ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
            
            config.AddFieldSerialization("Id", attribsConfig);
            config.AddFieldSerialization("VersionNumber", attribsConfig);
            config.AddFieldSerialization("Name", attribsConfig);
            config.AddFieldSerialization("Value", attribsConfig);
            _defaultXmlConfig = config;
          }
      return _defaultXmlConfig;
    }
    #endregion


    #region Compare and Merge Methods

    public override bool Equals(object other)
    {
      return (other is Counter ? Equals((Counter)other, null) : false);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    public bool Equals(Counter other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
      return Equals(other, compareOptionsList, null);
    }

    public bool Equals(Counter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
      bool _isEqual = true;
      if (compareHandler == null || compareHandler(this, other))
      {
        if (other != null)
        {
          BaseEntityComparisonOptions _optionsForType = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
          bool _generalCompare = _optionsForType == null || _optionsForType.CompareAllValues;

          if (_isEqual && _generalCompare && (_optionsForType == null || _optionsForType.ShouldCompare("Id")))
            _isEqual = this.Id.Equals(other.Id);
          if (_isEqual && (_optionsForType == null || _optionsForType.ShouldCompare("Name")))
          {
             if (other.Name == null && Name == null)
              _isEqual = true;
            else if (Name != null && other.Name != null)
              _isEqual = Name.Equals(other.Name);
            else
              _isEqual = false;
          }
          if (_isEqual && (_optionsForType == null || _optionsForType.ShouldCompare("Value")))
            _isEqual = Value.Equals(other.Value);
        }
        else
          _isEqual = false;
      }
      return _isEqual;
    }
    public override Repository GetRepository()
    {
      return Repository;
    }
    public override string GetNickName()
    {
      return Name;
    }
    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
      Counter target = (Counter)entity;
      if (DirtyProperties != null)
      {
        foreach (string property in DirtyProperties)
        {
          switch (property)
          {
            case "Name":
            if (!object.Equals(GetPersistenceValue("Name"), target.Name))
              return false;
            break;
            case "Value":
            if (!object.Equals(GetPersistenceValue("Value"), target.Value))
              return false;
            break;
          }
        }
      }
      return true;
    }



    public override void MergeVersions(BaseEntity entity)
    {
      Counter target = (Counter)entity;
      if (!IsDirtyProperty("Name")) this.Name = target.Name;
      if (!IsDirtyProperty("Value")) this.Value = target.Value;

      this.VersionNumber = target.VersionNumber;
    }

    #endregion
    protected override void OnAfterPersist()
    {
      base.OnAfterPersist();
    }

    protected override void FillInternal(IDataReader dr)
    {
      base.FillInternal(dr);
      if (!dr.IsDBNull(dr.GetOrdinal("Name")))
        _Name = BaseEntity.GetString(dr,"Name");

      if (!dr.IsDBNull(dr.GetOrdinal("Value")))
        _Value = BaseEntity.GetInt64(dr,"Value");
    }

    #region Search Configurations

    public static bool IsIndexable => false;
    #endregion

    private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

    public virtual void Validate()
    {
    }
  }
}
