using System;
using System.Collections.Generic;

using System.Data;
using System.Data.Common;

using System.IO;
using System.Xml;
using System.Transactions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.Translator.Entities.Core
{
	/// <summary>
	/// Collected Generated Class for Entity: HorizontalLanguage.
	/// Generated on: 3/7/2022 2:59:47 PM.
	/// </summary>
	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -947520053, XmlElementName = "Fenlalio.Translator.Entities.Core.HorizontalLanguage")] 
	public abstract class HorizontalLanguageGenerated : BaseEntity
	{

		#region CONSTRUCTORS

		protected HorizontalLanguageGenerated()
		{
		}

		#endregion

		#region CONSTANTS

		public new const string CLASS_NAME = "Fenlalio.Translator.Entities.Core.HorizontalLanguage";
		public new const string ENTITY_NAME = "HorizontalLanguage";

		#endregion

		#region CLASS IMPLEMENTATION
		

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
		#region Code

		private string _Code;
	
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
                    AddPersistenceValue("Code", _Code);
			
					_Code = value;
				}
			}
		}

		#endregion
		#region Name

		private string _Name;
	
		public virtual string Name
		{
			get
			{
				return _Name;
			}

			set
			{
				if (!CompareProperty(_Name, value))
				{
                    AddPersistenceValue("Name", _Name);
			
					_Name = value;
				}
			}
		}

		#endregion
		#region Description

		private string _Description;
	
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
                    AddPersistenceValue("Description", _Description);
			
					_Description = value;
				}
			}
		}

		#endregion
		#region ActivationState

		private Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum _ActivationState;
	
		public virtual Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState
		{
			get
			{
				return _ActivationState;
			}

			set
			{
				if (!CompareProperty(_ActivationState, value))
				{
                    AddPersistenceValue("ActivationState", _ActivationState);
			
					_ActivationState = value;
				}
			}
		}

		#endregion
      #endregion

      

		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}

		#region SPECIAL_CACHE_LOGIC

		
		#region Repository

		private static HorizontalLanguageRepository repository;

		public static HorizontalLanguageRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(HorizontalLanguage))
					{
						if (repository == null)
						{
                            HorizontalLanguageRepository newRepository = new HorizontalLanguageRepository(_DataBaseName);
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

		#endregion

		#region PERSISTENCE

		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((HorizontalLanguage)this);
                OnAfterPersist();
				scope.Complete();
            }
		}

		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((HorizontalLanguage)this);
                OnAfterPersist();
				scope.Complete();
			}
		}

		#endregion

		#region ICloneable Members

		public override object Clone()
		{
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        public virtual HorizontalLanguage Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        
        public virtual HorizontalLanguage Clone(EntityCloneConfiguration configuration)
		{
			HorizontalLanguage retHorizontalLanguage = new HorizontalLanguage();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            retHorizontalLanguage.ActivationState = ActivationState;
            retHorizontalLanguage.Code = Code;
            retHorizontalLanguage.Description = Description;
            retHorizontalLanguage.Id = Id;
            retHorizontalLanguage.Name = Name;
            retHorizontalLanguage.VersionNumber = VersionNumber;

            if (configuration.MarkAsNew)
            {
                retHorizontalLanguage.MarkNew();
                retHorizontalLanguage.Id = BaseEntity.GenerateRandomId();
            }

            return retHorizontalLanguage;
		}

		#endregion

		#region CustomSerializable members

		public override int GetSerializationTypeCode()
		{
			return -947520053;
		}

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)1);
			bw.Write(ActivationState.GetHashCode());
			if(Code != null)
			{
				bw.Write((short)3);
				bw.Write((String)Code);
			}
			if(Description != null)
			{
				bw.Write((short)11);
				bw.Write((String)Description);
			}
			if(Name != null)
			{
				bw.Write((short)13);
				bw.Write((String)Name);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short fieldToken = br.ReadInt16();
			while (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldToken == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldToken == 1) {
					ActivationState = ((Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)br.ReadInt32());
				}
				else if (fieldToken == 3) {
					Code = ((String)br.ReadString());
				}
				else if (fieldToken == 11) {
					Description = ((String)br.ReadString());
				}
				else if (fieldToken == 13) {
					Name = ((String)br.ReadString());
				}

				fieldToken = br.ReadInt16();
			}
		}

		#endregion

		#region Xml Serialization

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "ActivationState")) {
				writer.WriteAttributeString(attributeName, ActivationState.ToString());
				return;
			}
			if(string.Equals(fieldName, "Code")) {
                if(Code != null)
				    writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description")) {
                if(Description != null)
				    writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "Name")) {
                if(Name != null)
				    writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
		}

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "ActivationState")) {
				writer.WriteAttributeString(attributeName, ActivationState.ToString());
				return;
			}
			if(string.Equals(fieldName, "Code")) {
                if(Code != null)
				    writer.WriteAttributeString(attributeName, Code.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description")) {
                if(Description != null)
				    writer.WriteAttributeString(attributeName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "Name")) {
                if(Name != null)
				    writer.WriteAttributeString(attributeName, Name.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "ActivationState")) {
				writer.WriteElementString(elementName, ActivationState.ToString());
				return;
			}
			if(string.Equals(fieldName, "Code")) {
                if(Code != null)
				    writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description")) {
                if(Description != null)
				    writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "Name")) {
                if(Name != null)
				    writer.WriteElementString(elementName, Name.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "ActivationState")) {
				writer.WriteElementString(elementName, ActivationState.ToString());
				return;
			}
			if(string.Equals(fieldName, "Code")) {
                if(Code != null)
				    writer.WriteElementString(elementName, Code.ToString());
				return;
			}
			if(string.Equals(fieldName, "Description")) {
                if(Description != null)
				    writer.WriteElementString(elementName, Description.ToString());
				return;
			}
			if(string.Equals(fieldName, "Name")) {
                if(Name != null)
				    writer.WriteElementString(elementName, Name.ToString());
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(String.Equals(fieldName, "ActivationState")) {
				reader.Read();
				ActivationState = ((Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), reader.Value));
				reader.Read();
				return;
			}
			if(String.Equals(fieldName, "Code")) {
				reader.Read();
				Code = reader.Value;
				reader.Read();				
				return;
			}
			if(String.Equals(fieldName, "Description")) {
				reader.Read();
				Description = reader.Value;
				reader.Read();				
				return;
			}
			if(String.Equals(fieldName, "Name")) {
				reader.Read();
				Name = reader.Value;
				reader.Read();				
				return;
			}
		}

		#endregion

		public override void SetFieldValue(string fieldName, String fieldValue)
		{
			if(string.Equals(fieldName, "ActivationState")) {
				_ActivationState = ((Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), fieldValue));
				return;
			}
			if(string.Equals(fieldName, "Code")) {
				_Code = fieldValue;
				return;
			}
			if(string.Equals(fieldName, "Description")) {
				_Description = fieldValue;
				return;
			}
			if(string.Equals(fieldName, "Name")) {
				_Name = fieldValue;
				return;
			}
		}

		#region AGGREGATION

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationProperities = new List<AggregationPropertyInformation>();
			
			return aggregationProperities;
		}
        
        #endregion
		
		#region COMPOSITION

        public override void MarkCompositionsNew(bool deep)
        {

        }

		#endregion

		#region XmlSerialization
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
                lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig defaultXmlConfig = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

						defaultXmlConfig.AddFieldSerialization("Id", attrConfig);
						defaultXmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
						defaultXmlConfig.AddFieldSerialization("ActivationState", attrConfig);
						defaultXmlConfig.AddFieldSerialization("Code", attrConfig);
						defaultXmlConfig.AddFieldSerialization("Description", attrConfig);
						defaultXmlConfig.AddFieldSerialization("Name", attrConfig);

						_defaultXmlConfig = defaultXmlConfig;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion

        #region Compare

		public override bool Equals(object other)
		{
			if (other is HorizontalLanguage)
            {
				return this.Equals((HorizontalLanguage)other, null);
            }
            return false;
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(HorizontalLanguage other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(HorizontalLanguage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retVal = true;
			
			if(compareHandler == null || compareHandler(this, other))
			{
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;

                    bool compareAllFields = (options == null || options.CompareAllValues);
    			    if(retVal)
    				{
                        if (options == null || options.ShouldCompare("ActivationState"))
                        {
                            retVal = ActivationState.Equals(other.ActivationState);
                        }
                    }
                    if(retVal)
    				{
                        if (options == null || options.ShouldCompare("Code"))
                        {
                            if (other.Code == null && Code == null)
						    {
							    retVal = true;
						    }
						    else if (Code != null && other.Code != null)
						    {
							    retVal = Code.Equals(other.Code);
						    }
						    else
							    retVal = false;
					    }
                    }
    			    if(retVal)
    				{
                        if (options == null || options.ShouldCompare("Description"))
                        {
                            retVal = (Description == null && other.Description == null)
        					    || (Description != null && other.Description != null && Description.Equals(other.Description));
        				}                    }
    			    if(retVal)
    				{
    				    if (compareAllFields)
    				    {
                            if (options == null || options.ShouldCompare("Id"))
                            {
                                retVal = Id.Equals(other.Id);
                            }
					    }
                    }
    			    if(retVal)
    				{
                        if (options == null || options.ShouldCompare("Name"))
                        {
                            if (other.Name == null && Name == null)
						    {
							    retVal = true;
						    }
						    else if (Name != null && other.Name != null)
						    {
							    retVal = Name.Equals(other.Name);
						    }
						    else
							    retVal = false;
					    }
                    }
    			}
                else
                {
                    retVal = false;
                }
			}
			
			return retVal;
		}
        #endregion

        #region Get Repository

        public override Repository GetRepository()
        {
            return HorizontalLanguage.Repository;
        }

        #endregion

        #region Auto Merge

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            HorizontalLanguage newEntity = (HorizontalLanguage)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string property in DirtyProperties)
                {
                    switch (property)
                    {
                            case "ActivationState":
                            if (!object.Equals(GetPersistenceValue("ActivationState"), newEntity.ActivationState))
                            {
                                return false;
                            }
                            break;
                            case "Code":
                            if (!object.Equals(GetPersistenceValue("Code"), newEntity.Code))
                            {
                                return false;
                            }
                            break;
                            case "Description":
                            if (!object.Equals(GetPersistenceValue("Description"), newEntity.Description))
                            {
                                return false;
                            }
                            break;
                            case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), newEntity.Name))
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
            HorizontalLanguage newEntity = (HorizontalLanguage)entity;

            if (!IsDirtyProperty("ActivationState")) ActivationState = newEntity.ActivationState;
            if (!IsDirtyProperty("Code")) Code = newEntity.Code;
            if (!IsDirtyProperty("Description")) Description = newEntity.Description;
            if (!IsDirtyProperty("Name")) Name = newEntity.Name;

            VersionNumber = newEntity.VersionNumber;
        }

        #endregion

        #region FILL

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        protected override void FillInternal(IDataReader dr)
		{
            base.FillInternal(dr);
		
			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
			{
				_ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)BaseEntity.GetInt32(dr, "ActivationState");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				_Code = BaseEntity.GetString(dr, "Code");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				_Description = BaseEntity.GetString(dr, "Description");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				_Name = BaseEntity.GetString(dr, "Name");
			}
		}

		#endregion

        public static bool IsIndexable
        {
            get { return true; }
        }

        public override String GetIndexRawData()
        {
            System.Text.StringBuilder raw = new System.Text.StringBuilder();

            raw.Append(Code);
            raw.Append(' ');
            raw.Append(Description);
            raw.Append(' ');
            raw.Append(Name);

            return raw.ToString().Trim();
        }


        public virtual void Validate()
        {
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Code") && Code == null)
            {
                Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Code", new Fenlalio.CommonLibrary.Messages.ValidationMessage { Text = "Code is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Name") && Name == null)
            {
                Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Name", new Fenlalio.CommonLibrary.Messages.ValidationMessage { Text = "Name is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
            }
        }
		#endregion


		#region CLASS MEMBERS IMPLEMENTATION

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
    
		#endregion

        private static string _DataBaseName = "FenlalioTranslator";

	}
} // end namespace
