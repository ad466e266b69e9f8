using System;
using System.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Serialization;
using System.IO;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml;
using System.Transactions;
using System.Xml.Schema;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// Generic class for entity "NoticeCompany".
  ///</summary>
  [BaseEntityMetaDataAttribute(TypeCode = -1298021438, XmlElementName = CLASS_NAME)]
  [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
  [Serializable]
  public abstract class NoticeCompanyGenerated : BaseEntity
  {
    // the name of this class...
    public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.NoticeCompany";

    /// <summary>
    /// Name of the entity, as defined in the entity's design.
    ///</summary>
    public const string ENTITY_NAME = "NoticeCompany";

    static object _xmlConfigLockObj = new Object();
    static XmlSerializationConfig _defaultXmlConfig = null;

    #region member variables...

    private string _CompanyCode;
    private string _Identifier;
    private InterestTypeEnum? _InterestScope;
    private string _LanguageCode;
    private bool _HasAccess;
    private static NoticeCompanyRepository repository;
    #endregion

    #region public properties...
    #region meta-data properties...
    /// <summary>
    /// the CLR Type of the entity, as string...
    ///</summary>
    public override string ClassName
    {
      get { return CLASS_NAME; }
    }

    /// <summary>
    /// The name of the entity
    ///</summary>
    public override string EntityName
    {
      get { return ENTITY_NAME; }
    }
    #endregion

    #region auto-generated properties...

    /// <summary>
    ///Name of property "CompanyCode".
    ///</summary>
    public virtual string CompanyCode
    {
      get
      {
        return _CompanyCode;
      }

      set
      {
        if (!CompareProperty(this._CompanyCode, value))
        {
          this.AddPersistenceValue("CompanyCode", this._CompanyCode);
          this._CompanyCode = value;
        }
      }
    }

    /// <summary>
    ///Name of property "Identifier".
    ///</summary>
    public virtual string Identifier
    {
      get
      {
        return _Identifier;
      }

      set
      {
        if (!CompareProperty(this._Identifier, value))
        {
          this.AddPersistenceValue("Identifier", this._Identifier);
          this._Identifier = value;
        }
      }
    }

    /// <summary>
    ///Name of property "InterestScope".
    ///</summary>
    public virtual InterestTypeEnum? InterestScope
    {
      get
      {
        return _InterestScope;
      }

      set
      {
        if (!CompareProperty(this._InterestScope, value))
        {
          this.AddPersistenceValue("InterestScope", this._InterestScope);
          this._InterestScope = value;
        }
      }
    }

    /// <summary>
    ///Name of property "LanguageCode".
    ///</summary>
    public virtual string LanguageCode
    {
      get
      {
        return _LanguageCode;
      }

      set
      {
        if (!CompareProperty(this._LanguageCode, value))
        {
          this.AddPersistenceValue("LanguageCode", this._LanguageCode);
          this._LanguageCode = value;
        }
      }
    }

    /// <summary>
    ///Name of property "HasAccess".
    ///</summary>
    public virtual bool HasAccess
    {
      get
      {
        return _HasAccess;
      }

      set
      {
        if (!CompareProperty(this._HasAccess, value))
        {
          this.AddPersistenceValue("HasAccess", this._HasAccess);
          this._HasAccess = value;
        }
      }
    }

    /// <summary>
    /// Entity's unique code, consisting of available identifiers exposed by entity.
    ///</summary>
    public override string GetEntityUniqueCode
    {
      get
      {
        return this.Id.ToString();
      }
    }
    #endregion

    #endregion

    #region static properties

    static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
    /// <summary>
    /// Returns a static instance of the repository for accessing the state of the entity instances stored in persistent storage.
    ///</summary>
    public static NoticeCompanyRepository Repository
    {
      get
      {
        if (repository == null)
        {
          // make the following threadsafe without a full lock
          lock (typeof(NoticeCompany))
          {
            if (repository == null)
            {
              NoticeCompanyRepository newRepository = new NoticeCompanyRepository(dataBaseName);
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

    #region Entity methods
    public override void Persist()
    {
      using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
      {
        Repository.Save((NoticeCompany)this);
        this.OnAfterPersist();

        scope.Complete();
      }
    }

    public override void Delete()
    {
      using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
      {
        Repository.Delete((NoticeCompany)this);
        this.OnAfterPersist();

        scope.Complete();
      }
    }
    #endregion

    #region clone methods...

    /// <summary>
    /// Returns a clone of the current entity, using the default clone configuration.
    /// </summary>
    /// <returns></returns>
    public override object Clone()
    {
      return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
    }

    /// <summary>
    /// Create a shallow clone of this NoticeCompany.
    /// </summary>
    /// <param name="markAsNew">true, to mark clone's dirty properties as new (i.e. clone will be saved as a new entity), otherwise put clone in it's original state.</param>
    /// <returns>A shallow clone of original NoticeCompany instance.</returns>
    public virtual NoticeCompany Clone(bool markAsNew)
    {
      return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew, });
    }

    /// <summary>
    /// Create a shallow clone of this NoticeCompany.
    /// </summary>
    /// <param name="configuration">Configuration used on how to clone this NoticeCompany</param>
    /// <returns>Clone of current instance</returns>
    public virtual NoticeCompany Clone(EntityCloneConfiguration configuration)
    {
      NoticeCompany clone = new NoticeCompany();
      // this entity does not hold the responsibility of it's members, the aggregate does
      if (configuration.CleanParents) configuration.CleanParents = false;

      clone.CompanyCode = this.CompanyCode;
      clone.HasAccess = this.HasAccess;
      clone.Id = this.Id;
      clone.Identifier = this.Identifier;
      clone.InterestScope = this.InterestScope;
      clone.LanguageCode = this.LanguageCode;
      clone.VersionNumber = this.VersionNumber;
      if (configuration.MarkAsNew)
      {
        clone.MarkNew();
        clone.Id = BaseEntity.GenerateRandomId();
      }
      return clone;
    }
    #endregion

    #region serialization methods
    public override int GetSerializationTypeCode()
    {
      return -1298021438;
    }

    public override string GetXmlSerializationElementName()
    {
      return CLASS_NAME;
    }

    #region Binary serialization...
    protected override void SerializeFields(BinaryWriter bw)
    {
      if (CompanyCode != null)
      {
        bw.Write((short)2);
        bw.Write(this.CompanyCode);
      }

      bw.Write((short)10);
      bw.Write(this.HasAccess);
      if (Identifier != null)
      {
        bw.Write((short)12);
        bw.Write(this.Identifier);
      }

      if (this.InterestScope != null)
      {
        bw.Write((short)13);
        bw.Write(this.InterestScope.Value.GetHashCode());
      }

      if (LanguageCode != null)
      {
        bw.Write((short)14);
        bw.Write(this.LanguageCode);
      }
      bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
      base.SerializeFields(bw);
    }

    protected override void DeserializeFieldsFromBinary(BinaryReader br)
    {
      for (short key = br.ReadInt16(); key != END_OF_OBJECT_SERIALIZATION_TOKEN && key != END_OF_SERIALIZATION_STREAM_TOKEN; key = br.ReadInt16())
      {
        if (key == 0)
        {
          base.DeserializeFieldsFromBinary(br);
          continue;
        }

        switch (key)
        {
          case 2:
            {
              this.CompanyCode = br.ReadString();
              break;
            }
          case 10:
            {
              this.HasAccess = br.ReadBoolean();
              break;
            }
          case 12:
            {
              this.Identifier = br.ReadString();
              break;
            }
          case 13:
            {
              this.InterestScope = (InterestTypeEnum)br.ReadInt32();
              break;
            }
          case 14:
            {
              this.LanguageCode = br.ReadString();
              break;
            }
        }
      }
    }
    #endregion

    #region Xml serialization...

    protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
      if (String.Equals(fieldName, "CompanyCode"))
      {
        if (this.CompanyCode != null)
          writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
      }
      else if (String.Equals(fieldName, "HasAccess"))
      {
        writer.WriteAttributeString(attributeName, this.HasAccess.ToString());
      }
      else if (String.Equals(fieldName, "Identifier"))
      {
        if (this.Identifier != null)
          writer.WriteAttributeString(attributeName, this.Identifier.ToString());
      }
      else if (String.Equals(fieldName, "InterestScope"))
      {
        if (this.InterestScope != null)
          writer.WriteAttributeString(attributeName, this.InterestScope.ToString());
      }
      else if (String.Equals(fieldName, "LanguageCode"))
      {
        if (this.LanguageCode != null)
          writer.WriteAttributeString(attributeName, this.LanguageCode.ToString());
      }
    }

    protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
      if (String.Equals(fieldName, "CompanyCode"))
      {
        if (this.CompanyCode != null)
          writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
      }
      else if (String.Equals(fieldName, "HasAccess"))
      {
        writer.WriteAttributeString(attributeName, this.HasAccess.ToString());
      }
      else if (String.Equals(fieldName, "Identifier"))
      {
        if (this.Identifier != null)
          writer.WriteAttributeString(attributeName, this.Identifier.ToString());
      }
      else if (String.Equals(fieldName, "InterestScope"))
      {
        if (this.InterestScope != null)
          writer.WriteAttributeString(attributeName, this.InterestScope.ToString());
      }
      else if (String.Equals(fieldName, "LanguageCode"))
      {
        if (this.LanguageCode != null)
          writer.WriteAttributeString(attributeName, this.LanguageCode.ToString());
      }
    }

    protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
      if (String.Equals(fieldName, "CompanyCode"))
      {
        if (this.CompanyCode != null)
          writer.WriteElementString(elementName, this.CompanyCode.ToString());
      }
      else if (String.Equals(fieldName, "HasAccess"))
      {
        writer.WriteElementString(elementName, this.HasAccess.ToString());
      }
      else if (String.Equals(fieldName, "Identifier"))
      {
        if (this.Identifier != null)
          writer.WriteElementString(elementName, this.Identifier.ToString());
      }
      else if (String.Equals(fieldName, "InterestScope"))
      {
        if (this.InterestScope != null)
          writer.WriteElementString(elementName, this.InterestScope.ToString());
      }
      else if (String.Equals(fieldName, "LanguageCode"))
      {
        if (this.LanguageCode != null)
          writer.WriteElementString(elementName, this.LanguageCode.ToString());
      }
    }

    protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
      if (String.Equals(fieldName, "CompanyCode"))
      {
        if (this.CompanyCode != null)
          writer.WriteElementString(elementName, this.CompanyCode.ToString());
      }
      else if (String.Equals(fieldName, "HasAccess"))
      {
        writer.WriteElementString(elementName, this.HasAccess.ToString());
      }
      else if (String.Equals(fieldName, "Identifier"))
      {
        if (this.Identifier != null)
          writer.WriteElementString(elementName, this.Identifier.ToString());
      }
      else if (String.Equals(fieldName, "InterestScope"))
      {
        if (this.InterestScope != null)
          writer.WriteElementString(elementName, this.InterestScope.ToString());
      }
      else if (String.Equals(fieldName, "LanguageCode"))
      {
        if (this.LanguageCode != null)
          writer.WriteElementString(elementName, this.LanguageCode.ToString());
      }
    }

    protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
    {
      if (String.Equals(fieldName, "CompanyCode"))
      {
        reader.Read();
        this.CompanyCode = reader.Value;
        reader.Read();
      }
      else if (String.Equals(fieldName, "HasAccess"))
      {
        reader.Read();
        this.HasAccess = Convert.ToBoolean(reader.Value);
        reader.Read();
      }
      else if (String.Equals(fieldName, "Identifier"))
      {
        reader.Read();
        this.Identifier = reader.Value;
        reader.Read();
      }
      else if (String.Equals(fieldName, "InterestScope"))
      {
        reader.Read();
        this.InterestScope = (InterestTypeEnum)Enum.Parse(typeof(InterestTypeEnum), reader.Value);
        reader.Read();
      }
      else if (String.Equals(fieldName, "LanguageCode"))
      {
        reader.Read();
        this.LanguageCode = reader.Value;
        reader.Read();
      }
    }


    public override void SetFieldValue(string fieldName, string fieldValue)
    {
      if (String.Equals(fieldName, "CompanyCode"))
      {
        this._CompanyCode = fieldValue;
      }
      else if (String.Equals(fieldName, "HasAccess"))
      {
        this._HasAccess = Convert.ToBoolean(fieldValue);
      }
      else if (String.Equals(fieldName, "Identifier"))
      {
        this._Identifier = fieldValue;
      }
      else if (String.Equals(fieldName, "InterestScope"))
      {
        this._InterestScope = (InterestTypeEnum)Enum.Parse(typeof(InterestTypeEnum), fieldValue);
      }
      else if (String.Equals(fieldName, "LanguageCode"))
      {
        this._LanguageCode = fieldValue;
      }
    }
    #endregion

    public override void SetAggregationValue(string fieldName, BaseEntity value)
    {
      throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
    }

    public override List<AggregationPropertyInformation> GetAggregationsInfo()
    {
      var aggregates = new List<AggregationPropertyInformation>();
      return aggregates;
    }

    #endregion

    #region recursive methods...
    public override void MarkCompositionsNew(bool deep)
    {
    }

    public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
    {
      if (_defaultXmlConfig == null)
      {
        lock (_xmlConfigLockObj)
        {
          // check again! Another thread might have been waiting and initialized it by now!
          if (_defaultXmlConfig == null)
          {
            XmlSerializationConfig config = new XmlSerializationConfig();
            AttributeXmlSerializationConfig aCfg = new AttributeXmlSerializationConfig();
            ElementXmlSerializationConfig eCfg = new ElementXmlSerializationConfig();

            config.AddFieldSerialization("Id", aCfg);
            config.AddFieldSerialization("VersionNumber", aCfg);
            config.AddFieldSerialization("CompanyCode", aCfg);
            config.AddFieldSerialization("HasAccess", aCfg);
            config.AddFieldSerialization("Identifier", aCfg);
            config.AddFieldSerialization("InterestScope", aCfg);
            config.AddFieldSerialization("LanguageCode", aCfg);

            _defaultXmlConfig = config;
          }
        }
      }

      return _defaultXmlConfig;
    }
    #endregion

    #region compare methods...
    public override bool Equals(object other)
    {
      return other is NoticeCompany && this.Equals((NoticeCompany)other, (BaseEntityComparisonOptionsCollection)null);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public bool Equals(NoticeCompany other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return Equals(other, compareOptionsList, null);
    }

    public bool Equals(NoticeCompany other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
      bool bResult = true;
      if (compareHandler == null || compareHandler(this, other))
      {
        if (other != null)
        {
          BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
          bool compareAllValues = (options == null || options.CompareAllValues); // unless specified, assume the default value -> all values.


          if (bResult && (options == null || options.ShouldCompare("CompanyCode")))
          {
            if (other.CompanyCode == null && this.CompanyCode == null) bResult = true;
            else if (this.CompanyCode != null && other.CompanyCode != null) bResult = this.CompanyCode.Equals(other.CompanyCode);
            else bResult = false;
          }
          if (bResult && (options == null || options.ShouldCompare("HasAccess"))) bResult = this.HasAccess.Equals(other.HasAccess);
          if (bResult && (compareAllValues))
          {
            if (options == null || options.ShouldCompare("Id")) bResult = this.Id.Equals(other.Id);
          }
          if (bResult && (options == null || options.ShouldCompare("Identifier")))
          {
            if (other.Identifier == null && this.Identifier == null) bResult = true;
            else if (this.Identifier != null && other.Identifier != null) bResult = this.Identifier.Equals(other.Identifier);
            else bResult = false;
          }
          if (bResult && (options == null || options.ShouldCompare("InterestScope")))
          {
            if (other.InterestScope == null && this.InterestScope == null) bResult = true;
            else if (this.InterestScope != null && other.InterestScope != null) bResult = this.InterestScope.Equals(other.InterestScope);
            else bResult = false;
          }
          if (bResult && (options == null || options.ShouldCompare("LanguageCode")))
          {
            if (other.LanguageCode == null && this.LanguageCode == null) bResult = true;
            else if (this.LanguageCode != null && other.LanguageCode != null) bResult = this.LanguageCode.Equals(other.LanguageCode);
            else bResult = false;
          }
        }
        else
          bResult = false;
      }

      return bResult;
    }
    #endregion

    #region misc methods...
    public override Repository GetRepository()
    {
      return Repository;
    }

    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
      NoticeCompany db = (NoticeCompany)entity;
      if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
      {
        // check only lagged properties for conflicts....
        foreach (string prop in this.DirtyProperties)
        {
          switch (prop)
          {
            case "CompanyCode":
              if (!object.Equals(this.GetPersistenceValue("CompanyCode"), db.CompanyCode)) return false;
              break;
            case "HasAccess":
              if (!object.Equals(this.GetPersistenceValue("HasAccess"), db.HasAccess)) return false;
              break;
            case "Identifier":
              if (!object.Equals(this.GetPersistenceValue("Identifier"), db.Identifier)) return false;
              break;
            case "InterestScope":
              if (!object.Equals(this.GetPersistenceValue("InterestScope"), db.InterestScope)) return false;
              break;
            case "LanguageCode":
              if (!object.Equals(this.GetPersistenceValue("LanguageCode"), db.LanguageCode)) return false;
              break;
          }
        }
      }

      return true;
    }

    public override void MergeVersions(BaseEntity entity)
    {
      NoticeCompany db = (NoticeCompany)entity;
      if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = db.CompanyCode;
      if (!IsDirtyProperty("HasAccess")) this.HasAccess = db.HasAccess;
      if (!IsDirtyProperty("Identifier")) this.Identifier = db.Identifier;
      if (!IsDirtyProperty("InterestScope")) this.InterestScope = db.InterestScope;
      if (!IsDirtyProperty("LanguageCode")) this.LanguageCode = db.LanguageCode;
      this.VersionNumber = db.VersionNumber;
    }

    protected override void OnAfterPersist()
    {
      base.OnAfterPersist();
    }


    public static bool IsIndexable
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// this method is here for customization.
    /// </summary>
    public virtual void Validate()
    {
      //do whatever custom validation you wish in your partial class, but you are advised to keep default validation if any.
    }
    #endregion

    #region constructors
    /// <summary>
    ///Default constructor.
    ///</summary>
    protected NoticeCompanyGenerated()
    {
    }
    #endregion
  }

  [Serializable]
  public class NoticeCompany : NoticeCompanyGenerated
  {
    public NoticeCompany()
    {
    }
  }
}
