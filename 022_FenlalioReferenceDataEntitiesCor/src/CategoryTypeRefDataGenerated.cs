using Fenlalio.CommonLibrary.Attributes;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.ReferenceData.Entities.Core
{
	[Serializable]
	[BaseEntityMetaData(XmlElementName="Fenlalio.ReferenceData.Entities.Core.CategoryTypeRefData", TypeCode=1457202363)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CategoryTypeRefDataGenerated : BaseReferenceDataEntity
	{
		private static string dataBaseName = "FenlalioReferenceData";
		private static CategoryTypeRefDataRepository repository;

		public static CategoryTypeRefDataRepository Repository
		{
			get
			{
				if (repository == null)
					lock(typeof(CategoryTypeRefData))
					{
						if (repository == null)
						{
							CategoryTypeRefDataRepository newRepository = new CategoryTypeRefDataRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				return repository;
			}
			set { repository = value; }
		}

		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.CategoryTypeRefData";
		public const string ENTITY_NAME = "CategoryTypeRefData";

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

				
		private MultiLanguageAttribute<string> _Name;	
		public virtual MultiLanguageAttribute<string> Name 
		{		
			get 
			{
				//CHECK: is loadOnDemand?
				if (!IsNew && _Name != null && !_Name.HasValues)
				{
					_Name.Values = Repository.LoadResources((CategoryTypeRefData)this, "Name");
					
					_Name.BecameDirty +=	(o, e) => { AddPersistenceValue("Name", _Name); };
				}
					
				return this._Name;
			}
			set
			{
				//CHECK: is value changed?
				if (!CompareProperty(_Name, value))
				{
					//REPLACE: add previous value to persistence values	
					if (value == null || (_Name == null && value != null)) 
					{
						AddPersistenceValue("Name", _Name);
					}
					else
					{
						AddPersistenceValue("Name", _Name);
						value.BecameDirty += (o, e) => { AddPersistenceValue("Name", _Name); };
					}
					
					//CHANGE: set the new value
					_Name = value;
				}
			}
		}

		private MultiLanguageAttribute<string> _Scope;	
		public virtual MultiLanguageAttribute<string> Scope 
		{		
			get 
			{
				//CHECK: is loadOnDemand?
				if (!IsNew && _Scope != null && !_Scope.HasValues)
				{
					_Scope.Values = Repository.LoadResources((CategoryTypeRefData)this, "Scope");
					
					_Scope.BecameDirty +=	(o, e) => { AddPersistenceValue("Scope", _Scope); };
				}
					
				return this._Scope;
			}
			set
			{
				//CHECK: is value changed?
				if (!CompareProperty(_Scope, value))
				{
					//REPLACE: add previous value to persistence values	
					if (value == null || (_Scope == null && value != null)) 
					{
						AddPersistenceValue("Scope", _Scope);
					}
					else
					{
						AddPersistenceValue("Scope", _Scope);
						value.BecameDirty += (o, e) => { AddPersistenceValue("Scope", _Scope); };
					}
					
					//CHANGE: set the new value
					_Scope = value;
				}
			}
		}

		private MultiLanguageAttribute<string> _Description;	
		public virtual MultiLanguageAttribute<string> Description 
		{		
			get 
			{
				//CHECK: is loadOnDemand?
				if (!IsNew && _Description != null && !_Description.HasValues)
				{
					_Description.Values = Repository.LoadResources((CategoryTypeRefData)this, "Description");
					
					_Description.BecameDirty +=	(o, e) => { AddPersistenceValue("Description", _Description); };
				}
					
				return this._Description;
			}
			set
			{
				//CHECK: is value changed?
				if (!CompareProperty(_Description, value))
				{
					//REPLACE: add previous value to persistence values	
					if (value == null || (_Description == null && value != null)) 
					{
						AddPersistenceValue("Description", _Description);
					}
					else
					{
						AddPersistenceValue("Description", _Description);
						value.BecameDirty += (o, e) => { AddPersistenceValue("Description", _Description); };
					}
					
					//CHANGE: set the new value
					_Description = value;
				}
			}
		}

		private string _Code;
		public virtual string Code
		{
			get { return this._Code; }
			set
			{
				if (!CompareProperty(this._Code, value))
				{
					AddPersistenceValue("Code", this._Code);
					this._Code = value;
				}
			}
		}

		private bool _IsActive;
		public virtual bool IsActive
		{
			get { return this._IsActive; }
			set
			{
				if (!CompareProperty(this._IsActive, value))
				{
					AddPersistenceValue("IsActive", this._IsActive);
					this._IsActive = value;
				}
			}
		}

		private MultiLanguageAttribute<string> _HtmlCode;	
		public virtual MultiLanguageAttribute<string> HtmlCode 
		{		
			get 
			{
				//CHECK: is loadOnDemand?
				if (!IsNew && _HtmlCode != null && !_HtmlCode.HasValues)
				{
					_HtmlCode.Values = Repository.LoadResources((CategoryTypeRefData)this, "HtmlCode");
					
					_HtmlCode.BecameDirty +=	(o, e) => { AddPersistenceValue("HtmlCode", _HtmlCode); };
				}
					
				return this._HtmlCode;
			}
			set
			{
				//CHECK: is value changed?
				if (!CompareProperty(_HtmlCode, value))
				{
					//REPLACE: add previous value to persistence values	
					if (value == null || (_HtmlCode == null && value != null)) 
					{
						AddPersistenceValue("HtmlCode", _HtmlCode);
					}
					else
					{
						AddPersistenceValue("HtmlCode", _HtmlCode);
						value.BecameDirty += (o, e) => { AddPersistenceValue("HtmlCode", _HtmlCode); };
					}
					
					//CHANGE: set the new value
					_HtmlCode = value;
				}
			}
		}

		private string _DefaultLanguage;
		public virtual string DefaultLanguage
		{
			get { return this._DefaultLanguage; }
			set
			{
				if (!CompareProperty(this._DefaultLanguage, value))
				{
					AddPersistenceValue("DefaultLanguage", this._DefaultLanguage);
					this._DefaultLanguage = value;
				}
			}
		}

		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}

		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CategoryTypeRefData)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CategoryTypeRefData)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		#region Clone methods

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual CategoryTypeRefData Clone(bool markAsNew)
		{
			EntityCloneConfiguration cloneConfiguration = new EntityCloneConfiguration();
			cloneConfiguration.MarkAsNew = markAsNew;

			return this.Clone(cloneConfiguration);
		}

		public virtual CategoryTypeRefData Clone(EntityCloneConfiguration configuration)
		{			
			CategoryTypeRefData newEntity = new CategoryTypeRefData();

			if (configuration.CleanParents)
				configuration.CleanParents = false;

			newEntity.Code = this.Code;
			
			newEntity.DefaultLanguage = this.DefaultLanguage;
			
			newEntity.Description = this.Description;
			
			newEntity.HtmlCode = this.HtmlCode;
			
			newEntity.IsActive = this.IsActive;
			
			newEntity.Name = this.Name;
			
			newEntity.Scope = this.Scope;

			if (configuration.MarkAsNew)
			{
				newEntity.MarkNew();
				newEntity.Id = GenerateRandomId();
			}

			return newEntity;			
		}
		#endregion
		
		#region Serialization methods
		
		public override int GetSerializationTypeCode()
		{
			return 1457202363;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			
			if (Code != null)
			{
				bw.Write((short)1);
				bw.Write(Code);
			}
			
			if (DefaultLanguage != null)
			{
				bw.Write((short)2);
				bw.Write(DefaultLanguage);
			}
			
			if (Description != null)
			{
				bw.Write((short)3);
				bw.Write((string)Description);
			}
			
			if (HtmlCode != null)
			{
				bw.Write((short)4);
				bw.Write((string)HtmlCode);
			}
			
			bw.Write((short)5);	
			bw.Write(IsActive);
			
			if (Name != null)
			{
				bw.Write((short)6);
				bw.Write((string)Name);
			}
			
			if (Scope != null)
			{
				bw.Write((short)8);
				bw.Write((string)Scope);
			}
			
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			Int16 token = br.ReadInt16();

			while (token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if(token == GO_TO_BASE_SERIALIZATION_TOKEN) 
				{
					//call the deserialization method of the base
					base.DeserializeFieldsFromBinary(br);
				}
				else if (token == 1) //Code
				{
					Code = br.ReadString();
				}
				else if (token == 2) //DefaultLanguage
				{
					DefaultLanguage = br.ReadString();
				}
				else if (token == 3) //Description
				{
					Description = (MultiLanguageAttribute<string>)br.ReadString();
				}
				else if (token == 4) //HtmlCode
				{
					HtmlCode = (MultiLanguageAttribute<string>)br.ReadString();
				}
				else if (token == 5) //IsActive
				{
					IsActive = br.ReadBoolean();
				}
				else if (token == 6) //Name
				{
					Name = (MultiLanguageAttribute<string>)br.ReadString();
				}
				else if (token == 8) //Scope
				{
					Scope = (MultiLanguageAttribute<string>)br.ReadString();
				}				
				token = br.ReadInt16();
			}
		}		

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{			
			if (string.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteAttributeString(attributeName, HtmlCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "IsActive"))
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Scope") && Scope != null)
			{
				writer.WriteAttributeString(attributeName, Scope.ToString());
				return;
			}
			
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{			
			if (string.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteAttributeString(attributeName, HtmlCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "IsActive"))
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Scope") && Scope != null)
			{
				writer.WriteAttributeString(attributeName, Scope.ToString());
				return;
			}
			
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{		
			if (string.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteElementString(elementName, DefaultLanguage.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteElementString(elementName, HtmlCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "IsActive"))
			{
				writer.WriteElementString(elementName, IsActive.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Scope") && Scope != null)
			{
				writer.WriteElementString(elementName, Scope.ToString());
				return;
			}
			
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{		
			if (string.Equals(fieldName, "Code") && Code != null)
			{
				writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
			{
				writer.WriteElementString(elementName, DefaultLanguage.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Description") && Description != null)
			{
				writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HtmlCode") && HtmlCode != null)
			{
				writer.WriteElementString(elementName, HtmlCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "IsActive"))
			{
				writer.WriteElementString(elementName, IsActive.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Name") && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Scope") && Scope != null)
			{
				writer.WriteElementString(elementName, Scope.ToString());
				return;
			}
			
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{		
			if (string.Equals(fieldName, "Code"))
			{					
				reader.Read();
				Code = reader.Value;
				reader.Read(); //read closing element
				return;
			}
			
			if (string.Equals(fieldName, "DefaultLanguage"))
			{					
				reader.Read();
				DefaultLanguage = reader.Value;
				reader.Read(); //read closing element
				return;
			}
			
			if (string.Equals(fieldName, "Description"))
			{					
				reader.Read();
				Description = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read(); //read closing element
				return;
			}
			
			if (string.Equals(fieldName, "HtmlCode"))
			{					
				reader.Read();
				HtmlCode = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read(); //read closing element
				return;
			}
			
			if (string.Equals(fieldName, "IsActive"))
			{				
				reader.Read();
				IsActive = Convert.ToBoolean(reader.Value);
				reader.Read(); //read closing element
				return;
			}
			
			if (string.Equals(fieldName, "Name"))
			{					
				reader.Read();
				Name = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read(); //read closing element
				return;
			}
			
			if (string.Equals(fieldName, "Scope"))
			{					
				reader.Read();
				Scope = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read(); //read closing element
				return;
			}
			
		}
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			
			if (string.Equals(fieldName, "Code"))
			{
				this._Code = fieldValue;
			}
			
			if (string.Equals(fieldName, "DefaultLanguage"))
			{
				this._DefaultLanguage = fieldValue;
			}
			
			if (string.Equals(fieldName, "Description"))
			{
				this._Description = (MultiLanguageAttribute<string>)fieldValue;
			}
			
			if (string.Equals(fieldName, "HtmlCode"))
			{
				this._HtmlCode = (MultiLanguageAttribute<string>)fieldValue;
			}

			if (string.Equals(fieldName, "IsActive"))
			{
				this._IsActive = Convert.ToBoolean(fieldValue);
			}
			
			if (string.Equals(fieldName, "Name"))
			{
				this._Name = (MultiLanguageAttribute<string>)fieldValue;
			}
			
			if (string.Equals(fieldName, "Scope"))
			{
				this._Scope = (MultiLanguageAttribute<string>)fieldValue;
			}
			
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{		
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationInfo = new List<AggregationPropertyInformation>();
			
			return aggregationInfo;
		}
		
		public override void MarkCompositionsNew(bool deep)
		{
			//nothing to do here, because we the root entity of the composition is marked as new so everything is new
		}

			//------------------- Default XML serialization configuration

		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static object _xmlConfigLockObj = new object();
      
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig defaultConfig = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

						// Attribute serialization
						defaultConfig.AddFieldSerialization("Id", attributeConfig);
						defaultConfig.AddFieldSerialization("VersionNumber", attributeConfig);
						
							
						defaultConfig.AddFieldSerialization("Code", attributeConfig);	
						
						defaultConfig.AddFieldSerialization("DefaultLanguage", attributeConfig);	
						
						defaultConfig.AddFieldSerialization("Description", attributeConfig);	
						
						defaultConfig.AddFieldSerialization("HtmlCode", attributeConfig);	
						
						defaultConfig.AddFieldSerialization("IsActive", attributeConfig);
						
						defaultConfig.AddFieldSerialization("Name", attributeConfig);	
						
						defaultConfig.AddFieldSerialization("Scope", attributeConfig);	

						_defaultXmlConfig = defaultConfig;
					}
				}
			
			return _defaultXmlConfig;
		}

		//-------------------

		public override bool Equals(object other)
		{
			return other is CategoryTypeRefData ? (this.Equals((CategoryTypeRefData)other, (BaseEntityComparisonOptionsCollection)null)) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(CategoryTypeRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(CategoryTypeRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());

					bool compareAll = compareOptions == null ? true : compareOptions.CompareAllValues;
				
					//compare Code
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Code")))
					{
						if (other.Code == null && this.Code == null)
							isEqual = true;
						else if (this.Code != null && other.Code != null)
							isEqual = this.Code.Equals(other.Code);
						else isEqual = false;
					}
									
					//compare DefaultLanguage
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("DefaultLanguage")))
					{
						if (other.DefaultLanguage == null && this.DefaultLanguage == null)
							isEqual = true;
						else if (this.DefaultLanguage != null && other.DefaultLanguage != null)
							isEqual = this.DefaultLanguage.Equals(other.DefaultLanguage);
						else isEqual = false;
					}
									
					//compare Description
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Description")))
					{
						if (other.Description == null && this.Description == null)
							isEqual = true;
						else if (this.Description != null && other.Description != null)
							isEqual = this.Description.Equals(other.Description);
						else isEqual = false;
					}
									
					//compare HtmlCode
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("HtmlCode")))
					{
						if (other.HtmlCode == null && this.HtmlCode == null)
							isEqual = true;
						else if (this.HtmlCode != null && other.HtmlCode != null)
							isEqual = this.HtmlCode.Equals(other.HtmlCode);
						else isEqual = false;
					}
									
					//compare IsActive
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("IsActive")))
					{
						isEqual = this.IsActive.Equals(other.IsActive);
					}
									
					//compare Name
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Name")))
					{
						if (other.Name == null && this.Name == null)
							isEqual = true;
						else if (this.Name != null && other.Name != null)
							isEqual = this.Name.Equals(other.Name);
						else isEqual = false;
					}
									
					//compare Scope
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("Scope")))
					{
						if (other.Scope == null && this.Scope == null)
							isEqual = true;
						else if (this.Scope != null && other.Scope != null)
							isEqual = this.Scope.Equals(other.Scope);
						else isEqual = false;
					}
									
				}
				else
				{
					isEqual = false;
				}
			}
			
			return isEqual;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			CategoryTypeRefData dbEnt = (CategoryTypeRefData)entity;

			// check modified properties
			if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
			{
				foreach (string prop in this.DirtyProperties.Keys)
				{
					switch (prop)
					{
						case "Code":
							if (!object.Equals(GetPersistenceValue("Code"), dbEnt.Code))
							{
								return false;
							}
							break;
						case "DefaultLanguage":
							if (!object.Equals(GetPersistenceValue("DefaultLanguage"), dbEnt.DefaultLanguage))
							{
								return false;
							}
							break;
						case "Description":
							if (!object.Equals(GetPersistenceValue("Description"), dbEnt.Description))
							{
								return false;
							}
							break;
						case "HtmlCode":
							if (!object.Equals(GetPersistenceValue("HtmlCode"), dbEnt.HtmlCode))
							{
								return false;
							}
							break;
						case "IsActive":
							if (!object.Equals(GetPersistenceValue("IsActive"), dbEnt.IsActive))
							{
								return false;
							}
							break;
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), dbEnt.Name))
							{
								return false;
							}
							break;
						case "Scope":
							if (!object.Equals(GetPersistenceValue("Scope"), dbEnt.Scope))
							{
								return false;
							}
							break;
					}
				}
			}

			// no conflicts detected
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			CategoryTypeRefData dbEnt = (CategoryTypeRefData)entity;
			if (!IsDirtyProperty("Code")) this.Code = dbEnt.Code;
			if (!IsDirtyProperty("DefaultLanguage")) this.DefaultLanguage = dbEnt.DefaultLanguage;
			if (!IsDirtyProperty("Description")) this.Description = dbEnt.Description;
			if (!IsDirtyProperty("HtmlCode")) this.HtmlCode = dbEnt.HtmlCode;
			if (!IsDirtyProperty("IsActive")) this.IsActive = dbEnt.IsActive;
			if (!IsDirtyProperty("Name")) this.Name = dbEnt.Name;
			if (!IsDirtyProperty("Scope")) this.Scope = dbEnt.Scope;
			
			this.VersionNumber = dbEnt.VersionNumber;
		}


		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) _Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
			if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage"))) _DefaultLanguage = GetString(dr, "DefaultLanguage");
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			_Description = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			if (!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
			_HtmlCode = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
			if (!dr.IsDBNull(dr.GetOrdinal("IsActive"))) _IsActive = GetBoolean(dr, "IsActive");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			_Name = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			if (!dr.IsDBNull(dr.GetOrdinal("Scope")))
			_Scope = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			}

		 public static bool IsIndexable
		 {
			get {return false;}
		 }

		/// <summary>
		/// Implement validation logic here
		/// </summary>
		public virtual void Validate()
		{
		}
	}
}
