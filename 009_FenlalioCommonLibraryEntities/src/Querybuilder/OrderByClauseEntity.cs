using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Data.Common;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{ 
    [Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=832833946, XmlElementName = "Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter")]
	public abstract class QueryParameterGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter";
		public const string ENTITY_NAME = "QueryParameter";
		
		#region Members
		private string _Name;
		private DataTypeEnum _DataType;
		
		private static QueryParameterRepository repository = null;
		
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		#endregion
		
		#region Properties
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
        
		public override string EntityName
        {
			get
			{
				return ENTITY_NAME;
			}
		}
        
		public virtual string Name
		{
			get
			{
				return _Name;
			}
        
			set
			{
				if (!this.CompareProperty(_Name, value))
				{
					this.AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
        
		public virtual DataTypeEnum DataType
		{
			get
			{
				return _DataType;
			}
        
			set
			{
				if (!this.CompareProperty(_DataType, value))
				{
					this.AddPersistenceValue("DataType", _DataType);
					_DataType = value;
				}
			}
		}
        #endregion
                
        #region Methods
        private static object _xmlConfigLockObj = new Object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
		public override string GetEntityUniqueCode
        {
			get
            {
				return Id.ToString();
			}
		}
        
		/// <summary>
		/// Gets the corresponding repository for this type of entity.
		/// </summary>
		/// <returns>The entity type repository</returns>
		public static new QueryParameterRepository Repository
		{
			get
			{
				if( repository == null )
				{
					lock (typeof(QueryParameter))
					{
						if( repository == null )
						{
							QueryParameterRepository newRepository = new QueryParameterRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}
        
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save(this as QueryParameter);
				OnAfterPersist();
				ts.Complete();
			}
		}
        
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete(this as QueryParameter);
				OnAfterPersist();
				ts.Complete();
			}
		}
        
		/// <summary>
		/// Clones the entity by copying the values, using the default clone configuration.
		/// </summary>
		/// <returns>The cloned object</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Clones the entity by copying the values.
		/// The clone will have a new Id when markAsNew is set.
		/// </summary>
		/// <returns>The cloned object</returns>
		public virtual new QueryParameter Clone(bool markAsNew)
		{
			var config = new EntityCloneConfiguration() { MarkAsNew = markAsNew };
			return this.Clone(config);
		}
		
		/// <summary>
		/// Clones the entity by copying the values.
		/// The clone will have new Ids depending on the configuration.
		/// </summary>
		/// <returns>The cloned object</returns>
		public virtual new QueryParameter Clone(EntityCloneConfiguration configuration)
		{
			var clone = new QueryParameter();
			if (configuration.CleanParents)
            {
				configuration.CleanParents = false;
			}

			clone.DataType = this.DataType;
			clone.Id = this.Id;
			clone.Name = this.Name;
			clone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
		
		public override int GetSerializationTypeCode()
		{
			return 832833946;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			bw.Write((short)9);
			bw.Write(DataType.GetHashCode());
			if (!(Name == null))
            {
				bw.Write((short)11);
				bw.Write(Name);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			short type = br.ReadInt16();
			while (!(
						type == END_OF_OBJECT_SERIALIZATION_TOKEN ||
						type == END_OF_SERIALIZATION_STREAM_TOKEN
					))
			{
				if (type == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (type == 9)
				{
					DataType = (DataTypeEnum)br.ReadInt32();
				}
				else if (type == 11)
				{
					Name = br.ReadString();
				}
                type = br.ReadInt16();
			}
		}
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "DataType"))
			{
#pragma warning disable 612 //ignore obsolete warning here. We know obsolete fields are not Serialized
				writer.WriteAttributeString(attributeName, DataType.ToString());
#pragma warning restore 612
			}
			else if (String.Equals(fieldName, "Name"))
            {
				if (Name != null)
                {
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "DataType"))
			{
#pragma warning disable 612 //ignore obsolete warning here. We know obsolete fields are not Serialized
				writer.WriteAttributeString(attributeName, DataType.ToString());
#pragma warning restore 612
			}
			else if (String.Equals(fieldName, "Name"))
            {
				if (Name != null)
                {
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "DataType"))
			{
#pragma warning disable 612 //ignore obsolete warning here. We know obsolete fields are not Serialized
				writer.WriteElementString(elementName, DataType.ToString());
#pragma warning restore 612
			}
			else if (String.Equals(fieldName, "Name"))
            {
				if (Name != null)
                {
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
					string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "DataType"))
			{
#pragma warning disable 612 //ignore obsolete warning here. We know obsolete fields are not Serialized
				writer.WriteElementString(elementName, DataType.ToString());
#pragma warning restore 612
			}
			else if (String.Equals(fieldName, "Name"))
            {
				if (Name != null)
                {
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "DataType"))
			{
				reader.Read();
#pragma warning disable 612 //ignore obsolete warning here. We know obsolete fields are not Serialized
				DataType = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), reader.Value);
#pragma warning restore 612
                reader.Read();
			}
			else if (String.Equals(fieldName, "Name"))
            {
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "DataType"))
			{
				this._DataType = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), fieldValue);
			}
			else if (String.Equals(fieldName, "Name"))
            {
				this._Name = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var result = new List<AggregationPropertyInformation>();
			return result;
		}
		
		public override void MarkCompositionsNew(bool deep)
		{
		}
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						var cfg = new XmlSerializationConfig();
						var attrCfg = new AttributeXmlSerializationConfig();
						var elemCfg = new ElementXmlSerializationConfig();
					
						cfg.AddFieldSerialization("Id", attrCfg);
						cfg.AddFieldSerialization("VersionNumber", attrCfg);
						cfg.AddFieldSerialization("DataType", attrCfg);
						cfg.AddFieldSerialization("Name", attrCfg);
					
						_defaultXmlConfig = cfg;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		public override bool Equals(object other)
		{
			if (other is QueryParameter)
				return (Equals((QueryParameter)other, (BaseEntityComparisonOptionsCollection)null));
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(QueryParameter other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(QueryParameter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			var result = true;
			var shouldCompare = true;
			if ((compareHandler != null) && !compareHandler(this, other))
			{
				shouldCompare = false;
			}
			
			if (shouldCompare)
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAll = (compareOptions == null) || compareOptions.CompareAllValues;
										
					if (result)
					{
						if((compareOptions == null) || compareOptions.ShouldCompare("DataType")) 
						{
							result = this.DataType.Equals(other.DataType);
						}
					}
					if (result)
					{
						if (compareAll)
						{
							if((compareOptions == null) || compareOptions.ShouldCompare("Id")) 
							{
								result = this.Id.Equals(other.Id);
							}
							
						}
					}
					if (result) 
					{
						if((compareOptions == null) || compareOptions.ShouldCompare("Name")) 
						{
							if ((other.Name == null) && (this.Name == null))
							{
								result = true;
							}
							else if ((this.Name != null) && (other.Name != null))
							{
								result = this.Name.Equals(other.Name);
							}
							else
							{
								result = false;
							}
						}
					}
				}
				else
				{
					result = false;
				}
			}
			return result;
		}
        
		
        /// <summary>
        /// Gets the entity repository.
        /// </summary>
        /// <returns>The entity repository</returns>
        public override Repository GetRepository()
        {
			return QueryParameter.Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var originalModifiedEntity = entity as QueryParameter;
			//if current dirty entity is having new versionNumber and object wasn't modified by user in the mid time -> replace it with the new instance
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (var propName in this.DirtyProperties)
				{
					switch (propName)
					{
						case "DataType":
							if (!(object.Equals(this.GetPersistenceValue("DataType"), originalModifiedEntity.DataType)))
							{
								return false;
							}
							break;
						case "Name":
							if (!(object.Equals(this.GetPersistenceValue("Name"), originalModifiedEntity.Name)))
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
			var originalModifiedEntity = entity as QueryParameter;           
            if (!IsDirtyProperty("DataType")) this.DataType = originalModifiedEntity.DataType;
            if (!IsDirtyProperty("Name")) this.Name = originalModifiedEntity.Name;
			this.VersionNumber = originalModifiedEntity.VersionNumber;
		}
		
		#endregion

		#region Event memthods
		protected override void OnAfterPersist()
        {
			base.OnAfterPersist();
		}
		#endregion
		
		#region Protected and Private Methods
		protected override void FillInternal(IDataReader dr)
        {
			base.FillInternal(dr);
			int DataType_Index = dr.GetOrdinal("DataType");
			if (!dr.IsDBNull(DataType_Index))
			{
                _DataType = (DataTypeEnum)BaseEntity.GetInt32(dr, "DataType");
			}
			int Name_Index = dr.GetOrdinal("Name");
			if (!dr.IsDBNull(Name_Index))
            {
				_Name = BaseEntity.GetString(dr, "Name");
			}
		}
		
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
	}

	[Serializable]
	public class QueryParameter : QueryParameterGenerated
	{
		public QueryParameter()
		{ }
	}
}
