using Fenlalio.CommonLibrary.Attributes;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// A generated base class for class IndustrialClassificationRefData.
	/// </summary>
	//--------------------------------------------------
	// Additional info:
	// nameSpacePrefix: Core
	// assemblyName: Fenlalio.ReferenceData.Entities
	// namespaceName: Fenlalio.ReferenceData.Entities.Core
	// baseDataObjectHasDataTable: True
	// baseEntityClassName: BaseEntity
	// baseEntityNamespace: Fenlalio.CommonLibrary.Entities
	// baseReferenceDataClassName: ReferenceData
	// xmlSerializationTypeCode: 541296756
	// searchableBase: False
	// searchableExtended: False
	// isExtended: False
	// extendedClassName: IndustrialClassificationRefData
	//--------------------------------------------------

	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 541296756, XmlElementName = IndustrialClassificationRefDataGenerated.CLASS_NAME)]
	public abstract class IndustrialClassificationRefDataGenerated : BaseReferenceDataEntity, IVersionedReferenceData
	{
		#region Constants

		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.IndustrialClassificationRefData";
		public const string ENTITY_NAME = "IndustrialClassificationRefData";

		#endregion

		#region Private fields

		private string _DivisionCode;
		private string _GroupCode;
		private string _ClassCode;
		private IndustrialClassificationRefData _Parent;
		private MultiLanguageAttribute<string> _Description;
		private string _Code;
		private string _Version;
		private string _Norm;
		private bool _IsActive;
		private MultiLanguageAttribute<string> _HtmlCode;
		private string _ParentCode;
		private string _ParentVersion;
		private string _ParentNorm;
		private string _DefaultLanguage;

		private static string dataBaseName = "FenlalioReferenceData";

		#endregion

		#region Constructors

		protected IndustrialClassificationRefDataGenerated() : base()
		{
		}

		#endregion

		#region Private static properties

		//-------------------------
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		#endregion


		#region Public Properties

		///<summary>
		///Get set DivisionCode
		///</summary>
		///
		//-------------------------
		public virtual string DivisionCode
		{
			get { return _DivisionCode; }
			set
			{
				
				if(!CompareProperty(_DivisionCode, value))
				{
					AddPersistenceValue("DivisionCode", _DivisionCode);
					_DivisionCode = value;
				}
			}
		}
		///<summary>
		///Get set GroupCode
		///</summary>
		///
		//-------------------------
		public virtual string GroupCode
		{
			get { return _GroupCode; }
			set
			{
				
				if(!CompareProperty(_GroupCode, value))
				{
					AddPersistenceValue("GroupCode", _GroupCode);
					_GroupCode = value;
				}
			}
		}
		///<summary>
		///Get set ClassCode
		///</summary>
		///
		//-------------------------
		public virtual string ClassCode
		{
			get { return _ClassCode; }
			set
			{
				
				if(!CompareProperty(_ClassCode, value))
				{
					AddPersistenceValue("ClassCode", _ClassCode);
					_ClassCode = value;
				}
			}
		}

		/// <summary>
		/// Get set Parent
		/// </summary>
		[XmlIgnore]
		//-------------------------
		public virtual IndustrialClassificationRefData Parent
		{
			get
			{
				#region lazy loading get
				if(_Parent == null && !string.IsNullOrEmpty(this._ParentCode) && !string.IsNullOrEmpty(this._ParentVersion) && !string.IsNullOrEmpty(this._ParentNorm))
				{
					_Parent = Repository.GetById(_ParentCode, _ParentVersion, _ParentNorm);
				}
				
				return _Parent; 
				#endregion
			}
			set
			{
				if(_Parent !=  value || value == null)
				{
					_Parent = value;
					if(value != null) 
					{
						_ParentCode = _Parent.Code;
						_ParentVersion = _Parent.Version;
						_ParentNorm = _Parent.Norm;
					}
					else
					{
						_ParentCode = null;
						_ParentVersion = null;
						_ParentNorm = null;
					}
				}
			}
		}
		///<summary>
		///Get set Description
		///</summary>
		///
		//-------------------------
		public virtual MultiLanguageAttribute<string> Description
		{
			get {

				#region Check if the values should be loaded
				if(!IsNew && _Description != null && !(_Description.HasValues))
				{
					_Description.Values = Repository.LoadResources((IndustrialClassificationRefData)this, "Description");
					_Description.BecameDirty += (o, e) => AddPersistenceValue("Description", _Description);
				}
				#endregion

				return _Description;
			}
			set {
				if(!CompareProperty(_Description, value))
				{
					if(value == null || (_Description == null && value != null))
					{
						AddPersistenceValue("Description", _Description);
					}
					else
					{
						AddPersistenceValue("Description", _Description);
						value.BecameDirty += (o,e) => AddPersistenceValue("Description", _Description);
					}
					_Description = value;
				}
			}
		}
		///<summary>
		///Get set Code
		///</summary>
		///
		//-------------------------
		public virtual string Code
		{
			get { return _Code; }
			set
			{
				
				if(!CompareProperty(_Code, value))
				{
					AddPersistenceValue("Code", _Code);
					_Code = value;
				}
			}
		}
		///<summary>
		///Get set Version
		///</summary>
		///
		//-------------------------
		public virtual string Version
		{
			get { return _Version; }
			set
			{
				
				if(!CompareProperty(_Version, value))
				{
					AddPersistenceValue("Version", _Version);
					_Version = value;
				}
			}
		}
		///<summary>
		///Get set Norm
		///</summary>
		///
		//-------------------------
		public virtual string Norm
		{
			get { return _Norm; }
			set
			{
				
				if(!CompareProperty(_Norm, value))
				{
					AddPersistenceValue("Norm", _Norm);
					_Norm = value;
				}
			}
		}
		///<summary>
		///Get set IsActive
		///</summary>
		///
		//-------------------------
		public virtual bool IsActive
		{
			get { return _IsActive; }
			set
			{
				
				if(!CompareProperty(_IsActive, value))
				{
					AddPersistenceValue("IsActive", _IsActive);
					_IsActive = value;
				}
			}
		}
		///<summary>
		///Get set HtmlCode
		///</summary>
		///
		//-------------------------
		public virtual MultiLanguageAttribute<string> HtmlCode
		{
			get {

				#region Check if the values should be loaded
				if(!IsNew && _HtmlCode != null && !(_HtmlCode.HasValues))
				{
					_HtmlCode.Values = Repository.LoadResources((IndustrialClassificationRefData)this, "HtmlCode");
					_HtmlCode.BecameDirty += (o, e) => AddPersistenceValue("HtmlCode", _HtmlCode);
				}
				#endregion

				return _HtmlCode;
			}
			set {
				if(!CompareProperty(_HtmlCode, value))
				{
					if(value == null || (_HtmlCode == null && value != null))
					{
						AddPersistenceValue("HtmlCode", _HtmlCode);
					}
					else
					{
						AddPersistenceValue("HtmlCode", _HtmlCode);
						value.BecameDirty += (o,e) => AddPersistenceValue("HtmlCode", _HtmlCode);
					}
					_HtmlCode = value;
				}
			}
		}
		///<summary>
		///Get set ParentCode
		///</summary>
		///
		//-------------------------
		public virtual string ParentCode
		{
			get { return _ParentCode; }
			set
			{
				
				if(!CompareProperty(_ParentCode, value))
				{
					AddPersistenceValue("ParentCode", _ParentCode);
					_ParentCode = value;
				}
			}
		}
		///<summary>
		///Get set ParentVersion
		///</summary>
		///
		//-------------------------
		public virtual string ParentVersion
		{
			get { return _ParentVersion; }
			set
			{
				
				if(!CompareProperty(_ParentVersion, value))
				{
					AddPersistenceValue("ParentVersion", _ParentVersion);
					_ParentVersion = value;
				}
			}
		}
		///<summary>
		///Get set ParentNorm
		///</summary>
		///
		//-------------------------
		public virtual string ParentNorm
		{
			get { return _ParentNorm; }
			set
			{
				
				if(!CompareProperty(_ParentNorm, value))
				{
					AddPersistenceValue("ParentNorm", _ParentNorm);
					_ParentNorm = value;
				}
			}
		}
		///<summary>
		///Get set DefaultLanguage
		///</summary>
		///
		//-------------------------
		public virtual string DefaultLanguage
		{
			get { return _DefaultLanguage; }
			set
			{
				
				if(!CompareProperty(_DefaultLanguage, value))
				{
					AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
					_DefaultLanguage = value;
				}
			}
		}
		#endregion

        #region Abstract property implementation

        //-------------------------
        public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}

		#endregion

		#region Repository

		//-------------------------
		private static IndustrialClassificationRefDataRepository repository;
		/// <summary>
		/// An easy to use default instance of Repository class that has all generated object specific operations and gets all database configurations from configuration file
		/// </summary>
		public static IndustrialClassificationRefDataRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(IndustrialClassificationRefData)) //double checked locking
					{
						if (repository == null)
						{
							IndustrialClassificationRefDataRepository newRepository = new IndustrialClassificationRefDataRepository(dataBaseName);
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

		#region Persistence and Entity overrides

		//-------------------------
		public override void Persist()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((IndustrialClassificationRefData)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		//-------------------------
		public override void Delete()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((IndustrialClassificationRefData)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		
		//-------------------------
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		//-------------------------
		public virtual IndustrialClassificationRefData Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew=markAsNew });
		}

		
		//-------------------------
		public virtual IndustrialClassificationRefData Clone(EntityCloneConfiguration configuration)
		{
			var defClone = new IndustrialClassificationRefData();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			defClone.ClassCode = this.ClassCode;
			defClone.Code = this.Code;
			defClone.DefaultLanguage = this.DefaultLanguage;
			defClone.Description = this.Description;
			defClone.DivisionCode = this.DivisionCode;
			defClone.GroupCode = this.GroupCode;
			defClone.HtmlCode = this.HtmlCode;
			defClone.IsActive = this.IsActive;
			defClone.Norm = this.Norm;
			defClone.Parent = this.Parent;
			defClone.ParentCode = this.ParentCode;
			defClone.ParentNorm = this.ParentNorm;
			defClone.ParentVersion = this.ParentVersion;
			defClone.Version = this.Version;

			if (configuration.MarkAsNew)
			{
				defClone.MarkNew();
				defClone.Id = GenerateRandomId();
			}

			return defClone;
		}

		#endregion

		#region Binary serialization

		//-------------------------
		public override int GetSerializationTypeCode()
		{
			return 541296756;
		}
		//-------------------------
		public override string GetXmlSerializationElementName()
		{
			return IndustrialClassificationRefData.CLASS_NAME;
		}

		//-------------------------
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if(this.ClassCode != null)
			{
				bw.Write((Int16)1);
				bw.Write(this.ClassCode);
			}
			if(this.Code != null)
			{
				bw.Write((Int16)2);
				bw.Write(this.Code);
			}
			if(this.DefaultLanguage != null)
			{
				bw.Write((Int16)3);
				bw.Write(this.DefaultLanguage);
			}
			if(this.Description != null)
			{
				bw.Write((Int16)4);
				bw.Write((string)this.Description);
			}
			if(this.DivisionCode != null)
			{
				bw.Write((Int16)5);
				bw.Write(this.DivisionCode);
			}
			if(this.GroupCode != null)
			{
				bw.Write((Int16)6);
				bw.Write(this.GroupCode);
			}
			if(this.HtmlCode != null)
			{
				bw.Write((Int16)7);
				bw.Write((string)this.HtmlCode);
			}
			bw.Write((Int16)8);
			bw.Write(this.IsActive);
			if(this.Norm != null)
			{
				bw.Write((Int16)9);
				bw.Write(this.Norm);
			}
			if(this.ParentCode != null)
			{
				bw.Write((Int16)11);
				bw.Write(this.ParentCode);
			}
			if(this.ParentNorm != null)
			{
				bw.Write((Int16)12);
				bw.Write(this.ParentNorm);
			}
			if(this.ParentVersion != null)
			{
				bw.Write((Int16)13);
				bw.Write(this.ParentVersion);
			}
			if(this.Version != null)
			{
				bw.Write((Int16)15);
				bw.Write(this.Version);
			}

			bw.Write((Int16)GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		//-------------------------
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			Int16 fieldToken = br.ReadInt16();
			while (fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldToken == 1)
				{
				 this.ClassCode = br.ReadString();
				 }
				else if (fieldToken == 2)
				{
				 this.Code = br.ReadString();
				 }
				else if (fieldToken == 3)
				{
				 this.DefaultLanguage = br.ReadString();
				 }
				else if (fieldToken == 4)
				{
				 this.Description = (MultiLanguageAttribute<string>)br.ReadString();
				 }
				else if (fieldToken == 5)
				{
				 this.DivisionCode = br.ReadString();
				 }
				else if (fieldToken == 6)
				{
				 this.GroupCode = br.ReadString();
				 }
				else if (fieldToken == 7)
				{
				 this.HtmlCode = (MultiLanguageAttribute<string>)br.ReadString();
				 }
				else if (fieldToken == 8)
				{
				 this.IsActive = br.ReadBoolean();
				 }
				else if (fieldToken == 9)
				{
				 this.Norm = br.ReadString();
				 }
				else if (fieldToken == 11)
				{
				 this.ParentCode = br.ReadString();
				 }
				else if (fieldToken == 12)
				{
				 this.ParentNorm = br.ReadString();
				 }
				else if (fieldToken == 13)
				{
				 this.ParentVersion = br.ReadString();
				 }
				else if (fieldToken == 15)
				{
				 this.Version = br.ReadString();
				 }

				fieldToken = br.ReadInt16();
			}
		}

		#endregion

		#region Xml serialization

		//-------------------------
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "ClassCode") && this.ClassCode != null) 
				writer.WriteAttributeString(attributeName,this.ClassCode.ToString());
			if(String.Equals(fieldName, "Code") && this.Code != null) 
				writer.WriteAttributeString(attributeName,this.Code.ToString());
			if(String.Equals(fieldName, "DefaultLanguage") && this.DefaultLanguage != null) 
				writer.WriteAttributeString(attributeName,this.DefaultLanguage.ToString());
			if(String.Equals(fieldName, "Description") && this.Description != null) 
				writer.WriteAttributeString(attributeName,this.Description.ToString());
			if(String.Equals(fieldName, "DivisionCode") && this.DivisionCode != null) 
				writer.WriteAttributeString(attributeName,this.DivisionCode.ToString());
			if(String.Equals(fieldName, "GroupCode") && this.GroupCode != null) 
				writer.WriteAttributeString(attributeName,this.GroupCode.ToString());
			if(String.Equals(fieldName, "HtmlCode") && this.HtmlCode != null) 
				writer.WriteAttributeString(attributeName,this.HtmlCode.ToString());
			if(String.Equals(fieldName, "IsActive")) 
				writer.WriteAttributeString(attributeName,this.IsActive.ToString());
			if(String.Equals(fieldName, "Norm") && this.Norm != null) 
				writer.WriteAttributeString(attributeName,this.Norm.ToString());
			if(String.Equals(fieldName, "ParentCode") && this.ParentCode != null) 
				writer.WriteAttributeString(attributeName,this.ParentCode.ToString());
			if(String.Equals(fieldName, "ParentNorm") && this.ParentNorm != null) 
				writer.WriteAttributeString(attributeName,this.ParentNorm.ToString());
			if(String.Equals(fieldName, "ParentVersion") && this.ParentVersion != null) 
				writer.WriteAttributeString(attributeName,this.ParentVersion.ToString());
			if(String.Equals(fieldName, "Version") && this.Version != null) 
				writer.WriteAttributeString(attributeName,this.Version.ToString());
		}
		
		//-------------------------
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(String.Equals(fieldName, "ClassCode") && this.ClassCode != null) 
				writer.WriteAttributeString(attributeName,this.ClassCode.ToString());
			if(String.Equals(fieldName, "Code") && this.Code != null) 
				writer.WriteAttributeString(attributeName,this.Code.ToString());
			if(String.Equals(fieldName, "DefaultLanguage") && this.DefaultLanguage != null) 
				writer.WriteAttributeString(attributeName,this.DefaultLanguage.ToString());
			if(String.Equals(fieldName, "Description") && this.Description != null) 
				writer.WriteAttributeString(attributeName,this.Description.ToString());
			if(String.Equals(fieldName, "DivisionCode") && this.DivisionCode != null) 
				writer.WriteAttributeString(attributeName,this.DivisionCode.ToString());
			if(String.Equals(fieldName, "GroupCode") && this.GroupCode != null) 
				writer.WriteAttributeString(attributeName,this.GroupCode.ToString());
			if(String.Equals(fieldName, "HtmlCode") && this.HtmlCode != null) 
				writer.WriteAttributeString(attributeName,this.HtmlCode.ToString());
			if(String.Equals(fieldName, "IsActive")) 
				writer.WriteAttributeString(attributeName,this.IsActive.ToString());
			if(String.Equals(fieldName, "Norm") && this.Norm != null) 
				writer.WriteAttributeString(attributeName,this.Norm.ToString());
			if(String.Equals(fieldName, "ParentCode") && this.ParentCode != null) 
				writer.WriteAttributeString(attributeName,this.ParentCode.ToString());
			if(String.Equals(fieldName, "ParentNorm") && this.ParentNorm != null) 
				writer.WriteAttributeString(attributeName,this.ParentNorm.ToString());
			if(String.Equals(fieldName, "ParentVersion") && this.ParentVersion != null) 
				writer.WriteAttributeString(attributeName,this.ParentVersion.ToString());
			if(String.Equals(fieldName, "Version") && this.Version != null) 
				writer.WriteAttributeString(attributeName,this.Version.ToString());
		}

		//-------------------------
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "ClassCode") && this.ClassCode != null) 
				writer.WriteElementString(elementName,this.ClassCode.ToString());
			if(String.Equals(fieldName, "Code") && this.Code != null) 
				writer.WriteElementString(elementName,this.Code.ToString());
			if(String.Equals(fieldName, "DefaultLanguage") && this.DefaultLanguage != null) 
				writer.WriteElementString(elementName,this.DefaultLanguage.ToString());
			if(String.Equals(fieldName, "Description") && this.Description != null) 
				writer.WriteElementString(elementName,this.Description.ToString());
			if(String.Equals(fieldName, "DivisionCode") && this.DivisionCode != null) 
				writer.WriteElementString(elementName,this.DivisionCode.ToString());
			if(String.Equals(fieldName, "GroupCode") && this.GroupCode != null) 
				writer.WriteElementString(elementName,this.GroupCode.ToString());
			if(String.Equals(fieldName, "HtmlCode") && this.HtmlCode != null) 
				writer.WriteElementString(elementName,this.HtmlCode.ToString());
			if(String.Equals(fieldName, "IsActive")) 
				writer.WriteElementString(elementName,this.IsActive.ToString());
			if(String.Equals(fieldName, "Norm") && this.Norm != null) 
				writer.WriteElementString(elementName,this.Norm.ToString());
			if(String.Equals(fieldName, "ParentCode") && this.ParentCode != null) 
				writer.WriteElementString(elementName,this.ParentCode.ToString());
			if(String.Equals(fieldName, "ParentNorm") && this.ParentNorm != null) 
				writer.WriteElementString(elementName,this.ParentNorm.ToString());
			if(String.Equals(fieldName, "ParentVersion") && this.ParentVersion != null) 
				writer.WriteElementString(elementName,this.ParentVersion.ToString());
			if(String.Equals(fieldName, "Version") && this.Version != null) 
				writer.WriteElementString(elementName,this.Version.ToString());
		}
		
		//-------------------------
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(String.Equals(fieldName, "ClassCode") && this.ClassCode != null) 
				writer.WriteElementString(elementName,this.ClassCode.ToString());
			if(String.Equals(fieldName, "Code") && this.Code != null) 
				writer.WriteElementString(elementName,this.Code.ToString());
			if(String.Equals(fieldName, "DefaultLanguage") && this.DefaultLanguage != null) 
				writer.WriteElementString(elementName,this.DefaultLanguage.ToString());
			if(String.Equals(fieldName, "Description") && this.Description != null) 
				writer.WriteElementString(elementName,this.Description.ToString());
			if(String.Equals(fieldName, "DivisionCode") && this.DivisionCode != null) 
				writer.WriteElementString(elementName,this.DivisionCode.ToString());
			if(String.Equals(fieldName, "GroupCode") && this.GroupCode != null) 
				writer.WriteElementString(elementName,this.GroupCode.ToString());
			if(String.Equals(fieldName, "HtmlCode") && this.HtmlCode != null) 
				writer.WriteElementString(elementName,this.HtmlCode.ToString());
			if(String.Equals(fieldName, "IsActive")) 
				writer.WriteElementString(elementName,this.IsActive.ToString());
			if(String.Equals(fieldName, "Norm") && this.Norm != null) 
				writer.WriteElementString(elementName,this.Norm.ToString());
			if(String.Equals(fieldName, "ParentCode") && this.ParentCode != null) 
				writer.WriteElementString(elementName,this.ParentCode.ToString());
			if(String.Equals(fieldName, "ParentNorm") && this.ParentNorm != null) 
				writer.WriteElementString(elementName,this.ParentNorm.ToString());
			if(String.Equals(fieldName, "ParentVersion") && this.ParentVersion != null) 
				writer.WriteElementString(elementName,this.ParentVersion.ToString());
			if(String.Equals(fieldName, "Version") && this.Version != null) 
				writer.WriteElementString(elementName,this.Version.ToString());
		}

		//-------------------------
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(String.Equals(fieldName, "ClassCode"))
			{
				reader.Read();
				this.ClassCode = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "Code"))
			{
				reader.Read();
				this.Code = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "DefaultLanguage"))
			{
				reader.Read();
				this.DefaultLanguage = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "Description"))
			{
				reader.Read();
				this.Description = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "DivisionCode"))
			{
				reader.Read();
				this.DivisionCode = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "GroupCode"))
			{
				reader.Read();
				this.GroupCode = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "HtmlCode"))
			{
				reader.Read();
				this.HtmlCode = (MultiLanguageAttribute<string>)reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "IsActive"))
			{
				reader.Read();
				this.IsActive = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			if(String.Equals(fieldName, "Norm"))
			{
				reader.Read();
				this.Norm = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "ParentCode"))
			{
				reader.Read();
				this.ParentCode = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "ParentNorm"))
			{
				reader.Read();
				this.ParentNorm = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "ParentVersion"))
			{
				reader.Read();
				this.ParentVersion = reader.Value;
				reader.Read();
			}
			if(String.Equals(fieldName, "Version"))
			{
				reader.Read();
				this.Version = reader.Value;
				reader.Read();
			}
		}

	
		//-------------------------

		#endregion

		#region Setter methods

		//-------------------------
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ClassCode")) 
			{
			 this._ClassCode = fieldValue;
			}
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
			if (string.Equals(fieldName, "DivisionCode")) 
			{
			 this._DivisionCode = fieldValue;
			}
			if (string.Equals(fieldName, "GroupCode")) 
			{
			 this._GroupCode = fieldValue;
			}
			if (string.Equals(fieldName, "HtmlCode")) 
			{
			 this._HtmlCode = (MultiLanguageAttribute<string>)fieldValue;
			}
			if (string.Equals(fieldName, "IsActive")) 
			{
			 this._IsActive = Convert.ToBoolean(fieldValue);
			}
			if (string.Equals(fieldName, "Norm")) 
			{
			 this._Norm = fieldValue;
			}
			if (string.Equals(fieldName, "ParentCode")) 
			{
			 this._ParentCode = fieldValue;
			}
			if (string.Equals(fieldName, "ParentNorm")) 
			{
			 this._ParentNorm = fieldValue;
			}
			if (string.Equals(fieldName, "ParentVersion")) 
			{
			 this._ParentVersion = fieldValue;
			}
			if (string.Equals(fieldName, "Version")) 
			{
			 this._Version = fieldValue;
			}
		}

		
		//-------------------------
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{ 
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));

		}

		#endregion

		#region GetAggregationScheme

		//-------------------------
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result= new List<AggregationPropertyInformation>();
		
			return result;
		}

		#endregion

		#region Children

	
        //-------------------------
        public override void MarkCompositionsNew(bool deep)
        {
						
			
		} 

		#endregion

		#region XmlSerializationConfig

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var xmlConfig = new XmlSerializationConfig();
						var accessAttribute = new AttributeXmlSerializationConfig();
						var accessElement= new ElementXmlSerializationConfig();
	
						xmlConfig.AddFieldSerialization("Id", accessAttribute);
						xmlConfig.AddFieldSerialization("VersionNumber", accessAttribute);
		
						xmlConfig.AddFieldSerialization("ClassCode", accessAttribute);
				
						xmlConfig.AddFieldSerialization("Code", accessAttribute);
				
						xmlConfig.AddFieldSerialization("DefaultLanguage", accessAttribute);
				
						xmlConfig.AddFieldSerialization("Description", accessAttribute);
				
						xmlConfig.AddFieldSerialization("DivisionCode", accessAttribute);
				
						xmlConfig.AddFieldSerialization("GroupCode", accessAttribute);
				
						xmlConfig.AddFieldSerialization("HtmlCode", accessAttribute);
				
						xmlConfig.AddFieldSerialization("IsActive", accessAttribute);
				
						xmlConfig.AddFieldSerialization("Norm", accessAttribute);
				
						xmlConfig.AddFieldSerialization("ParentCode", accessAttribute);
				
						xmlConfig.AddFieldSerialization("ParentNorm", accessAttribute);
				
						xmlConfig.AddFieldSerialization("ParentVersion", accessAttribute);
				
						xmlConfig.AddFieldSerialization("Version", accessAttribute);
				
						_defaultXmlConfig = xmlConfig;
					}
				}
			}

			return _defaultXmlConfig;
		}
		#endregion

		#region Compare & CompareTo logic

		//-------------------------
		public override bool Equals(object other)
		{
			if (other is IndustrialClassificationRefData)
			{
				return Equals((IndustrialClassificationRefData)other, null);
			}
			return false;
		}

		//-------------------------
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		//-------------------------
		public bool Equals(IndustrialClassificationRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		//-------------------------
		public bool Equals(IndustrialClassificationRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool eq = true;

			if (compareHandler == null || compareHandler(this, other))
			{
			
				if (other == null)
				{
					eq = false;
 				}
				else
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    if (compareOptions != null)
                    {
                        var forceCompareAll = compareOptions.CompareAllValues;
                    }
   
					// compare the values
					if (eq && (compareOptions == null || compareOptions.ShouldCompare("ClassCode")))
					{
						if (other.ClassCode == null && this.ClassCode == null)
							eq = true;
						else if (this.ClassCode != null && other.ClassCode != null)
							eq = this.ClassCode.Equals(other.ClassCode);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("Code")))
					{
						if (other.Code == null && this.Code == null)
							eq = true;
						else if (this.Code != null && other.Code != null)
							eq = this.Code.Equals(other.Code);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("DefaultLanguage")))
					{
						if (other.DefaultLanguage == null && this.DefaultLanguage == null)
							eq = true;
						else if (this.DefaultLanguage != null && other.DefaultLanguage != null)
							eq = this.DefaultLanguage.Equals(other.DefaultLanguage);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("Description")))
					{
						if (other.Description == null && this.Description == null)
							eq = true;
						else if (this.Description != null && other.Description != null)
							eq = this.Description.Equals(other.Description);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("DivisionCode")))
					{
						if (other.DivisionCode == null && this.DivisionCode == null)
							eq = true;
						else if (this.DivisionCode != null && other.DivisionCode != null)
							eq = this.DivisionCode.Equals(other.DivisionCode);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("GroupCode")))
					{
						if (other.GroupCode == null && this.GroupCode == null)
							eq = true;
						else if (this.GroupCode != null && other.GroupCode != null)
							eq = this.GroupCode.Equals(other.GroupCode);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("HtmlCode")))
					{
						if (other.HtmlCode == null && this.HtmlCode == null)
							eq = true;
						else if (this.HtmlCode != null && other.HtmlCode != null)
							eq = this.HtmlCode.Equals(other.HtmlCode);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("IsActive")))
					{
						eq = this.IsActive.Equals(other.IsActive);
                    }

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("Norm")))
					{
						if (other.Norm == null && this.Norm == null)
							eq = true;
						else if (this.Norm != null && other.Norm != null)
							eq = this.Norm.Equals(other.Norm);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("Parent")))
					{
						if (other.Parent == null && this.Parent == null)
							eq = true;
						else if (this.Parent != null && other.Parent != null)
							eq = this.Parent.Equals(other.Parent);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("ParentCode")))
					{
						if (other.ParentCode == null && this.ParentCode == null)
							eq = true;
						else if (this.ParentCode != null && other.ParentCode != null)
							eq = this.ParentCode.Equals(other.ParentCode);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("ParentNorm")))
					{
						if (other.ParentNorm == null && this.ParentNorm == null)
							eq = true;
						else if (this.ParentNorm != null && other.ParentNorm != null)
							eq = this.ParentNorm.Equals(other.ParentNorm);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("ParentVersion")))
					{
						if (other.ParentVersion == null && this.ParentVersion == null)
							eq = true;
						else if (this.ParentVersion != null && other.ParentVersion != null)
							eq = this.ParentVersion.Equals(other.ParentVersion);
						else
							eq = false;
					}

					if (eq && (compareOptions == null || compareOptions.ShouldCompare("Version")))
					{
						if (other.Version == null && this.Version == null)
							eq = true;
						else if (this.Version != null && other.Version != null)
							eq = this.Version.Equals(other.Version);
						else
							eq = false;
					}

				}
			}

			return eq;
		}

		#endregion

		#region Special methods

		//-------------------------
		public override Repository GetRepository()
		{
			return Repository;
		}

		//-------------------------
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			IndustrialClassificationRefData testEntity = (IndustrialClassificationRefData)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				
				foreach (var propertyName in this.DirtyProperties)
				{
					switch (propertyName)
					{
						case "ClassCode":
							if (!object.Equals(GetPersistenceValue("ClassCode"), testEntity.ClassCode))
							{
								return false; 
							}	
							break;
						case "Code":
							if (!object.Equals(GetPersistenceValue("Code"), testEntity.Code))
							{
								return false; 
							}	
							break;
						case "DefaultLanguage":
							if (!object.Equals(GetPersistenceValue("DefaultLanguage"), testEntity.DefaultLanguage))
							{
								return false; 
							}	
							break;
						case "Description":
							if (!object.Equals(GetPersistenceValue("Description"), testEntity.Description))
							{
								return false; 
							}	
							break;
						case "DivisionCode":
							if (!object.Equals(GetPersistenceValue("DivisionCode"), testEntity.DivisionCode))
							{
								return false; 
							}	
							break;
						case "GroupCode":
							if (!object.Equals(GetPersistenceValue("GroupCode"), testEntity.GroupCode))
							{
								return false; 
							}	
							break;
						case "HtmlCode":
							if (!object.Equals(GetPersistenceValue("HtmlCode"), testEntity.HtmlCode))
							{
								return false; 
							}	
							break;
						case "IsActive":
							if (!object.Equals(GetPersistenceValue("IsActive"), testEntity.IsActive))
							{
								return false; 
							}	
							break;
						case "Norm":
							if (!object.Equals(GetPersistenceValue("Norm"), testEntity.Norm))
							{
								return false; 
							}	
							break;
						case "Parent":
							if (!object.Equals(GetPersistenceValue("Parent"), testEntity.Parent))
							{
								return false; 
							}	
							break;
						case "ParentCode":
							if (!object.Equals(GetPersistenceValue("ParentCode"), testEntity.ParentCode))
							{
								return false; 
							}	
							break;
						case "ParentNorm":
							if (!object.Equals(GetPersistenceValue("ParentNorm"), testEntity.ParentNorm))
							{
								return false; 
							}	
							break;
						case "ParentVersion":
							if (!object.Equals(GetPersistenceValue("ParentVersion"), testEntity.ParentVersion))
							{
								return false; 
							}	
							break;
						case "Version":
							if (!object.Equals(GetPersistenceValue("Version"), testEntity.Version))
							{
								return false; 
							}	
							break;
					}
				}
			}

			return true;
		}

		//-------------------------
		public override void MergeVersions(BaseEntity entity)
		{
			IndustrialClassificationRefData testEntity = (IndustrialClassificationRefData)entity;

			if (!IsDirtyProperty("ClassCode")) ClassCode = testEntity.ClassCode;
			if (!IsDirtyProperty("Code")) Code = testEntity.Code;
			if (!IsDirtyProperty("DefaultLanguage")) DefaultLanguage = testEntity.DefaultLanguage;
			if (!IsDirtyProperty("Description")) Description = testEntity.Description;
			if (!IsDirtyProperty("DivisionCode")) DivisionCode = testEntity.DivisionCode;
			if (!IsDirtyProperty("GroupCode")) GroupCode = testEntity.GroupCode;
			if (!IsDirtyProperty("HtmlCode")) HtmlCode = testEntity.HtmlCode;
			if (!IsDirtyProperty("IsActive")) IsActive = testEntity.IsActive;
			if (!IsDirtyProperty("Norm")) Norm = testEntity.Norm;
			if (!IsDirtyProperty("Parent")) Parent = testEntity.Parent;
			if (!IsDirtyProperty("ParentCode")) ParentCode = testEntity.ParentCode;
			if (!IsDirtyProperty("ParentNorm")) ParentNorm = testEntity.ParentNorm;
			if (!IsDirtyProperty("ParentVersion")) ParentVersion = testEntity.ParentVersion;
			if (!IsDirtyProperty("Version")) Version = testEntity.Version;

			this.VersionNumber = ((BaseEntity)entity).VersionNumber;
		}

		//-------------------------
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion

		#region IDataObject

		//-------------------------
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("ClassCode")))
			_ClassCode = GetString(dr, "ClassCode");
			if(!dr.IsDBNull(dr.GetOrdinal("Code")))
			_Code = GetString(dr, "Code");
			if(!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
			_DefaultLanguage = GetString(dr, "DefaultLanguage");
			if(!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
			_Description = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));

			}
			if(!dr.IsDBNull(dr.GetOrdinal("DivisionCode")))
			_DivisionCode = GetString(dr, "DivisionCode");
			if(!dr.IsDBNull(dr.GetOrdinal("GroupCode")))
			_GroupCode = GetString(dr, "GroupCode");
			if(!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
			{
			_HtmlCode = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));

			}
			if(!dr.IsDBNull(dr.GetOrdinal("IsActive")))
			_IsActive = GetBoolean(dr, "IsActive");
			if(!dr.IsDBNull(dr.GetOrdinal("Norm")))
			_Norm = GetString(dr, "Norm");
			if(!dr.IsDBNull(dr.GetOrdinal("ParentCode")))
			_ParentCode = GetString(dr, "ParentCode");
			if(!dr.IsDBNull(dr.GetOrdinal("ParentNorm")))
			_ParentNorm = GetString(dr, "ParentNorm");
			if(!dr.IsDBNull(dr.GetOrdinal("ParentVersion")))
			_ParentVersion = GetString(dr, "ParentVersion");
			if(!dr.IsDBNull(dr.GetOrdinal("Version")))
			_Version = GetString(dr, "Version");
		}

		#endregion

		#region Searchable

		//-------------------------
		//-------------------------
		public static bool IsIndexable
		{
			get { return false; }
		}

		#endregion

		#region Validations

		//-------------------------
        public virtual void Validate()
        {
        }

		#endregion

	}
}
