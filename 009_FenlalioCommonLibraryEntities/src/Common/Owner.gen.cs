using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 1590801826, XmlElementName = CLASS_NAME)]
	[Serializable]
	public abstract class OwnerGenerated : BaseEntity
	{
		#region Class Constants
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.Owner";
		public const string ENTITY_NAME = "Owner";
		#endregion
		
		#region Metadata informations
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
		
		#region Private Fields
		private string _Code;
		private string _OwnerType;
		private string _Description;
		private System.Nullable<long> _HomePageAlertOwnersId;
		private Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert _HomePageAlertOwners;
		private System.Nullable<long> _AlertGroupOwnersId;
		private Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup _AlertGroupOwners;
		private System.Nullable<long> _DocumentOwnersId;
		private Fenlalio.CommonLibrary.Entities.Documents.Document _DocumentOwners;
		private System.Nullable<long> _FenlalioReceiptReceiptOwnersId;
		private Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt _FenlalioReceiptReceiptOwners;
		private System.Nullable<long> _FenlalioPackagePackageOwnersId;
		private Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage _FenlalioPackagePackageOwners;
		#endregion
		
		#region Simple Property Accessors
		public virtual string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				if (!CompareProperty(_Code, value))
				{
					AddPersistenceValue("Code" ,_Code);
					_Code = value;
				}				
			}
		}
		
		public virtual string OwnerType
		{
			get
			{
				return _OwnerType;
			}
			set
			{
				if (!CompareProperty(_OwnerType, value))
				{
					AddPersistenceValue("OwnerType" ,_OwnerType);
					_OwnerType = value;
				}				
			}
		}
		
		public virtual string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				if (!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description" ,_Description);
					_Description = value;
				}				
			}
		}
		
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert HomePageAlertOwners
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.AggregationsLoading) && (_HomePageAlertOwners == null)) 
				{
					if (_HomePageAlertOwnersId > 0 && _HomePageAlertOwnersId != null)
					{
						_HomePageAlertOwners = Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlertGenerated.Repository.GetById(_HomePageAlertOwnersId.Value);
					}
				}
				return _HomePageAlertOwners;
			}
			set
			{
				if (_HomePageAlertOwners != value)
				{
					_HomePageAlertOwners = value;
				}
				
				if (value != null)
					HomePageAlertOwnersId = value.Id;
				else 
					HomePageAlertOwnersId = null;
			}
		}
		
		public virtual System.Nullable<long> HomePageAlertOwnersId
		{
			get
			{
				if (_HomePageAlertOwners != null)
				{
					if (_HomePageAlertOwners.Id != _HomePageAlertOwnersId || _HomePageAlertOwnersId == null)
					{
						_HomePageAlertOwnersId = _HomePageAlertOwners.Id;
					}
				}

				return _HomePageAlertOwnersId;
			}
			set
			{
				if (!CompareProperty(_HomePageAlertOwnersId, value))
				{
					if (_HomePageAlertOwners != null)
					{
						if (_HomePageAlertOwners.Id != value || value == null)
						{
							_HomePageAlertOwners = null;
						}
					}
					AddPersistenceValue("HomePageAlertOwnersId" ,_HomePageAlertOwnersId);
					_HomePageAlertOwnersId = value;
				}			
			}
		}
		
		public virtual bool HomePageAlertOwnersFilled
		{
			get
			{
				return _HomePageAlertOwnersId != null;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup AlertGroupOwners
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.AggregationsLoading) && (_AlertGroupOwners == null)) 
				{
					if (_AlertGroupOwnersId > 0 && _AlertGroupOwnersId != null)
					{
						_AlertGroupOwners = Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupGenerated.Repository.GetById(_AlertGroupOwnersId.Value);
					}
				}
				return _AlertGroupOwners;
			}
			set
			{
				if (_AlertGroupOwners != value)
				{
					_AlertGroupOwners = value;
				}
				
				if (value != null)
					AlertGroupOwnersId = value.Id;
				else 
					AlertGroupOwnersId = null;
			}
		}
		
		public virtual System.Nullable<long> AlertGroupOwnersId
		{
			get
			{
				if (_AlertGroupOwners != null)
				{
					if (_AlertGroupOwners.Id != _AlertGroupOwnersId || _AlertGroupOwnersId == null)
					{
						_AlertGroupOwnersId = _AlertGroupOwners.Id;
					}
				}

				return _AlertGroupOwnersId;
			}
			set
			{
				if (!CompareProperty(_AlertGroupOwnersId, value))
				{
					if (_AlertGroupOwners != null)
					{
						if (_AlertGroupOwners.Id != value || value == null)
						{
							_AlertGroupOwners = null;
						}
					}
					AddPersistenceValue("AlertGroupOwnersId" ,_AlertGroupOwnersId);
					_AlertGroupOwnersId = value;
				}			
			}
		}
		
		public virtual bool AlertGroupOwnersFilled
		{
			get
			{
				return _AlertGroupOwnersId != null;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Fenlalio.CommonLibrary.Entities.Documents.Document DocumentOwners
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.AggregationsLoading) && (_DocumentOwners == null)) 
				{
					if (_DocumentOwnersId > 0 && _DocumentOwnersId != null)
					{
						_DocumentOwners = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.GetById(_DocumentOwnersId.Value);
					}
				}
				return _DocumentOwners;
			}
			set
			{
				if (_DocumentOwners != value)
				{
					_DocumentOwners = value;
				}
				
				if (value != null)
					DocumentOwnersId = value.Id;
				else 
					DocumentOwnersId = null;
			}
		}
		
		public virtual System.Nullable<long> DocumentOwnersId
		{
			get
			{
				if (_DocumentOwners != null)
				{
					if (_DocumentOwners.Id != _DocumentOwnersId || _DocumentOwnersId == null)
					{
						_DocumentOwnersId = _DocumentOwners.Id;
					}
				}

				return _DocumentOwnersId;
			}
			set
			{
				if (!CompareProperty(_DocumentOwnersId, value))
				{
					if (_DocumentOwners != null)
					{
						if (_DocumentOwners.Id != value || value == null)
						{
							_DocumentOwners = null;
						}
					}
					AddPersistenceValue("DocumentOwnersId" ,_DocumentOwnersId);
					_DocumentOwnersId = value;
				}			
			}
		}
		
		public virtual bool DocumentOwnersFilled
		{
			get
			{
				return _DocumentOwnersId != null;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt FenlalioReceiptReceiptOwners
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.AggregationsLoading) && (_FenlalioReceiptReceiptOwners == null)) 
				{
					if (_FenlalioReceiptReceiptOwnersId > 0 && _FenlalioReceiptReceiptOwnersId != null)
					{
						_FenlalioReceiptReceiptOwners = Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptGenerated.Repository.GetById(_FenlalioReceiptReceiptOwnersId.Value);
					}
				}
				return _FenlalioReceiptReceiptOwners;
			}
			set
			{
				if (_FenlalioReceiptReceiptOwners != value)
				{
					_FenlalioReceiptReceiptOwners = value;
				}
				
				if (value != null)
					FenlalioReceiptReceiptOwnersId = value.Id;
				else 
					FenlalioReceiptReceiptOwnersId = null;
			}
		}
		
		public virtual System.Nullable<long> FenlalioReceiptReceiptOwnersId
		{
			get
			{
				if (_FenlalioReceiptReceiptOwners != null)
				{
					if (_FenlalioReceiptReceiptOwners.Id != _FenlalioReceiptReceiptOwnersId || _FenlalioReceiptReceiptOwnersId == null)
					{
						_FenlalioReceiptReceiptOwnersId = _FenlalioReceiptReceiptOwners.Id;
					}
				}

				return _FenlalioReceiptReceiptOwnersId;
			}
			set
			{
				if (!CompareProperty(_FenlalioReceiptReceiptOwnersId, value))
				{
					if (_FenlalioReceiptReceiptOwners != null)
					{
						if (_FenlalioReceiptReceiptOwners.Id != value || value == null)
						{
							_FenlalioReceiptReceiptOwners = null;
						}
					}
					AddPersistenceValue("FenlalioReceiptReceiptOwnersId" ,_FenlalioReceiptReceiptOwnersId);
					_FenlalioReceiptReceiptOwnersId = value;
				}			
			}
		}
		
		public virtual bool FenlalioReceiptReceiptOwnersFilled
		{
			get
			{
				return _FenlalioReceiptReceiptOwnersId != null;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage FenlalioPackagePackageOwners
		{
			get
			{
				if ((RuntimeState != BaseEntityStateEnum.AggregationsLoading) && (_FenlalioPackagePackageOwners == null)) 
				{
					if (_FenlalioPackagePackageOwnersId > 0 && _FenlalioPackagePackageOwnersId != null)
					{
						_FenlalioPackagePackageOwners = Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageGenerated.Repository.GetById(_FenlalioPackagePackageOwnersId.Value);
					}
				}
				return _FenlalioPackagePackageOwners;
			}
			set
			{
				if (_FenlalioPackagePackageOwners != value)
				{
					_FenlalioPackagePackageOwners = value;
				}
				
				if (value != null)
					FenlalioPackagePackageOwnersId = value.Id;
				else 
					FenlalioPackagePackageOwnersId = null;
			}
		}
		
		public virtual System.Nullable<long> FenlalioPackagePackageOwnersId
		{
			get
			{
				if (_FenlalioPackagePackageOwners != null)
				{
					if (_FenlalioPackagePackageOwners.Id != _FenlalioPackagePackageOwnersId || _FenlalioPackagePackageOwnersId == null)
					{
						_FenlalioPackagePackageOwnersId = _FenlalioPackagePackageOwners.Id;
					}
				}

				return _FenlalioPackagePackageOwnersId;
			}
			set
			{
				if (!CompareProperty(_FenlalioPackagePackageOwnersId, value))
				{
					if (_FenlalioPackagePackageOwners != null)
					{
						if (_FenlalioPackagePackageOwners.Id != value || value == null)
						{
							_FenlalioPackagePackageOwners = null;
						}
					}
					AddPersistenceValue("FenlalioPackagePackageOwnersId" ,_FenlalioPackagePackageOwnersId);
					_FenlalioPackagePackageOwnersId = value;
				}			
			}
		}
		
		public virtual bool FenlalioPackagePackageOwnersFilled
		{
			get
			{
				return _FenlalioPackagePackageOwnersId != null;
			}
		}
		#endregion
		
		#region Repository stuff
		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}
		static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		private static OwnerRepository repository;
		public static OwnerRepository Repository
		{
			get
			{
				if( repository == null ) 
				{
					lock(typeof(Owner))
					{
						if( repository == null )
						{
							OwnerRepository newRepository = new OwnerRepository(Owner.dataBaseName);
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
			using (TransactionScope tScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Owner.Repository.Save((Owner) this);
				OnAfterPersist();
				tScope.Complete();
			}
		}
		
		public override void Delete()
		{
			using (TransactionScope tScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Owner.Repository.Delete((Owner) this);
				OnAfterPersist();
				tScope.Complete();
			}
		}
		#endregion
		
		#region Cloning methods
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);	
		}
		
		public virtual Owner Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
		}
		
		public virtual Owner Clone(EntityCloneConfiguration configuration)
		{
			var newObj = new Owner();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				newObj.AlertGroupOwnersId = this.AlertGroupOwnersId;
				newObj.DocumentOwnersId = this.DocumentOwnersId;
				newObj.HomePageAlertOwnersId = this.HomePageAlertOwnersId;
				newObj.FenlalioPackagePackageOwnersId = this.FenlalioPackagePackageOwnersId;
				newObj.FenlalioReceiptReceiptOwnersId = this.FenlalioReceiptReceiptOwnersId;
			}
			newObj.Code = this.Code;
			newObj.Description = this.Description;
			newObj.Id = this.Id;
			newObj.OwnerType = this.OwnerType;
			newObj.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				newObj.MarkNew();
				newObj.Id = BaseEntity.GenerateRandomId();
			}
			return newObj;
		}
		#endregion
		
		#region Serialization Methods
		public override int GetSerializationTypeCode()
		{
			return 1590801826;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw)
		{
			if (Code != null)
			{
				bw.Write((Int16) 3);
				bw.Write(this.Code);
			}
			if (Description != null)
			{
				bw.Write((Int16) 11);
				bw.Write(this.Description);
			}
			if (OwnerType != null)
			{
				bw.Write((Int16) 15);
				bw.Write(this.OwnerType);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 fieldToken = br.ReadInt16();
			
			while (fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (fieldToken)
				{
				case 0:
					base.DeserializeFieldsFromBinary(br);
					break;
				case 3:
					this.Code = br.ReadString();
					break;
				case 11:
					this.Description = br.ReadString();
					break;
				case 15:
					this.OwnerType = br.ReadString();
					break;
				}
				fieldToken = br.ReadInt16();
			}
		}		
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName,"Code") && Code != null)
			{
				writer.WriteAttributeString(attributeName, Code.ToString());
			}
			else if (string.Equals(fieldName,"Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
			}
			else if (string.Equals(fieldName,"OwnerType") && OwnerType != null)
			{
				writer.WriteAttributeString(attributeName, OwnerType.ToString());
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName,"Code") && Code != null)
			{
				writer.WriteAttributeString(attributeName, Code.ToString());
			}
			else if (string.Equals(fieldName,"Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
			}
			else if (string.Equals(fieldName,"OwnerType") && OwnerType != null)
			{
				writer.WriteAttributeString(attributeName, OwnerType.ToString());
			}
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName,"Code") && Code != null)
			{
				writer.WriteElementString(elementName, Code.ToString());
			}
			else if (string.Equals(fieldName,"Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
			}
			else if (string.Equals(fieldName,"OwnerType") && OwnerType != null)
			{
				writer.WriteElementString(elementName, OwnerType.ToString());
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName,"Code") && Code != null)
			{
				writer.WriteElementString(elementName, Code.ToString());
			}
			else if (string.Equals(fieldName,"Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
			}
			else if (string.Equals(fieldName,"OwnerType") && OwnerType != null)
			{
				writer.WriteElementString(elementName, OwnerType.ToString());
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName,"Code"))
			{
				reader.Read();
				this.Code = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName,"Description"))
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName,"OwnerType"))
			{
				reader.Read();
				this.OwnerType = reader.Value;
				reader.Read();
			}
		}
		#endregion
		
		#region Value Setter and Compositions ID setter Method
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Code"))
			{
				this._Code = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "OwnerType"))
			{
				this._OwnerType = fieldValue;
				return;
			}
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> agInfos = new List<AggregationPropertyInformation>();
			return agInfos;
		}
		
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion
		
		#region Handling of XML Serialization Configurations for compatibility with legacy framework and applications
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (OwnerGenerated._defaultXmlConfig == null)
			{
				lock (OwnerGenerated._xmlConfigLockObj)
				{
					if (OwnerGenerated._defaultXmlConfig == null)
					{
						Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig xmlConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeSerialization = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementSerialization = new ElementXmlSerializationConfig();
						xmlConfig.AddFieldSerialization("Id", attributeSerialization);
						xmlConfig.AddFieldSerialization("VersionNumber", attributeSerialization);
						xmlConfig.AddFieldSerialization("Code", attributeSerialization);
						xmlConfig.AddFieldSerialization("Description", attributeSerialization);
						xmlConfig.AddFieldSerialization("OwnerType", attributeSerialization);
						OwnerGenerated._defaultXmlConfig = xmlConfig;
					}
				}
			}
			
			return OwnerGenerated._defaultXmlConfig;
		}
		
		private static object _xmlConfigLockObj = new object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
		
		#endregion
		#region Equals , EqualsFuzzy, GetHashCode
		public override bool Equals(object other)
		{
			return other is Owner && Equals((Owner) other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(Owner other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(Owner other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;
			
			if ((compareHandler == null) || compareHandler(this, other))
			{
				if (other != null)
				{
					var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = true;
                    if (compareOptions != null) compareAllValues = compareOptions.CompareAllValues;
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("AlertGroupOwners"))) { isEqual = other.AlertGroupOwnersId == null && this.AlertGroupOwnersId == null ||  (this.AlertGroupOwnersId != null && other.AlertGroupOwnersId != null && this.AlertGroupOwnersId.Equals(other.AlertGroupOwnersId)); }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("Code"))) { if (other.Code == null && this.Code == null) { isEqual = true; } else if (this.Code != null && other.Code != null) { isEqual = this.Code.Equals(other.Code); } else { isEqual = false; } }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("Description"))) { if (other.Description == null && this.Description == null) { isEqual = true; } else if (this.Description != null && other.Description != null) { isEqual = this.Description.Equals(other.Description); } else { isEqual = false; } }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("DocumentOwners"))) { if (other.DocumentOwnersId == null && this.DocumentOwnersId == null ||  (this.DocumentOwnersId != null && other.DocumentOwnersId != null && this.DocumentOwnersId.Equals(other.DocumentOwnersId))) isEqual = true; else isEqual = false; }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("HomePageAlertOwners"))) { if (other.HomePageAlertOwnersId == null && this.HomePageAlertOwnersId == null ||  (this.HomePageAlertOwnersId != null && other.HomePageAlertOwnersId != null && this.HomePageAlertOwnersId.Equals(other.HomePageAlertOwnersId))) isEqual = true; else isEqual = false; }
					if (isEqual && compareAllValues) { if ((compareOptions == null) || compareOptions.ShouldCompare("Id")) { isEqual = this.Id.Equals(other.Id);} }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("OwnerType"))) { if (other.OwnerType == null && this.OwnerType == null) { isEqual = true; } else if (this.OwnerType != null && other.OwnerType != null) { isEqual = this.OwnerType.Equals(other.OwnerType); } else { isEqual = false; } }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("FenlalioPackagePackageOwners"))) { if (other.FenlalioPackagePackageOwnersId == null && this.FenlalioPackagePackageOwnersId == null ||  (this.FenlalioPackagePackageOwnersId != null && other.FenlalioPackagePackageOwnersId != null && this.FenlalioPackagePackageOwnersId.Equals(other.FenlalioPackagePackageOwnersId))) isEqual = true; else isEqual = false; }
					if (isEqual && ((compareOptions == null) || compareOptions.ShouldCompare("FenlalioReceiptReceiptOwners"))) { if (other.FenlalioReceiptReceiptOwnersId == null && this.FenlalioReceiptReceiptOwnersId == null ||  (this.FenlalioReceiptReceiptOwnersId != null && other.FenlalioReceiptReceiptOwnersId != null && this.FenlalioReceiptReceiptOwnersId.Equals(other.FenlalioReceiptReceiptOwnersId))) isEqual = true; else isEqual = false; }
				}
				else
				{
					isEqual = false;
				}
			}
			
			return isEqual;
		}
		#endregion
		#region Repository Method
		public override Repository GetRepository()
		{
			return Owner.Repository;
		}
		#endregion
		#region Versioning Merge Methods
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			Owner typedEntity = (Owner)entity;
			if ((base.DirtyProperties != null) && (base.DirtyProperties.Keys.Count > 0))
			{
				foreach (string key in base.DirtyProperties.Keys)
				{
					switch (key)
					{
						case "Code":
							if (!object.Equals(GetPersistenceValue("Code"), typedEntity.Code))
							{
								return false;
							}
							
						break;
						case "Description":
							if (!object.Equals(GetPersistenceValue("Description"), typedEntity.Description))
							{
								return false;
							}
							
						break;
						case "OwnerType":
							if (!object.Equals(GetPersistenceValue("OwnerType"), typedEntity.OwnerType))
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
			Owner typedEntity = (Owner)entity;
			if (!IsDirtyProperty("Code")) this.Code = typedEntity.Code;
			if (!IsDirtyProperty("Description")) this.Description = typedEntity.Description;
			if (!IsDirtyProperty("OwnerType")) this.OwnerType = typedEntity.OwnerType;
			this.VersionNumber = typedEntity.VersionNumber;
		}
		#endregion
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("AlertGroupOwners"))) { _AlertGroupOwnersId = BaseEntity.GetInt64(dr, "AlertGroupOwners"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) { _Code = BaseEntity.GetString(dr, "Code"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Description"))) { _Description = BaseEntity.GetString(dr, "Description"); }
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentOwners"))) { _DocumentOwnersId = BaseEntity.GetInt64(dr, "DocumentOwners"); }
			if (!dr.IsDBNull(dr.GetOrdinal("HomePageAlertOwners"))) { _HomePageAlertOwnersId = BaseEntity.GetInt64(dr, "HomePageAlertOwners"); }
			if (!dr.IsDBNull(dr.GetOrdinal("OwnerType"))) { _OwnerType = BaseEntity.GetString(dr, "OwnerType"); }
			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioPackagePackageOwners"))) { _FenlalioPackagePackageOwnersId = BaseEntity.GetInt64(dr, "FenlalioPackagePackageOwners"); }
			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioReceiptReceiptOwners"))) { _FenlalioReceiptReceiptOwnersId = BaseEntity.GetInt64(dr, "FenlalioReceiptReceiptOwners"); }
		}
		
		#region Hooks
		protected OwnerGenerated(){}
		
		public static bool IsIndexable
		{
			get { return false;}
		}
		
		public virtual void Validate()
		{
		}
		#endregion
	}
}
