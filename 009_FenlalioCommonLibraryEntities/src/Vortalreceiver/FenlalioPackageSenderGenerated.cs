using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Transactions;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	[Serializable]
	[BaseEntityMetaData(TypeCode = -1149263526, XmlElementName = CLASS_NAME)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioPackageSenderGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{
		/// <summary>
		/// The global package name for this entity.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender";

		/// <summary>
		/// The global entity name for this entity.
		/// </summary>
		public const string ENTITY_NAME = "FenlalioPackageSender";

		private string _PartyExternalId;

		private string _PartyExternalIdType;

		private string _PartyUniqueIdentifier;

		private string _PartyName;

		private string _PartyCountry;

		private string _ProcedureProfileId;

		private string _SenderUserCode;

		private string _SenderCompanyCode;

		private string _SenderEmail;

		private long _FenlalioPackageFromId;

		private FenlalioPackage _FenlalioPackageFrom;


		/// <summary>
		/// Gets the class name for this entity.
		/// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		/// <summary>
		/// Gets the entity name for this entity.
		/// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		virtual public string PartyExternalId
		{
			get { return _PartyExternalId; }
			set { if(!CompareProperty(_PartyExternalId, value)) {base.AddPersistenceValue("PartyExternalId", _PartyExternalId); _PartyExternalId = value;} }
		}

		virtual public string PartyExternalIdType
		{
			get { return _PartyExternalIdType; }
			set { if(!CompareProperty(_PartyExternalIdType, value)) {base.AddPersistenceValue("PartyExternalIdType", _PartyExternalIdType); _PartyExternalIdType = value;} }
		}

		virtual public string PartyUniqueIdentifier
		{
			get { return _PartyUniqueIdentifier; }
			set { if(!CompareProperty(_PartyUniqueIdentifier, value)) {base.AddPersistenceValue("PartyUniqueIdentifier", _PartyUniqueIdentifier); _PartyUniqueIdentifier = value;} }
		}

		virtual public string PartyName
		{
			get { return _PartyName; }
			set { if(!CompareProperty(_PartyName, value)) {base.AddPersistenceValue("PartyName", _PartyName); _PartyName = value;} }
		}

		virtual public string PartyCountry
		{
			get { return _PartyCountry; }
			set { if(!CompareProperty(_PartyCountry, value)) {base.AddPersistenceValue("PartyCountry", _PartyCountry); _PartyCountry = value;} }
		}

		virtual public string ProcedureProfileId
		{
			get { return _ProcedureProfileId; }
			set { if(!CompareProperty(_ProcedureProfileId, value)) {base.AddPersistenceValue("ProcedureProfileId", _ProcedureProfileId); _ProcedureProfileId = value;} }
		}

		virtual public string SenderUserCode
		{
			get { return _SenderUserCode; }
			set { if(!CompareProperty(_SenderUserCode, value)) {base.AddPersistenceValue("SenderUserCode", _SenderUserCode); _SenderUserCode = value;} }
		}

		virtual public string SenderCompanyCode
		{
			get { return _SenderCompanyCode; }
			set { if(!CompareProperty(_SenderCompanyCode, value)) {base.AddPersistenceValue("SenderCompanyCode", _SenderCompanyCode); _SenderCompanyCode = value;} }
		}

		virtual public string SenderEmail
		{
			get { return _SenderEmail; }
			set { if(!CompareProperty(_SenderEmail, value)) {base.AddPersistenceValue("SenderEmail", _SenderEmail); _SenderEmail = value;} }
		}

		#region Foreign Key Properties

		[XmlIgnore]
		virtual public FenlalioPackage FenlalioPackageFrom
		{
			get
			{
				if(RuntimeState != BaseEntityStateEnum.Deleted && _FenlalioPackageFrom == null && _FenlalioPackageFromId > 0)
				{
					_FenlalioPackageFrom = FenlalioPackage.Repository.GetById(_FenlalioPackageFromId);
				}
				return _FenlalioPackageFrom;
			}
			set
			{
				if(_FenlalioPackageFrom != value)
				{
					_FenlalioPackageFrom = value;
				}
				if(value == null)
				{
					this.FenlalioPackageFromId = 0;
				}
				else
				{
					this.FenlalioPackageFromId = value.Id;
				}
			}
		}

		virtual public long FenlalioPackageFromId
		{
			get
			{
				if(_FenlalioPackageFrom != null)
				{
					if(_FenlalioPackageFrom.Id != _FenlalioPackageFromId)
					{
						_FenlalioPackageFromId = _FenlalioPackageFrom.Id;
					}
				}
				return _FenlalioPackageFromId;
			}
			set
			{
				if(!CompareProperty(_FenlalioPackageFromId, value))
				{
					if(_FenlalioPackageFrom != null)
					{
						if(_FenlalioPackageFrom.Id != value)
						{
							_FenlalioPackageFrom = null;
						}
					}
					base.AddPersistenceValue("FenlalioPackageFromId", _FenlalioPackageFromId);
					_FenlalioPackageFromId = value;
				}
			}
		}


		/// <summary>
		/// Determines whether [FenlalioPackageFrom] foreign key is filled.
		/// </summary>
		public virtual bool FenlalioPackageFromFilled
		{
			get	{   return  _FenlalioPackageFromId > 0; }
		}

		#endregion

		/// <summary>
		/// Gets the object representing the unique id of this entity.
		/// It returns an id that, seen from the outside, is the real entity unique id.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}



		private static FenlalioPackageSenderRepository repository;

		private static object _xmlConfigLockObj = new object();

		private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Gets the repository.
		/// This is a thread safe code since repositories are immutable after the construction.
		/// </summary>
		/// <returns>FenlalioPackageSenderRepository.</returns>
		public static FenlalioPackageSenderRepository Repository
		{
			get
			{
					if(repository == null)
					{
						lock (typeof(FenlalioPackageSender)) 
						{
							if(repository == null)
							{
								FenlalioPackageSenderRepository newRepository = new FenlalioPackageSenderRepository(dataBaseName);

													newRepository.Initialize();
													repository = newRepository;
													}
						}
					}
					return repository;
				}
			set { repository = value; }
		}

		protected FenlalioPackageSenderGenerated()
		{
		}

		/// <summary>
		/// Persists this entity to the database.
		/// This will create a transaction and let the entity decide how to persist itself.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
			{
				Repository.Save((FenlalioPackageSender) this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		/// <summary>
		/// Deletes this instance.
		/// This will create a transaction and let the entity decide how to delete itself.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
			{
				Repository.Delete((FenlalioPackageSender) this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		/// <summary>
		/// Clones this instance.
		/// It will use the default scheme to clone. If you need a custom clone scheme please see Clone(configuration).
		/// </summary>
		/// <returns>cloned instance</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		/// <summary>
		/// Clones this instance.
		/// It will use the markAsNew boolean value to determine if the cloned object 
		/// Should be marked as new (and also change its Id).
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		/// <returns></returns>
		public virtual FenlalioPackageSender Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}
		/// <summary>
		/// Clones this instance.
		/// It will use the configuration class to determine what should be cloned and how.
		/// </summary>
		/// <returns>cloned instance</returns>
		public virtual FenlalioPackageSender Clone(EntityCloneConfiguration configuration)
		{
			FenlalioPackageSender clone = new FenlalioPackageSender();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				clone.FenlalioPackageFromId = this.FenlalioPackageFromId;
			}

			clone.Id = this.Id;
			clone.PartyCountry = this.PartyCountry;
			clone.PartyExternalId = this.PartyExternalId;
			clone.PartyExternalIdType = this.PartyExternalIdType;
			clone.PartyName = this.PartyName;
			clone.PartyUniqueIdentifier = this.PartyUniqueIdentifier;
			clone.ProcedureProfileId = this.ProcedureProfileId;
			clone.SenderCompanyCode = this.SenderCompanyCode;
			clone.SenderEmail = this.SenderEmail;
			clone.SenderUserCode = this.SenderUserCode;
			clone.VersionNumber = this.VersionNumber;

			if(configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}

		public override int GetSerializationTypeCode()
		{
			return -1149263526;
		}

		public override string GetXmlSerializationElementName()
		{
			return FenlalioPackageSender.CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if(PartyCountry != null)
			{
				bw.Write((Int16)10);
				bw.Write(PartyCountry);
			}

			if(PartyExternalId != null)
			{
				bw.Write((Int16)11);
				bw.Write(PartyExternalId);
			}

			if(PartyExternalIdType != null)
			{
				bw.Write((Int16)12);
				bw.Write(PartyExternalIdType);
			}

			if(PartyName != null)
			{
				bw.Write((Int16)13);
				bw.Write(PartyName);
			}

			if(PartyUniqueIdentifier != null)
			{
				bw.Write((Int16)14);
				bw.Write(PartyUniqueIdentifier);
			}

			if(ProcedureProfileId != null)
			{
				bw.Write((Int16)16);
				bw.Write(ProcedureProfileId);
			}

			if(SenderCompanyCode != null)
			{
				bw.Write((Int16)17);
				bw.Write(SenderCompanyCode);
			}

			if(SenderEmail != null)
			{
				bw.Write((Int16)18);
				bw.Write(SenderEmail);
			}

			if(SenderUserCode != null)
			{
				bw.Write((Int16)19);
				bw.Write(SenderUserCode);
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 token = br.ReadInt16();
			while(token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch(token)
				{
					case BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;
											case 10: 
							PartyCountry = br.ReadString();
							break;
											case 11: 
							PartyExternalId = br.ReadString();
							break;
											case 12: 
							PartyExternalIdType = br.ReadString();
							break;
											case 13: 
							PartyName = br.ReadString();
							break;
											case 14: 
							PartyUniqueIdentifier = br.ReadString();
							break;
											case 16: 
							ProcedureProfileId = br.ReadString();
							break;
											case 17: 
							SenderCompanyCode = br.ReadString();
							break;
											case 18: 
							SenderEmail = br.ReadString();
							break;
											case 19: 
							SenderUserCode = br.ReadString();
							break;
									}
				token = br.ReadInt16();
			}
		}

		#region FenlalioPackageSender XML Serialization

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "PartyCountry"))
			{
				if(this.PartyCountry != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyCountry.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalId"))
			{
				if(this.PartyExternalId != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyExternalId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalIdType"))
			{
				if(this.PartyExternalIdType != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyExternalIdType.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyName"))
			{
				if(this.PartyName != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyName.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				if(this.PartyUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyUniqueIdentifier.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "ProcedureProfileId"))
			{
				if(this.ProcedureProfileId != null)
				{
					writer.WriteAttributeString(attributeName, this.ProcedureProfileId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderCompanyCode"))
			{
				if(this.SenderCompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.SenderCompanyCode.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderEmail"))
			{
				if(this.SenderEmail != null)
				{
					writer.WriteAttributeString(attributeName, this.SenderEmail.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderUserCode"))
			{
				if(this.SenderUserCode != null)
				{
					writer.WriteAttributeString(attributeName, this.SenderUserCode.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "PartyCountry"))
			{
				if(this.PartyCountry != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyCountry.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalId"))
			{
				if(this.PartyExternalId != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyExternalId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalIdType"))
			{
				if(this.PartyExternalIdType != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyExternalIdType.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyName"))
			{
				if(this.PartyName != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyName.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				if(this.PartyUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, this.PartyUniqueIdentifier.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "ProcedureProfileId"))
			{
				if(this.ProcedureProfileId != null)
				{
					writer.WriteAttributeString(attributeName, this.ProcedureProfileId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderCompanyCode"))
			{
				if(this.SenderCompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.SenderCompanyCode.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderEmail"))
			{
				if(this.SenderEmail != null)
				{
					writer.WriteAttributeString(attributeName, this.SenderEmail.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderUserCode"))
			{
				if(this.SenderUserCode != null)
				{
					writer.WriteAttributeString(attributeName, this.SenderUserCode.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "PartyCountry"))
			{
				if(this.PartyCountry != null)
				{
					writer.WriteElementString(elementName, this.PartyCountry.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalId"))
			{
				if(this.PartyExternalId != null)
				{
					writer.WriteElementString(elementName, this.PartyExternalId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalIdType"))
			{
				if(this.PartyExternalIdType != null)
				{
					writer.WriteElementString(elementName, this.PartyExternalIdType.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyName"))
			{
				if(this.PartyName != null)
				{
					writer.WriteElementString(elementName, this.PartyName.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				if(this.PartyUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, this.PartyUniqueIdentifier.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "ProcedureProfileId"))
			{
				if(this.ProcedureProfileId != null)
				{
					writer.WriteElementString(elementName, this.ProcedureProfileId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderCompanyCode"))
			{
				if(this.SenderCompanyCode != null)
				{
					writer.WriteElementString(elementName, this.SenderCompanyCode.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderEmail"))
			{
				if(this.SenderEmail != null)
				{
					writer.WriteElementString(elementName, this.SenderEmail.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderUserCode"))
			{
				if(this.SenderUserCode != null)
				{
					writer.WriteElementString(elementName, this.SenderUserCode.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "PartyCountry"))
			{
				if(this.PartyCountry != null)
				{
					writer.WriteElementString(elementName, this.PartyCountry.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalId"))
			{
				if(this.PartyExternalId != null)
				{
					writer.WriteElementString(elementName, this.PartyExternalId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyExternalIdType"))
			{
				if(this.PartyExternalIdType != null)
				{
					writer.WriteElementString(elementName, this.PartyExternalIdType.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyName"))
			{
				if(this.PartyName != null)
				{
					writer.WriteElementString(elementName, this.PartyName.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				if(this.PartyUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, this.PartyUniqueIdentifier.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "ProcedureProfileId"))
			{
				if(this.ProcedureProfileId != null)
				{
					writer.WriteElementString(elementName, this.ProcedureProfileId.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderCompanyCode"))
			{
				if(this.SenderCompanyCode != null)
				{
					writer.WriteElementString(elementName, this.SenderCompanyCode.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderEmail"))
			{
				if(this.SenderEmail != null)
				{
					writer.WriteElementString(elementName, this.SenderEmail.ToString());
				}
				return;
			}
			if(String.Equals(fieldName, "SenderUserCode"))
			{
				if(this.SenderUserCode != null)
				{
					writer.WriteElementString(elementName, this.SenderUserCode.ToString());
				}
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(String.Equals(fieldName, "PartyCountry"))
			{
				reader.Read();
				PartyCountry = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "PartyExternalId"))
			{
				reader.Read();
				PartyExternalId = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "PartyExternalIdType"))
			{
				reader.Read();
				PartyExternalIdType = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "PartyName"))
			{
				reader.Read();
				PartyName = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				reader.Read();
				PartyUniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "ProcedureProfileId"))
			{
				reader.Read();
				ProcedureProfileId = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "SenderCompanyCode"))
			{
				reader.Read();
				SenderCompanyCode = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "SenderEmail"))
			{
				reader.Read();
				SenderEmail = reader.Value;
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "SenderUserCode"))
			{
				reader.Read();
				SenderUserCode = reader.Value;
				reader.Read();
				return;
			}
		}

		#endregion XML Serialization


		/// <summary>
		/// Sets the field value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="fieldValue">The field value.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(String.Equals(fieldName, "PartyCountry"))
			{
				_PartyCountry = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "PartyExternalId"))
			{
				_PartyExternalId = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "PartyExternalIdType"))
			{
				_PartyExternalIdType = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "PartyName"))
			{
				_PartyName = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				_PartyUniqueIdentifier = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "ProcedureProfileId"))
			{
				_ProcedureProfileId = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "SenderCompanyCode"))
			{
				_SenderCompanyCode = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "SenderEmail"))
			{
				_SenderEmail = fieldValue;
				return;
			}
			if(String.Equals(fieldName, "SenderUserCode"))
			{
				_SenderUserCode = fieldValue;
				return;
			}
		}


		/// <summary>
		///  Sets the aggregation value.
		/// </summary>
		public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
		{
					throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
					}

		/// <summary>
		/// Gets the aggregations information.
		/// </summary>
		/// <returns>AggregationPropertyInformation[].</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var aggregationInfo = new List<AggregationPropertyInformation>();
			return aggregationInfo;
		}

		/// <summary>
		///  Marks the compositions new.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{

		}



		/// <summary>
		///  Gets the default XML serialization configuration.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig defConfig = new XmlSerializationConfig();

						var atConfTemp = new AttributeXmlSerializationConfig();

						var elemConfTemp = new ElementXmlSerializationConfig();

						//no redundant aggregation and localized attrs for no composition

						//attribute serialization config
						defConfig.AddFieldSerialization("Id",atConfTemp);
						defConfig.AddFieldSerialization("VersionNumber",atConfTemp);
						defConfig.AddFieldSerialization("PartyCountry",atConfTemp);
						defConfig.AddFieldSerialization("PartyExternalId",atConfTemp);
						defConfig.AddFieldSerialization("PartyExternalIdType",atConfTemp);
						defConfig.AddFieldSerialization("PartyName",atConfTemp);
						defConfig.AddFieldSerialization("PartyUniqueIdentifier",atConfTemp);
						defConfig.AddFieldSerialization("ProcedureProfileId",atConfTemp);
						defConfig.AddFieldSerialization("SenderCompanyCode",atConfTemp);
						defConfig.AddFieldSerialization("SenderEmail",atConfTemp);
						defConfig.AddFieldSerialization("SenderUserCode",atConfTemp);

						_defaultXmlConfig = defConfig;
					}
				}
			}

			return _defaultXmlConfig;
		}





		/// <summary>
		/// Determines whether the specified Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender is equal to this instance.
		/// </summary>
		/// <param name="other">The Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageSender to compare with this instance.</param>
		/// <returns>true if the specified entities are equal; otherwise, false.</returns>
		public override bool Equals(object other)
		{
			if(!(other is FenlalioPackageSender))
				return false;

			return Equals((FenlalioPackageSender) other, null);
		}

		/// <summary>
		/// Returns the hash code to be used in hash tables.
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determine whether the specified entity is equal to this instance.
		/// It will compare all values, or only the ones specified in the options.
		/// </summary>
		/// <returns><c>true</c> if the specified entity is equal; otherwise, <c>false</c>.</returns>
		public bool Equals(FenlalioPackageSender other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Determine whether the specified entity is equal to this instance.
		/// This is an advanced compare procedure: it allows specifying a compare options collection
		/// and a compare handler. The compare options configure compare procedure in that they say
		/// what values should be (or should not be) compared for a specified object.
		/// If no such configuration is present the default procedure will be used.
		/// The compare handler allows a custom object validation: with this method every object will
		/// be passed through the handler and the normal validation process will take place only if
		/// the handler returns true. The handler is usefull when comparing large lists and so on.
		/// </summary>
		/// <returns><c>true</c> if the specified entity is equal; otherwise, <c>false</c>.</returns>
		public bool Equals(FenlalioPackageSender other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					BaseEntityComparisonOptions comp = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

					// get the compare all values flag
					bool compareAllValues = (comp == null) || (comp.CompareAllValues == true);

					//compare Id
					if(result == true && compareAllValues && (comp == null || comp.ShouldCompare("Id")))
					{
						result = Id.Equals(other.Id);
					}
					//compare PartyCountry
					if(result == true && (comp == null || comp.ShouldCompare("PartyCountry")))
					{
						if(other.PartyCountry == null && this.PartyCountry == null)
						{
							result = true;
						}
						else if(this.PartyCountry != null && other.PartyCountry != null)
						{
							result = this.PartyCountry.Equals(other.PartyCountry);
						}
						else
					 		result =  false;
					}
					//compare PartyExternalId
					if(result == true && (comp == null || comp.ShouldCompare("PartyExternalId")))
					{
						if(other.PartyExternalId == null && this.PartyExternalId == null)
						{
							result = true;
						}
						else if(this.PartyExternalId != null && other.PartyExternalId != null)
						{
							result = this.PartyExternalId.Equals(other.PartyExternalId);
						}
						else
					 		result =  false;
					}
					//compare PartyExternalIdType
					if(result == true && (comp == null || comp.ShouldCompare("PartyExternalIdType")))
					{
						if(other.PartyExternalIdType == null && this.PartyExternalIdType == null)
						{
							result = true;
						}
						else if(this.PartyExternalIdType != null && other.PartyExternalIdType != null)
						{
							result = this.PartyExternalIdType.Equals(other.PartyExternalIdType);
						}
						else
					 		result =  false;
					}
					//compare PartyName
					if(result == true && (comp == null || comp.ShouldCompare("PartyName")))
					{
						if(other.PartyName == null && this.PartyName == null)
						{
							result = true;
						}
						else if(this.PartyName != null && other.PartyName != null)
						{
							result = this.PartyName.Equals(other.PartyName);
						}
						else
					 		result =  false;
					}
					//compare PartyUniqueIdentifier
					if(result == true && (comp == null || comp.ShouldCompare("PartyUniqueIdentifier")))
					{
						if(other.PartyUniqueIdentifier == null && this.PartyUniqueIdentifier == null)
						{
							result = true;
						}
						else if(this.PartyUniqueIdentifier != null && other.PartyUniqueIdentifier != null)
						{
							result = this.PartyUniqueIdentifier.Equals(other.PartyUniqueIdentifier);
						}
						else
					 		result =  false;
					}
					//compare ProcedureProfileId
					if(result == true && (comp == null || comp.ShouldCompare("ProcedureProfileId")))
					{
						if(other.ProcedureProfileId == null && this.ProcedureProfileId == null)
						{
							result = true;
						}
						else if(this.ProcedureProfileId != null && other.ProcedureProfileId != null)
						{
							result = this.ProcedureProfileId.Equals(other.ProcedureProfileId);
						}
						else
					 		result =  false;
					}
					//compare SenderCompanyCode
					if(result == true && (comp == null || comp.ShouldCompare("SenderCompanyCode")))
					{
						if(other.SenderCompanyCode == null && this.SenderCompanyCode == null)
						{
							result = true;
						}
						else if(this.SenderCompanyCode != null && other.SenderCompanyCode != null)
						{
							result = this.SenderCompanyCode.Equals(other.SenderCompanyCode);
						}
						else
					 		result =  false;
					}
					//compare SenderEmail
					if(result == true && (comp == null || comp.ShouldCompare("SenderEmail")))
					{
						if(other.SenderEmail == null && this.SenderEmail == null)
						{
							result = true;
						}
						else if(this.SenderEmail != null && other.SenderEmail != null)
						{
							result = this.SenderEmail.Equals(other.SenderEmail);
						}
						else
					 		result =  false;
					}
					//compare SenderUserCode
					if(result == true && (comp == null || comp.ShouldCompare("SenderUserCode")))
					{
						if(other.SenderUserCode == null && this.SenderUserCode == null)
						{
							result = true;
						}
						else if(this.SenderUserCode != null && other.SenderUserCode != null)
						{
							result = this.SenderUserCode.Equals(other.SenderUserCode);
						}
						else
					 		result =  false;
					}

					//compare FenlalioPackageFrom
					if(result == true && (comp == null || comp.ShouldCompare("FenlalioPackageFrom")))
					{
						result = FenlalioPackageFromId.Equals(other.FenlalioPackageFromId);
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
		/// Gets the repository for this entity.
		/// </summary>
		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Auto merge is possible with another version if true is returned.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var other = (FenlalioPackageSender) entity;
			if(DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach(string dirtyPropName in DirtyProperties.Keys)
				{
					switch(dirtyPropName)
					{
						case "PartyCountry":
							if (!object.Equals(this.GetPersistenceValue("PartyCountry"), other.PartyCountry))
								return false;
							break;
						case "PartyExternalId":
							if (!object.Equals(this.GetPersistenceValue("PartyExternalId"), other.PartyExternalId))
								return false;
							break;
						case "PartyExternalIdType":
							if (!object.Equals(this.GetPersistenceValue("PartyExternalIdType"), other.PartyExternalIdType))
								return false;
							break;
						case "PartyName":
							if (!object.Equals(this.GetPersistenceValue("PartyName"), other.PartyName))
								return false;
							break;
						case "PartyUniqueIdentifier":
							if (!object.Equals(this.GetPersistenceValue("PartyUniqueIdentifier"), other.PartyUniqueIdentifier))
								return false;
							break;
						case "ProcedureProfileId":
							if (!object.Equals(this.GetPersistenceValue("ProcedureProfileId"), other.ProcedureProfileId))
								return false;
							break;
						case "SenderCompanyCode":
							if (!object.Equals(this.GetPersistenceValue("SenderCompanyCode"), other.SenderCompanyCode))
								return false;
							break;
						case "SenderEmail":
							if (!object.Equals(this.GetPersistenceValue("SenderEmail"), other.SenderEmail))
								return false;
							break;
						case "SenderUserCode":
							if (!object.Equals(this.GetPersistenceValue("SenderUserCode"), other.SenderUserCode))
								return false;
							break;
					}
				}
			}

			//always autoMerge...
			return true;
		}

		/// <summary>
		/// Merge the object passed as argument with this instance.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			var other = (FenlalioPackageSender) entity;
									if (!IsDirtyProperty("PartyCountry")) PartyCountry = other.PartyCountry;
									if (!IsDirtyProperty("PartyExternalId")) PartyExternalId = other.PartyExternalId;
									if (!IsDirtyProperty("PartyExternalIdType")) PartyExternalIdType = other.PartyExternalIdType;
									if (!IsDirtyProperty("PartyName")) PartyName = other.PartyName;
									if (!IsDirtyProperty("PartyUniqueIdentifier")) PartyUniqueIdentifier = other.PartyUniqueIdentifier;
									if (!IsDirtyProperty("ProcedureProfileId")) ProcedureProfileId = other.ProcedureProfileId;
									if (!IsDirtyProperty("SenderCompanyCode")) SenderCompanyCode = other.SenderCompanyCode;
									if (!IsDirtyProperty("SenderEmail")) SenderEmail = other.SenderEmail;
									if (!IsDirtyProperty("SenderUserCode")) SenderUserCode = other.SenderUserCode;
									VersionNumber = other.VersionNumber;
		}

		

		protected override void OnAfterPersist()
		{
			

			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
			if(!dr.IsDBNull(dr.GetOrdinal("PartyCountry")))
			{
				_PartyCountry = GetString(dr, "PartyCountry");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("PartyExternalId")))
			{
				_PartyExternalId = GetString(dr, "PartyExternalId");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("PartyExternalIdType")))
			{
				_PartyExternalIdType = GetString(dr, "PartyExternalIdType");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("PartyName")))
			{
				_PartyName = GetString(dr, "PartyName");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("PartyUniqueIdentifier")))
			{
				_PartyUniqueIdentifier = GetString(dr, "PartyUniqueIdentifier");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ProcedureProfileId")))
			{
				_ProcedureProfileId = GetString(dr, "ProcedureProfileId");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("SenderCompanyCode")))
			{
				_SenderCompanyCode = GetString(dr, "SenderCompanyCode");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("SenderEmail")))
			{
				_SenderEmail = GetString(dr, "SenderEmail");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("SenderUserCode")))
			{
				_SenderUserCode = GetString(dr, "SenderUserCode");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("FenlalioPackageFrom")))
			{
				_FenlalioPackageFromId = GetInt64(dr, "FenlalioPackageFrom");
			}

		}

		public virtual void Validate()
		{
		}

		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		public static bool IsIndexable { get { return false;} }
	}
}
