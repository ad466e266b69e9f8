namespace Fenlalio.CommonLibrary.Entities.Logging
{
using System;
using Fenlalio.CommonLibrary.Entities;
using System.IO;
using System.Configuration;
using System.Data;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Logging;
/// <summary>
/// Generated abstract class with full implementation for <see cref="MVCRequestLog"/> entities.
/// </summary>
///	<remarks>
/// Please do not modify this class since the changes will be lost with the next code generation.
/// </remarks>
[Serializable] 
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
[BaseEntityMetaData(TypeCode = 662629898, XmlElementName = CLASS_NAME)]
public abstract class  MVCRequestLogGenerated : BaseEntity
{
    #region Constants and Variables
	
	/// <summary>
	/// Stores the fully qualified class name of <see cref="MVCRequestLog"/> entities.
	/// </summary>
	public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog";
	
	/// <summary>
	/// Stores the Entity Dbname of <see cref="MVCRequestLog"/> entities.
	/// </summary>
	public const string ENTITY_NAME = "MVCRequestLog";
	
	/// <summary>
	/// Stores the DataBase name of <see cref="MVCRequestLog"/> entities 
	/// </summary>
	private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

	private static object _xmlConfigLockObj = new object();
	private static XmlSerializationConfig _defaultXmlConfig = null;
	
	/// <summary>
	/// Stores the current repository to use in the framework for <see cref="MVCRequestLog"/> entities.
	/// </summary>
	private static MVCRequestLogRepository repository;
	
	 // Internal variables.
    #region Internal variables
    private string _Url;
    private string _Querystring;
    private Guid _UniqueId;
    private Guid? _ExecutionUniqueId;
    private int? _ExecutionTime;
    #endregion

	/// <summary>
	/// Gets the class name for this entity.
	/// </summary>
	public override string ClassName {
		get { return CLASS_NAME; }
	}
	
	/// <summary>
	/// Gets the entity name for this entity.
	/// </summary>
	public override string EntityName {
		get { return ENTITY_NAME; }
	}
    
    #endregion
    
    #region Public Properties
    /// <summary>
    /// Entity property <c>Url</c>.
    /// </summary>
		    
	///<remarks>
	/// DB Type: <c>String(-1)</c>, Default value: <c>null</c>.
	/// </remarks>
	public virtual string Url 
	{
		get { return _Url; }
		set {
			if (!CompareProperty(this._Url, value))
			{
					AddPersistenceValue("Url", this._Url);
					this._Url = value;
			}
		}
	}

    /// <summary>
    /// Entity property <c>Querystring</c>.
    /// </summary>
		    
	///<remarks>
	/// DB Type: <c>String(-1)</c>, Default value: <c>null</c>.
	/// </remarks>
	public virtual string Querystring 
	{
		get { return _Querystring; }
		set {
			if (!CompareProperty(this._Querystring, value))
			{
					AddPersistenceValue("Querystring", this._Querystring);
					this._Querystring = value;
			}
		}
	}

    /// <summary>
    /// Entity property <c>UniqueId</c>.
    /// </summary>
		    
	///<remarks>
	/// DB Type: <c>Guid</c>, Default value: <c>Guid.Empty</c>.
	/// </remarks>
	public virtual Guid UniqueId 
	{
		get { return _UniqueId; }
		set {
			if (!CompareProperty(this._UniqueId, value))
			{
					AddPersistenceValue("UniqueId", this._UniqueId);
					this._UniqueId = value;
			}
		}
	}

    /// <summary>
    /// Entity property <c>ExecutionUniqueId</c>.
    /// </summary>
		    
	///<remarks>
	/// DB Type: <c>Guid?</c>, Default value: <c>null</c>.
	/// </remarks>
	public virtual Guid? ExecutionUniqueId 
	{
		get { return _ExecutionUniqueId; }
		set {
			if (!CompareProperty(this._ExecutionUniqueId, value))
			{
					AddPersistenceValue("ExecutionUniqueId", this._ExecutionUniqueId);
					this._ExecutionUniqueId = value;
			}
		}
	}

    /// <summary>
    /// Entity property <c>ExecutionTime</c>.
    /// </summary>
		    
	///<remarks>
	/// DB Type: <c>Int32?</c>, Default value: <c>null</c>.
	/// </remarks>
	public virtual int? ExecutionTime 
	{
		get { return _ExecutionTime; }
		set {
			if (!CompareProperty(this._ExecutionTime, value))
			{
					AddPersistenceValue("ExecutionTime", this._ExecutionTime);
					this._ExecutionTime = value;
			}
		}
	}

 	/// <summary>
	/// Gets a value used to uniquely identify every entity instance.
	/// </summary>
	public override string GetEntityUniqueCode {
		get { return this.Id.ToString(); }
	}
 	#endregion
 	
 	#region Repository handling
	
	/// <summary>
	/// Gets or sets the current repository instance for <see cref="MVCRequestLogGenerated"/> entities.
	/// </summary>
	public static MVCRequestLogRepository Repository {
		get {
			if (repository == null)
			{
				lock (typeof(MVCRequestLog))
				{
					if (repository == null)
					{
						MVCRequestLogRepository newRepository = new MVCRequestLogRepository(dataBaseName);
						newRepository.Initialize();
						repository = newRepository;
					}
				}
			}
			return repository;
		}
		set { repository = value; }
	}

	#endregion
	
    #region Persist and Delete related methods

    public override void Persist()
	{
		using (var transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		{
			Repository.Save(this as MVCRequestLog);
			this.OnAfterPersist();
		
            transaction.Complete();
		}
	}
	
    public override void Delete()
	{
		using (var transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		{
			Repository.Delete(this as MVCRequestLog);
			this.OnAfterPersist();
		
            transaction.Complete();
		}
	}

	#endregion
 	
	#region Clone code

	public override object Clone()
	{
		return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
	}

	/// <summary>
	/// Used to create a new entity instance of type <see cref="MVCRequestLog"/>, which is an exact 
	/// copy of this instance.
	/// </summary>
	///<param name="markAsNew">Determines wether the target instance should be marked as new.</param>
	///<remarks>
	///When a property contains an internal array, it just copies the pointer instead of cloning the array.
	/// </remarks>
	public virtual MVCRequestLog Clone(bool markAsNew)
	{
 		return Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
	}

	public virtual MVCRequestLog Clone(EntityCloneConfiguration configuration)
	{
		var clone = new MVCRequestLog();
		
        if (configuration.CleanParents)
		{
			configuration.CleanParents = false;
		}
		
		clone.ExecutionTime = this.ExecutionTime;
		clone.ExecutionUniqueId = this.ExecutionUniqueId;
		clone.Id = this.Id;
		clone.Querystring = this.Querystring;
		clone.UniqueId = this.UniqueId;
		clone.Url = this.Url;
		clone.VersionNumber = this.VersionNumber;
	
		if (configuration.MarkAsNew)
		{
			clone.MarkNew();
			clone.Id = GenerateRandomId();
		}
		
		return clone;
	}
	#endregion

	#region Serialization
 
	#region Native serialization

	public override int GetSerializationTypeCode()
	{
        return 662629898;
	}
	
	public override string GetXmlSerializationElementName()
	{
		return CLASS_NAME;
	}
	
	protected override void SerializeFields(System.IO.BinaryWriter bw)
	{
		if (this.ExecutionTime != null)
		{
			bw.Write((Int16) 9); // Token for field ExecutionTime
			bw.Write((Int32)  this.ExecutionTime);
		}
		
		if (this.ExecutionUniqueId != null)
		{
			bw.Write((Int16) 10); // Token for field ExecutionUniqueId
			bw.Write( this.ExecutionUniqueId.Value.ToByteArray());
		}
		
		if (this.Querystring != null)
		{
			bw.Write((Int16) 13); // Token for field Querystring
			bw.Write(this.Querystring);
		}
        
        bw.Write((Int16) 14); // Token for field UniqueId
        bw.Write(this.UniqueId.ToByteArray());

		if (this.Url != null)
		{
			bw.Write((Int16) 15); // Token for field Url
			bw.Write(this.Url);
		}

		bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
		
		base.SerializeFields(bw);
	}
	
	protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
	{
		// Loop until we find the ENDOB token
		for (Int16 token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
		{
			if (token == 0)
			{
				base.DeserializeFieldsFromBinary(br);
			}
			else if (token == 9) // Token for field ExecutionTime
			{
				this.ExecutionTime = (int?)br.ReadInt32();
			}
			else if (token == 10) // Token for field ExecutionUniqueId
			{
				this.ExecutionUniqueId = (System.Guid?)new System.Guid(br.ReadBytes((int)GUID_BYTES_COUNT));
			}
			else if (token == 13) // Token for field Querystring
			{
				this.Querystring = (string)br.ReadString();
			}
			else if (token == 14) // Token for field UniqueId
			{
				this.UniqueId = (Guid)new Guid(br.ReadBytes((Int32)GUID_BYTES_COUNT));
			}
			else if (token == 15) // Token for field Url
			{
				this.Url = (string)br.ReadString();
			}
		}
	}
	#endregion

	#region Direct Xml Serialization

	protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
	{
		
		if (string.Equals(fieldName, "ExecutionTime"))
		{
			if(this.ExecutionTime != null)
			writer.WriteAttributeString(attributeName, this._ExecutionTime.Value.ToString());
		}
		
		if (string.Equals(fieldName, "ExecutionUniqueId"))
		{
			if(this.ExecutionUniqueId != null)
			writer.WriteAttributeString(attributeName, this.ExecutionUniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Querystring"))
		{
			if (this.Querystring != null)
				writer.WriteAttributeString(attributeName, this.Querystring.ToString());
		}
		
		if (string.Equals(fieldName, "UniqueId"))
		{
				writer.WriteAttributeString(attributeName, this.UniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Url"))
		{
			if (this.Url != null)
				writer.WriteAttributeString(attributeName, this.Url.ToString());
		}
}

protected override void SerializeFieldAsXmlAttributeExtended(
Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
string currentPath,
System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
{
		
		if (string.Equals(fieldName, "ExecutionTime"))
		{
			if(this.ExecutionTime != null)
			writer.WriteAttributeString(attributeName, this._ExecutionTime.Value.ToString());
		}
		
		if (string.Equals(fieldName, "ExecutionUniqueId"))
		{
			if(this.ExecutionUniqueId != null)
			writer.WriteAttributeString(attributeName, this.ExecutionUniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Querystring"))
		{
			if (this.Querystring != null)
				writer.WriteAttributeString(attributeName, this.Querystring.ToString());
		}
		
		if (string.Equals(fieldName, "UniqueId"))
		{
				writer.WriteAttributeString(attributeName, this.UniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Url"))
		{
			if (this.Url != null)
				writer.WriteAttributeString(attributeName, this.Url.ToString());
		}
}

	
	protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
	{
		
		if (string.Equals(fieldName, "ExecutionTime"))
		{
			if(this.ExecutionTime != null)
			writer.WriteElementString(elementName, this.ExecutionTime.Value.ToString());
		}
		
		if (string.Equals(fieldName, "ExecutionUniqueId"))
		{
			if(this.ExecutionUniqueId != null)
			writer.WriteElementString(elementName, this.ExecutionUniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Querystring"))
		{
			if (this.Querystring != null)
				writer.WriteElementString(elementName, this.Querystring.ToString());
		}
		
		if (string.Equals(fieldName, "UniqueId"))
		{
				writer.WriteElementString(elementName, this.UniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Url"))
		{
			if (this.Url != null)
				writer.WriteElementString(elementName, this.Url.ToString());
		}
}

protected override void SerializeFieldAsXmlElementExtended(
Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
string currentPath,
System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
{
		
		if (string.Equals(fieldName, "ExecutionTime"))
		{
			if(this.ExecutionTime != null)
			writer.WriteElementString(elementName, this.ExecutionTime.Value.ToString());
		}
		
		if (string.Equals(fieldName, "ExecutionUniqueId"))
		{
			if(this.ExecutionUniqueId != null)
			writer.WriteElementString(elementName, this.ExecutionUniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Querystring"))
		{
			if (this.Querystring != null)
				writer.WriteElementString(elementName, this.Querystring.ToString());
		}
		
		if (string.Equals(fieldName, "UniqueId"))
		{
				writer.WriteElementString(elementName, this.UniqueId.ToString());
		}
		
		if (string.Equals(fieldName, "Url"))
		{
			if (this.Url != null)
				writer.WriteElementString(elementName, this.Url.ToString());
		}
}

protected override void DeserializeFieldFromXmlElement(
System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
{
 		
		if (string.Equals(fieldName, "ExecutionTime"))
		{
		    reader.Read();
			this.ExecutionTime  = Convert.ToInt32(reader.Value);
				reader.Read();
		}
		
		if (string.Equals(fieldName, "ExecutionUniqueId"))
		{
		    reader.Read();
			this.ExecutionUniqueId  = new Guid(reader.Value);
				reader.Read();
		}
		
		if (string.Equals(fieldName, "Querystring"))
		{
		    reader.Read();
			this.Querystring  = reader.Value;
				reader.Read();
		}
		
		if (string.Equals(fieldName, "UniqueId"))
		{
		    reader.Read();
			this.UniqueId  = new Guid(reader.Value);
				reader.Read();
		}
		
		if (string.Equals(fieldName, "Url"))
		{
		    reader.Read();
			this.Url  = reader.Value;
				reader.Read();
		}
}
	
	#endregion

	#region Custom serialization
    public override void SetFieldValue(string fieldName, string fieldValue)
	{
		
			if (string.Equals(fieldName, "ExecutionTime"))
			{
				this._ExecutionTime = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
		
			if (string.Equals(fieldName, "ExecutionUniqueId"))
			{
				this._ExecutionUniqueId  = new Guid(fieldValue);
				return;
			}
		
			if (string.Equals(fieldName, "Querystring"))
			{
				this._Querystring  = fieldValue;
				return;
			}
		
			if (string.Equals(fieldName, "UniqueId"))
			{
				this._UniqueId  = new Guid(fieldValue);
				return;
			}
		
			if (string.Equals(fieldName, "Url"))
			{
				this._Url  = fieldValue;
				return;
			}
		}
	#endregion

	#region Handling of Entity aggregations

	///<remarks>
	/// This method helps the Base Entity Framework in persisting aggregations.
	/// In this example, we show how to persist an aggregated object to the (AggregatedField) property.
	/// <c>
	/// public override void SetAggregationValue(string fieldName, BaseEntity value)
	/// {
	///		if (fieldName == "AggregatedField")
	///		{
	///			this.AggregatedField = (SomeAggregationType) value;
	///			return;
	///		}
	///		base.SetAggregationValue(fieldName, value);
	///	}
	/// </c>
	/// </remarks>
	///	<seealso cref="BaseEntity.Persist()"/>
	public override void SetAggregationValue(string fieldName, BaseEntity value)
	{
		throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
	}
	
	#endregion

	#region Miscelaneous methods
 	
	public override List<AggregationPropertyInformation> GetAggregationsInfo()
	{
		var compositions = new List<AggregationPropertyInformation>();
		
		return compositions;
	}

	public override void MarkCompositionsNew(bool deep)
	{
	}
	#endregion

	#endregion
	
     

	#region Static Hydration

	/// <summary>
	/// Gets the default Xml serialization configuration for this entity.
	/// </summary>
	/// <returns>the entity configuration.</returns>
	public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
	{
		if(_defaultXmlConfig == null)
	    {
	        lock (_xmlConfigLockObj)
	        {
	            if (_defaultXmlConfig == null)
	            {
		            var config = new XmlSerializationConfig();
                    var attConfig = new AttributeXmlSerializationConfig();
		            var elementConfig = new ElementXmlSerializationConfig();
		            
		            
		            // Add the configuration for the Id
		            config.AddFieldSerialization("Id", attConfig);
		            // Add the configuration for the VersionNumber
		            config.AddFieldSerialization("VersionNumber", attConfig);
            
		            // Add the configuration for the property ExecutionTime
					config.AddFieldSerialization("ExecutionTime", attConfig);
										
		            // Add the configuration for the property ExecutionUniqueId
					config.AddFieldSerialization("ExecutionUniqueId", attConfig);
										
		            // Add the configuration for the property Querystring
					config.AddFieldSerialization("Querystring", attConfig);
										
		            // Add the configuration for the property UniqueId
					config.AddFieldSerialization("UniqueId", attConfig);
										
		            // Add the configuration for the property Url
					config.AddFieldSerialization("Url", attConfig);
										
		            _defaultXmlConfig = config;
		        }
		    }
		}
		return _defaultXmlConfig;
	}
    
	#endregion

	#region Comparison

	public override bool Equals(object other)
	{
		return (other is MVCRequestLog) && Equals((MVCRequestLog) other, null);
	}
    
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public bool Equals(MVCRequestLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
	{
		return Equals(other, compareOptionsList, null);
	}

	public bool Equals(MVCRequestLog other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
	{
		bool equal = true;
		if(compareHandler == null || (compareHandler != null && compareHandler((BaseEntity)this, (BaseEntity)other)))
		{
			if(other != null)
			{
				BaseEntityComparisonOptions compareOptions = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null; // options to compare fields
		        bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues); // should we compare all values ?
				 // Some properties are nullable, needs to be compared in a special way
	            if (equal && (compareOptions == null || (compareOptions != null && compareOptions.ShouldCompare("ExecutionTime")))) 
	                equal = other.ExecutionTime == null && this.ExecutionTime == null ? true : this.ExecutionTime != null && other.ExecutionTime != null ? this.ExecutionTime.Equals(other.ExecutionTime) : false;
	
	            // Some properties are nullable, needs to be compared in a special way
	            if (equal && (compareOptions == null || (compareOptions != null && compareOptions.ShouldCompare("ExecutionUniqueId")))) 
	                equal = other.ExecutionUniqueId == null && this.ExecutionUniqueId == null ? true : this.ExecutionUniqueId != null && other.ExecutionUniqueId != null ? this.ExecutionUniqueId.Equals(other.ExecutionUniqueId) : false;
	
				if(equal)
                {
					if(compareAllValues)
                    {
						if(compareOptions == null || compareOptions.ShouldCompare("Id"))
						{
							equal = this.Id.Equals(other.Id);
						}
					}
                }
	
				if (equal && (compareOptions == null || (compareOptions != null && compareOptions.ShouldCompare("Querystring")))) 
	                equal = other.Querystring == null && this.Querystring == null ? true : this.Querystring != null && other.Querystring != null ? this.Querystring.Equals(other.Querystring) : false;
	
					if (equal && (compareOptions == null || (compareOptions != null && compareOptions.ShouldCompare("UniqueId")))) 
				           		equal = this.UniqueId.Equals(other.UniqueId);
													
				if(equal && (compareOptions == null || (compareOptions != null && compareOptions.ShouldCompare("Url"))))
	            {
	                equal = other.Url == null && this.Url == null ? true : this.Url != null && other.Url != null ? this.Url.Equals(other.Url) : false;
	            }
	
                
				
			}
			else
			{
				equal = false;
			}
		}
		return equal;
	}
	#endregion

	public override Repository GetRepository()
	{
		return Repository;
	}

	#region Four Eyes
 	
	public override bool AutoMergeIsPossible(BaseEntity entity)
	{
		var typedEntity = (MVCRequestLog) entity;
		if (DirtyProperties != null && DirtyProperties.Count > 0)
		{
			foreach (var property in DirtyProperties)
			{
				switch (property)
				{
						case "ExecutionTime":
							if (!object.Equals(GetPersistenceValue("ExecutionTime"), typedEntity.ExecutionTime))
							return false;
						break;
						case "ExecutionUniqueId":
							if (!object.Equals(GetPersistenceValue("ExecutionUniqueId"), typedEntity.ExecutionUniqueId))
							return false;
						break;
						case "Querystring":
							if (!object.Equals(GetPersistenceValue("Querystring"), typedEntity.Querystring))
							return false;
						break;
						case "UniqueId":
							if (!object.Equals(GetPersistenceValue("UniqueId"), typedEntity.UniqueId))
							return false;
						break;
						case "Url":
							if (!object.Equals(GetPersistenceValue("Url"), typedEntity.Url))
							return false;
						break;
				}
			}
		}

		return true;
	}

	public override void MergeVersions(BaseEntity entity)
	{
		var typedInstance = (MVCRequestLog) entity;
				
		if (!IsDirtyProperty("ExecutionTime")) this.ExecutionTime = typedInstance.ExecutionTime;
						
		if (!IsDirtyProperty("ExecutionUniqueId")) this.ExecutionUniqueId = typedInstance.ExecutionUniqueId;
						
		if (!IsDirtyProperty("Querystring")) this.Querystring = typedInstance.Querystring;
						
		if (!IsDirtyProperty("UniqueId")) this.UniqueId = typedInstance.UniqueId;
						
		if (!IsDirtyProperty("Url")) this.Url = typedInstance.Url;
		
		this.VersionNumber = typedInstance.VersionNumber;
	}

	#endregion
     
    protected override void OnAfterPersist()
	{
		base.OnAfterPersist();
			}

	#region Static Hydration

	protected override void FillInternal(IDataReader dr)
	{
		base.FillInternal(dr);
		 
		 		
        if (!dr.IsDBNull(dr.GetOrdinal("ExecutionTime")))
        this._ExecutionTime = GetInt32(dr, "ExecutionTime");
        
		 
		 		
        if (!dr.IsDBNull(dr.GetOrdinal("ExecutionUniqueId")))
        this._ExecutionUniqueId = GetGuid(dr, "ExecutionUniqueId");
        
		 
		 		
        if (!dr.IsDBNull(dr.GetOrdinal("Querystring")))
        this._Querystring = GetString(dr, "Querystring");
        
		 
		 		
        if (!dr.IsDBNull(dr.GetOrdinal("UniqueId")))
        this._UniqueId = GetGuid(dr, "UniqueId");
        
		 
		 		
        if (!dr.IsDBNull(dr.GetOrdinal("Url")))
        this._Url = GetString(dr, "Url");
        
      
}
    #endregion
    
	/// <summary>
	/// Determines wether this entity is indexable.
	/// </summary>
	public static bool IsIndexable {
		get { return false; }
	}
	
	/// <summary>
	/// Validates the entity before persisting it in the data source.
	/// <para>Overriding this method you can implement custom validation logic especific for this entity type.</para>
	/// </summary>
	/// <exception cref="Fenlalio.CommonLibrary.Entities.EntityValidationException">If the entity is invalid or incomplete.</exception>
	public virtual void Validate() {}
	
}
}
