namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.IO;
	using System.Data;
	using System.Configuration;
	using System.Collections.Generic;
	using System.Linq;
	
	using System.Xml;
	using System.Xml.Serialization;
	using System.Transactions;

	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Serialization;


// ALL CODE IN THIS FILE GETS REGENERATED, i.e. INPLACE CHANGES WILL BE OVERWRITTEN!
// IF YOU DO INPLACE CHANGES, THEY WILL NOT BE TRANSFERRED TO THE NEW VERSION!
// DO NOT MODIFY!

/// <summary>
/// Entity type SelectedColumn.
/// </summary>
[Serializable]
[BaseEntityMetaDataAttribute(TypeCode=379125674, XmlElementName="Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
public abstract class SelectedColumnGenerated : BaseEntity {
	public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn";
	public const string ENTITY_NAME = "SelectedColumn";
		
	/// <summary>
	/// Return class name of instances.
	/// </summary>
	/// <returns>Name of the implementing class</returns>
	public override string ClassName
	{
		get { return CLASS_NAME; }
	}
		
	/// <summary>
	/// Return entity name.
	/// </summary>
	/// <returns>Name of the entity in the entity model</returns>
	public override string EntityName
	{
		get { return ENTITY_NAME; }
	}
    #region Fields

	private string _Title;
	private string _Path;
	private string _LabelPath;
	private System.Nullable<long> _CustomQuerySelectedColumnsId;
	private CustomQuery _CustomQuerySelectedColumns;
	private static SelectedColumnRepository repository;
        #endregion

	#region Properties

	/// <summary>
	/// Manually controllable persistence attribute.
	/// </summary>
    public virtual string Title{
		get{ return _Title; }
		set{ if (!this.CompareProperty(_Title, value)) { base.AddPersistenceValue("Title", _Title); _Title=value;} }
	}

	/// <summary>
	/// Manually controllable persistence attribute.
	/// </summary>
    public virtual string Path{
		get{ return _Path; }
		set{ if (!this.CompareProperty(_Path, value)) { base.AddPersistenceValue("Path", _Path); _Path=value;} }
	}

	/// <summary>
	/// Manually controllable persistence attribute.
	/// </summary>
    public virtual string LabelPath{
		get{ return _LabelPath; }
		set{ if (!this.CompareProperty(_LabelPath, value)) { base.AddPersistenceValue("LabelPath", _LabelPath); _LabelPath=value;} }
	}
	#endregion

	#region Object Aggregation
	#region CustomQuerySelectedColumns

	/// <summary>
	/// Manually controllable aggregation property. All associated changes will be deferred until save.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public virtual CustomQuery CustomQuerySelectedColumns{
		get {
			if (this.RuntimeState != BaseEntityStateEnum.Serialized && _CustomQuerySelectedColumns == null)
			{
				if (_CustomQuerySelectedColumnsId != null && _CustomQuerySelectedColumnsId > 0)
					_CustomQuerySelectedColumns = CustomQueryGenerated.Repository.GetById(_CustomQuerySelectedColumnsId.Value);
			}

			return _CustomQuerySelectedColumns;
		}
		set {
			if (_CustomQuerySelectedColumns != value)
			{
				_CustomQuerySelectedColumns=value;
			}

			if (value == null)
			{
				this.CustomQuerySelectedColumnsId = null;
			}
			else
			{
				this.CustomQuerySelectedColumnsId = value.Id;
			}
		}
	}

	/// <summary>
	/// Property controlling which id is stored as reference in the database. If the id value of the aggregated entity is changed, only this property can be used for persisting the change!
	/// </summary>
	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
	public virtual System.Nullable<long> CustomQuerySelectedColumnsId{
		get{
			if(this._CustomQuerySelectedColumns != null && (this._CustomQuerySelectedColumns.Id != this._CustomQuerySelectedColumnsId || this._CustomQuerySelectedColumnsId == null)){
				this._CustomQuerySelectedColumnsId = this._CustomQuerySelectedColumns.Id;
			}
			return _CustomQuerySelectedColumnsId; 
		}
		set{ 
			if (!this.CompareProperty(_CustomQuerySelectedColumnsId, value)) 
			{ 
				if (_CustomQuerySelectedColumns != null && (_CustomQuerySelectedColumns.Id != value || value == null)) {
					this._CustomQuerySelectedColumns = null;
				}
				base.AddPersistenceValue("CustomQuerySelectedColumnsId", _CustomQuerySelectedColumnsId); 
				_CustomQuerySelectedColumnsId = value; 
				
			}
		}
	}

	/// <summary>
	/// Property indicating that the selected id is set.
	/// </summary>
	public virtual bool CustomQuerySelectedColumnsFilled{
		get{
			return _CustomQuerySelectedColumnsId != null;
		}
	}
	#endregion
	#endregion



		

		

        /// <summary>
		/// Retrieve unique code for this entity type. That means for all instances of this type and id(s)
		/// </summary>
		/// <returns></returns>
		public override string GetEntityUniqueCode
		{
			get { 				
				return this.Id.ToString();
			}
		}

	#region Persistence Methods

	/// <summary>
	/// Retrieve the entity repository.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public static SelectedColumnRepository Repository {
		get {
			if (repository == null)
			{
				lock(typeof(SelectedColumn))
				{
					if(repository==null)
					{
						SelectedColumnRepository newRepository = new SelectedColumnRepository(dataBaseName);
						newRepository.Initialize();
						repository = newRepository;
					}
				}
			}
			return repository;
		}
		set {
			repository = value;
		}
	}
	private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

	public override void Persist()
	{
		using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
			Repository.Save((SelectedColumn)this);
			this.OnAfterPersist();
			scope.Complete();	
		}
	}

	public override void Delete()
	{
		using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
			Repository.Delete((SelectedColumn)this);
			this.OnAfterPersist();
			scope.Complete();	
		}
	}

	public override object Clone()
	{
			
		return Clone(EntityCloneConfiguration.DefaultConfiguration);
	}

	/// <summary>
	/// Create a clone of this entity. Identity may be preserved or it may be marked as new.
	/// </summary>
	/// <returns></returns>
	public virtual SelectedColumn Clone(bool markAsNew)
	{
		var configuration = new EntityCloneConfiguration { MarkAsNew = markAsNew };

		return Clone(configuration);
	}


	public virtual SelectedColumn Clone(EntityCloneConfiguration configuration)
	{
		SelectedColumn entityClone = new SelectedColumn();
		if(configuration.CleanParents)
		{
			configuration.CleanParents = false;	
		}else{
			entityClone.CustomQuerySelectedColumnsId = this.CustomQuerySelectedColumnsId;
		}
		entityClone.Id = this.Id;
		entityClone.LabelPath = this.LabelPath;
		entityClone.Path = this.Path;
		entityClone.Title = this.Title;
		entityClone.VersionNumber = this.VersionNumber;
			
		if(configuration.MarkAsNew)
		{
			entityClone.MarkNew();
			entityClone.Id = SelectedColumn.GenerateRandomId();
		}
		return entityClone;
	}

    public override int GetSerializationTypeCode()
	{
		return 379125674;
	}

	public override string GetXmlSerializationElementName()
	{
		return CLASS_NAME;
	}

	#region Serialization



	/// <summary>
	/// Serialize fields in this object to binary format. (Note that the enclosing fields and markers are written by Serialize method.)
	/// </summary>
	/// <param name="bw">Binary writer where the data will be written.</param>
	protected override void SerializeFields(System.IO.BinaryWriter bw)
	{
		if(this.LabelPath != null){
			bw.Write((short) 11);
			bw.Write((string)LabelPath);
		}
		if(this.Path != null){
			bw.Write((short) 12);
			bw.Write((string)Path);
		}
		if(this.Title != null){
			bw.Write((short) 14);
			bw.Write((string)Title);
		}
		bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
		base.SerializeFields(bw);
	}

	/// <summary>
	/// Deserialize fields in this object from binary input.
	/// </summary>
	/// <param name="br">Binary reader providing input</param>
	protected override void DeserializeFieldsFromBinary(BinaryReader br)
	{
		for(short fieldId = br.ReadInt16(); fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16()) {
			switch (fieldId) {
				case 0: base.DeserializeFieldsFromBinary(br); break;
				case 11:
					this.LabelPath = br.ReadString();
					break;
				case 12:
					this.Path = br.ReadString();
					break;
				case 14:
					this.Title = br.ReadString();
					break;

			}
		}
	}
	#endregion

	#region Xml Serialization

	/// <summary>
	/// Serialize a given field as XML attribute.
	/// </summary>
	protected override void  SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
	{
		if(String.Equals(fieldName, "LabelPath"))
		{
			if(LabelPath != null)
				writer.WriteAttributeString(attributeName, LabelPath.ToString());
		}
		else if(String.Equals(fieldName, "Path"))
		{
			if(Path != null)
				writer.WriteAttributeString(attributeName, Path.ToString());
		}
		else if(String.Equals(fieldName, "Title"))
		{
			if(Title != null)
				writer.WriteAttributeString(attributeName, Title.ToString());
		}
	}

	/// <summary>
	/// Serialize a given field as XML attribute and provide additional information about other entities nested within current context to avoid circular loops.
	/// </summary>
	protected override void  SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
	{
		if(String.Equals(fieldName, "LabelPath"))
		{
			if(LabelPath != null)
				writer.WriteAttributeString(attributeName, LabelPath.ToString());
		}
		else if(String.Equals(fieldName, "Path"))
		{
			if(Path != null)
				writer.WriteAttributeString(attributeName, Path.ToString());
		}
		else if(String.Equals(fieldName, "Title"))
		{
			if(Title != null)
				writer.WriteAttributeString(attributeName, Title.ToString());
		}
	}

	/// <summary>
	/// Serialize a given field as XML Element.
	/// </summary>
	protected override void  SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
	{
		if(String.Equals(fieldName, "LabelPath"))
		{
			if(LabelPath != null)
				writer.WriteElementString(elementName, LabelPath.ToString());
		}
		else if(String.Equals(fieldName, "Path"))
		{
			if(Path != null)
				writer.WriteElementString(elementName, Path.ToString());
		}
		else if(String.Equals(fieldName, "Title"))
		{
			if(Title != null)
				writer.WriteElementString(elementName, Title.ToString());
		}
	}

	/// <summary>
	/// Serialize a given field as XML Element and provide additional information about other entities nested within current context to avoid circular loops.
	/// </summary>
	protected override void  SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
	{
		if(String.Equals(fieldName, "LabelPath"))
		{
			if(LabelPath != null)
				writer.WriteElementString(elementName, LabelPath.ToString());
		}
		else if(String.Equals(fieldName, "Path"))
		{
			if(Path != null)
				writer.WriteElementString(elementName, Path.ToString());
		}
		else if(String.Equals(fieldName, "Title"))
		{
			if(Title != null)
				writer.WriteElementString(elementName, Title.ToString());
		}
	}

	/// <summary>
	/// Deserialize field from element.
	/// Unfortunately, we cannot rely on the following method, because targetType may also be an interface type: 
	/// TypeDescriptor.GetConverter(targetType).ConvertFromInvariantString(strValue);
	/// If it would work, we could use the DataValue for serializing the value.
	/// </summary>
	protected override void  DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
	{
		if(string.Equals(fieldName, "LabelPath"))
		{
			reader.Read();
			this.LabelPath = reader.Value;
			reader.Read();
		}
		else if(string.Equals(fieldName, "Path"))
		{
			reader.Read();
			this.Path = reader.Value;
			reader.Read();
		}
		else if(string.Equals(fieldName, "Title"))
		{
			reader.Read();
			this.Title = reader.Value;
			reader.Read();
		}
	}
	#endregion

	/// <summary>
	/// Set string field value or aggregated value by property name.
	/// </summary>
	/// <param name="fieldName">Fieldname identifying the value</param>
	/// <param name="fieldValue">Value string</param>
	public override void SetFieldValue(string fieldName, string fieldValue)
	{
		if(String.Equals(fieldName, "LabelPath"))
			{ _LabelPath = fieldValue; }
		else if(String.Equals(fieldName, "Path"))
			{ _Path = fieldValue; }
		else if(String.Equals(fieldName, "Title"))
			{ _Title = fieldValue; }
	}

	/// <summary>
	/// Set field in deserialization context.
	/// </summary>
	public override void SetAggregationValue(string fieldName, BaseEntity value)
	{
		throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
	}

    /// <summary>
	/// Retrieve indication of aggregations on this object.
	/// </summary>
	/// <returns>Collection containing one element  per aggregated property with information (entitytype, serializationType, etc.) about the referenced object</returns>
	public override List<AggregationPropertyInformation> GetAggregationsInfo()
	{
		List<AggregationPropertyInformation> retVal = new List<AggregationPropertyInformation>();

		return retVal;
	}

	/// <summary>
	/// Mark all compositions transitively new.
	/// </summary>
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
					AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
					ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

					config.AddFieldSerialization("Id", attrConfig);
					config.AddFieldSerialization("VersionNumber", attrConfig);
					config.AddFieldSerialization("LabelPath", attrConfig);
					config.AddFieldSerialization("Path", attrConfig);
					config.AddFieldSerialization("Title", attrConfig);

					_defaultXmlConfig = config;
				}
			}
		}

		return _defaultXmlConfig;
	}
	private static object _xmlConfigLockObj = new object();
	private static XmlSerializationConfig _defaultXmlConfig = null;

	#endregion

	#region Comparison and hashing
	public override bool Equals(object other)
	{
		if (other is SelectedColumn)
			return this.Equals((SelectedColumn)other, null);
		return false;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public bool Equals(SelectedColumn other, BaseEntityComparisonOptionsCollection compareOptionsList)
	{
		return Equals(other, compareOptionsList, null);
	}

	public bool Equals(SelectedColumn other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
	{

		bool equal = true;
		if(compareHandler == null || compareHandler(this, other))
		{
			if(other != null)
			{
				BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
				bool shouldCompareValues = compareOptions == null || compareOptions.CompareAllValues;
				// reference CustomQuerySelectedColumns
				if(equal)
				{
					if(compareOptions == null || compareOptions.ShouldCompare("CustomQuerySelectedColumns"))
					{
						if(other.CustomQuerySelectedColumnsId == null && this.CustomQuerySelectedColumnsId == null)
							equal = true;
						else if(this.CustomQuerySelectedColumnsId != null && other.CustomQuerySelectedColumnsId != null)
							equal = this.CustomQuerySelectedColumnsId.Equals(other.CustomQuerySelectedColumnsId);
						else
							equal = false;
					}
				}
			
				if(equal)
				{
					if(shouldCompareValues){ //ok, not only references should be considered.
						if(compareOptions == null || compareOptions.ShouldCompare("Id"))
						{
							equal = (this.Id == other.Id);
						}
					}
				}
			
				if(equal)
				{
					if(compareOptions == null || compareOptions.ShouldCompare("LabelPath"))
					{
						if(other.LabelPath == null && this.LabelPath == null)
							equal = true;
						else if(this.LabelPath != null && other.LabelPath != null)
							equal = this.LabelPath.Equals(other.LabelPath);
						else
							equal = false;
					}
				}
			
				if(equal)
				{
					if(compareOptions == null || compareOptions.ShouldCompare("Path"))
					{
						if(other.Path == null && this.Path == null)
							equal = true;
						else if(this.Path != null && other.Path != null)
							equal = this.Path.Equals(other.Path);
						else
							equal = false;
					}
				}
			
				if(equal && (compareOptions == null || compareOptions.ShouldCompare("Title")))
				{
					if(other.Title == null && this.Title == null)
						equal = true;
					else if(this.Title != null && other.Title != null)
						equal = this.Title.Equals(other.Title);
					else
						equal = false;
				}
			}else{
				equal = false;
			}
		}
		return equal;
	}
	#endregion

	#region Version Management
	/// <summary>
	/// Return the repository of this entity.
	/// </summary>
	/// <returns>EntityListRepository</returns>
	public override Repository GetRepository(){
		return Repository;
	}

	public override bool AutoMergeIsPossible(BaseEntity entity)
	{
		SelectedColumn v = (SelectedColumn)entity;
		if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
		{
			foreach (string propName in this.DirtyProperties.Keys)
			{
				switch (propName)
				{
					case "LabelPath":
					if(!object.Equals(this.GetPersistenceValue("LabelPath"), v.LabelPath)) { return false; }					break;
					case "Path":
					if(!object.Equals(this.GetPersistenceValue("Path"), v.Path)) { return false; }					break;
					case "Title":
					if(!object.Equals(this.GetPersistenceValue("Title"), v.Title)) { return false; }					break;
				}
			}
		}

		return true;
	}

	public override void MergeVersions(BaseEntity entity)
	{
		SelectedColumn v = (SelectedColumn)entity;
		if (!IsDirtyProperty("LabelPath")) this.LabelPath = v.LabelPath;
		if (!IsDirtyProperty("Path")) this.Path = v.Path;
		if (!IsDirtyProperty("Title")) this.Title = v.Title;
		this.VersionNumber = v.VersionNumber;
	}

	#endregion

	protected override void OnAfterPersist()
	{
		base.OnAfterPersist();

	}

	/// <summary>
	/// Fill member variables from the database result set.
	/// </summary>
	/// <param name="dr">Result set returned from stored procedures.</param>
	protected override void FillInternal(IDataReader dr)
	{
		base.FillInternal(dr);
		if(!dr.IsDBNull(dr.GetOrdinal("CustomQuerySelectedColumns")))
		{
			_CustomQuerySelectedColumnsId = BaseEntity.GetInt64(dr, "CustomQuerySelectedColumns");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("LabelPath")))
		{
			_LabelPath = BaseEntity.GetString(dr, "LabelPath");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("Path")))
		{
			_Path = BaseEntity.GetString(dr, "Path");
		}
		if(!dr.IsDBNull(dr.GetOrdinal("Title")))
		{
			_Title = BaseEntity.GetString(dr, "Title");
		}
	}

	public static bool IsIndexable {
		get { return false; }
	}
	public virtual void Validate() {
	}
}
/// <summary>
/// Entity type SelectedColumn.
/// </summary>
[Serializable]
public class SelectedColumn : SelectedColumnGenerated {
	} // end class 

