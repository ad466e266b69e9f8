namespace Fenlalio.CommonLibrary.Entities.Common {
	using System;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Configuration;
	using System.Xml;
	using System.IO;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Transactions;
	
	
	[BaseEntityMetaData(TypeCode = -989163141, XmlElementName=@"Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable()]
	public abstract class MetaUserAttributeGenerated : BaseEntity {
		
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute";

		public const string ENTITY_NAME = "MetaUserAttribute";

		private string _CompanyCode;
		private string _ObjectClassName;
		private string _Name;
		private string _Key;
		private string _Text;
		private string _Type;
		private bool _IsRequired;
		private string _LimitedValues;
		private bool _IsMultiSelection;
		private bool? _Deleted;
		private long _MetaObjectContextMetaUserAttributeId;

		private MetaObjectContext _MetaObjectContextMetaUserAttribute;

		private static MetaUserAttributeRepository repository;


		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Database name from app.config
		/// </summary>
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		public virtual string CompanyCode {
			get {
				return this._CompanyCode;
			}
			set {
				if ((this.CompareProperty(this._CompanyCode, value) == false)) {
					this.AddPersistenceValue("CompanyCode", this._CompanyCode);
					this._CompanyCode = value;
				}
			}
		}
		
		public virtual string ObjectClassName {
			get {
				return this._ObjectClassName;
			}
			set {
				if ((this.CompareProperty(this._ObjectClassName, value) == false)) {
					this.AddPersistenceValue("ObjectClassName", this._ObjectClassName);
					this._ObjectClassName = value;
				}
			}
		}
		
		public virtual string Name {
			get {
				return this._Name;
			}
			set {
				if ((this.CompareProperty(this._Name, value) == false)) {
					this.AddPersistenceValue("Name", this._Name);
					this._Name = value;
				}
			}
		}
		
		public virtual string Key {
			get {
				return this._Key;
			}
			set {
				if ((this.CompareProperty(this._Key, value) == false)) {
					this.AddPersistenceValue("Key", this._Key);
					this._Key = value;
				}
			}
		}
		
		public virtual string Text {
			get {
				return this._Text;
			}
			set {
				if ((this.CompareProperty(this._Text, value) == false)) {
					this.AddPersistenceValue("Text", this._Text);
					this._Text = value;
				}
			}
		}
		
		public virtual string Type {
			get {
				return this._Type;
			}
			set {
				if ((this.CompareProperty(this._Type, value) == false)) {
					this.AddPersistenceValue("Type", this._Type);
					this._Type = value;
				}
			}
		}
		
		public virtual bool IsRequired {
			get {
				return this._IsRequired;
			}
			set {
				if ((this.CompareProperty(this._IsRequired, value) == false)) {
					this.AddPersistenceValue("IsRequired", this._IsRequired);
					this._IsRequired = value;
				}
			}
		}
		
		public virtual string LimitedValues {
			get {
				return this._LimitedValues;
			}
			set {
				if ((this.CompareProperty(this._LimitedValues, value) == false)) {
					this.AddPersistenceValue("LimitedValues", this._LimitedValues);
					this._LimitedValues = value;
				}
			}
		}
		
		public virtual bool IsMultiSelection {
			get {
				return this._IsMultiSelection;
			}
			set {
				if ((this.CompareProperty(this._IsMultiSelection, value) == false)) {
					this.AddPersistenceValue("IsMultiSelection", this._IsMultiSelection);
					this._IsMultiSelection = value;
				}
			}
		}

        public virtual bool? Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                if ((this.CompareProperty(_Deleted,  value) == false))
                {
                    AddPersistenceValue("Deleted", _Deleted);
                    _Deleted = value;
                }
            }
        }
		
        [XmlIgnore()]
		public virtual MetaObjectContext MetaObjectContextMetaUserAttribute {
			get {
				if (((this.RuntimeState == BaseEntityStateEnum.Deleted) 
							== false)) {
					if (((this._MetaObjectContextMetaUserAttribute == null) 
								&& (this._MetaObjectContextMetaUserAttributeId > 0))) {
						this._MetaObjectContextMetaUserAttribute = MetaObjectContext.Repository.GetById(this._MetaObjectContextMetaUserAttributeId);
					}
				}
				return this._MetaObjectContextMetaUserAttribute;
			}
			set {
				if ((this._MetaObjectContextMetaUserAttribute != value)) {
					this._MetaObjectContextMetaUserAttribute = value;
				}
				if ((value == null)) {
                    this.MetaObjectContextMetaUserAttributeId = 0;
				}
				else {
					this.MetaObjectContextMetaUserAttributeId = value.Id;
				}
			}
		}

		public virtual long MetaObjectContextMetaUserAttributeId {
			get {
				if (((this._MetaObjectContextMetaUserAttribute != null) 
							&& (this._MetaObjectContextMetaUserAttribute.Id != this._MetaObjectContextMetaUserAttributeId))) {
					this._MetaObjectContextMetaUserAttributeId = this._MetaObjectContextMetaUserAttribute.@Id;
				}
				return this._MetaObjectContextMetaUserAttributeId;
			}
			set {
				if ((this.CompareProperty(this._MetaObjectContextMetaUserAttributeId, value) == false)) {
					if (((this._MetaObjectContextMetaUserAttribute != null) 
								&& (this._MetaObjectContextMetaUserAttribute.Id != value))) {
						this._MetaObjectContextMetaUserAttribute = null;
					}
					this.AddPersistenceValue("MetaObjectContextMetaUserAttributeId", this._MetaObjectContextMetaUserAttributeId);
					this._MetaObjectContextMetaUserAttributeId = value;
				}
			}
		}
		
		/// <summary>
		/// Returns true if MetaObjectContextMetaUserAttribute is filled
		/// </summary>
		public virtual bool MetaObjectContextMetaUserAttributeFilled {
			get {
				return (this._MetaObjectContextMetaUserAttributeId > 0);
			}
		}
		
		public override string ClassName {
			get {
				return CLASS_NAME;
			}
		}

		public override string EntityName {
			get {
				return ENTITY_NAME;
			}
		}

		public override string GetEntityUniqueCode {
			get {
				return this.@Id.ToString();
			}
		}
		
		/// <summary>
		/// The repository class with specific functionality for MetaUserAttribute type
		/// </summary>
		public static MetaUserAttributeRepository Repository {
			get {
				if ((repository == null)) {
					lock (typeof(MetaUserAttribute)) {
						if ((repository == null)) {
							MetaUserAttributeRepository newRepository = new MetaUserAttributeRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return  repository;
			}
			set {
				repository = value;
			}
		}
		
		/// <summary>
		/// Insert or update the MetaUserAttribute entity in persistent datasource
		/// </summary>
		public override void Persist() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Save(((MetaUserAttribute)(this)));
				this.OnAfterPersist();
				scope.Complete();
			}
		}
		
		/// <summary>
		/// Delete the MetaUserAttribute entity from persistent datasource
		/// </summary>
		public override void Delete() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Delete(((MetaUserAttribute)(this)));
				this.OnAfterPersist();
				scope.Complete();
			}
		}		
		
		public override object Clone() {
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual MetaUserAttribute Clone(bool markAsNew) {
			EntityCloneConfiguration configuration = new EntityCloneConfiguration();
			configuration.MarkAsNew = markAsNew;
			return this.Clone(configuration);
		}
		
		public virtual MetaUserAttribute Clone(EntityCloneConfiguration configuration) {
			MetaUserAttribute result = new MetaUserAttribute();
			if ((configuration.CleanParents == false)) {
				result.MetaObjectContextMetaUserAttributeId = this.MetaObjectContextMetaUserAttributeId;
			}
			else {
				configuration.CleanParents = false;
			}
			result.CompanyCode = this.CompanyCode;
			result.Deleted = this.Deleted;
			result.Id = this.Id;
			result.IsMultiSelection = this.IsMultiSelection;
			result.IsRequired = this.IsRequired;
			result.Key = this.Key;
			result.LimitedValues = this.LimitedValues;
			result.Name = this.Name;
			result.ObjectClassName = this.ObjectClassName;
			result.Text = this.Text;
			result.Type = this.Type;
			result.VersionNumber = this.VersionNumber;
			if ((configuration.MarkAsNew == true)) {
				result.MarkNew();
				result.Id = BaseEntity.GenerateRandomId();
			}
			return result;
		}
		
		public override int GetSerializationTypeCode() {
			return -989163141;
		}
		
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		
		#region Binary Serialization
		
		protected override void SerializeFields(BinaryWriter bw)
		{
			if ((this.CompanyCode != null))
			{
				bw.Write((short)2);
				bw.Write(this.CompanyCode);
			}
			if (this.Deleted.HasValue)
			{
				bw.Write((short)10);
				bw.Write(this.Deleted.Value);
			}
			bw.Write((short)12);
			bw.Write(this.IsMultiSelection);
			bw.Write((short)13);
			bw.Write(this.IsRequired);
			if ((this.Key != null))
			{
				bw.Write((short)14);
				bw.Write(this.Key);
			}
			if ((this.LimitedValues != null))
			{
				bw.Write((short)15);
				bw.Write(this.LimitedValues);
			}
			if ((this.Name != null))
			{
				bw.Write((short)17);
				bw.Write(this.Name);
			}
			if ((this.ObjectClassName != null))
			{
				bw.Write((short)18);
				bw.Write(this.ObjectClassName);
			}
			if ((this.Text != null))
			{
				bw.Write((short)20);
				bw.Write(this.Text);
			}
			if ((this.Type != null))
			{
				bw.Write((short)21);
				bw.Write(this.Type);
			}
			// write the delimiter marking the end of this class properties
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
			
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br) {
			short propertyNr = br.ReadInt16();
			while (((propertyNr != END_OF_OBJECT_SERIALIZATION_TOKEN) 
						&& (propertyNr != END_OF_SERIALIZATION_STREAM_TOKEN))) {
				if ((propertyNr == 0)) {
					base.DeserializeFieldsFromBinary(br);
				}
				else {
					if ((propertyNr == 2)) {
						this.CompanyCode = br.ReadString();
					}
					else {
						if ((propertyNr == 10)) {
							this.Deleted = br.ReadBoolean();
						}
						else {
							if ((propertyNr == 12)) {
								this.IsMultiSelection = br.ReadBoolean();
							}
							else {
								if ((propertyNr == 13)) {
									this.IsRequired = br.ReadBoolean();
								}
								else {
									if ((propertyNr == 14)) {
										this.Key = br.ReadString();
									}
									else {
										if ((propertyNr == 15)) {
											this.LimitedValues = br.ReadString();
										}
										else {
											if ((propertyNr == 17)) {
												this.Name = br.ReadString();
											}
											else {
												if ((propertyNr == 18)) {
													this.ObjectClassName = br.ReadString();
												}
												else {
													if ((propertyNr == 20)) {
														this.Text = br.ReadString();
													}
													else {
														if ((propertyNr == 21)) {
															this.Type = br.ReadString();
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				propertyNr = br.ReadInt16();
			}
		}
		#endregion
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (((string.Equals(fieldName, "CompanyCode") 
						&& (this.CompanyCode != null)))) {
				writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			}
			else {
				if (string.Equals(fieldName, "Deleted")) {
					if (this.Deleted.HasValue) {
						writer.WriteAttributeString(attributeName, this.Deleted.ToString());
						return;
					}
				}
				if (string.Equals(fieldName, "IsMultiSelection")) {
					writer.WriteAttributeString(attributeName, this.IsMultiSelection.ToString());
				}
				else {
					if (string.Equals(fieldName, "IsRequired")) {
						writer.WriteAttributeString(attributeName, this.IsRequired.ToString());
					}
					else {
						if (((string.Equals(fieldName, "Key") 
									&& (this.Key != null)))) {
							writer.WriteAttributeString(attributeName, this.Key.ToString());
						}
						else {
							if (((string.Equals(fieldName, "LimitedValues") 
										&& (this.LimitedValues != null)))) {
								writer.WriteAttributeString(attributeName, this.LimitedValues.ToString());
							}
							else {
								if (((string.Equals(fieldName, "Name") 
											&& (this.Name != null)))) {
									writer.WriteAttributeString(attributeName, this.Name.ToString());
								}
								else {
									if (((string.Equals(fieldName, "ObjectClassName") 
												&& (this.ObjectClassName != null)))) {
										writer.WriteAttributeString(attributeName, this.ObjectClassName.ToString());
									}
									else {
										if (((string.Equals(fieldName, "Text") 
													&& (this.Text != null)))) {
											writer.WriteAttributeString(attributeName, this.Text.ToString());
										}
										else {
											if (((string.Equals(fieldName, "Type") 
														&& (this.Type != null)))) {
												writer.WriteAttributeString(attributeName, this.Type.ToString());
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (((string.Equals(fieldName, "CompanyCode") 
						&& (this.CompanyCode != null)))) {
				writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
			}
			else {
				if (string.Equals(fieldName, "Deleted")) {
					if (this.Deleted.HasValue) {
						writer.WriteAttributeString(attributeName, this.Deleted.ToString());
						return;
					}
				}
				if (string.Equals(fieldName, "IsMultiSelection")) {
					writer.WriteAttributeString(attributeName, this.IsMultiSelection.ToString());
				}
				else {
					if (string.Equals(fieldName, "IsRequired")) {
						writer.WriteAttributeString(attributeName, this.IsRequired.ToString());
					}
					else {
						if (((string.Equals(fieldName, "Key") 
									&& (this.Key != null)))) {
							writer.WriteAttributeString(attributeName, this.Key.ToString());
						}
						else {
							if (((string.Equals(fieldName, "LimitedValues") 
										&& (this.LimitedValues != null)))) {
								writer.WriteAttributeString(attributeName, this.LimitedValues.ToString());
							}
							else {
								if (((string.Equals(fieldName, "Name") 
											&& (this.Name != null)))) {
									writer.WriteAttributeString(attributeName, this.Name.ToString());
								}
								else {
									if (((string.Equals(fieldName, "ObjectClassName") 
												&& (this.ObjectClassName != null)))) {
										writer.WriteAttributeString(attributeName, this.ObjectClassName.ToString());
									}
									else {
										if (((string.Equals(fieldName, "Text") 
													&& (this.Text != null)))) {
											writer.WriteAttributeString(attributeName, this.Text.ToString());
										}
										else {
											if (((string.Equals(fieldName, "Type") 
														&& (this.Type != null)))) {
												writer.WriteAttributeString(attributeName, this.Type.ToString());
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (((string.Equals(fieldName, "CompanyCode") 
						&& (this.CompanyCode != null)))) {
				writer.WriteElementString(elementName, this.CompanyCode.ToString());
			}
			else {
				if (string.Equals(fieldName, "Deleted")) {
					if (this.Deleted.HasValue) {
						writer.WriteElementString(elementName, this.Deleted.ToString());
						return;
					}
				}
				if (string.Equals(fieldName, "IsMultiSelection")) {
					writer.WriteElementString(elementName, this.IsMultiSelection.ToString());
				}
				else {
					if (string.Equals(fieldName, "IsRequired")) {
						writer.WriteElementString(elementName, this.IsRequired.ToString());
					}
					else {
						if (((string.Equals(fieldName, "Key") 
									&& (this.Key != null)))) {
							writer.WriteElementString(elementName, this.Key.ToString());
						}
						else {
							if (((string.Equals(fieldName, "LimitedValues") 
										&& (this.LimitedValues != null)))) {
								writer.WriteElementString(elementName, this.LimitedValues.ToString());
							}
							else {
								if (((string.Equals(fieldName, "Name") 
											&& (this.Name != null)))) {
									writer.WriteElementString(elementName, this.Name.ToString());
								}
								else {
									if (((string.Equals(fieldName, "ObjectClassName") 
												&& (this.ObjectClassName != null)))) {
										writer.WriteElementString(elementName, this.ObjectClassName.ToString());
									}
									else {
										if (((string.Equals(fieldName, "Text") 
													&& (this.Text != null)))) {
											writer.WriteElementString(elementName, this.Text.ToString());
										}
										else {
											if (((string.Equals(fieldName, "Type") 
														&& (this.Type != null)))) {
												writer.WriteElementString(elementName, this.Type.ToString());
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (((string.Equals(fieldName, "CompanyCode") 
						&& (this.CompanyCode != null)))) {
				writer.WriteElementString(elementName, this.CompanyCode.ToString());
			}
			else {
				if (string.Equals(fieldName, "Deleted")) {
					if (this.Deleted.HasValue) {
						writer.WriteElementString(elementName, this.Deleted.ToString());
						return;
					}
				}
				if (string.Equals(fieldName, "IsMultiSelection")) {
					writer.WriteElementString(elementName, this.IsMultiSelection.ToString());
				}
				else {
					if (string.Equals(fieldName, "IsRequired")) {
						writer.WriteElementString(elementName, this.IsRequired.ToString());
					}
					else {
						if (((string.Equals(fieldName, "Key") 
									&& (this.Key != null)))) {
							writer.WriteElementString(elementName, this.Key.ToString());
						}
						else {
							if (((string.Equals(fieldName, "LimitedValues") 
										&& (this.LimitedValues != null)))) {
								writer.WriteElementString(elementName, this.LimitedValues.ToString());
							}
							else {
								if (((string.Equals(fieldName, "Name") 
											&& (this.Name != null)))) {
									writer.WriteElementString(elementName, this.Name.ToString());
								}
								else {
									if (((string.Equals(fieldName, "ObjectClassName") 
												&& (this.ObjectClassName != null)))) {
										writer.WriteElementString(elementName, this.ObjectClassName.ToString());
									}
									else {
										if (((string.Equals(fieldName, "Text") 
													&& (this.Text != null)))) {
											writer.WriteElementString(elementName, this.Text.ToString());
										}
										else {
											if (((string.Equals(fieldName, "Type") 
														&& (this.Type != null)))) {
												writer.WriteElementString(elementName, this.Type.ToString());
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if (string.Equals(fieldName, "CompanyCode")) {
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
			}
			else {
				if (string.Equals(fieldName, "Deleted")) {
					reader.Read();
					this.Deleted = System.Convert.ToBoolean(reader.Value);
					reader.Read();
					return;
				}
				if (string.Equals(fieldName, "IsMultiSelection")) {
					reader.Read();
					this.IsMultiSelection = System.Convert.ToBoolean(reader.Value);
					reader.Read();
				}
				else {
					if (string.Equals(fieldName, "IsRequired")) {
						reader.Read();
						this.IsRequired = System.Convert.ToBoolean(reader.Value);
						reader.Read();
					}
					else {
						if (string.Equals(fieldName, "Key")) {
							reader.Read();
							this.Key = reader.Value;
							reader.Read();
						}
						else {
							if (string.Equals(fieldName, "LimitedValues")) {
								reader.Read();
								this.LimitedValues = reader.Value;
								reader.Read();
							}
							else {
								if (string.Equals(fieldName, "Name")) {
									reader.Read();
									this.Name = reader.Value;
									reader.Read();
								}
								else {
									if (string.Equals(fieldName, "ObjectClassName")) {
										reader.Read();
										this.ObjectClassName = reader.Value;
										reader.Read();
									}
									else {
										if (string.Equals(fieldName, "Text")) {
											reader.Read();
											this.Text = reader.Value;
											reader.Read();
										}
										else {
											if (string.Equals(fieldName, "Type")) {
												reader.Read();
												this.Type = reader.Value;
												reader.Read();
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		public override void SetFieldValue(string fieldName, string fieldValue) {
			if (string.Equals(fieldName, "CompanyCode")) {
				this._CompanyCode = fieldValue;
			}
			else {
				if (string.Equals(fieldName, "Deleted")) {
					this._Deleted = fieldValue == null ? (bool?)null : System.Convert.ToBoolean(fieldValue);
					return;
				}
				if (string.Equals(fieldName, "IsMultiSelection")) {
					this._IsMultiSelection = System.Convert.ToBoolean(fieldValue);
				}
				else {
					if (string.Equals(fieldName, "IsRequired")) {
						this._IsRequired = System.Convert.ToBoolean(fieldValue);
					}
					else {
						if (string.Equals(fieldName, "Key")) {
							this._Key = fieldValue;
						}
						else {
							if (string.Equals(fieldName, "LimitedValues")) {
								this._LimitedValues = fieldValue;
							}
							else {
								if (string.Equals(fieldName, "Name")) {
									this._Name = fieldValue;
								}
								else {
									if (string.Equals(fieldName, "ObjectClassName")) {
										this._ObjectClassName = fieldValue;
									}
									else {
										if (string.Equals(fieldName, "Text")) {
											this._Text = fieldValue;
										}
										else {
											if (string.Equals(fieldName, "Type")) {
												this._Type = fieldValue;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			
			return aggregations;
		}

		public override void MarkCompositionsNew(bool deep) {
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			
			if ((_defaultXmlConfig == null)) {
				lock (_xmlConfigLockObj) {
					if ((_defaultXmlConfig == null)) {
						XmlSerializationConfig newXmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						
						newXmlConfig.AddFieldSerialization("Id", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("VersionNumber", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("CompanyCode", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("Deleted", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("IsMultiSelection", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("IsRequired", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("Key", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("LimitedValues", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("Name", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("ObjectClassName", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("Text", attributeConfig);
						
						newXmlConfig.AddFieldSerialization("Type", attributeConfig);
						
						_defaultXmlConfig = newXmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		#region Equals functions
		
		public override bool Equals(object other) {
			if ((other is MetaUserAttribute) 
						== false) {
				return false;
			}
			return this.Equals(((MetaUserAttribute)(other)), null);
		}
		
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		public bool Equals(MetaUserAttribute other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(MetaUserAttribute other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool equal = true;
			if (((compareHandler == null) 
						|| compareHandler(this, other))) {
				if ((other != null)) {
					BaseEntityComparisonOptions options = null;
					if ((compareOptionsList != null)) {
						options = compareOptionsList.GetOptionsForType(this.GetType());
					}
					bool compareAllValues = (options == null) || options.CompareAllValues;
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("CompanyCode"))) {
							if (((other.CompanyCode == null) 
										&& (this.CompanyCode == null))) {
								equal = true;
							}
							else {
								if (((this.CompanyCode != null) 
											&& (other.CompanyCode != null))) {
									equal = this.CompanyCode.Equals(other.CompanyCode);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("Deleted"))) {
							if (((other.Deleted == null) 
										&& (this.Deleted == null))) {
								equal = true;
							}
							else {
								if (((this.Deleted != null) 
											&& (other.Deleted != null))) {
									equal = this.Deleted.Equals(other.Deleted);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if ((compareAllValues == true)) {
							if (((options == null) || options.ShouldCompare("Id"))) {
								equal = this.Id.Equals(other.Id);
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("IsMultiSelection"))) {
							equal = this.IsMultiSelection.Equals(other.IsMultiSelection);
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("IsRequired"))) {
							equal = this.IsRequired.Equals(other.IsRequired);
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("Key"))) {
							if (((other.Key == null) 
										&& (this.Key == null))) {
								equal = true;
							}
							else {
								if (((this.Key != null) 
											&& (other.Key != null))) {
									equal = this.Key.Equals(other.Key);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("LimitedValues"))) {
							if (((other.LimitedValues == null) 
										&& (this.LimitedValues == null))) {
								equal = true;
							}
							else {
								if (((this.LimitedValues != null) 
											&& (other.LimitedValues != null))) {
									equal = this.LimitedValues.Equals(other.LimitedValues);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("MetaObjectContextMetaUserAttribute"))) {
							equal = this.MetaObjectContextMetaUserAttributeId.Equals(other.MetaObjectContextMetaUserAttributeId);
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("Name"))) {
							if (((other.Name == null) 
										&& (this.Name == null))) {
								equal = true;
							}
							else {
								if (((this.Name != null) 
											&& (other.Name != null))) {
									equal = this.Name.Equals(other.Name);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("ObjectClassName"))) {
							if (((other.ObjectClassName == null) 
										&& (this.ObjectClassName == null))) {
								equal = true;
							}
							else {
								if (((this.ObjectClassName != null) 
											&& (other.ObjectClassName != null))) {
									equal = this.ObjectClassName.Equals(other.ObjectClassName);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("Text"))) {
							if (((other.Text == null) 
										&& (this.Text == null))) {
								equal = true;
							}
							else {
								if (((this.Text != null) 
											&& (other.Text != null))) {
									equal = this.Text.Equals(other.Text);
								}
								else {
									equal = false;
								}
							}
						}
					}
					if ((equal == true)) {
						if (((options == null) || options.ShouldCompare("Type"))) {
							if (((other.Type == null) 
										&& (this.Type == null))) {
								equal = true;
							}
							else {
								if (((this.Type != null) 
											&& (other.Type != null))) {
									equal = this.Type.Equals(other.Type);
								}
								else {
									equal = false;
								}
							}
						}
					}
				}
				else {
					equal = false;
				}
			}
			return equal;
		}
		#endregion

		public override Repository GetRepository() {
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity) {
			MetaUserAttribute other = ((MetaUserAttribute)(entity));
			if (((this.DirtyProperties != null) 
						&& (this.DirtyProperties.Count > 0))) {
				foreach (string propertyName in this.DirtyProperties) {
					switch (propertyName) {
						case "CompanyCode":
							if ((object.Equals(this.GetPersistenceValue("CompanyCode"), other.CompanyCode) == false)) {
								return false;
							}
							break;
						case "Deleted":
							if ((object.Equals(this.GetPersistenceValue("Deleted"), other.Deleted) == false)) {
								return false;
							}
							break;
						case "IsMultiSelection":
							if ((object.Equals(this.GetPersistenceValue("IsMultiSelection"), other.IsMultiSelection) == false)) {
								return false;
							}
							break;
						case "IsRequired":
							if ((object.Equals(this.GetPersistenceValue("IsRequired"), other.IsRequired) == false)) {
								return false;
							}
							break;
						case "Key":
							if ((object.Equals(this.GetPersistenceValue("Key"), other.Key) == false)) {
								return false;
							}
							break;
						case "LimitedValues":
							if ((object.Equals(this.GetPersistenceValue("LimitedValues"), other.LimitedValues) == false)) {
								return false;
							}
							break;
						case "Name":
							if ((object.Equals(this.GetPersistenceValue("Name"), other.Name) == false)) {
								return false;
							}
							break;
						case "ObjectClassName":
							if ((object.Equals(this.GetPersistenceValue("ObjectClassName"), other.ObjectClassName) == false)) {
								return false;
							}
							break;
						case "Text":
							if ((object.Equals(this.GetPersistenceValue("Text"), other.Text) == false)) {
								return false;
							}
							break;
						case "Type":
							if ((object.Equals(this.GetPersistenceValue("Type"), other.Type) == false)) {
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
			MetaUserAttribute other = ((MetaUserAttribute)(entity));
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("Deleted")) this.Deleted = other.Deleted;
			if (!IsDirtyProperty("IsMultiSelection")) this.IsMultiSelection = other.IsMultiSelection;
			if (!IsDirtyProperty("IsRequired")) this.IsRequired = other.IsRequired;
			if (!IsDirtyProperty("Key")) this.Key = other.Key;
			if (!IsDirtyProperty("LimitedValues")) this.LimitedValues = other.LimitedValues;
			if (!IsDirtyProperty("Name")) this.Name = other.Name;
			if (!IsDirtyProperty("ObjectClassName")) this.ObjectClassName = other.ObjectClassName;
			if (!IsDirtyProperty("Text")) this.Text = other.Text;
			if (!IsDirtyProperty("Type")) this.Type = other.Type;
			this.VersionNumber = other.VersionNumber;
		}

		protected override void OnAfterPersist() {
			base.OnAfterPersist();
		}
		
		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if ((dr.IsDBNull(dr.GetOrdinal("CompanyCode")) == false)) {
				this._CompanyCode = GetString(dr, "CompanyCode");
			}

            if ((dr.IsDBNull(dr.GetOrdinal("Deleted")) == false))
            {
                this._Deleted = GetBoolean(dr, "Deleted");
            }
			if ((dr.IsDBNull(dr.GetOrdinal("IsMultiSelection")) == false)) {
				this._IsMultiSelection = GetBoolean(dr, "IsMultiSelection");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("IsRequired")) == false)) {
				this._IsRequired = GetBoolean(dr, "IsRequired");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("Key")) == false)) {
				this._Key = GetString(dr, "Key");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("LimitedValues")) == false)) {
				this._LimitedValues = GetString(dr, "LimitedValues");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("MetaObjectContextMetaUserAttribute")) == false)) {
				this._MetaObjectContextMetaUserAttributeId = GetInt64(dr, "MetaObjectContextMetaUserAttribute");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("Name")) == false)) {
				this._Name = GetString(dr, "Name");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("ObjectClassName")) == false)) {
				this._ObjectClassName = GetString(dr, "ObjectClassName");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("Text")) == false)) {
				this._Text = GetString(dr, "Text");
			}
			if ((dr.IsDBNull(dr.GetOrdinal("Type")) == false)) {
				this._Type = GetString(dr, "Type");
			}
		 
		}

		public static bool IsIndexable { get { return false; } }
		
		
		public virtual void Validate() {
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Name"))
            {
                if ((this.Name == null))
                {
                    Fenlalio.CommonLibrary.Common.ILanguageService _LanguageService_ = AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
                    string validationMessage = _LanguageService_.GetValidationMessageTranslatated("CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Name.requiredName", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                    Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Name", new Fenlalio.CommonLibrary.Messages.ValidationMessage {
                                Text = validationMessage, MessageType=Fenlalio.CommonLibrary.Messages.MessageType.Error
                            });
                }
            }
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Key"))
            {
                if ((this.Key == null))
                {
                    Fenlalio.CommonLibrary.Common.ILanguageService _LanguageService_ = AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
                    string validationMessage = _LanguageService_.GetValidationMessageTranslatated("CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Key.requiredKey", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                    Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Key", new Fenlalio.CommonLibrary.Messages.ValidationMessage {
                                Text = validationMessage, MessageType=Fenlalio.CommonLibrary.Messages.MessageType.Error
                            });
                }
            }
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("Type"))
            {
                if ((this.Type == null))
                {
                    Fenlalio.CommonLibrary.Common.ILanguageService _LanguageService_ = AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>();
                    string validationMessage = _LanguageService_.GetValidationMessageTranslatated("CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Type.requiredType", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                    Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("Type", new Fenlalio.CommonLibrary.Messages.ValidationMessage {
                                Text = validationMessage, MessageType=Fenlalio.CommonLibrary.Messages.MessageType.Error
                            });
                }
            }
		}
	}
}
