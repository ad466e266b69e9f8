using System;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Resources;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Common
{
/// <summary>
/// This class is auto generated and represents the business entity AsyncRequest mapped to AsyncRequest table.
/// Class name: Fenlalio.CommonLibrary.Entities.Common.AsyncRequest
/// </summary>
[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
[BaseEntityMetaDataAttribute(TypeCode = -102570332, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.AsyncRequest")]
public abstract class AsyncRequestGenerated : BaseEntity
{
	#region Protected members
    // this syncronize the access to the _defaultXmlConfig
    private static object _xmlConfigLockObj = new object();
    private static XmlSerializationConfig _defaultXmlConfig = null;    
    private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
    #region Property Field Members
    
	private long _EntityIdentifier;
	private string _EntityUniqueIdentifier;
	private string _EntityType;
	private string _ContentData;
	private string _FeedbackData;
	private string _UserCode;
	private string _CompanyCode;
    private AsyncRequestStateEnum _State;

    #endregion
    #region Constructors
    /// <summary>
    /// Constructor 
    /// </summary>
    protected AsyncRequestGenerated() {}
    #endregion

    #endregion //end of protected members
	
	#region public members
	#region public constants
    public const String CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.AsyncRequest";
    public const string ENTITY_NAME = "AsyncRequest";
	#endregion
	#region public properties
	#region PropertiesRegion
    /// <summary>
    /// The fully qualified name of the C# class that this BusinessEntity maps to.    /// </summary>
    public override string ClassName
    {
        get  { return CLASS_NAME; }
    }
    /// <summary>
    /// The short name of the entity.    /// </summary>
    public override string EntityName
    {
        get  { return ENTITY_NAME; }
    }

    public virtual long EntityIdentifier
    {
        get { return _EntityIdentifier; }
        set
        {
            if (!CompareProperty(_EntityIdentifier, value))
            {
                this.AddPersistenceValue("EntityIdentifier", _EntityIdentifier);
                _EntityIdentifier = value;
            }
        }
    }
    public virtual string EntityUniqueIdentifier
    {
        get { return _EntityUniqueIdentifier; }
        set
        {
            if (!CompareProperty(_EntityUniqueIdentifier, value))
            {
                this.AddPersistenceValue("EntityUniqueIdentifier", _EntityUniqueIdentifier);
                _EntityUniqueIdentifier = value;
            }
        }
    }
    public virtual string EntityType
    {
        get { return _EntityType; }
        set
        {
            if (!CompareProperty(_EntityType, value))
            {
                this.AddPersistenceValue("EntityType", _EntityType);
                _EntityType = value;
            }
        }
    }
    public virtual string ContentData
    {
        get { return _ContentData; }
        set
        {
            if (!CompareProperty(_ContentData, value))
            {
                this.AddPersistenceValue("ContentData", _ContentData);
                _ContentData = value;
            }
        }
    }
    public virtual string FeedbackData
    {
        get { return _FeedbackData; }
        set
        {
            if (!CompareProperty(_FeedbackData, value))
            {
                this.AddPersistenceValue("FeedbackData", _FeedbackData);
                _FeedbackData = value;
            }
        }
    }
    public virtual string UserCode
    {
        get { return _UserCode; }
        set
        {
            if (!CompareProperty(_UserCode, value))
            {
                this.AddPersistenceValue("UserCode", _UserCode);
                _UserCode = value;
            }
        }
    }
    public virtual string CompanyCode
    {
        get { return _CompanyCode; }
        set
        {
            if (!CompareProperty(_CompanyCode, value))
            {
                this.AddPersistenceValue("CompanyCode", _CompanyCode);
                _CompanyCode = value;
            }
        }
    }
    public virtual AsyncRequestStateEnum State
    {
        get { return _State; }
        set
        {
            if (!CompareProperty(_State, value))
            {
                this.AddPersistenceValue("State", _State);
                _State = value;
            }
        }
    }


    public override string GetEntityUniqueCode
    {
      get
      {
        return Id.ToString();
      }
    }
    #endregion
	#endregion //end of public properties
		
	#region public methods

    #region Repository
    private static AsyncRequestRepository repository;
    public static AsyncRequestRepository Repository
    {
        get
        {
            if (repository == null)
            {
                lock (typeof(AsyncRequest))
                {
                    if (repository == null)
                    {
                        AsyncRequestRepository newRepository = new AsyncRequestRepository(dataBaseName);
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

    #region Save / Delete / Clone

    /// <summary>
    /// Saves the entity to database     /// </summary>
    public override void Persist()
    {
        // we open a TransactionScope, so if one of the saves would fail, the whole transaction should roolback.
        using (TransactionScope scope = new TransactionScope
                       (TransactionScopeOption.Required, DefaultTransactionOptions))
        {
            AsyncRequest.Repository.Save((AsyncRequest)this);
            this.OnAfterPersist();
            scope.Complete();
        }
    }

    /// <summary>
    /// Deletes the entity from database
    /// </summary>
    public override void Delete()
    {
        

        // we open a TransactionScope, so if one of the saves would fail, the whole transaction should roolback.
        using (TransactionScope scope = new TransactionScope
                       (TransactionScopeOption.Required, DefaultTransactionOptions))
        {
            AsyncRequest.Repository.Delete((AsyncRequest)this);
            this.OnAfterPersist();
            scope.Complete();
        }
    }

    /// <summary>
    /// Clones the current AsyncRequest, returning same field values in a new instance
    /// </summary>
    public override object Clone()
    {
        // delegates the default clone procesing to AsyncRequest.Clone(EntityCloneConfiguration); method
        return Clone(EntityCloneConfiguration.DefaultConfiguration);
    }

    public virtual AsyncRequest Clone(bool markAsNew)
    {
        return Clone(
            new EntityCloneConfiguration()
            {
                MarkAsNew = markAsNew
            });

    }
    /// <summary>
    /// Clones the current AsyncRequest, returning same field values in a new instance.
    /// </summary>
    public virtual AsyncRequest Clone(EntityCloneConfiguration configuration)
    {
        AsyncRequest newAsyncRequest = new AsyncRequest();

        if (configuration.CleanParents)
        {
            configuration.CleanParents = false;
        }

        
        newAsyncRequest.CompanyCode = this.CompanyCode;
        newAsyncRequest.ContentData = this.ContentData;
        newAsyncRequest.EntityIdentifier = this.EntityIdentifier;
        newAsyncRequest.EntityType = this.EntityType;
        newAsyncRequest.EntityUniqueIdentifier = this.EntityUniqueIdentifier;
        newAsyncRequest.FeedbackData = this.FeedbackData;
        newAsyncRequest.Id = this.Id;  
        newAsyncRequest.State = this.State;
        newAsyncRequest.UserCode = this.UserCode;
        newAsyncRequest.VersionNumber = this.VersionNumber;
        
        if (configuration.MarkAsNew)
        {
            newAsyncRequest.MarkNew();
            newAsyncRequest.Id = GenerateRandomId();
        }

        return newAsyncRequest;
    }
    #endregion
        


	#region Override members. Object overrides
	#region Serialization and Deserialization
    /// <summary>
    /// Returns the class Type code.
    /// </summary>
    public override int GetSerializationTypeCode()
    {
        return -102570332;
    }

    /// <summary>
    /// Get the xml element name used in serializing.
    /// </summary>
    public override string GetXmlSerializationElementName()
    {
        return "Fenlalio.CommonLibrary.Entities.Common.AsyncRequest";
    }

    /// <summary>
    /// Serializes the fields. called from within the Serialize method.
    /// </summary>
    protected override void SerializeFields(System.IO.BinaryWriter bw)
    {
        if (this.CompanyCode != null)
        {
            bw.Write((short)2);
            bw.Write(this.CompanyCode);
        }
        if (this.ContentData != null)
        {
            bw.Write((short)3);
            bw.Write(this.ContentData);
        }
        bw.Write((short)11);
        bw.Write(this.EntityIdentifier);
        if (this.EntityType != null)
        {
            bw.Write((short)12);
            bw.Write(this.EntityType);
        }
        if (this.EntityUniqueIdentifier != null)
        {
            bw.Write((short)13);
            bw.Write(this.EntityUniqueIdentifier);
        }
        if (this.FeedbackData != null)
        {
            bw.Write((short)14);
            bw.Write(this.FeedbackData);
        }
        bw.Write((short)17);
        bw.Write(this.State.GetHashCode());
        if (this.UserCode != null)
        {
            bw.Write((short)18);
            bw.Write(this.UserCode);
        }
        bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
        base.SerializeFields(bw);
	}

    /// <summary>
    /// Deserializes the fiels from a binary file.
    /// </summary>
    protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
    {
        short fieldCode = br.ReadInt16();
        while (fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN)
        {
            if (fieldCode == 0)
            {
                base.DeserializeFieldsFromBinary(br);
            }
            else if (fieldCode == 2)
            {
                this.CompanyCode = br.ReadString();
            }
            else if (fieldCode == 3)
            {
                this.ContentData = br.ReadString();
            }
            else if (fieldCode == 11)
            {
                this.EntityIdentifier = br.ReadInt64();
            }
            else if (fieldCode == 12)
            {
                this.EntityType = br.ReadString();
            }
            else if (fieldCode == 13)
            {
                this.EntityUniqueIdentifier = br.ReadString();
            }
            else if (fieldCode == 14)
            {
                this.FeedbackData = br.ReadString();
            }
            else if (fieldCode == 17)
            {
                this.State = (AsyncRequestStateEnum)br.ReadInt32();
            }
            else if (fieldCode == 18)
            {
                this.UserCode = br.ReadString();
            }
            fieldCode = br.ReadInt16();
        }
    }

    /// <summary>
    /// Serialize a single field as a attribute.
    /// </summary>
    /// <param name="writer">the XmlWriter instance.</param>
    /// <param name="config"> the field serialation config.</param>
    /// <param name="fieldName">the field name.</param>
    /// <param name="attributeName">the attribute name.</param>
    override protected void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
        if (string.Equals(fieldName, "CompanyCode"))
        {
            if (this.CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "ContentData"))
        {
            if (this.ContentData != null)
            {
                writer.WriteAttributeString(attributeName, this.ContentData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityIdentifier"))
        {
        writer.WriteAttributeString(attributeName, this._EntityIdentifier.ToString());
            return;
        }
        if (string.Equals(fieldName, "EntityType"))
        {
            if (this.EntityType != null)
            {
                writer.WriteAttributeString(attributeName, this.EntityType.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityUniqueIdentifier"))
        {
            if (this.EntityUniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.EntityUniqueIdentifier.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "FeedbackData"))
        {
            if (this.FeedbackData != null)
            {
                writer.WriteAttributeString(attributeName, this.FeedbackData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "State"))
        {
        writer.WriteAttributeString(attributeName, this.State.ToString());
            return;
        }
        if (string.Equals(fieldName, "UserCode"))
        {
            if (this.UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Serialize a single entity field as a attribute, considering children entities which may be to be serialized.
    /// </summary>
    /// <param name="aggregatedEntities">entities found when searched recursive within all the aggregated entities.</param>
    /// <param name="currentPath">the current serialize path of this entity.</param>
    /// <param name="writer">the XmlWriter instance.</param>
    /// <param name="config"> the field serialation config.</param>
    /// <param name="fieldName">the field name.</param>
    /// <param name="attributeName">the attribute name.</param>
    override protected void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
    {
        if (string.Equals(fieldName, "CompanyCode"))
        {
            if (this.CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "ContentData"))
        {
            if (this.ContentData != null)
            {
                writer.WriteAttributeString(attributeName, this.ContentData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityIdentifier"))
        {
        writer.WriteAttributeString(attributeName, this._EntityIdentifier.ToString());
            return;
        }
        if (string.Equals(fieldName, "EntityType"))
        {
            if (this.EntityType != null)
            {
                writer.WriteAttributeString(attributeName, this.EntityType.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityUniqueIdentifier"))
        {
            if (this.EntityUniqueIdentifier != null)
            {
                writer.WriteAttributeString(attributeName, this.EntityUniqueIdentifier.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "FeedbackData"))
        {
            if (this.FeedbackData != null)
            {
                writer.WriteAttributeString(attributeName, this.FeedbackData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "State"))
        {
        writer.WriteAttributeString(attributeName, this.State.ToString());
            return;
        }
        if (string.Equals(fieldName, "UserCode"))
        {
            if (this.UserCode != null)
            {
                writer.WriteAttributeString(attributeName, this.UserCode.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Serialize a single field as a element
    /// </summary>
    /// <param name="writer">the XmlWriter instance</param>
    /// <param name="elemConfig">the field serialization config</param>
    /// <param name="fieldName">the field name</param>
    /// <param name="elementName">the element name</param>
    override protected void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
        if (string.Equals(fieldName, "CompanyCode"))
        {
            if (this.CompanyCode != null)
            {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "ContentData"))
        {
            if (this.ContentData != null)
            {
                writer.WriteElementString(elementName, this.ContentData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityIdentifier"))
        {
        writer.WriteElementString(elementName, this.EntityIdentifier.ToString());
            return;
        }
        if (string.Equals(fieldName, "EntityType"))
        {
            if (this.EntityType != null)
            {
                writer.WriteElementString(elementName, this.EntityType.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityUniqueIdentifier"))
        {
            if (this.EntityUniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.EntityUniqueIdentifier.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "FeedbackData"))
        {
            if (this.FeedbackData != null)
            {
                writer.WriteElementString(elementName, this.FeedbackData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "State"))
        {
        writer.WriteElementString(elementName, this.State.ToString());
            return;
        }
        if (string.Equals(fieldName, "UserCode"))
        {
            if (this.UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Serialize a single entity field as a element, considering children entities which may be to be serialized.
    /// </summary>
    /// <param name="aggregatedEntities">entities found when searched recursive within all the aggregated entities.</param>
    /// <param name="currentPath">the current serialize path of this entity.</param>
    /// <param name="writer">the XmlWriter instance</param>
    /// <param name="elemConfig">the field serialization config</param>
    /// <param name="fieldName">the field name</param>
    /// <param name="elementName">the element name</param>
    override protected void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
    {
        if (string.Equals(fieldName, "CompanyCode"))
        {
            if (this.CompanyCode != null)
            {
                writer.WriteElementString(elementName, this.CompanyCode.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "ContentData"))
        {
            if (this.ContentData != null)
            {
                writer.WriteElementString(elementName, this.ContentData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityIdentifier"))
        {
        writer.WriteElementString(elementName, this.EntityIdentifier.ToString());
            return;
        }
        if (string.Equals(fieldName, "EntityType"))
        {
            if (this.EntityType != null)
            {
                writer.WriteElementString(elementName, this.EntityType.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "EntityUniqueIdentifier"))
        {
            if (this.EntityUniqueIdentifier != null)
            {
                writer.WriteElementString(elementName, this.EntityUniqueIdentifier.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "FeedbackData"))
        {
            if (this.FeedbackData != null)
            {
                writer.WriteElementString(elementName, this.FeedbackData.ToString());
                return;
            }
        }
        if (string.Equals(fieldName, "State"))
        {
        writer.WriteElementString(elementName, this.State.ToString());
            return;
        }
        if (string.Equals(fieldName, "UserCode"))
        {
            if (this.UserCode != null)
            {
                writer.WriteElementString(elementName, this.UserCode.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Deserialize a single field from a serialized element.
    /// </summary>
    /// <param name="reader">the XmlReader instance.</param>
    /// <param name="fieldName">the field name</param>
    /// <param name="elemConfig">the field serialization config</param>
    override protected void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
    {
        if (string.Equals(fieldName, "CompanyCode"))
        {
            reader.Read();
            this.CompanyCode = reader.Value;
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "ContentData"))
        {
            reader.Read();
            this.ContentData = reader.Value;
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "EntityIdentifier"))
        {
            reader.Read();
            this.EntityIdentifier = Convert.ToInt64(reader.Value);
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "EntityType"))
        {
            reader.Read();
            this.EntityType = reader.Value;
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "EntityUniqueIdentifier"))
        {
            reader.Read();
            this.EntityUniqueIdentifier = reader.Value;
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "FeedbackData"))
        {
            reader.Read();
            this.FeedbackData = reader.Value;
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "State"))
        {
            reader.Read();
            this.State = (AsyncRequestStateEnum)Enum.Parse(typeof(AsyncRequestStateEnum), reader.Value);
            reader.Read();
            return;
        }
        if (string.Equals(fieldName, "UserCode"))
        {
            reader.Read();
            this.UserCode = reader.Value;
            reader.Read();
            return;
        }
    }

    /// <summary>
    /// Sets a field value after it is serialized as string.
    /// </summary>
    /// <param name="fieldName">The field name</param>
    /// <param name="fieldValue">The field value, seriazlied as string</param>
    override public void SetFieldValue(string fieldName, string fieldValue)
    {
        if (string.Equals(fieldName, "CompanyCode"))
        {
            this._CompanyCode = fieldValue;
            return;
        }
        if (string.Equals(fieldName, "ContentData"))
        {
            this._ContentData = fieldValue;
            return;
        }
        if (string.Equals(fieldName, "EntityIdentifier"))
        {
            this._EntityIdentifier = Convert.ToInt64(fieldValue);
            return;
        }
        if (string.Equals(fieldName, "EntityType"))
        {
            this._EntityType = fieldValue;
            return;
        }
        if (string.Equals(fieldName, "EntityUniqueIdentifier"))
        {
            this._EntityUniqueIdentifier = fieldValue;
            return;
        }
        if (string.Equals(fieldName, "FeedbackData"))
        {
            this._FeedbackData = fieldValue;
            return;
        }
        if (string.Equals(fieldName, "State"))
        {
            this._State = (AsyncRequestStateEnum)Enum.Parse(typeof(AsyncRequestStateEnum), fieldValue);
            return;
        }
        if (string.Equals(fieldName, "UserCode"))
        {
            this._UserCode = fieldValue;
            return;
        }
    }

    /// <summary>
    /// Sets/Loads an aggregation field after it was deserialized.
    /// </summary>
    /// <param name="fieldName">The name of the aggregation field</param>
    /// <param name="value">the value of the field, previously deserialized.</param>
    override public void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
    {
        #region SetAggregationValue
        throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        #endregion
    }

    /// <summary>
    /// Gets information about aggregated objects. This method is used when cloning a BaseObject instance.
    /// </summary>
    override public List<AggregationPropertyInformation> GetAggregationsInfo()
    {
        List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
        
        return info;
    }

    #endregion
    
    #region Clear Commits references
   
    /// <summary>
    /// Recursive function that marks Compositions and aggregations those references are eligible to be deleted if missing from serialization.
    /// </summary>
    /// <param name="deep">the depth of the recursive search. if true the search will iterate recursive.</param>
    public override void MarkCompositionsNew(bool deep)
    {
        #region MarkCompositionsNew
        #endregion
    }    

    #endregion

    #endregion
	
	#region Object overrides

    #region Mandatory Object Overrides
    public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
    {
        if (_defaultXmlConfig == null)
        {
            lock (_xmlConfigLockObj)
            {
                if (_defaultXmlConfig == null)
                {
                    XmlSerializationConfig config = new XmlSerializationConfig();
                    AttributeXmlSerializationConfig aConfig = new AttributeXmlSerializationConfig();
                    ElementXmlSerializationConfig eConfig = new ElementXmlSerializationConfig();
                    config.AddFieldSerialization("Id", aConfig);
                    config.AddFieldSerialization("VersionNumber", aConfig);
                    config.AddFieldSerialization("CompanyCode", aConfig);
                    config.AddFieldSerialization("ContentData", aConfig);
                    config.AddFieldSerialization("EntityIdentifier", aConfig);
                    config.AddFieldSerialization("EntityType", aConfig);
                    config.AddFieldSerialization("EntityUniqueIdentifier", aConfig);
                    config.AddFieldSerialization("FeedbackData", aConfig);
                    config.AddFieldSerialization("State", aConfig);
                    config.AddFieldSerialization("UserCode", aConfig);
                    _defaultXmlConfig = config;
                }
            }
        }
        return _defaultXmlConfig;
    }
    #endregion
    #region Object Overrides
    /// <summary>
    /// Determines whether an objects equals this.
    /// </summary>
    public override bool Equals(object other)
    {
        if (other is AsyncRequest)
            return Equals((AsyncRequest)other, null);
        else
            return false;
    }

    /// <summary>
    /// Overrides the default GetHashCode method.
    /// </summary>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    #endregion
    
    #region Equals and Get Hash Code Implementation
    /// <summary>
   /// Returns true if the value of all the 'comparisonFields' are equal
   /// Throw an ArgumentOutOfBoundsException if a field is not a part of the type
   /// </summary>
    public bool Equals(AsyncRequest other, BaseEntityComparisonOptionsCollection compareOptionsList)
    {
        return Equals(other, compareOptionsList, null);
    }

    /// <summary>
    /// Returns true if the value of all the 'comparisonFields' are equal
    /// Throw an ArgumentOutOfBoundsException if a field is not a part of the type
    /// </summary>
    public bool Equals(AsyncRequest other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
    {
        bool equals = true;

        if (compareHandler == null || compareHandler(this, other))
        {
            if (other != null)
            {
                BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                bool compareAll = options == null || options.CompareAllValues;
                            
                if (equals)
                {
                    if (options == null || options.ShouldCompare("CompanyCode"))
                    {
                        if (other.CompanyCode == null && this.CompanyCode == null)
                        {
                            equals = true;
                            
                        }
                        else if (this.CompanyCode != null && other.CompanyCode != null)
                        {
                            equals = this.CompanyCode.Equals(other.CompanyCode);
                            
                        }
                        else
                        {
                            equals = false;
                        }  
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("ContentData"))
                    {
                        if (other.ContentData == null && this.ContentData == null)
                        {
                            equals = true;
                            
                        }
                        else if (this.ContentData != null && other.ContentData != null)
                        {
                            equals = this.ContentData.Equals(other.ContentData);
                            
                        }
                        else
                        {
                            equals = false;
                        }  
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("EntityIdentifier"))
                    {
                        equals = (this.EntityIdentifier.Equals(other.EntityIdentifier));
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("EntityType"))
                    {
                        if (other.EntityType == null && this.EntityType == null)
                        {
                            equals = true;
                            
                        }
                        else if (this.EntityType != null && other.EntityType != null)
                        {
                            equals = this.EntityType.Equals(other.EntityType);
                            
                        }
                        else
                        {
                            equals = false;
                        }  
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("EntityUniqueIdentifier"))
                    {
                        if (other.EntityUniqueIdentifier == null && this.EntityUniqueIdentifier == null)
                        {
                            equals = true;
                            
                        }
                        else if (this.EntityUniqueIdentifier != null && other.EntityUniqueIdentifier != null)
                        {
                            equals = this.EntityUniqueIdentifier.Equals(other.EntityUniqueIdentifier);
                            
                        }
                        else
                        {
                            equals = false;
                        }  
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("FeedbackData"))
                    {
                        if (other.FeedbackData == null && this.FeedbackData == null)
                        {
                            equals = true;
                            
                        }
                        else if (this.FeedbackData != null && other.FeedbackData != null)
                        {
                            equals = this.FeedbackData.Equals(other.FeedbackData);
                            
                        }
                        else
                        {
                            equals = false;
                        }  
                    }
                }
                
                if (equals)
                {
                    if (compareAll)
                    {
                        if (options == null || options.ShouldCompare("Id"))
                        {
                            equals = this.Id.Equals(other.Id);
                        }
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("State"))
                    {
                        equals = this.State.Equals(other.State);
                    }
                }
                
                if (equals)
                {
                    if (options == null || options.ShouldCompare("UserCode"))
                    {
                        if (other.UserCode == null && this.UserCode == null)
                        {
                            equals = true;
                            
                        }
                        else if (this.UserCode != null && other.UserCode != null)
                        {
                            equals = this.UserCode.Equals(other.UserCode);
                            
                        }
                        else
                        {
                            equals = false;
                        }  
                    }
                }
                
            }
            else
            {
                equals = false;
            }
        }

        return equals;
    }
    
    #endregion
		
	#region Misc Overrides
	/// <summary>
    /// Gets the default repository for this type
    /// </summary>
    public override Repository  GetRepository()
    {
        return Repository;
    }
	#endregion
	#endregion
	
	#region Merge
    /// <summary>
    /// Verifies if two versions of an entity are auto mergeable (if they have different properties
    /// changed as against of common origin)
    /// </summary>
    /// <param name="entity">the entity with which to be merged</param>
    /// <returns>true is auto mergeable</returns>
    public override bool AutoMergeIsPossible(BaseEntity entity)
    {
        AsyncRequest newVersion = (AsyncRequest)entity;

        if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
        {
            foreach (string key in this.DirtyProperties.Keys)
            {
                switch (key)
                {
                    case "CompanyCode":
                        if (!object.Equals(this.GetPersistenceValue("CompanyCode"), newVersion.CompanyCode)) { return false; }
                        break;
                    case "ContentData":
                        if (!object.Equals(this.GetPersistenceValue("ContentData"), newVersion.ContentData)) { return false; }
                        break;
                    case "EntityIdentifier":
                        if (!object.Equals(this.GetPersistenceValue("EntityIdentifier"), newVersion.EntityIdentifier)) { return false; }
                        break;
                    case "EntityType":
                        if (!object.Equals(this.GetPersistenceValue("EntityType"), newVersion.EntityType)) { return false; }
                        break;
                    case "EntityUniqueIdentifier":
                        if (!object.Equals(this.GetPersistenceValue("EntityUniqueIdentifier"), newVersion.EntityUniqueIdentifier)) { return false; }
                        break;
                    case "FeedbackData":
                        if (!object.Equals(this.GetPersistenceValue("FeedbackData"), newVersion.FeedbackData)) { return false; }
                        break;
                    case "State":
                        if (!object.Equals(this.GetPersistenceValue("State"), newVersion.State)) { return false; }
                        break;
                    case "UserCode":
                        if (!object.Equals(this.GetPersistenceValue("UserCode"), newVersion.UserCode)) { return false; }
                        break;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Merges two versions of an entity by replacing the members of this that were not changed locally with the members of entity
    /// </summary>
    /// <param name="entity"></param>
    public override void MergeVersions(BaseEntity entity)
    {
        AsyncRequest newVersion = (AsyncRequest)entity;
        
        if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = newVersion.CompanyCode;
        if (!IsDirtyProperty("ContentData")) this.ContentData = newVersion.ContentData;
        if (!IsDirtyProperty("EntityIdentifier")) this.EntityIdentifier = newVersion.EntityIdentifier;
        if (!IsDirtyProperty("EntityType")) this.EntityType = newVersion.EntityType;
        if (!IsDirtyProperty("EntityUniqueIdentifier")) this.EntityUniqueIdentifier = newVersion.EntityUniqueIdentifier;
        if (!IsDirtyProperty("FeedbackData")) this.FeedbackData = newVersion.FeedbackData;
        if (!IsDirtyProperty("State")) this.State = newVersion.State;
        if (!IsDirtyProperty("UserCode")) this.UserCode = newVersion.UserCode;
        this.VersionNumber = newVersion.VersionNumber;                  
    }

	#endregion
	
	
	#region protected members
	
	#region Methods
	
	/// <summary>
	/// Called after an entity was saved in database.
	/// </summary>
	protected override void OnAfterPersist()
	{
		base.OnAfterPersist();
	}


	/// <summary>
    /// Fills the members with the values of the data reader.    /// </summary>
    /// <param name="dr"></param>
	protected override void FillInternal(IDataReader dr)
	{
		#region Fill method
		base.FillInternal(dr);
		if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
		{
this._CompanyCode = GetString(dr , "CompanyCode");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("ContentData")))
		{
this._ContentData = GetString(dr , "ContentData");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("EntityIdentifier")))
		{
this._EntityIdentifier = GetInt64(dr , "EntityIdentifier");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("EntityType")))
		{
this._EntityType = GetString(dr , "EntityType");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("EntityUniqueIdentifier")))
		{
this._EntityUniqueIdentifier = GetString(dr , "EntityUniqueIdentifier");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("FeedbackData")))
		{
this._FeedbackData = GetString(dr , "FeedbackData");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("State")))
		{
this._State = (AsyncRequestStateEnum)GetInt32(dr , "State");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("UserCode")))
		{
this._UserCode = GetString(dr , "UserCode");
		}
		#endregion
	}
	#endregion
	
	#region Properties

	#endregion





	#region Indexer config
    public static bool IsIndexable
    {
        get
        {
            return false;
        }
    }


		#endregion
	#region Validation



    public virtual void Validate()
    {
    }

		#endregion
	#endregion
	
	#endregion	
	#endregion
}

/// <summary>
/// This is business class of type AsyncRequest.
/// Class name: Fenlalio.CommonLibrary.Entities.Common.AsyncRequest
/// </summary>
[Serializable]
public class AsyncRequest : AsyncRequestGenerated
{
	//Bussiness properties and methods may go in this class
	#region Constructors
    /// <summary>
    /// Default Constructor
    /// </summary>
    public AsyncRequest() : base() {}
    #endregion
}


}
