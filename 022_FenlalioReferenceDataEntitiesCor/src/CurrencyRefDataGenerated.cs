namespace Fenlalio.ReferenceData.Entities.Core
{
	using System;
	using Fenlalio.CommonLibrary.Attributes;
	using System.Data;
	using System.Data.Common;

	
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;

	using System.Security;

	using System.Transactions;
	
	using System.Xml;

	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.Validation;
	using Fenlalio.CommonLibrary.Messages;

	/// <summary>
	/// This is the generated class that represents Entity <c>CurrencyRefData</c>.
	/// </summary>
    /// <remarks>
    /// This is a generated class.
    /// </remarks>
	[Serializable]
	[BaseEntityMetaData(TypeCode = -1131442462, XmlElementName = "Fenlalio.ReferenceData.Entities.Core.CurrencyRefData")]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CurrencyRefDataGenerated : BaseReferenceDataEntity
	{
		#region static class members

		private static object _xmlConfigLockObj = new object();
		// Tells how to serialize this class to XML.
		private static XmlSerializationConfig _defaultXmlConfig = null;

		#endregion
	
		#region static constants

		/// <summary>
		/// Name of entity class.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.CurrencyRefData";

		/// <summary>
		/// Name of entity.
		/// </summary>
		public const string ENTITY_NAME = "CurrencyRefData";

		#endregion

		#region class members

		// These are the instances of the private member variables.

		private string _NumericCode;
		private short? _NumberOfDecimalDigits;
		private bool? _IsRepeated;
		private MultiLanguageAttribute<string> _Description;
		private string _Code;
		private bool _IsActive;
		private MultiLanguageAttribute<string> _HtmlCode;
		private string _Version;
		private string _Norm;
		private MultiLanguageAttribute<string> _Resources;
		private string _DefaultLanguage;
    
		#endregion

		#region entity info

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

		#region public properties

		///<value>
		///The value represents the actual database representation of CurrencyRefData.NumericCode and is of type string/varchar.
		///</value>
		public virtual string NumericCode
		{
			get
			{
				return _NumericCode;
			}
			
			set
			{
				if (!CompareProperty(_NumericCode, value))
				{
					AddPersistenceValue("NumericCode",_NumericCode);
					_NumericCode = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.NumberOfDecimalDigits and is of type smallint(short).
		///</value>
		public virtual short? NumberOfDecimalDigits
		{
			get
			{
				return _NumberOfDecimalDigits;
			}
			
			set
			{
				if (!CompareProperty(_NumberOfDecimalDigits, value))
				{
					AddPersistenceValue("NumberOfDecimalDigits",_NumberOfDecimalDigits);
					_NumberOfDecimalDigits = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.IsRepeated and is of type bit(bool).
		///</value>
		public virtual bool? IsRepeated
		{
			get
			{
				return _IsRepeated;
			}
			
			set
			{
				if (!CompareProperty(_IsRepeated, value))
				{
					AddPersistenceValue("IsRepeated",_IsRepeated);
					_IsRepeated = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.Description and is of type nvarchar(string).
		///</value>
		public virtual MultiLanguageAttribute<string> Description
		{
			get
			{

                if (!IsNew && _Description != null && !_Description.HasValues)
                {
                    _Description.Values = Repository.LoadResources( (CurrencyRefData) this, "Description");

					_Description.BecameDirty += delegate(object o , EventArgs e)
					{
						AddPersistenceValue( "Description",_Description);
					};
				}
				return _Description;
			}
			set
			{
				if ( ! CompareProperty( _Description,value))
				{

					if (value == null || _Description == null && value != null)
						AddPersistenceValue( "Description",_Description);
					else
					{
						AddPersistenceValue( "Description",_Description);
						value.BecameDirty += delegate(object o, EventArgs e)
						{
							AddPersistenceValue( "Description",_Description);
						};
					}
					_Description = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.Code and is of type nvarchar(50).
		///</value>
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
					AddPersistenceValue("Code",_Code);
					_Code = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.IsActive and is of type bit(bool).
		///</value>
		public virtual bool IsActive
		{
			get
			{
				return _IsActive;
			}
			
			set
			{
				if (!CompareProperty(_IsActive, value))
				{
					AddPersistenceValue("IsActive",_IsActive);
					_IsActive = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.HtmlCode and is of type nvarchar(string).
		///</value>
		public virtual MultiLanguageAttribute<string> HtmlCode
		{
			get
			{

                if (!IsNew && _HtmlCode != null && !_HtmlCode.HasValues)
                {
                    _HtmlCode.Values = Repository.LoadResources( (CurrencyRefData) this, "HtmlCode");

					_HtmlCode.BecameDirty += delegate(object o , EventArgs e)
					{
						AddPersistenceValue( "HtmlCode",_HtmlCode);
					};
				}
				return _HtmlCode;
			}
			set
			{
				if ( ! CompareProperty( _HtmlCode,value))
				{

					if (value == null || _HtmlCode == null && value != null)
						AddPersistenceValue( "HtmlCode",_HtmlCode);
					else
					{
						AddPersistenceValue( "HtmlCode",_HtmlCode);
						value.BecameDirty += delegate(object o, EventArgs e)
						{
							AddPersistenceValue( "HtmlCode",_HtmlCode);
						};
					}
					_HtmlCode = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.Version and is of type nvarchar(50).
		///</value>
		public virtual string Version
		{
			get
			{
				return _Version;
			}
			
			set
			{
				if (!CompareProperty(_Version, value))
				{
					AddPersistenceValue("Version",_Version);
					_Version = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.Norm and is of type nvarchar(50).
		///</value>
		public virtual string Norm
		{
			get
			{
				return _Norm;
			}
			
			set
			{
				if (!CompareProperty(_Norm, value))
				{
					AddPersistenceValue("Norm",_Norm);
					_Norm = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.Resources and is of type nvarchar(string).
		///</value>
		public virtual MultiLanguageAttribute<string> Resources
		{
			get
			{

                if (!IsNew && _Resources != null && !_Resources.HasValues)
                {
                    _Resources.Values = Repository.LoadResources( (CurrencyRefData) this, "Resources");

					_Resources.BecameDirty += delegate(object o , EventArgs e)
					{
						AddPersistenceValue( "Resources",_Resources);
					};
				}
				return _Resources;
			}
			set
			{
				if ( ! CompareProperty( _Resources,value))
				{

					if (value == null || _Resources == null && value != null)
						AddPersistenceValue( "Resources",_Resources);
					else
					{
						AddPersistenceValue( "Resources",_Resources);
						value.BecameDirty += delegate(object o, EventArgs e)
						{
							AddPersistenceValue( "Resources",_Resources);
						};
					}
					_Resources = value;
				}
			}
		}
		///<value>
		///The value represents the actual database representation of CurrencyRefData.DefaultLanguage and is of type nvarchar(50).
		///</value>
		public virtual string DefaultLanguage
		{
			get
			{
				return _DefaultLanguage;
			}
			
			set
			{
				if (!CompareProperty(_DefaultLanguage, value))
				{
					AddPersistenceValue("DefaultLanguage",_DefaultLanguage);
					_DefaultLanguage = value;
				}
			}
		}
	
		public override  string GetEntityUniqueCode
		{
			get
            {
				return  this.Id.ToString();
			}
		}


		#endregion

		#region Repository bindings

		private static CurrencyRefDataRepository repository = null;

        // set your own repository instance in this property
        private static string dataBaseName = "FenlalioReferenceData";

        /// <summary>
		/// Returns repository for the reference data database.
		///</summary>
		public static CurrencyRefDataRepository Repository
		{
			set
			{
				repository = value;
			}

			get
			{
				if (CurrencyRefDataGenerated.repository == null)
				{
                    lock (typeof(CurrencyRefData))
                    {
                        if (CurrencyRefDataGenerated.repository == null)
                        {
                            CurrencyRefDataRepository newRepository = new CurrencyRefDataRepository(CurrencyRefDataGenerated.dataBaseName);
                            newRepository.Initialize();
                            CurrencyRefDataGenerated.repository = newRepository;
                        }
                    }
				}
				return CurrencyRefDataGenerated.repository;
			}
		}
		
		#endregion

		#region Public members

		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save( (CurrencyRefData) this);
                OnAfterPersist();
                scope.Complete();
			}
		}

		public override  void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((CurrencyRefData) this);
                OnAfterPersist();
                scope.Complete();
            }
		}
		

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual CurrencyRefData Clone(bool markAsNew)
		{
			EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
			return Clone(config);
		}
		
		public virtual CurrencyRefData Clone(EntityCloneConfiguration configuration)
		{
		    CurrencyRefData cloned = new CurrencyRefData();
			
			if (configuration.CleanParents)
			{
				// do not enter endto infinite cycle
				configuration.CleanParents = false;
			}
		
			cloned.Code = Code;
			cloned.DefaultLanguage = DefaultLanguage;
			cloned.Description = Description;
			cloned.HtmlCode = HtmlCode;
			cloned.IsActive = IsActive;
			cloned.IsRepeated = IsRepeated;
			cloned.Norm = Norm;
			cloned.NumberOfDecimalDigits = NumberOfDecimalDigits;
			cloned.NumericCode = NumericCode;
			cloned.Resources = Resources;
			cloned.Version = Version;
		    if (configuration.MarkAsNew)
		    {
		        cloned.MarkNew();
				cloned.Id = BaseEntity.GenerateRandomId();
		    }
				return cloned;
		}
		
		public override Int32 GetSerializationTypeCode()
		{
			return -1131442462;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		#region Serialization methods

		#region Binary serialization methods

		protected override void SerializeFields( BinaryWriter bw)
		{
			if (Code != null)
			{
				bw.Write((Int16) 1);
				bw.Write(Code);
			}
			if (DefaultLanguage != null)
			{
				bw.Write((Int16) 2);
				bw.Write(DefaultLanguage);
			}
			if (Description != null)
			{
				bw.Write((Int16) 3);
				bw.Write((string) Description);
			}
			if (HtmlCode != null)
			{
				bw.Write((Int16) 4);
				bw.Write((string) HtmlCode);
			}
			bw.Write((Int16)5);
			bw.Write(IsActive);
			if (IsRepeated != null)
			{
				bw.Write((Int16) 6);
				bw.Write(IsRepeated.Value);
			}
			if (Norm != null)
			{
				bw.Write((Int16) 7);
				bw.Write(Norm);
			}
			if (NumberOfDecimalDigits != null)
			{
				bw.Write((Int16) 8);
				bw.Write(NumberOfDecimalDigits.Value);
			}
			if (NumericCode != null)
			{
				bw.Write((Int16) 9);
				bw.Write(NumericCode);
			}
			if (Resources != null)
			{
				bw.Write((Int16) 11);
				bw.Write((string) Resources);
			}
			if (Version != null)
			{
				bw.Write((Int16) 12);
				bw.Write(Version);
			}
			bw.Write((Int16)BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary( BinaryReader br)
		{
		    Int16 fieldIndex = br.ReadInt16();
			while (fieldIndex != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN &&
				fieldIndex !=  BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (fieldIndex)
				{

					case (Int16) 0:
				        base.DeserializeFieldsFromBinary(br);
						break;
					case (Int16) 1:
						Code = br.ReadString();
						break;
					case (Int16) 2:
						DefaultLanguage = br.ReadString();
						break;
					case (Int16) 3:
						Description = (MultiLanguageAttribute<string>) br.ReadString();
						break;
					case (Int16) 4:
						HtmlCode = (MultiLanguageAttribute<string>) br.ReadString();
						break;
					case (Int16) 5:
						IsActive =  br.ReadBoolean();
						break;
					case (Int16) 6:
						IsRepeated = br.ReadBoolean();
						break;
					case (Int16) 7:
						Norm = br.ReadString();
						break;
					case (Int16) 8:
						NumberOfDecimalDigits = br.ReadInt16();
						break;
					case (Int16) 9:
						NumericCode = br.ReadString();
						break;
					case (Int16) 11:
						Resources = (MultiLanguageAttribute<string>) br.ReadString();
						break;
					case (Int16) 12:
						Version = br.ReadString();
						break;
				}
				fieldIndex = br.ReadInt16();				
			}
			
			
		}

		#endregion

		#region XML serialization

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
	
			if (string.Equals(fieldName, "Code"))
			{
				if (Code != null)
					writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if (string.Equals(fieldName, "DefaultLanguage"))
			{
				if (DefaultLanguage != null)
					writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
				return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				if (Description != null)
					writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if (string.Equals(fieldName, "HtmlCode"))
			{
				if (HtmlCode != null)
					writer.WriteAttributeString(attributeName, HtmlCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "IsActive"))
			{
					writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			}
			if (string.Equals(fieldName, "IsRepeated"))
			{
				if (IsRepeated !=  null)
					writer.WriteAttributeString(attributeName, IsRepeated.ToString());
				return;
			}
			if (string.Equals(fieldName, "Norm"))
			{
				if (Norm != null)
					writer.WriteAttributeString(attributeName, Norm.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfDecimalDigits"))
			{
				if (NumberOfDecimalDigits !=  null)
					writer.WriteAttributeString(attributeName, _NumberOfDecimalDigits.Value.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumericCode"))
			{
				if (NumericCode != null)
					writer.WriteAttributeString(attributeName, NumericCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "Resources"))
			{
				if (Resources != null)
					writer.WriteAttributeString(attributeName, Resources.ToString());
				return;
			}
			if (string.Equals(fieldName, "Version"))
			{
				if (Version != null)
					writer.WriteAttributeString(attributeName, Version.ToString());
				return;
			}
		}	
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Code"))
			{
				if (Code != null)
				{
					writer.WriteAttributeString(attributeName, Code.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "DefaultLanguage"))
			{
				if (DefaultLanguage != null)
				{
					writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteAttributeString(attributeName, Description.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "HtmlCode"))
			{
				if (HtmlCode != null)
				{
					writer.WriteAttributeString(attributeName, HtmlCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "IsActive"))
			{
					writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			}
			if (string.Equals(fieldName, "IsRepeated"))
			{
				if (IsRepeated !=  null)
				{
					writer.WriteAttributeString(attributeName, IsRepeated.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Norm"))
			{
				if (Norm != null)
				{
					writer.WriteAttributeString(attributeName, Norm.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "NumberOfDecimalDigits"))
			{
				if (NumberOfDecimalDigits !=  null)
				{
					writer.WriteAttributeString(attributeName, _NumberOfDecimalDigits.Value.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "NumericCode"))
			{
				if (NumericCode != null)
				{
					writer.WriteAttributeString(attributeName, NumericCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Resources"))
			{
				if (Resources != null)
				{
					writer.WriteAttributeString(attributeName, Resources.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Version"))
			{
				if (Version != null)
				{
					writer.WriteAttributeString(attributeName, Version.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		    if (string.Equals(fieldName, "Code"))
		    {
		        if (Code != null)
					writer.WriteElementString(elementName, Code.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "DefaultLanguage"))
		    {
		        if (DefaultLanguage != null)
					writer.WriteElementString(elementName, DefaultLanguage.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "Description"))
		    {
		        if (Description != null)
					writer.WriteElementString(elementName, Description.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "HtmlCode"))
		    {
		        if (HtmlCode != null)
					writer.WriteElementString(elementName, HtmlCode.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "IsActive"))
		    {
					writer.WriteElementString(elementName, IsActive.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "IsRepeated"))
		    {
		        if (IsRepeated !=  null)
					writer.WriteElementString(elementName, IsRepeated.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "Norm"))
		    {
		        if (Norm != null)
					writer.WriteElementString(elementName, Norm.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "NumberOfDecimalDigits"))
		    {
		        if (NumberOfDecimalDigits !=  null)
					writer.WriteElementString(elementName, NumberOfDecimalDigits.Value.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "NumericCode"))
		    {
		        if (NumericCode != null)
					writer.WriteElementString(elementName, NumericCode.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "Resources"))
		    {
		        if (Resources != null)
					writer.WriteElementString(elementName, Resources.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "Version"))
		    {
		        if (Version != null)
					writer.WriteElementString(elementName, Version.ToString());
		        return;
		    }
		}

		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		    if (string.Equals(fieldName, "Code"))
		    {
		        if (Code != null)
		        {
					writer.WriteElementString(elementName, Code.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "DefaultLanguage"))
		    {
		        if (DefaultLanguage != null)
		        {
					writer.WriteElementString(elementName, DefaultLanguage.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "Description"))
		    {
		        if (Description != null)
		        {
					writer.WriteElementString(elementName, Description.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "HtmlCode"))
		    {
		        if (HtmlCode != null)
		        {
					writer.WriteElementString(elementName, HtmlCode.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "IsActive"))
		    {
					writer.WriteElementString(elementName, IsActive.ToString());
		        return;
		    }
		    if (string.Equals(fieldName, "IsRepeated"))
		    {
		        if (IsRepeated !=  null)
		        {
					writer.WriteElementString(elementName, IsRepeated.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "Norm"))
		    {
		        if (Norm != null)
		        {
					writer.WriteElementString(elementName, Norm.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "NumberOfDecimalDigits"))
		    {
		        if (NumberOfDecimalDigits !=  null)
		        {
					writer.WriteElementString(elementName, NumberOfDecimalDigits.Value.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "NumericCode"))
		    {
		        if (NumericCode != null)
		        {
					writer.WriteElementString(elementName, NumericCode.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "Resources"))
		    {
		        if (Resources != null)
		        {
					writer.WriteElementString(elementName, Resources.ToString());
		        }
		        return;
		    }
		    if (string.Equals(fieldName, "Version"))
		    {
		        if (Version != null)
		        {
					writer.WriteElementString(elementName, Version.ToString());
		        }
		        return;
		    }
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
		    if (string.Equals(fieldName, "Code"))
		    {
		    	reader.Read();
		    	Code = reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "DefaultLanguage"))
		    {
		    	reader.Read();
		    	DefaultLanguage = reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "Description"))
		    {
		    	reader.Read();
		    	Description = (MultiLanguageAttribute<string>) reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "HtmlCode"))
		    {
		    	reader.Read();
		    	HtmlCode = (MultiLanguageAttribute<string>) reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "IsActive"))
		    {
		    	reader.Read();
		    	IsActive = Convert.ToBoolean(reader.Value);
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "IsRepeated"))
		    {
		    	reader.Read();
		    	IsRepeated = Convert.ToBoolean(reader.Value);
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "Norm"))
		    {
		    	reader.Read();
		    	Norm = reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "NumberOfDecimalDigits"))
		    {
		    	reader.Read();
		    	NumberOfDecimalDigits = Convert.ToInt16(reader.Value);
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "NumericCode"))
		    {
		    	reader.Read();
		    	NumericCode = reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "Resources"))
		    {
		    	reader.Read();
		    	Resources = (MultiLanguageAttribute<string>) reader.Value;
		    	reader.Read();
		        return;
		    }
		    if (string.Equals(fieldName, "Version"))
		    {
		    	reader.Read();
		    	Version = reader.Value;
		    	reader.Read();
		        return;
		    }
		}
		#endregion
		
		#endregion

		// Used for updating entities with primary key generated on the server side.
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Code"))
			{
				_Code = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "DefaultLanguage"))
			{
				_DefaultLanguage = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				_Description = (MultiLanguageAttribute<string>) fieldValue;
				return;
			}
			if (string.Equals(fieldName, "HtmlCode"))
			{
				_HtmlCode = (MultiLanguageAttribute<string>) fieldValue;
				return;
			}
			if (string.Equals(fieldName, "IsActive"))
			{
				_IsActive = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "IsRepeated"))
			{
				_IsRepeated = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);;
				return;
			}
			if (string.Equals(fieldName, "Norm"))
			{
				_Norm = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "NumberOfDecimalDigits"))
			{
				_NumberOfDecimalDigits = fieldValue == null ? (short?)null : Convert.ToInt16(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "NumericCode"))
			{
				_NumericCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Resources"))
			{
				_Resources = (MultiLanguageAttribute<string>) fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Version"))
			{
				_Version = fieldValue;
				return;
			}
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// No Aggregations for this entity.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationPropertiesInfo = new List<AggregationPropertyInformation>();
			
			return aggregationPropertiesInfo;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}
		
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
			    lock(_xmlConfigLockObj)
			    {
					if (_defaultXmlConfig == null)
					{
				        // no other thread entered here in the mean time
						XmlSerializationConfig xml = new XmlSerializationConfig();
			        	
					    // Config for serializing primitive fields as XML attributes.
					    AttributeXmlSerializationConfig attCfg = new AttributeXmlSerializationConfig();                        

					    // Config for serializing primitive fields as XML elements.
					    ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
			        	
						// Add the base fields.
					    xml.AddFieldSerialization("Id", attCfg);
					    xml.AddFieldSerialization("VersionNumber", attCfg);
		        	
						xml.AddFieldSerialization("Code", attCfg);
						xml.AddFieldSerialization("DefaultLanguage", attCfg);
						xml.AddFieldSerialization("Description", attCfg);
						xml.AddFieldSerialization("HtmlCode", attCfg);
						xml.AddFieldSerialization("IsActive", attCfg);
						xml.AddFieldSerialization("IsRepeated", attCfg);
						xml.AddFieldSerialization("Norm", attCfg);
						xml.AddFieldSerialization("NumberOfDecimalDigits", attCfg);
						xml.AddFieldSerialization("NumericCode", attCfg);
						xml.AddFieldSerialization("Resources", attCfg);
						xml.AddFieldSerialization("Version", attCfg);				   				

					    _defaultXmlConfig = xml;
					}
				}
			}
			
			return _defaultXmlConfig;
		}



		public override bool Equals(object other)
		{
			if (other is CurrencyRefData)
				return Equals((CurrencyRefData) other, null);
			
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		} 

		#endregion



		public bool Equals(CurrencyRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(CurrencyRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{

		    bool result = true;
		    if (compareHandler == null || compareHandler(this, other))
		    {
			    if (other != null)
			    {
					BaseEntityComparisonOptions options = compareOptionsList==null?null:compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAll = options==null || options.CompareAllValues;
						if (result)
						{
							if (options == null || options.ShouldCompare("Code"))
															if (other.Code == null && Code == null)
								{
									result = true;
								}
							else if (Code != null && other.Code != null)
								result = (Code.Equals(other.Code));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("DefaultLanguage"))
															if (other.DefaultLanguage == null && DefaultLanguage == null)
								{
									result = true;
								}
							else if (DefaultLanguage != null && other.DefaultLanguage != null)
								result = (DefaultLanguage.Equals(other.DefaultLanguage));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("Description"))
															if (other.Description == null && Description == null)
								{
									result = true;
								}
							else if (Description != null && other.Description != null)
								result = (Description.Equals(other.Description));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("HtmlCode"))
															if (other.HtmlCode == null && HtmlCode == null)
								{
									result = true;
								}
							else if (HtmlCode != null && other.HtmlCode != null)
								result = (HtmlCode.Equals(other.HtmlCode));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("IsActive"))
															result = (IsActive.Equals(other.IsActive));
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("IsRepeated"))
															if (!other.IsRepeated.HasValue && !IsRepeated.HasValue)
								{
									result = true;
								}
							else if (IsRepeated.HasValue && other.IsRepeated.HasValue)
								result = (IsRepeated.Equals(other.IsRepeated));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("Norm"))
															if (other.Norm == null && Norm == null)
								{
									result = true;
								}
							else if (Norm != null && other.Norm != null)
								result = (Norm.Equals(other.Norm));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("NumberOfDecimalDigits"))
															if (!other.NumberOfDecimalDigits.HasValue && !NumberOfDecimalDigits.HasValue)
								{
									result = true;
								}
							else if (NumberOfDecimalDigits.HasValue && other.NumberOfDecimalDigits.HasValue)
								result = (NumberOfDecimalDigits.Equals(other.NumberOfDecimalDigits));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("NumericCode"))
															if (other.NumericCode == null && NumericCode == null)
								{
									result = true;
								}
							else if (NumericCode != null && other.NumericCode != null)
								result = (NumericCode.Equals(other.NumericCode));
							else
								result = false;
						}
						if(result)
						{
							if(options == null || options.ShouldCompare("Resources"))
															if (other.Resources == null && Resources == null)
								{
									result = true;
								}
							else if (Resources != null && other.Resources != null)
								result = (Resources.Equals(other.Resources));
							else
								result = false;
						}
						if (result)
						{
							if (options == null || options.ShouldCompare("Version"))
															if (other.Version == null && Version == null)
								{
									result = true;
								}
							else if (Version != null && other.Version != null)
								result = (Version.Equals(other.Version));
							else
								result = false;
						}

				}
				else
					result = false;
			}
			return result;
		}

		#region Repository access

		public override Repository GetRepository()
		{
			return CurrencyRefData.Repository;
		}
		
		#endregion

		#region Auto Merging Support Members

		// -------------------------------------------------------------------
		// Auto Merge methods.
		// -------------------------------------------------------------------
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			//CurrencyRefData -- DirtyProperties contains List of properties that are dirty.
			//CurrencyRefData --  entity contains the database version.
			CurrencyRefData databaseVersion = (CurrencyRefData) entity;
			if(DirtyProperties!= null  && DirtyProperties.Count>0)
			{
				foreach (var dirtyProperty in DirtyProperties)
				{
					switch (dirtyProperty)
					{
						case "Code":
							if(!object.Equals(GetPersistenceValue("Code"), databaseVersion.Code))
								return false;
							break;
						case "DefaultLanguage":
							if(!object.Equals(GetPersistenceValue("DefaultLanguage"), databaseVersion.DefaultLanguage))
								return false;
							break;
						case "Description":
							if(!object.Equals(GetPersistenceValue("Description"), databaseVersion.Description))
								return false;
							break;
						case "HtmlCode":
							if(!object.Equals(GetPersistenceValue("HtmlCode"), databaseVersion.HtmlCode))
								return false;
							break;
						case "IsActive":
							if(!object.Equals(GetPersistenceValue("IsActive"), databaseVersion.IsActive))
								return false;
							break;
						case "IsRepeated":
							if(!object.Equals(GetPersistenceValue("IsRepeated"), databaseVersion.IsRepeated))
								return false;
							break;
						case "Norm":
							if(!object.Equals(GetPersistenceValue("Norm"), databaseVersion.Norm))
								return false;
							break;
						case "NumberOfDecimalDigits":
							if(!object.Equals(GetPersistenceValue("NumberOfDecimalDigits"), databaseVersion.NumberOfDecimalDigits))
								return false;
							break;
						case "NumericCode":
							if(!object.Equals(GetPersistenceValue("NumericCode"), databaseVersion.NumericCode))
								return false;
							break;
						case "Resources":
							if(!object.Equals(GetPersistenceValue("Resources"), databaseVersion.Resources))
								return false;
							break;
						case "Version":
							if(!object.Equals(GetPersistenceValue("Version"), databaseVersion.Version))
								return false;
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			//CurrencyRefData(current in memory) -- DirtyProperties contains List of properties that are dirty.
			//CurrencyRefData -- entity contains the database version.
			// We will keep the updates and take the other properties from the database version.
			CurrencyRefData databaseVersion = (CurrencyRefData) entity;
            if (!IsDirtyProperty("Code")) Code = databaseVersion.Code;
 			if (!IsDirtyProperty("DefaultLanguage")) DefaultLanguage = databaseVersion.DefaultLanguage;
 			if (!IsDirtyProperty("Description")) Description = databaseVersion.Description;
 			if (!IsDirtyProperty("HtmlCode")) HtmlCode = databaseVersion.HtmlCode;
 			if (!IsDirtyProperty("IsActive")) IsActive = databaseVersion.IsActive;
 			if (!IsDirtyProperty("IsRepeated")) IsRepeated = databaseVersion.IsRepeated;
 			if (!IsDirtyProperty("Norm")) Norm = databaseVersion.Norm;
 			if (!IsDirtyProperty("NumberOfDecimalDigits")) NumberOfDecimalDigits = databaseVersion.NumberOfDecimalDigits;
 			if (!IsDirtyProperty("NumericCode")) NumericCode = databaseVersion.NumericCode;
 			if (!IsDirtyProperty("Resources")) Resources = databaseVersion.Resources;
 			if (!IsDirtyProperty("Version")) Version = databaseVersion.Version;
		    VersionNumber = databaseVersion.VersionNumber;
		}
		#endregion

		#region Generated Auditing

		protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        
		#endregion
		#region Implementation

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
						
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				_Code = GetString(dr, "Code");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
			{
				_DefaultLanguage = GetString(dr, "DefaultLanguage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				_Description = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
			{
				_HtmlCode = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
			{
				_IsActive = GetBoolean(dr, "IsActive");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsRepeated")))
			{
				_IsRepeated = GetBoolean(dr, "IsRepeated");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("NumberOfDecimalDigits")))
			{
				_NumberOfDecimalDigits = GetInt16(dr, "NumberOfDecimalDigits");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("NumericCode")))
			{
				_NumericCode = GetString(dr, "NumericCode");
			}
		}

        #endregion

		public new static bool IsIndexable
		{
			get
			{
				return false;
			}
		}

		public virtual void Validate()
		{
			if (BaseValidationContext.Current.Nodes.Contains("Code"))
			{
				if ((Code == null)) { BaseValidationContext.Current.AddValidationMessage( "Code", new ValidationMessage() { Text="Code is required.", MessageType=MessageType.Error});}
			}
			if (BaseValidationContext.Current.Nodes.Contains("NumericCode"))
			{
				if ((NumericCode == null)) { BaseValidationContext.Current.AddValidationMessage( "NumericCode", new ValidationMessage() { Text="NumericCode is required.", MessageType=MessageType.Error});}
			}
			if (BaseValidationContext.Current.Nodes.Contains("NumberOfDecimalDigits"))
			{
				if (!((int?)NumberOfDecimalDigits != null)) { BaseValidationContext.Current.AddValidationMessage( "NumberOfDecimalDigits", new ValidationMessage() { Text="NumberOfDecimalDigits is required.", MessageType=MessageType.Error});}
			}
			if (BaseValidationContext.Current.Nodes.Contains("Description"))
			{
				if ((Description == null)) { BaseValidationContext.Current.AddValidationMessage( "Description", new ValidationMessage() { Text="Description is required.", MessageType=MessageType.Error});}
			}
			if (BaseValidationContext.Current.Nodes.Contains("HtmlCode"))
			{
				if ((HtmlCode == null)) { BaseValidationContext.Current.AddValidationMessage( "HtmlCode", new ValidationMessage() { Text="HtmlCode is required.", MessageType=MessageType.Error});}
			}
		}
		
		#region Constructors

		/// <summary>
		/// Normal Constructor
		/// </summary>
		protected CurrencyRefDataGenerated()
		{
		}
		#endregion
	}

}
