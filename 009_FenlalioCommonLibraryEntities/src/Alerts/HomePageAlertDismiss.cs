using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[Serializable]
	[BaseEntityMetaData(TypeCode= -1069314151, XmlElementName="Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlertDismiss")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HomePageAlertDismissGenerated : BaseEntity
	{
		#region Static definitions

		// we must have a static lock object for thread safety
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlertDismiss"; //Full name of the class so we won't have to use reflection to find it
		public const string ENTITY_NAME = "HomePageAlertDismiss"; //Entity name that is used in DB
		#endregion

		#region Private fields
		
		//Field definitions
		
		/// <summary> Property <c>HomePageAlertId</c> Value...
		/// </summary>
		private long _HomePageAlertId;

		/// <summary> Property <c>HomePageAlert</c> Value...
		/// </summary>
		private HomePageAlert _HomePageAlert;

		/// <summary> Property <c>UserCode</c> Value...
		/// </summary>
		private string _UserCode;

		/// <summary> Property <c>CompanyCode</c> Value...
		/// </summary>
		private string _CompanyCode;

		//Repository and database name
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];	
		private static HomePageAlertDismissRepository repository;

		#endregion

	
		#region Entity state

		//Class name (short name for internal use)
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

		#endregion

		#region Entity properties

		[XmlIgnore]
		public virtual HomePageAlert HomePageAlert
		{
			get
			{
				if (this.RuntimeState != BaseEntityStateEnum.DeserializedOutput && _HomePageAlert == null)
				{
					// lazy load it
					if (_HomePageAlertId > 0){
						_HomePageAlert = HomePageAlert.Repository.GetById(_HomePageAlertId); 
					}
				}
				return _HomePageAlert;
			}

			set
			{
				if (_HomePageAlert != value){
					_HomePageAlert = value;
				}

				if (value == null)
				{
					this.HomePageAlertId = 0;
				}
				else
				{
					this.HomePageAlertId = value.Id;
				}
			}
		}


		public virtual long HomePageAlertId
		{
			get
			{
				if (_HomePageAlert != null && _HomePageAlert.Id != _HomePageAlertId)
				{
					_HomePageAlertId = _HomePageAlert.Id;
				}
				return _HomePageAlertId;
			}

			set
			{
				if (CompareProperty(_HomePageAlertId, value) == false){

					if (_HomePageAlert != null && _HomePageAlert.Id != value){
						_HomePageAlert = null;
					}
					AddPersistenceValue("HomePageAlertId", _HomePageAlertId);
					_HomePageAlertId = value;
				}
			}
		}

		/// <summary>Determines whether HomePageAlertId is filled (foreign key HomePageAlertId points to an a record in HomePageAlert table)</summary>
		/// <value></value>
		public virtual bool HomePageAlertFilled
		{
			get { return _HomePageAlertId > 0; }
		}
		public virtual string UserCode
		{
			get
			{
				return _UserCode;
			}

			set
			{
				if (CompareProperty(_UserCode, value) == false){
					AddPersistenceValue("UserCode", _UserCode);
					_UserCode = value;
				}
			}
		}

		public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}

			set
			{
				if (CompareProperty(_CompanyCode, value) == false){
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		public override string GetEntityUniqueCode 
		{ 
			get
			{
				return this.Id.ToString();
			}
		} 

		public static HomePageAlertDismissRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof (HomePageAlertDismiss))
					{
						if(repository == null)
						{
							HomePageAlertDismissRepository newRepository = new HomePageAlertDismissRepository(dataBaseName);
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

		#region Persistence methods

		public override  void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((HomePageAlertDismiss) this);
				OnAfterPersist();
				scope.Complete();
			}
		}
	
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((HomePageAlertDismiss) this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		#endregion

		#region Utility methods
		
		/// <summary>
		/// Creates a clone of the current object
		/// </summary>
		/// <returns>Clone of object (does not perform deep cloning)</returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Creates a clone of the current HomePageAlertDismiss entity
		/// </summary>
		/// <returns>Clone of object (does not perform deep cloning)</returns>
		public virtual HomePageAlertDismiss Clone(bool markAsNew) {
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });		
		}

		/// <summary>
		/// Creates a clone of the current HomePageAlertDismiss entity
		/// </summary>
		/// <returns>Clone of object (does not perform deep cloning)</returns>
		public virtual HomePageAlertDismiss Clone(EntityCloneConfiguration configuration)
		{
			HomePageAlertDismiss clone = new HomePageAlertDismiss();
					
			if(configuration.CleanParents)
				configuration.CleanParents = false;
			else
				clone.HomePageAlertId = this.HomePageAlertId;
			
			clone.CompanyCode = this.CompanyCode;
			clone.Id = this.Id;
			clone.UserCode = this.UserCode;
			clone.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}

			return clone;
		}
	
		public override int GetSerializationTypeCode()
		{
			return -1069314151;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		#endregion

		#region Binary serialization
		
		protected override void SerializeFields(BinaryWriter bw)
		{
			if(this.CompanyCode != null) { bw.Write((short)2); bw.Write(this.CompanyCode); }
			if(this.HomePageAlert != null) { bw.Write((short)10); bw.Write(this.HomePageAlertId); }
			if(this.UserCode != null) { bw.Write((short)13); bw.Write(this.UserCode); }
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			//Read fields from binary stream
			for (short token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
			{
				if (token == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					continue;
				}
				switch (token)
				{
					case 2: CompanyCode = br.ReadString(); break;
					case 10: _HomePageAlertId = br.ReadInt64(); break;
					case 13: UserCode = br.ReadString(); break;
				}
			}
		}

		#endregion

		#region Xml serialization

		/// <summary>
		/// Writes one field as an XML attribute
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="config"></param>
		/// <param name="fieldName"></param>
		/// <param name="attributeName"></param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (fieldName == "CompanyCode" && this.CompanyCode != null){writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());}
			if (fieldName == "HomePageAlert" && this.HomePageAlert != null){writer.WriteAttributeString(attributeName, this.HomePageAlertId.ToString());}
			if (fieldName == "UserCode" && this.UserCode != null){writer.WriteAttributeString(attributeName, this.UserCode.ToString());}
		}

		/// <summary>
		/// Writes one field as an XML attribute and collects the aggregated entity
		/// </summary>
		/// <param name="aggregatedEntities"></param>
		/// <param name="currentPath"></param>
		/// <param name="writer"></param>
		/// <param name="config"></param>
		/// <param name="fieldName"></param>
		/// <param name="attributeName"></param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (fieldName == "CompanyCode" && this.CompanyCode != null){writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());return;}
			if (fieldName == "HomePageAlert" && this.HomePageAlert != null){writer.WriteAttributeString(attributeName, this.HomePageAlertId.ToString());
			{
				string entityKey = this.HomePageAlert.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(entityKey)) {
					BaseEntityToSerialize newAggregation = new BaseEntityToSerialize(){
						Key = entityKey,
						Entity = this.HomePageAlert,
						Path = currentPath + ".HomePageAlert"
					};
					aggregatedEntities.Add(entityKey, newAggregation);
				}
			}}
			if (fieldName == "UserCode" && this.UserCode != null){writer.WriteAttributeString(attributeName, this.UserCode.ToString());}
		}

		/// <summary>
		/// Writes one field as an XML element
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName"></param>
		/// <param name="elementName"></param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (fieldName == "CompanyCode" && this.CompanyCode != null){writer.WriteElementString(elementName, this.CompanyCode.ToString());return;}
			if (fieldName == "HomePageAlert" && this.HomePageAlert != null){writer.WriteElementString(elementName, this.HomePageAlertId.ToString());return;}
			if (fieldName == "UserCode" && this.UserCode != null){writer.WriteElementString(elementName, this.UserCode.ToString());}
		}

		/// <summary>
		/// Writes one field as an XML element and collects the aggregated entity
		/// </summary>
		/// <param name="aggregatedEntities"></param>
		/// <param name="currentPath"></param>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName"></param>
		/// <param name="elementName"></param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (fieldName == "CompanyCode" && this.CompanyCode != null){writer.WriteElementString(elementName, this.CompanyCode.ToString());return;}
			if (fieldName == "HomePageAlert" && this.HomePageAlert != null){writer.WriteElementString(elementName, this.HomePageAlertId.ToString());
			{
				string entityKey = this.HomePageAlert.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(entityKey)) {
					BaseEntityToSerialize newAggregation = new BaseEntityToSerialize(){
						Key = entityKey,
						Entity = this.HomePageAlert,
						Path = currentPath + ".HomePageAlert"
					};
					aggregatedEntities.Add(entityKey, newAggregation);
				}
			}}
			if (fieldName == "UserCode" && this.UserCode != null){writer.WriteElementString(elementName, this.UserCode.ToString());}
		}
		
		/// <summary>
		/// Fill field from xml element
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="elemConfig"></param>
		/// <param name="reader"></param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (fieldName == "CompanyCode"){ reader.Read(); CompanyCode = reader.Value; reader.Read(); }
			if (fieldName == "HomePageAlert"){ reader.Read(); HomePageAlertId = Convert.ToInt64(reader.Value); reader.Read(); }
			if (fieldName == "UserCode"){ reader.Read(); UserCode = reader.Value; reader.Read(); }
		}

		/// <summary>
		/// Sets one field value:
		/// Searches to see if the field is present in this object and sets its value
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (fieldName == "CompanyCode"){_CompanyCode = fieldValue;return;}
			if (fieldName == "HomePageAlert"){HomePageAlertId = Convert.ToInt64(fieldValue);return;}
			if (fieldName == "UserCode"){_UserCode = fieldValue;}
		}

		#endregion

		#region Aggregation methods

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (fieldName == "HomePageAlert"){this.HomePageAlert = (HomePageAlert)value; return;}

			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			if(this.HomePageAlertId>0){aggregations.Add(new AggregationPropertyInformation(){EntityId = this.HomePageAlertId, PropertyName = "HomePageAlert", Namespace = "Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert"});}
			return aggregations;
		}

		#endregion

		#region Composition update

		public override void MarkCompositionsNew(bool deep) {
		}

		#endregion

		#region Default XML configuration

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						// we'll serialize this class with default configs
						XmlSerializationConfig config = new XmlSerializationConfig ();

						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig ();

						// declare each field that must be serialized

						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("CompanyCode", attrConfig);
						config.AddFieldSerialization("HomePageAlert", attrConfig);
						config.AddFieldSerialization("UserCode", attrConfig);
						
						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}
		#endregion

		#region Object overrides

		public override bool Equals(object other)
		{
			return other is HomePageAlertDismiss && 
				this.Equals((HomePageAlertDismiss) other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(HomePageAlertDismiss other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(HomePageAlertDismiss other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool doNextComparison = true;

			if (compareHandler != null)
			{
				doNextComparison = compareHandler(this, other);
			}

			if (doNextComparison)
			{
				if (other != null)
				{
					BaseEntityComparisonOptions comparisonOptions = compareOptionsList != null
						? compareOptionsList.GetOptionsForType(this.GetType())
						: null;

					bool thisCompareAllValues = comparisonOptions == null || comparisonOptions.CompareAllValues;

					if (doNextComparison)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("CompanyCode"))
						{
							if (other.CompanyCode == null && this.CompanyCode == null)
							{
								doNextComparison = true;
							}
							else if (CompanyCode != null && other.CompanyCode != null)
							{
								doNextComparison = this.CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								doNextComparison = false;
							}
						}
					}


					if (doNextComparison)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("HomePageAlert"))
						{
							doNextComparison = this.HomePageAlertId.Equals(other.HomePageAlertId);
						}
					}


					if (doNextComparison)
					{
						if (thisCompareAllValues)
						{
							if (comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
							{
								doNextComparison = this.Id.Equals(other.Id);
							}
						}
					}


					if (doNextComparison)
					{
						if (comparisonOptions == null || comparisonOptions.ShouldCompare("UserCode"))
						{
							if (other.UserCode == null && this.UserCode == null)
							{
								doNextComparison = true;
							}
							else if (UserCode != null && other.UserCode != null)
							{
								doNextComparison = this.UserCode.Equals(other.UserCode);
							}
							else
							{
								doNextComparison = false;
							}
						}
					}

				}
				else
				{
					doNextComparison = false;
				}
			}

			return doNextComparison;
		}

		#endregion

		#region Repository methods

		public override Repository GetRepository()
		{
			return HomePageAlertDismiss.Repository;
		}

		/// <summary>
		/// AutoMergeIsPossible
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool AutoMergeIsPossible(BaseEntity entity){

			HomePageAlertDismiss hPADismiss = (HomePageAlertDismiss) entity;

			// Implement comparison between the current dirty(runtime) object and entity(from database)
			if (base.DirtyProperties != null && base.DirtyProperties.Count > 0){

				foreach (var dirtyProperty in base.DirtyProperties){

					switch (dirtyProperty){

						case "CompanyCode":
							if(!object.Equals(base.GetPersistenceValue("CompanyCode"), hPADismiss.CompanyCode)){
								return false;
							}
						break;
						case "UserCode":
							if(!object.Equals(base.GetPersistenceValue("UserCode"), hPADismiss.UserCode)){
								return false;
							}
						break;
					}
					
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity) {
			HomePageAlertDismiss hPADismiss = (HomePageAlertDismiss) entity;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = hPADismiss.CompanyCode;
			if (!IsDirtyProperty("UserCode")) this.UserCode = hPADismiss.UserCode;
			this.VersionNumber = hPADismiss.VersionNumber;
		}

		#endregion

		#region API
		/// <summary>
		/// OnAfterPersist
		/// </summary>
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
		}
		#endregion API

		#region Fill

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) _CompanyCode = GetString(dr,"CompanyCode");
            if (!dr.IsDBNull(dr.GetOrdinal("HomePageAlert"))) _HomePageAlertId = GetInt64(dr,"HomePageAlert");
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode"))) _UserCode = GetString(dr,"UserCode");
		}

		#endregion

		#region Indexing

        /// <summary>IsIndexable</summary>
		/// <returns>bool</returns>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
 
		#endregion

		#region Validate
        
		public virtual void Validate()
		{

        }
		#endregion
	}

	[Serializable]
	public class HomePageAlertDismiss : HomePageAlertDismissGenerated {}
}
