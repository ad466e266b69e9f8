using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.CodeDom.Compiler;

using System.Transactions;
using AlneDex.Archive.Client;
using Microsoft.SqlServer.Server;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
	/// <summary>
	///  The base CertificatesField code generated entity - should not be modified!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1643947225,
		XmlElementName = "Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField")]
	public abstract partial class CertificatesFieldGenerated : BaseEntity
	{
		private static object _xmlConfigLockObj = new object();
		private  static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "FenlalioCommunity";
		

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Tsaproxy.CertificatesField";
		
		public const string ENTITY_NAME = "CertificatesField";
		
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



		#region Properties
		
		private string _Value = 
			
					null;

		public virtual string Value     
		{
			get
			{
				return _Value;
			}
			set
			{
				if (!CompareProperty(_Value, value))
				{
						AddPersistenceValue("Value", _Value);
					_Value = value;
				}
				
			}
		}

		
		#endregion

		
		#region "GetEntityUniqueCode"
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		#endregion

		

		#region Repository
		private static CertificatesFieldRepository repository;

		public static CertificatesFieldRepository Repository
		{
			get
			{
    			if (repository == null)
					lock (typeof(CertificatesField))
					{
					    if (repository == null)
					    {
					     	CertificatesFieldRepository newRepository = new CertificatesFieldRepository(dataBaseName);
					    	newRepository.Initialize();
					    	repository = newRepository;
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

       	#region Persistance / Misc Methods
        public override void Persist()
        {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CertificatesField)this);
				OnAfterPersist();
				ts.Complete();
			}
        }


        public override void Delete()
        {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CertificatesField)this);
				OnAfterPersist();
				ts.Complete();
			}
        }

        public override object Clone()
        {
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
			
        }
        
        public virtual CertificatesField Clone(bool markAsNew)
        {
        	return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }
        
        public virtual CertificatesField Clone(EntityCloneConfiguration configuration)
        {
            CertificatesField obj = new CertificatesField();
            
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

            obj.Id = this.Id;
            obj.Value = this.Value;
            obj.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				obj.MarkNew();
				obj.Id = GenerateRandomId();
			}

            return obj;
        }

		public override int GetSerializationTypeCode()
		{
			return -1643947225;
		} 
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
        #endregion
 
        #region Serialization 

		#region Binary
        protected override void SerializeFields(BinaryWriter bw)
        { 
			if (Value != null)
			{
				bw.Write((Int16)11); 
				bw.Write(Value); 
			}

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
			Int16 fieldIndicator = br.ReadInt16();
			while(fieldIndicator != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldIndicator != END_OF_SERIALIZATION_STREAM_TOKEN)
			{ 
				if (fieldIndicator == GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldIndicator == 11)
				{
					Value = br.ReadString(); 
				}

				fieldIndicator = br.ReadInt16();
			}
		}
		#endregion

		#region Xml
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (string.Equals(fieldName, "Value"))
			{
				if (Value != null)
				{
					writer.WriteAttributeString(attributeName, Value.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Value"))
			{
				if (Value != null)
				{
					writer.WriteAttributeString(attributeName, Value.ToString());
				}
			}
		}

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (string.Equals(fieldName, "Value"))
			{
				if (Value != null)
				{
					writer.WriteElementString(elementName, Value.ToString());
				}
			}
		}


        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Value"))
			{
				if (Value != null)
				{
					writer.WriteElementString(elementName, Value.ToString());
				}
			}
		}
		
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			if (string.Equals(fieldName, "Value"))
			{
				reader.Read();
				Value = reader.Value; 
				reader.Read();
			}
		}
		#endregion

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Value"))
			{
				_Value = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();

			return info;
		} 

        #endregion



		public override void MarkCompositionsNew(bool deep)
		{
			
		}
		
		#region Default XML Configuration 

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);

						config.AddFieldSerialization("Value", attributeConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			
			return _defaultXmlConfig;
		}
		
		
		#endregion
		
		#region Compare And Merge

		public override bool Equals(object other)
		{
			return other is CertificatesField &&
				Equals((CertificatesField)other, null);
		}

		public override int GetHashCode()		
		{
			return base.GetHashCode();
		}

		public bool Equals(CertificatesField other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(CertificatesField other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = null;

					if (compareOptionsList != null)
					{
						compareOptions = compareOptionsList.GetOptionsForType(this.GetType());
					}

					bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues);

					if (equals && compareAllValues)
					if (compareOptions == null || compareOptions.ShouldCompare("Id"))
					{
						equals = this.Id.Equals(other.Id);
					}
					if (equals && (compareOptions == null || compareOptions.ShouldCompare("Value")))
					if (other.Value == null && this.Value == null)
					{
					    equals = true;
					}
					else if (this.Value != null && other.Value != null)
					{
					    equals = this.Value.Equals(other.Value);
					}
					else
					{
						equals = false;
					}
				}
				else
				{
					equals = false;
				}
			}

			return equals;
		}
        
        public override Repository GetRepository()
        {
            return Repository;
        }

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			CertificatesField serverObject = (CertificatesField)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string property in DirtyProperties)
				{
					switch (property)
					{
						case "Value":
							if (!object.Equals(GetPersistenceValue("Value"), serverObject.Value)) return false;
							break;
					}
				}
			}

			return true;
		}


		public override void MergeVersions(BaseEntity entity)
		{
			CertificatesField serverObject = (CertificatesField)entity;
			if (!IsDirtyProperty("Value")) Value = serverObject.Value;
			VersionNumber = serverObject.VersionNumber;
		}
		#endregion

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("Value"))) _Value = GetString(dr, "Value");
		}


        #region "Indexing"
        public static bool IsIndexable { get { return false; } }

        #endregion

		#region Validators
		public virtual void Validate()
		{
		}
		#endregion

    }
}