/// <summary>
/// Repository type for SelectedColumn implementing database access.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
public abstract class SelectedColumnRepositoryGenerated : EntityRepository<SelectedColumn> {
	/// <summary>
	/// Stored procedure name for insert.
	/// </summary>
	public const string PROC_INSERT = "dbo.SelectedColumnInsert";

	/// <summary>
	/// Stored procedure name for update.
	/// </summary>
	public const string PROC_UPDATE = "dbo.SelectedColumnUpdate";

	/// <summary>
	/// Stored procedure name for delete.
	/// </summary>
	public const string PROC_DELETE = "dbo.SelectedColumnDelete";
	#region Constructor

	public SelectedColumnRepositoryGenerated(string databaseName) : base(databaseName)
	{
	}
	
	#endregion

			protected override string InsertProc
		{ get { return PROC_INSERT; } }

		protected override string UpdateProc
		{ get { return PROC_UPDATE; } }

		protected override string DeleteProc
		{ get { return PROC_DELETE; } }

	#region implemented Persistence
		///<summary>
		///Retrieve criteria name for back references. This drives, which (if any) related entities also need to be deleted before an entity itself can be safely deleted.
		///</summary>
		///<returns>List of referring criteria names from all related objects, that have no 1:1 relation to the current instance.</returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> backrefs = new List<string>();
			return backrefs;
		}

	#region Stored Procedure Insert, Update, Delete: Utility functions

	private void AddCommonParameters(System.Data.Common.DbCommand command, SelectedColumn entity, int mode)
	{
		
		// Set parameters for insert and update
		if(mode == 2)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		Database.AddInParameter(command, "Title", DbType.String, GetDbValue(entity.Title));
		Database.AddInParameter(command, "Path", DbType.String, GetDbValue(entity.Path));
		Database.AddInParameter(command, "LabelPath", DbType.String, GetDbValue(entity.LabelPath));
		Database.AddInParameter(command, "CustomQuerySelectedColumns", DbType.Int64, GetDbValue(entity.CustomQuerySelectedColumnsId));
		Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
	}

	protected override void AddInsertParameters(System.Data.Common.DbCommand command, SelectedColumn entity)
	{
		AddCommonParameters(command, entity, 1);	
	}

	protected override void AddUpdateParameters(System.Data.Common.DbCommand command, SelectedColumn entity)
	{
		AddCommonParameters(command, entity, 2);
	}

	protected override void AddDeleteParameters(System.Data.Common.DbCommand command, SelectedColumn entity)
	{
		Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
	}

	#endregion

	#region Stored Procedure Insert, Update, Delete: Txn functions

	/// <summary>
	/// Method is called before entity is inserted.
	/// </summary>
    protected override void OnBeforeInsert(SelectedColumn entity)
	{
	}

	/// <summary>
	/// Method is called before entity is updated.
	/// </summary>

    protected override void OnBeforeUpdate(SelectedColumn entity)
	{
	}

	/// <summary>
	/// Method will be called after insert has taken place.
	/// </summary>
	protected override void InsertChildren(SelectedColumn entity)
	{
	  
	}


	/// <summary>
	/// Method is called after inserts or updates.
	/// </summary>
	public override void UpdateChildrenReference(SelectedColumn entity)
	{
		base.UpdateChildrenReference(entity);
	}

	/// <summary>
	/// Method will be called after update has taken place.
	/// </summary>
	protected override void UpdateChildren(SelectedColumn entity)
	{
	}
	protected override void DeleteChildren(SelectedColumn entity)
	{
	}
	#endregion

	#endregion

	#region CUD Methods


	protected override InsertTable<SelectedColumn> CreateInsertTable()
	{
		return new SelectedColumnInsertTable();
	}

	protected override UpdateTable<SelectedColumn> CreateUpdateTable()
	{
		return new SelectedColumnUpdateTable();
	}

	protected override string GetCUDProcedureName()
	{
		return "[dbo].[SelectedColumnBulkCUD]";
	}

	#endregion

	#region methods GetById


	public override Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn GetById(long Id)
	{
		return this.GetById(Id, null, false);
	}

	public override Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn GetById(long Id, System.Nullable<System.Boolean> GetAuditFields)
	{
		return this.GetById(Id, GetAuditFields, false);
	}

	public override Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn GetById(long Id, System.Nullable<System.Boolean> GetAuditFields, bool ignoreCaches)
	{
		Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn retVal;
		RepositoryParameterCollection inputParameters = new RepositoryParameterCollection();
		inputParameters.AddInParameter("Id", System.Data.DbType.Int64, this.GetDbValue(Id));
		if (GetAuditFields.HasValue && GetAuditFields.Value)
		{
			retVal = this.GetCustom(inputParameters, "[dbo].[SelectedColumnGetById]", ignoreCaches, true);
		}
		else
		{
			retVal = this.GetCustom(inputParameters, "[dbo].[SelectedColumnGetByIdWithoutAuditFields]", ignoreCaches, false);
		}
		return retVal;
	}
		#endregion

		#region Methods ByCustomQuerySelectedColumns

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> ByCustomQuerySelectedColumns(long CustomQueryId)
	{
		return this.ByCustomQuerySelectedColumns(CustomQueryId, null, false);
	}

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> ByCustomQuerySelectedColumns(long CustomQueryId, Nullable<bool> GetAuditFields)
	{
		return this.ByCustomQuerySelectedColumns(CustomQueryId, GetAuditFields, false);
	}

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> ByCustomQuerySelectedColumns(long CustomQueryId, Nullable<bool> GetAuditFields, bool ignoreCaches)
	{
		EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> retVal;
		RepositoryParameterCollection inputParameters = new RepositoryParameterCollection();
		inputParameters.AddInParameter("CustomQueryId", System.Data.DbType.Int64, this.GetDbValue(CustomQueryId));
		if (GetAuditFields.HasValue && GetAuditFields.Value)
		{
			retVal = this.GetCustomList(inputParameters, "[dbo].[SelectedColumnByCustomQuerySelectedColumns]", ignoreCaches, true);
		}
		else
		{
			retVal = this.GetCustomList(inputParameters, "[dbo].[SelectedColumnByCustomQuerySelectedColumnsWithoutAuditFields]", ignoreCaches, false);
		}
		return retVal;
	}
		#endregion


		#region Methods GetAll

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> GetAll()
	{
		return this.GetAll(null, false);
	}

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> GetAll(Nullable<bool> GetAuditFields)
	{
		return this.GetAll(GetAuditFields, false);
	}

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
	{
		EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> retVal;
		if (GetAuditFields.HasValue && GetAuditFields.Value)
		{
			retVal = this.GetCustomList("[dbo].[SelectedColumnGetAll]", ignoreCaches, true);
		}
		else
		{
			retVal = this.GetCustomList("[dbo].[SelectedColumnGetAllWithoutAuditFields]", ignoreCaches, false);
		}
		return retVal;
	}
	#endregion


		#region Methods BulkLoad

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SelectedColumnIds, Nullable<long> StartIdx, Nullable<long> EndIdx)
	{
		return this.BulkLoad(SelectedColumnIds, StartIdx, EndIdx, null, false);
	}

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SelectedColumnIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields)
	{
		return this.BulkLoad(SelectedColumnIds, StartIdx, EndIdx, GetAuditFields, false);
	}

	public virtual EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SelectedColumnIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
	{
		EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> retVal;
		RepositoryParameterCollection inputParameters = new RepositoryParameterCollection();
		inputParameters.AddInParameter("SelectedColumnIds", System.Data.DbType.Object, this.GetDbValue(SelectedColumnIds));
		if (SelectedColumnIds == null)
		{
			inputParameters.Last().Value = null;
		}
		inputParameters.AddInParameter("StartIdx", System.Data.DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1));
		inputParameters.AddInParameter("EndIdx", System.Data.DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
		if (GetAuditFields.HasValue && GetAuditFields.Value)
		{
			retVal = this.GetCustomList(inputParameters, "[dbo].[SelectedColumnBulkLoad]", ignoreCaches, true);
		}
		else
		{
			retVal = this.GetCustomList(inputParameters, "[dbo].[SelectedColumnBulkLoadWithoutAuditFields]", ignoreCaches, false);
		}
		return retVal;
	}
	#endregion

	}

	/// <summary>
	/// Repository type for SelectedColumn, this part of the source may be modified.
	/// </summary>
	public class SelectedColumnRepository : SelectedColumnRepositoryGenerated {
		public SelectedColumnRepository(string databaseName):base(databaseName)
		{
		}
	}
}
