using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Security 
{
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = -1794161487, XmlElementName = "Fenlalio.CommonLibrary.Entities.Security.ExternalIntegrationSecurityHistory")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ExternalIntegrationSecurityHistoryGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
    {


		#region Constants
        /// <summary>
        /// Declares the class name as static constant.
        /// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Security.ExternalIntegrationSecurityHistory";
        
        /// <summary>
        /// Declares the entity name as static constant.
        /// </summary>
		public const string ENTITY_NAME = "ExternalIntegrationSecurityHistory";
		#endregion

		#region Data Members
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
                
		private string _CompanyCode;
        /// <summary>
        /// Gets or sets the CompanyCode property.
        /// </summary>
		public virtual string CompanyCode 
		{
			get	{ return _CompanyCode; }
			set
			{
				if (! CompareProperty(_CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}
                
		private string _UserCode;
        /// <summary>
        /// Gets or sets the UserCode property.
        /// </summary>
		public virtual string UserCode 
		{
			get	{ return _UserCode; }
			set
			{
				if (! CompareProperty(_UserCode, value))
				{
					AddPersistenceValue("UserCode", _UserCode);
					_UserCode = value;
				}
			}
		}
                
		private string _OperationName;
        /// <summary>
        /// Gets or sets the OperationName property.
        /// </summary>
		public virtual string OperationName 
		{
			get	{ return _OperationName; }
			set
			{
				if (! CompareProperty(_OperationName, value))
				{
					AddPersistenceValue("OperationName", _OperationName);
					_OperationName = value;
				}
			}
		}
                
		private int _Counter;
        /// <summary>
        /// Gets or sets the Counter property.
        /// </summary>
		public virtual int Counter 
		{
			get	{ return _Counter; }
			set
			{
				if (! CompareProperty(_Counter, value))
				{
					AddPersistenceValue("Counter", _Counter);
					_Counter = value;
				}
			}
		}
                
		private System.DateTime _LastMessageTime;
        /// <summary>
        /// Gets or sets the LastMessageTime property.
        /// </summary>
		public virtual System.DateTime LastMessageTime 
		{
			get	{ return _LastMessageTime; }
			set
			{
				if (! CompareProperty(_LastMessageTime, value))
				{
					AddPersistenceValue("LastMessageTime", _LastMessageTime);
					_LastMessageTime = value;
				}
			}
		}
		#endregion

		#region Properties

        /// <summary>
        /// Gets the class name of the current entity type.
        /// </summary>
		public override string ClassName { get { return CLASS_NAME; } }
        /// <summary>
        /// Gets the entity name of the current entity type.
        /// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }
		
        private static ExternalIntegrationSecurityHistoryRepository repository = null;
        /// <summary>
        /// Gets or sets the repository.
        /// </summary>
		public static ExternalIntegrationSecurityHistoryRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(ExternalIntegrationSecurityHistory))
					{
						if (repository == null)
						{
							ExternalIntegrationSecurityHistoryRepository newRepository = new ExternalIntegrationSecurityHistoryRepository(dataBaseName);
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
        /// <summary>
        /// Gets the unique identifier of the entity, built from its Id.
        /// </summary>
		public override string GetEntityUniqueCode
		{
            get
            {
                return Id.ToString();
            }
        }
		#endregion

		#region Persist and Delete


        /// <summary>
        /// Saves (inserts / updates) current entity in database.
        /// </summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))	
			{ 
				Repository.Save((ExternalIntegrationSecurityHistory)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
        /// <summary>
        /// Deletes this instance from database.
        /// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))	
			{ 
				Repository.Delete((ExternalIntegrationSecurityHistory)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		#endregion

		#region Clone


        /// <summary>
        /// Clones this instance. Instance is cloned and mark as new, and id is regenerated.
        /// </summary>
        /// <returns>An object of type ExternalIntegrationSecurityHistory that is the clone of this instance.</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> instance is cloned and marked as new.</param>
        /// <returns>An object of type ExternalIntegrationSecurityHistory that is the clone of this instance.</returns>
		public virtual ExternalIntegrationSecurityHistory Clone(bool markAsNew)
		{
			EntityCloneConfiguration cloneConfiguration = new EntityCloneConfiguration
			{
				MarkAsNew  = markAsNew
			};
			return Clone(cloneConfiguration);
		}
        /// <summary>
        /// Clones this instance based on the specified clone configuration.
        /// </summary>
        /// <param name="configuration">The clone configuration that dictates the way this entity is cloned.</param>
        /// <returns>An object of type ExternalIntegrationSecurityHistory that is the clone of this instance.</returns>
		public virtual ExternalIntegrationSecurityHistory Clone(EntityCloneConfiguration configuration)
		{
			ExternalIntegrationSecurityHistory cloned = new ExternalIntegrationSecurityHistory();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			cloned.CompanyCode = this.CompanyCode;
			cloned.Counter = this.Counter;
			cloned.Id = this.Id;
			cloned.LastMessageTime = this.LastMessageTime;
			cloned.OperationName = this.OperationName;
			cloned.UserCode = this.UserCode;
			cloned.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				cloned.MarkNew();
				cloned.Id = GenerateRandomId();
			}
 
			return cloned;
        }
		#endregion

		#region Base Serialization


        /// <summary>
        /// Returns the serialization type code. All metamodel entities have a hardcoded value.
        /// </summary>
        /// <returns>An integer as a hard-coded metamodel value.</returns>
		public override int GetSerializationTypeCode()
		{
			return -1794161487;
		}
        
        /// <summary>
        /// Gets the name of the element in case the entity is serialized to Xml.
        /// </summary>
        /// <returns>The string to be used as the only element name in serialized Xml strings.</returns>
		public override string GetXmlSerializationElementName() 
		{ 
			return CLASS_NAME;
		} 
        
		/// <summary>
		/// Serializes entity members to a binary stream (private fields must be processed first, then call base method)
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			// Database Property CompanyCode (metamodel serial id: 2)
			if (CompanyCode != null)
			{
				bw.Write((short)2);
				bw.Write(CompanyCode);
			}

			// Database Property Counter (metamodel serial id: 3)
			bw.Write((short)3);
			bw.Write(Counter);

			// Database Property LastMessageTime (metamodel serial id: 12)
			bw.Write((short)12);
			bw.Write(LastMessageTime.Ticks);

			// Database Property OperationName (metamodel serial id: 13)
			if (OperationName != null)
			{
				bw.Write((short)13);
				bw.Write(OperationName);
			}

			// Database Property UserCode (metamodel serial id: 15)
			if (UserCode != null)
			{
				bw.Write((short)15);
				bw.Write(UserCode);
			}
        
			// Writes base entity marker
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

			base.SerializeFields(bw);
        }
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Deserializes data until the end of serialization stream was found.
			for (short key = br.ReadInt16(); (key != END_OF_OBJECT_SERIALIZATION_TOKEN && key != END_OF_SERIALIZATION_STREAM_TOKEN); key = br.ReadInt16())
			{ 
				// Read data until the end of current object's serialization data
				// Check if base serialization method must process next range of data
				if (key == GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else
				{
					switch (key)
 					{

						// Read metamodel property 'CompanyCode' with serialization id 2
						case 2:
							CompanyCode = br.ReadString();
							break;
					
						// Read metamodel property 'Counter' with serialization id 3
						case 3:
							Counter = br.ReadInt32();
							break;
					
						// Read metamodel property 'LastMessageTime' with serialization id 12
						case 12:
							LastMessageTime = new DateTime(br.ReadInt64());
							break;
					
						// Read metamodel property 'OperationName' with serialization id 13
						case 13:
							OperationName = br.ReadString();
							break;
					
						// Read metamodel property 'UserCode' with serialization id 15
						case 15:
							UserCode = br.ReadString();
							break;
					}
				}
			}
        }

		/// <summary>
		/// Serializes entity members to a XML stream (private fields must be processed first, then call base method)
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Counter"))
			{
				writer.WriteAttributeString(attributeName, _Counter.ToString());
			}
			else if (string.Equals(fieldName, "LastMessageTime"))
			{
				writer.WriteAttributeString(attributeName, LastMessageTime.ToString());
			}
			else if (string.Equals(fieldName, "OperationName"))
			{
				if (OperationName != null)
				{
					writer.WriteAttributeString(attributeName, OperationName.ToString());
				}
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				if (UserCode != null)
				{
					writer.WriteAttributeString(attributeName, UserCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Counter"))
			{
				writer.WriteAttributeString(attributeName, _Counter.ToString());
			}
			else if (string.Equals(fieldName, "LastMessageTime"))
			{
				writer.WriteAttributeString(attributeName, LastMessageTime.ToString());
			}
			else if (string.Equals(fieldName, "OperationName"))
			{
				if (OperationName != null)
				{
					writer.WriteAttributeString(attributeName, OperationName.ToString());
				}
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				if (UserCode != null)
				{
					writer.WriteAttributeString(attributeName, UserCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Counter"))
			{
				writer.WriteElementString(elementName, Counter.ToString());
			}
			else if (string.Equals(fieldName, "LastMessageTime"))
			{
				writer.WriteElementString(elementName, LastMessageTime.ToString());
			}
			else if (string.Equals(fieldName, "OperationName"))
			{
				if (OperationName != null)
				{
					writer.WriteElementString(elementName, OperationName.ToString());
				}
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				if (UserCode != null)
				{
					writer.WriteElementString(elementName, UserCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Counter"))
			{
				writer.WriteElementString(elementName, Counter.ToString());
			}
			else if (string.Equals(fieldName, "LastMessageTime"))
			{
				writer.WriteElementString(elementName, LastMessageTime.ToString());
			}
			else if (string.Equals(fieldName, "OperationName"))
			{
				if (OperationName != null)
				{
					writer.WriteElementString(elementName, OperationName.ToString());
				}
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				if (UserCode != null)
				{
					writer.WriteElementString(elementName, UserCode.ToString());
				}
			}
		}
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "CompanyCode"))
			{
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Counter"))
			{
				reader.Read();
				Counter = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "LastMessageTime"))
			{
				reader.Read();
				LastMessageTime = Convert.ToDateTime(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "OperationName"))
			{
				reader.Read();
				OperationName = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				reader.Read();
				UserCode = reader.Value;
				reader.Read();
			}
		}
		public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (string.Equals(fieldName, "CompanyCode"))
			{
				_CompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "Counter"))
			{
				_Counter = Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "LastMessageTime"))
			{
				_LastMessageTime = Convert.ToDateTime(fieldValue);
			}
			else if (string.Equals(fieldName, "OperationName"))
			{
				_OperationName = fieldValue;
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				_UserCode = fieldValue;
			}
		}
		public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
        {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
			var propertyList = new List<AggregationPropertyInformation>();
			
			return propertyList;
		}
		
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
						var tmpConfig = new XmlSerializationConfig();
						var attConfig = new AttributeXmlSerializationConfig();
						var elemConfig = new ElementXmlSerializationConfig();

						// Adding field serializations
						tmpConfig.AddFieldSerialization("Id", attConfig);
						tmpConfig.AddFieldSerialization("VersionNumber", attConfig);
						tmpConfig.AddFieldSerialization("CompanyCode", attConfig);
						tmpConfig.AddFieldSerialization("Counter", attConfig);
						tmpConfig.AddFieldSerialization("LastMessageTime", attConfig);
						tmpConfig.AddFieldSerialization("OperationName", attConfig);
						tmpConfig.AddFieldSerialization("UserCode", attConfig);
						_defaultXmlConfig = tmpConfig;
					}
    			}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Base Comparison Methods

        /// <summary>
        /// Compares this entity instance with another object.
        /// </summary>
        /// <param name="other">The other object to compare with.</param>
        /// <returns>True if the 2 instances are equal.</returns>
		public override bool Equals(object other)
		{
			return (other is ExternalIntegrationSecurityHistory) ? Equals((ExternalIntegrationSecurityHistory) other, null) : false;
		}
        /// <summary>
        /// Serves as a hash function for the <see cref = "ExternalIntegrationSecurityHistory" /> entity.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
        /// <summary>
        /// Compares this entity with another ExternalIntegrationSecurityHistory entity instance.
        /// </summary>
        /// <param name="other">The other ExternalIntegrationSecurityHistory entity instance.</param>
        /// <returns>True if the 2 instances are equal.</returns>
		public bool Equals(ExternalIntegrationSecurityHistory other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
        /// <summary>
        /// Compares this entity with another ExternalIntegrationSecurityHistory entity instance.
        /// </summary>
        /// <param name="other">The other ExternalIntegrationSecurityHistory entity instance.</param>
        /// <param name="compareHandler">The comparison handler that decides recursively if this and the other object should continue to be compared.</param>
        /// <returns>True if the 2 instances are equal.</returns>
		public bool Equals(ExternalIntegrationSecurityHistory other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList?.GetOptionsForType(GetType());

					bool compareAll = compareOptions == null || compareOptions.CompareAllValues;

					if (equal)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
						{
							if (other.CompanyCode == null && this.CompanyCode == null)
							{
								equal = true;
							}
							else if (CompanyCode != null && other.CompanyCode != null)
							{
								equal = CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								equal = false;
							}
						}
					}
					if (equal)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Counter"))
						{
							equal = this.Counter.Equals(other.Counter);
						}
					}
					if (equal)
					{
						if (compareAll)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{
								equal = this.Id.Equals(other.Id);
							}
						}
					}
					if (equal)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("LastMessageTime"))
						{
							equal = this.LastMessageTime.Equals(other.LastMessageTime);
						}
					}
					if (equal)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("OperationName"))
						{
							if (other.OperationName == null && this.OperationName == null)
							{
								equal = true;
							}
							else if (OperationName != null && other.OperationName != null)
							{
								equal = OperationName.Equals(other.OperationName);
							}
							else
							{
								equal = false;
							}
						}
					}
					if (equal)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("UserCode"))
						{
							if (other.UserCode == null && this.UserCode == null)
							{
								equal = true;
							}
							else if (UserCode != null && other.UserCode != null)
							{
								equal = UserCode.Equals(other.UserCode);
							}
							else
							{
								equal = false;
							}
						}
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

		#region Repository


        /// <summary>
        /// Gets the entity-specific repository.
        /// </summary>
        /// <returns>An instance of Fenlalio.CommonLibrary.Repository type.</returns>
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
		{
			return Repository;
		}
		#endregion

		#region Auto Merge


        /// <summary>
        /// Checks if 2 versions of the same entity can be merged. Only 2 versions of the same entity containing changes to distinct properties by one of the versions can be merged. If the common base version is parsed entity versions and base versions will be compared for common property changes.
        /// </summary>
        /// <param name="entity">The other entity in the merge operation.</param>
        /// <returns>True if entities can be merged.</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var myEntity = (ExternalIntegrationSecurityHistory) entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				// Check if the entity has been marked as dirty
				foreach (var property in DirtyProperties)
				{
					switch (property)
					{
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), myEntity.CompanyCode)) return false;
							break;
						case "Counter":
							if (!((int)GetPersistenceValue("Counter")).Equals(myEntity.Counter)) return false;
							break;
						case "LastMessageTime":
							if (!((System.DateTime)GetPersistenceValue("LastMessageTime")).Equals(myEntity.LastMessageTime)) return false;
							break;
						case "OperationName":
							if (!object.Equals(GetPersistenceValue("OperationName"), myEntity.OperationName)) return false;
							break;
						case "UserCode":
							if (!object.Equals(GetPersistenceValue("UserCode"), myEntity.UserCode)) return false;
							break;
					}
				}
			}
			return true;
        }
		/// <summary>
		/// Merges the version of the entity.
		/// </summary>
		/// <param name="entity">The other entity version in the merge operation.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			var myEntity = (ExternalIntegrationSecurityHistory) entity;
			// Set all corresponding properties not changed locally on this entity from the other entity
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = myEntity.CompanyCode;
			if (!IsDirtyProperty("Counter")) this.Counter = myEntity.Counter;
			if (!IsDirtyProperty("LastMessageTime")) this.LastMessageTime = myEntity.LastMessageTime;
			if (!IsDirtyProperty("OperationName")) this.OperationName = myEntity.OperationName;
			if (!IsDirtyProperty("UserCode")) this.UserCode = myEntity.UserCode;
			this.VersionNumber = myEntity.VersionNumber;
		}

        /// <summary>
        /// Triggers OnAfterPersist() explicitly on the current instance and all child object instances.
        /// </summary>
		protected override void OnAfterPersist()
		{
 			base.OnAfterPersist();
		}
		#endregion

		#region Filling

		/// <summary>
		/// Fills the object from a database data reader.
		/// </summary>
		/// <param name="dr">An IDataReader instance that points to a valid record. No checks are done in this method. (IMPORTANT)!</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				_CompanyCode = GetString(dr, "CompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Counter")))
			{
				_Counter = GetInt32(dr, "Counter");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("LastMessageTime")))
			{
				_LastMessageTime = GetDateTime(dr, "LastMessageTime");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("OperationName")))
			{
				_OperationName = GetString(dr, "OperationName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
			{
				_UserCode = GetString(dr, "UserCode");
			}
		}
		#endregion
		
		public static bool IsIndexable 
        {
            get{ return false;}
			}
        ///<summary>
        /// Validates this instance.
        ///</summary>
		public virtual void Validate()
		{
		}
        
        private static string dataBaseName =System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
	}
}
