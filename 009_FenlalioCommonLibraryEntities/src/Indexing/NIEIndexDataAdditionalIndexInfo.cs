using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;

using System.IO;
using System.Transactions;

using System.Configuration;
using System.CodeDom.Compiler;


namespace Fenlalio.CommonLibrary.Entities.Indexing
{
  /// <summary>
  /// There are no comments for NIEIndexData in the schema.
  /// </summary>
  [Serializable]
  public class NIEIndexData 
    : NIEIndexDataGenerated
    {
    
    public NIEIndexData(): base()
    {
      
    }
    
    
    }
}

namespace Fenlalio.CommonLibrary.Entities.Indexing
{
  using System;

  /// <summary>
  /// There are no comments for the type in the schema.
  /// </summary>
  [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  [BaseEntityMetaDataAttribute(TypeCode=1140587409, XmlElementName="Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo")]
  [Serializable]
  public abstract class NIEIndexDataAdditionalIndexInfoGenerated : BaseEntity
  {
    
    [NonSerialized]
    private static object _xmlConfigLockObj = new object();
    
    [NonSerialized]
    private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
    
    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Indexing.NIEIndexDataAdditionalIndexInfo";
    
    public const string ENTITY_NAME = "NIEIndexDataAdditionalIndexInfo";
    
    #region Instance Members


    /// <summary>
    /// Gets the name of the class for this entity. This can be used for logging and debugging purposes. The reason this is an instance property and not
    /// a static is to support inheritance i.e. one may want to inherit from one of the entities using the extension mechanism and
    /// have the ClassName match the inherited class, not the one that this class was derived from.
    /// </summary>
    public override string ClassName
    {
      get { return CLASS_NAME; }
    }

    /// <summary>
    /// Gets the name of the associated entity for this object instance. This can be useful in many situations where an entity instance operates
    /// and needs to know the name of the enclosing entity. 
    /// </summary>
    public override string EntityName
    {
      get { return ENTITY_NAME; }
    }
    
    private GlobalIndexSearchVisibilityTypeEnum _GlobalIndexSearchVisibilityType;
    
    public virtual GlobalIndexSearchVisibilityTypeEnum GlobalIndexSearchVisibilityType
    {
      get { return _GlobalIndexSearchVisibilityType;}
      set
      {
        if (!this.CompareProperty(_GlobalIndexSearchVisibilityType, value))
        {
          AddPersistenceValue("GlobalIndexSearchVisibilityType", _GlobalIndexSearchVisibilityType);
          _GlobalIndexSearchVisibilityType = value;
        }
      }
    }
    
    private string _UserCodes;
    
    public virtual string UserCodes
    {
      get { return _UserCodes;}
      set
      {
        if (!this.CompareProperty(_UserCodes, value))
        {
          AddPersistenceValue("UserCodes", _UserCodes);
          _UserCodes = value;
        }
      }
    }
    
    private System.Nullable<long> _AdditionalIndexInfoId;
    
    private NIEIndexData _AdditionalIndexInfo;
    
    [XmlIgnore]
    public virtual NIEIndexData AdditionalIndexInfo 
    {
      get 
      {
        if ((RuntimeState != BaseEntityStateEnum.Deleted) && (_AdditionalIndexInfo == null))
        {
          long? keyId = _AdditionalIndexInfoId; 
          if ((keyId.GetValueOrDefault() > 0) && keyId.HasValue == true)
          {
            _AdditionalIndexInfo = NIEIndexDataGenerated.Repository.GetById((long)_AdditionalIndexInfoId); 
          }
        }
        return _AdditionalIndexInfo;
      }
      
      set
      {
        if ((_AdditionalIndexInfo as BaseEntity) != (value as BaseEntity))
        {
          _AdditionalIndexInfo = value; 
        }
        
        if (value == null) 
        {
          AdditionalIndexInfoId = null; 
          return; 
        } 
        AdditionalIndexInfoId = value.Id; 
      }
    }
    
    public virtual long?  AdditionalIndexInfoId 
    {
      get 
      {
        if ((_AdditionalIndexInfo != null) && (_AdditionalIndexInfo.Id != _AdditionalIndexInfoId ||  _AdditionalIndexInfoId == null))
        {
          _AdditionalIndexInfoId =  _AdditionalIndexInfo.Id;
        }
        return _AdditionalIndexInfoId;
      }
      
      set
      {
        if (!this.CompareProperty(_AdditionalIndexInfoId, value))
        {
          if ((_AdditionalIndexInfo != null) && (_AdditionalIndexInfo.Id != value || value == null))
          { 
            _AdditionalIndexInfo = null; 
          }
          AddPersistenceValue("AdditionalIndexInfoId", _AdditionalIndexInfoId);
          _AdditionalIndexInfoId = value; 
        }
      }
    }
    
    public virtual bool AdditionalIndexInfoFilled
    {
      get
      {
        return _AdditionalIndexInfoId.HasValue; 
      }
    }
    
    
    /// <summary>
    /// Gets the entity unique code.
    /// </summary>
    public override string GetEntityUniqueCode
    {
      get
      {
      	return this.Id.ToString(); 
      }
    }

    #endregion ///Instance Members
    
    
    #region Static Members
    
    private static NIEIndexDataAdditionalIndexInfoRepository repository;
    
    private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
    
    public static NIEIndexDataAdditionalIndexInfoRepository Repository
    {
      get
      {
        if (repository == null)
        {
          lock (typeof (NIEIndexDataAdditionalIndexInfo)) 
          {
            if (repository == null)
            {
              NIEIndexDataAdditionalIndexInfoRepository newRepository = new NIEIndexDataAdditionalIndexInfoRepository(dataBaseName);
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
    
    public override void Persist()
    {
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
      {
        Repository.Save((NIEIndexDataAdditionalIndexInfo)this);

        OnAfterPersist();

        ts.Complete();
      }
    }

    public override void Delete()
    {
      using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
      {
        Repository.Delete((NIEIndexDataAdditionalIndexInfo)this);

        OnAfterPersist();

        ts.Complete();
      }
    }
    
    /// <summary>
    /// Create a new instance of the entity object and copy all field values from this instance.It will also copy all entities that are directly reference by this instance.
    /// </summary>
    /// <returns>A clone version of the entity with all field set and all entities that are directly referenced.</returns>
    public override object Clone()
    {
        return Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration.DefaultConfiguration);
    }
    
    /// <summary>
    /// Create a new instance of the entity object and copy all field values from this instance.It will also copy all entities that are directly reference by this instance.
    /// </summary>
    /// <param name="markAsNew">Specify if the entities should be marked as new in the new instance.</param>
    /// <returns>A clone version of the entity with all field set and all entities that are directly referenced.</returns>
    public virtual NIEIndexDataAdditionalIndexInfo Clone(bool markAsNew)
    {
      return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
    }
    
    /// <summary>
    /// Create a new instance of the entity object and copy all field values from this instance.It will also copy all entities that are directly reference by this instance.
    /// </summary>
    /// <param name="configuration">Specify an EntityCloneConfiguration object that determines how cloning will be performed and what features are supported in cloning.</param>
    /// <returns>A clone version of the entity with all field set and all entities that are directly referenced.</returns>
    public virtual NIEIndexDataAdditionalIndexInfo Clone(EntityCloneConfiguration configuration)
    {
      NIEIndexDataAdditionalIndexInfo returnVal = new NIEIndexDataAdditionalIndexInfo();

      if (configuration.CleanParents)
      {
        configuration.CleanParents = false;
      }
      else
      {
          returnVal.AdditionalIndexInfoId = this.AdditionalIndexInfoId;

      }
      returnVal.GlobalIndexSearchVisibilityType = this.GlobalIndexSearchVisibilityType;
      returnVal.Id = this.Id;
      returnVal.UserCodes = this.UserCodes;
      returnVal.VersionNumber = this.VersionNumber;

      if (configuration.MarkAsNew)
      {
        returnVal.MarkNew();
        returnVal.Id = BaseEntity.GenerateRandomId();
      }

      return returnVal;
    }

    public override int GetSerializationTypeCode()
    {
      return 1140587409; 
    }
    
    public override string GetXmlSerializationElementName()
    {
      return CLASS_NAME; 
    }

    protected override void SerializeFields(System.IO.BinaryWriter bw)
    {
      bw.Write((short) 10);
      bw.Write(GlobalIndexSearchVisibilityType.GetHashCode());
      if (this.UserCodes != null) 
      {
        bw.Write((Int16) 13);
        bw.Write(this.UserCodes);
      }

      // Go to base
      bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
      
      base.SerializeFields(bw);
    }
 
    protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
    {
      for( Int16 fieldId = br.ReadInt16(); fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
      {
        if (fieldId == 0) 
        {
          base.DeserializeFieldsFromBinary(br); 
        }
        else if (fieldId == 10)
        {
          GlobalIndexSearchVisibilityType = (GlobalIndexSearchVisibilityTypeEnum) br.ReadInt32();
        }
        else if (fieldId == 13)
        {
          UserCodes = br.ReadString();
        }
        
      }       
    }
    
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {

      if (String.Equals(fieldName, "GlobalIndexSearchVisibilityType"))
      {
        writer.WriteAttributeString(attributeName, this.GlobalIndexSearchVisibilityType.ToString());
        return; 
      }

      if (String.Equals(fieldName, "UserCodes"))
      {
        if (this.UserCodes != null)
        {
          writer.WriteAttributeString(attributeName, this.UserCodes.ToString());
        }
        return; 
      }
    }
   
    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
      if (String.Equals(fieldName, "GlobalIndexSearchVisibilityType"))
      {
        writer.WriteAttributeString(attributeName, this.GlobalIndexSearchVisibilityType.ToString());
        return; 
      }

      if (String.Equals(fieldName, "UserCodes"))
      {
        if (this.UserCodes != null)
        {
          writer.WriteAttributeString(attributeName, this.UserCodes.ToString());
        }
        return; 
      }
    }

    protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
      if (String.Equals(fieldName, "GlobalIndexSearchVisibilityType"))
      {
        writer.WriteElementString(elementName, this.GlobalIndexSearchVisibilityType.ToString());
        return; 
      }

      if (String.Equals(fieldName, "UserCodes"))
      {
        if (this.UserCodes != null)
        {
          writer.WriteElementString(elementName, this.UserCodes.ToString());
        }
        return; 
      }
    }
    
    protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
      if (String.Equals(fieldName, "GlobalIndexSearchVisibilityType"))
      {
        writer.WriteElementString(elementName, this.GlobalIndexSearchVisibilityType.ToString());
        return; 
      }

      if (String.Equals(fieldName, "UserCodes"))
      {
        if (this.UserCodes != null)
        {
          writer.WriteElementString(elementName, this.UserCodes.ToString());
        }
        return; 
      }
    }

    protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
    {
      if (String.Equals(fieldName, "GlobalIndexSearchVisibilityType"))
      {
        reader.Read(); 
        GlobalIndexSearchVisibilityType = (GlobalIndexSearchVisibilityTypeEnum) Enum.Parse(typeof(GlobalIndexSearchVisibilityTypeEnum), reader.Value);
        reader.Read(); 
        return; 
      }

      if (String.Equals(fieldName, "UserCodes"))
      {
        reader.Read(); 
        this.UserCodes = reader.Value;
        reader.Read(); 
        return; 
      }
    }
    
    public override void SetFieldValue(string fieldName, string fieldValue)
    {
      if (String.Equals(fieldName, "GlobalIndexSearchVisibilityType"))
      {
        this._GlobalIndexSearchVisibilityType = (GlobalIndexSearchVisibilityTypeEnum) Enum.Parse(typeof(GlobalIndexSearchVisibilityTypeEnum), fieldValue);
        return; 
      }
      if (String.Equals(fieldName, "UserCodes"))
      {
        this._UserCodes = fieldValue;
        return; 
      }
    }
      
    public override void SetAggregationValue(string fieldName, BaseEntity value)
    {

      throw new System.NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
      
    }
    
    public override System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
    {
      System.Collections.Generic.List<AggregationPropertyInformation> returnVal = new System.Collections.Generic.List<AggregationPropertyInformation>();
      
      return returnVal;
    }
    
    /// <param name="deep">true if the change should be pushed to children</param>
    public override void MarkCompositionsNew(bool deep)
    {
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
            AttributeXmlSerializationConfig atrConfig = new AttributeXmlSerializationConfig();
            
            ElementXmlSerializationConfig elConfig = new ElementXmlSerializationConfig();
            
            
            config.AddFieldSerialization("Id", atrConfig);
            config.AddFieldSerialization("VersionNumber", atrConfig);
            config.AddFieldSerialization("GlobalIndexSearchVisibilityType", atrConfig);
            config.AddFieldSerialization("UserCodes", atrConfig);
            _defaultXmlConfig = config;
          }
        }
      }
      return _defaultXmlConfig; 
    }
    
    #region Equals and Operator Equals overloading.
    public override bool Equals(object other)
    {
      if (other is NIEIndexDataAdditionalIndexInfo)
      {
        return this.Equals((NIEIndexDataAdditionalIndexInfo)other, (BaseEntityComparisonOptionsCollection)null);
      }
      else
      {
        return false;
      }
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    public bool Equals(NIEIndexDataAdditionalIndexInfo other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return this.Equals(other, compareOptionsList, null);
    }
    
    
    public bool Equals(NIEIndexDataAdditionalIndexInfo other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
      bool ret = true;
      if (compareHandler != null)
      {
        if (!compareHandler(this, other))
        {
          return true; 
        }
      }
      
      if (other != null)
      {
        BaseEntityComparisonOptions optionsForType = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
        bool compareAllFields = optionsForType == null || optionsForType.CompareAllValues;
      
        if (ret)
        {
  		    if (optionsForType == null || optionsForType.ShouldCompare("AdditionalIndexInfo"))
            ret = this.AdditionalIndexInfoId == other.AdditionalIndexInfoId || (this.AdditionalIndexInfoId != null && this.AdditionalIndexInfoId.Equals(other.AdditionalIndexInfoId));
        }

        if (ret && (optionsForType == null || optionsForType.ShouldCompare("GlobalIndexSearchVisibilityType")))
          ret = this.GlobalIndexSearchVisibilityType.Equals(other.GlobalIndexSearchVisibilityType);
        if (ret && compareAllFields && (optionsForType == null || optionsForType.ShouldCompare("Id")))
          ret = this.Id.Equals(other.Id);
        if (ret && (optionsForType == null || optionsForType.ShouldCompare("UserCodes")))
          ret = (this.UserCodes == null && other.UserCodes == null) || (this.UserCodes != null && other.UserCodes != null && this.UserCodes.Equals(other.UserCodes)); 
      }
      else
      {
        ret = false; 
      }
      return ret; 
    }
    #endregion /// Equals and Operator Equals overloading.

    /// <summary>
    /// Gets an instance of the repository which can be used to save or load object of this type.
    /// </summary>
    public override Repository GetRepository()
    {
      return NIEIndexDataAdditionalIndexInfo.Repository;  
    }
    
    /// <summary>
    /// This method returns true when one entity is able to auto merge with another entity
    /// </summary>
    /// <returns></returns>
    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
      NIEIndexDataAdditionalIndexInfo other = (NIEIndexDataAdditionalIndexInfo) entity;
      
      if (this.DirtyProperties != null && this.DirtyProperties.Count>0)
      {
        foreach(string dp in this.DirtyProperties)
        {
          switch(dp)
          {
            case "GlobalIndexSearchVisibilityType" : 
              if (!object.Equals(this.GetPersistenceValue("GlobalIndexSearchVisibilityType"), other.GlobalIndexSearchVisibilityType))
              {
                return false; 
              } 
              break;
             
            
            case "UserCodes" : 
              if (!object.Equals(this.GetPersistenceValue("UserCodes"), other.UserCodes))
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
      NIEIndexDataAdditionalIndexInfo other = (NIEIndexDataAdditionalIndexInfo) entity;
      
      if (!IsDirtyProperty("GlobalIndexSearchVisibilityType")) GlobalIndexSearchVisibilityType = other.GlobalIndexSearchVisibilityType;
      if (!IsDirtyProperty("UserCodes")) UserCodes = other.UserCodes;
      VersionNumber = other.VersionNumber; 
    }
  
    protected override void OnAfterPersist()
    {
      base.OnAfterPersist();
    }

    /// <param name="dr"></param>
    protected override void FillInternal(IDataReader dr)
    {
      base.FillInternal(dr);
      if (!dr.IsDBNull(dr.GetOrdinal("AdditionalIndexInfo"))) 
      {
        this._AdditionalIndexInfoId = BaseEntity.GetInt64(dr, "AdditionalIndexInfo");
      }
      
      if (!dr.IsDBNull(dr.GetOrdinal("GlobalIndexSearchVisibilityType"))) 
      {
        this._GlobalIndexSearchVisibilityType = (GlobalIndexSearchVisibilityTypeEnum) BaseEntity.GetInt32(dr, "GlobalIndexSearchVisibilityType");
      }
      
      if (!dr.IsDBNull(dr.GetOrdinal("UserCodes"))) 
      {
        this._UserCodes = BaseEntity.GetString(dr, "UserCodes");
      }
      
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

    #endregion /// Indexable
    

    public virtual void Validate()
    {
    }
    
  
  }
  [Serializable]
  public class NIEIndexDataAdditionalIndexInfo : NIEIndexDataAdditionalIndexInfoGenerated
  {
  
    public NIEIndexDataAdditionalIndexInfo()
      : base()
    {
    }
    
        
  }
}
namespace Fenlalio.CommonLibrary.Entities.Indexing
{
  using System;
  using System.Text;
  using System.Collections.Generic;

  using System.Data;
  using System.Data.Common;
  using System.Data.SqlClient;
  using System.Data.Sql;
  using System.Data.SqlTypes;
  
  using System.Transactions;
  
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Entities;
  using Fenlalio.CommonLibrary.Exceptions;
  using Microsoft.Practices.EnterpriseLibrary.Data;
  using System.Linq;
  using System.CodeDom.Compiler;

  [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  public abstract class NIEIndexDataAdditionalIndexInfoRepositoryGenerated : EntityRepository<NIEIndexDataAdditionalIndexInfo>
  {
    #region filters_and_sortings

    #region Filters
    #endregion
    #region Sorting optipns
    #endregion
    #endregion

    #region Constructors
    public NIEIndexDataAdditionalIndexInfoRepositoryGenerated(string databaseName) : base(databaseName) 
    {
    }
    #endregion //Constructors

    
    
    #region Stored Procedures
    
    public const string PROC_INSERT = "dbo.NIEIndexDataAdditionalIndexInfoInsert";
    
    
    public const string PROC_UPDATE = "dbo.NIEIndexDataAdditionalIndexInfoUpdate";
    
    
    public const string PROC_DELETE = "dbo.NIEIndexDataAdditionalIndexInfoDelete";
    #endregion
    
    #region ObjectMetaData
    
    /// <summary>
    /// Gets the insert stored procedure name.
    /// </summary>
    protected override string InsertProc
    {
      get { return PROC_INSERT; }
    }

    /// <summary>
    /// Gets the update stored procedure name.
    /// </summary>
    protected override string UpdateProc
    {
      get { return PROC_UPDATE; }
    }

    /// <summary>
    /// Gets the delete stored procedure name.
    /// </summary>
    protected override string DeleteProc
    {
      get { return PROC_DELETE; }
    }
    #endregion
    
    #region Custom

    public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
    {
      List<string> returnList = new List<string>();

      return returnList;
    }

    private void AddCommonParameters(DbCommand command, NIEIndexDataAdditionalIndexInfo entity, int mode)
    {
      if (mode == 2)
      {
        Database.AddInParameter(command, "Id", System.Data.DbType.Int64, this.GetDbValue(entity.Id));
      }
      Database.AddInParameter(command, "GlobalIndexSearchVisibilityType", System.Data.DbType.Int32, this.GetDbValue(entity.GlobalIndexSearchVisibilityType));
      Database.AddInParameter(command, "UserCodes", System.Data.DbType.String, this.GetDbValue(entity.UserCodes));
      Database.AddInParameter(command, "AdditionalIndexInfo", System.Data.DbType.Int64, this.GetDbValue(entity.AdditionalIndexInfoId));
      Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, this.GetDbValue(entity.PersistOrder));
    }

    /// <summary>
    /// Add insert parameters for this entity 
    /// </summary>
    /// <param name="command">Current Database Command.</param>
    protected override void AddInsertParameters(DbCommand command, NIEIndexDataAdditionalIndexInfo entity)
    {
      AddCommonParameters(command, entity, 1);
    }

    /// <summary>
    /// Add update parameters for this entity 
    /// </summary>
    /// <param name="command">Current Database Command.</param>
    protected override void AddUpdateParameters(DbCommand command, NIEIndexDataAdditionalIndexInfo entity)
    {
      AddCommonParameters(command, entity, 2);
    }

    protected override void AddDeleteParameters(DbCommand command, NIEIndexDataAdditionalIndexInfo entity)
    {
      Database.AddInParameter(command, "Id", System.Data.DbType.Int64, this.GetDbValue(entity.Id));
    }
    
    /// <param name="entity"></param>
    protected override void OnBeforeInsert(NIEIndexDataAdditionalIndexInfo entity)
    {
    }

    /// <param name="entity"></param>
    protected override void OnBeforeUpdate(NIEIndexDataAdditionalIndexInfo entity)
    {
    }
    
    /// <summary>
    /// Persist children that do not have relationship to this entity.
    /// </summary>
    protected override void InsertChildren(NIEIndexDataAdditionalIndexInfo entity)
    {
    }
    
    /// <summary>
    /// Responsible for updating reference values for those entities that have a relationship to this entity.
    /// </summary>
    public override void UpdateChildrenReference(NIEIndexDataAdditionalIndexInfo entity)
    {
      base.UpdateChildrenReference(entity);
    }

    /// <summary>
    /// Update children that do not have relationship to this entity.
    /// </summary>
    protected override void UpdateChildren(NIEIndexDataAdditionalIndexInfo entity)
    {
    }
    
    protected override void DeleteChildren(NIEIndexDataAdditionalIndexInfo entity)
    {
    }
    
    #region custom bulk operations
    
    protected override InsertTable<NIEIndexDataAdditionalIndexInfo> CreateInsertTable()
    {
      return new NIEIndexDataAdditionalIndexInfoInsertTable() ;  
    }
    
    protected override UpdateTable<NIEIndexDataAdditionalIndexInfo> CreateUpdateTable()
    {
      return new NIEIndexDataAdditionalIndexInfoUpdateTable() ;  
    }
    
    protected override string GetCUDProcedureName()
    {
      return "[dbo].[NIEIndexDataAdditionalIndexInfoBulkCUD]";
    }
    
    #endregion
    
    
  #endregion
    

    public override NIEIndexDataAdditionalIndexInfo GetById(long Id)
    {
      return GetById(Id, null, false); 
    }
    
    public override NIEIndexDataAdditionalIndexInfo GetById(long Id, bool? GetAuditFields)
    {
      return GetById(Id, GetAuditFields, false); 
    }
    
    public override NIEIndexDataAdditionalIndexInfo GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
    {
        NIEIndexDataAdditionalIndexInfo result = null;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();
        parameters.AddInParameter("Id", System.Data.DbType.Int64, this.GetDbValue(Id));
        
        if (GetAuditFields.HasValue && GetAuditFields.Value)
          result = GetCustom(parameters, "[dbo].[NIEIndexDataAdditionalIndexInfoGetById]", ignoreCaches, true);
        else
          result = GetCustom(parameters, "[dbo].[NIEIndexDataAdditionalIndexInfoGetByIdWithoutAuditFields]", ignoreCaches, false);
        return result; 
        
    }
    
    public virtual NIEIndexDataAdditionalIndexInfo ByNIEIndexDataAdditionalIndexInfo(long NIEIndexDataId)
    {
      return ByNIEIndexDataAdditionalIndexInfo(NIEIndexDataId, null, false); 
    }
    
    public virtual NIEIndexDataAdditionalIndexInfo ByNIEIndexDataAdditionalIndexInfo(long NIEIndexDataId, bool? GetAuditFields)
    {
      return ByNIEIndexDataAdditionalIndexInfo(NIEIndexDataId, GetAuditFields, false); 
    }
    
    public virtual NIEIndexDataAdditionalIndexInfo ByNIEIndexDataAdditionalIndexInfo(long NIEIndexDataId, bool? GetAuditFields, bool ignoreCaches)
    {
        NIEIndexDataAdditionalIndexInfo result = null;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();
        parameters.AddInParameter("NIEIndexDataId", System.Data.DbType.Int64, this.GetDbValue(NIEIndexDataId));
        
        if (GetAuditFields.HasValue && GetAuditFields.Value)
          result = GetCustom(parameters, "[dbo].[NIEIndexDataAdditionalIndexInfoByNIEIndexDataAdditionalIndexInfo]", ignoreCaches, true);
        else
          result = GetCustom(parameters, "[dbo].[NIEIndexDataAdditionalIndexInfoByNIEIndexDataAdditionalIndexInfoWithoutAuditFields]", ignoreCaches, false);
        return result; 
        
    }

    public virtual EntityList<NIEIndexDataAdditionalIndexInfo> GetAll()
    {
      return GetAll(null, false); 
    }
    
    public virtual EntityList<NIEIndexDataAdditionalIndexInfo> GetAll(bool? GetAuditFields)
    {
      return GetAll(GetAuditFields, false); 
    }
    
    public virtual EntityList<NIEIndexDataAdditionalIndexInfo> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
        if (GetAuditFields.HasValue && GetAuditFields.Value)
          return GetCustomList("[dbo].[NIEIndexDataAdditionalIndexInfoGetAll]", ignoreCaches, true);
        else
          return GetCustomList("[dbo].[NIEIndexDataAdditionalIndexInfoGetAllWithoutAuditFields]", ignoreCaches, false);
    }

    public virtual EntityList<NIEIndexDataAdditionalIndexInfo> BulkLoad(EntityIdListDataRecord NIEIndexDataAdditionalIndexInfoIds, long? StartIdx, long? EndIdx)
    {
      return BulkLoad(NIEIndexDataAdditionalIndexInfoIds, StartIdx, EndIdx, null, false); 
    }
    
    public virtual EntityList<NIEIndexDataAdditionalIndexInfo> BulkLoad(EntityIdListDataRecord NIEIndexDataAdditionalIndexInfoIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
    {
      return BulkLoad(NIEIndexDataAdditionalIndexInfoIds, StartIdx, EndIdx, GetAuditFields, false); 
    }
    
    public virtual EntityList<NIEIndexDataAdditionalIndexInfo> BulkLoad(EntityIdListDataRecord NIEIndexDataAdditionalIndexInfoIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
    {
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();
        parameters.AddInParameter("NIEIndexDataAdditionalIndexInfoIds", System.Data.DbType.Object, this.GetDbValue(NIEIndexDataAdditionalIndexInfoIds));
        if (NIEIndexDataAdditionalIndexInfoIds == null) { parameters.Last().Value = null; }  // this is required because sometimes Dataset is sent empty and database does not gets a null value.
        parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, this.GetDbValue(StartIdx.HasValue?StartIdx:1));
        parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, this.GetDbValue(EndIdx.HasValue?EndIdx:Int64.MaxValue));
        if (GetAuditFields.HasValue && GetAuditFields.Value)
          return GetCustomList(parameters, "[dbo].[NIEIndexDataAdditionalIndexInfoBulkLoad]", ignoreCaches, true);
        else
          return GetCustomList(parameters, "[dbo].[NIEIndexDataAdditionalIndexInfoBulkLoadWithoutAuditFields]", ignoreCaches, false);
        
    }

  }

  public class NIEIndexDataAdditionalIndexInfoRepository : NIEIndexDataAdditionalIndexInfoRepositoryGenerated
  {
    
    public NIEIndexDataAdditionalIndexInfoRepository(string databaseName) : base(databaseName) 
    {
    }

  }

  
}
