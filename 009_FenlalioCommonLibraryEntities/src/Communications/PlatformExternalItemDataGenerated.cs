namespace Fenlalio.CommonLibrary.Entities.Communications {
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;

    [BaseEntityMetaDataAttribute(TypeCode=762687358, XmlElementName="Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData")]
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class PlatformExternalItemDataGenerated : BaseEntity {
		/// <summary>
		/// A constant representing the full class name of the PlatformExternalItemData.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData";
        /// <summary>
        /// A constant representing the entity name of the PlatformExternalItemData.
        /// </summary>
        public const string ENTITY_NAME = "PlatformExternalItemData";

        private long _PlatformExternalId;
		private string _ExternalAction;
		private string _PreviousOperationUniqueName;
        private EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair> _Parameters;
        private EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair> _Data;


		/// <summary>
		/// Gets the full type name of the PlatformExternalItemData entity.
		/// </summary>
		/// <returns>A string representing the full type name of the PlatformExternalItemData entity.</returns>
		public override string ClassName {
			get { return CLASS_NAME; }
		}

        /// <summary>
        /// Gets the name of the PlatformExternalItemData entity.
        /// </summary>
        /// <returns>A string representing the entity name of the PlatformExternalItemData entity.</returns>
        public override string EntityName {
            get { return ENTITY_NAME; }
        }
		
		
		public virtual long PlatformExternalId {
			get { return _PlatformExternalId; }
			set { if(!CompareProperty(_PlatformExternalId, value)) { AddPersistenceValue("PlatformExternalId", _PlatformExternalId); _PlatformExternalId=value; } }
		}

		public virtual string ExternalAction {
			get { return _ExternalAction; }
			set { if(!CompareProperty(_ExternalAction, value)) { AddPersistenceValue("ExternalAction", _ExternalAction); _ExternalAction=value; } }
		}

		public virtual string PreviousOperationUniqueName {
			get { return _PreviousOperationUniqueName; }
			set { if(!CompareProperty(_PreviousOperationUniqueName, value)) { AddPersistenceValue("PreviousOperationUniqueName", _PreviousOperationUniqueName); _PreviousOperationUniqueName=value; } }
		}

		[XmlIgnore()]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair> Parameters {
			get {
				if (_Parameters == null) {
					_Parameters = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>();
				}
				return _Parameters;
			}
			set { _Parameters = value; }
		}

		public virtual Boolean ParametersFilled {
			get { return (_Parameters != null) && (this._Parameters.Count>0); }
		}

		public virtual Boolean ParametersRemovedIdsFilled {
			get { return _Parameters != null && this._Parameters.RemovedIds.Count > 0; }
		}

		[XmlIgnore()]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair> Data {
			get {
				if (_Data == null) {
					_Data = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>();
				}
				return _Data;
			}
			set { _Data = value; }
		}

		public virtual Boolean DataFilled {
			get { return (_Data != null) && (this._Data.Count>0); }
		}

		public virtual Boolean DataRemovedIdsFilled {
			get { return _Data != null && this._Data.RemovedIds.Count > 0; }
		}

		/// <summary>
		/// This property returns a string representing a way to uniquely identify a entity of this type, based only
		/// in the values of the fields, of this particular instance of PlatformExternalItemData.
		/// </summary>
		public override string GetEntityUniqueCode {
			 get {
				return this.Id.ToString();
			}
		}

		private static PlatformExternalItemDataRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        /// <summary>
        /// Gets or sets the <see cref="PlatformExternalItemDataRepository"/> related with this object. 
        /// </summary>
		/// <remarks>
		/// If the repository hasn´t been initialized yet and the object isn´t
		/// already bound to a specific repository, then it will be attached
        /// to a default <see cref="PlatformExternalItemDataRepository"/> which is kept on a static variable
        /// of the PlatformExternalItemData class. The default Repository is returned on this case.
		/// </remarks>
		/// <returns>
        /// Returns the default <see cref="PlatformExternalItemDataRepository"/> object for the <see cref="PlatformExternalItemData"/>. This default
		/// is valid only for the process in which it is running.
		/// </returns>
		/// <seealso cref="PlatformExternalItemDataRepository">PlatformExternalItemDataRepository</seealso>
    	public static PlatformExternalItemDataRepository Repository {
			get { 
			    if (repository == null) {
			        lock (typeof(PlatformExternalItemData)) {
    					if (repository == null) {
    						PlatformExternalItemDataRepository newRepository = new PlatformExternalItemDataRepository(dataBaseName);
    						newRepository.Initialize();
    						repository = newRepository;
    					}
    				}
				}
				return repository; 
			}
			set { repository = value; }
		}
		
		/// <summary>
        /// Persists the current instance of the object in it's repository.<br />
		/// This is a convenience method that avoids the developer to
        /// interact directly with the <see cref="PlatformExternalItemDataRepository" />.
		/// </summary>
        /// <seealso cref="PlatformExternalItemDataRepository"/>
		public override void Persist() {
			using(TransactionScope oTransactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				Repository.Save((PlatformExternalItemData)this);
				this.OnAfterPersist();
				oTransactionScope.Complete();
			}
		}
		
		/// <summary>
        /// Deletes the current instance of the object in it's repository<br />
		/// This is a convenience method that avoids the developer to
        /// interact directly with the <see cref="PlatformExternalItemDataRepository" />.
		/// </summary>
        /// <seealso cref="PlatformExternalItemDataRepository"/>
		public override void Delete() {
			using(TransactionScope oTransactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
				Repository.Delete((PlatformExternalItemData)this);
				this.OnAfterPersist();
				oTransactionScope.Complete();
			}
		}
		
		public override object Clone() {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        public virtual PlatformExternalItemData Clone(Boolean markAsNew) {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual PlatformExternalItemData Clone(EntityCloneConfiguration configuration) {
			// Auto Generated
			PlatformExternalItemData clone = new PlatformExternalItemData();
			
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
			
			if(this.Data != null && configuration.WithoutChilds == false && this._Data.Count > 0) {
				clone.Data = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(new List<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(), 0, Int32.MaxValue);
                foreach (Fenlalio.CommonLibrary.Entities.Common.KeyValuePair subEntity in this._Data) {
                	Fenlalio.CommonLibrary.Entities.Common.KeyValuePair item = (Fenlalio.CommonLibrary.Entities.Common.KeyValuePair)subEntity.Clone(configuration);
                	clone.Data.Add(item);
               	}
			}

			clone.ExternalAction = this.ExternalAction;
			clone.Id = this.Id;
			if(this.Parameters != null && configuration.WithoutChilds == false && this._Parameters.Count > 0) {
				clone.Parameters = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(new List<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(), 0, Int32.MaxValue);
                foreach (Fenlalio.CommonLibrary.Entities.Common.KeyValuePair subEntity in this._Parameters) {
                	Fenlalio.CommonLibrary.Entities.Common.KeyValuePair item = (Fenlalio.CommonLibrary.Entities.Common.KeyValuePair)subEntity.Clone(configuration);
                	clone.Parameters.Add(item);
               	}
			}

			clone.PlatformExternalId = this.PlatformExternalId;
			clone.PreviousOperationUniqueName = this.PreviousOperationUniqueName;
			clone.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

			return clone;
		}
		
		public override int GetSerializationTypeCode() {
			return 762687358;
		}
		
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		
		/// <summary>
		/// Serializes the fields from this class with the exception of the ones of the base class.
		/// </summary>
		/// <param name="bw">The binary writer that will receive the serialization.</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw) {
			if(this._Data != null && this._Data.Count > 0) {
				bw.Write((short)9);
			
				int countData = this._Data != null ? this._Data.Count : 0;
				int countRemovedData = this._Data != null && this._Data.RemovedIds != null ? this._Data.RemovedIds.Count : 0;		
				bw.Write(countData);
				bw.Write(countRemovedData);
				
				for (int iData = 0; iData < countData; iData++) {
					this._Data[iData].SerializeToBinary(bw);
				}
					
				for (int iData = 0; iData < countRemovedData; iData++) {
					bw.Write(Data.RemovedIds[iData]);
				}
			}
			if(this.ExternalAction != null) {
				bw.Write((short)10);
				bw.Write(this.ExternalAction);
			}
			if(this._Parameters != null && this._Parameters.Count > 0) {
				bw.Write((short)12);
			
				int countParameters = this._Parameters != null ? this._Parameters.Count : 0;
				int countRemovedParameters = this._Parameters != null && this._Parameters.RemovedIds != null ? this._Parameters.RemovedIds.Count : 0;		
				bw.Write(countParameters);
				bw.Write(countRemovedParameters);
				
				for (int iParameters = 0; iParameters < countParameters; iParameters++) {
					this._Parameters[iParameters].SerializeToBinary(bw);
				}
					
				for (int iParameters = 0; iParameters < countRemovedParameters; iParameters++) {
					bw.Write(Parameters.RemovedIds[iParameters]);
				}
			}
			bw.Write((short)14);
			bw.Write(this.PlatformExternalId);
			if(this.PreviousOperationUniqueName != null) {
				bw.Write((short)15);
				bw.Write(this.PreviousOperationUniqueName);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
				
		/// <summary>
		/// Deserializes the fields from this class with the exception of the ones of the base class.
		/// </summary>
		/// <param name="br">The binary reader that will provide the data that will be transformed into objects.</param>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
			short currentKey = br.ReadInt16();
			
			while (currentKey != END_OF_OBJECT_SERIALIZATION_TOKEN && currentKey != END_OF_SERIALIZATION_STREAM_TOKEN) {
				if(currentKey == 0) {
					base.DeserializeFieldsFromBinary(br);
				}
				else if(currentKey == 9) {
					int countData = br.ReadInt32();
					int countRemovedData = br.ReadInt32();
					
					this._Data = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(countData);
					for (int iData = 0; iData < countData; iData++) {
						this._Data.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(br));
					}
					
					for (int iData = 0; iData < countRemovedData; iData++) {
						this._Data.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if(currentKey == 10) {
					this.ExternalAction = br.ReadString();
				}
				else if(currentKey == 12) {
					int countParameters = br.ReadInt32();
					int countRemovedParameters = br.ReadInt32();
					
					this._Parameters = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(countParameters);
					for (int iParameters = 0; iParameters < countParameters; iParameters++) {
						this._Parameters.Add(BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(br));
					}
					
					for (int iParameters = 0; iParameters < countRemovedParameters; iParameters++) {
						this._Parameters.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if(currentKey == 14) {
					this.PlatformExternalId = br.ReadInt64();
				}
				else if(currentKey == 15) {
					this.PreviousOperationUniqueName = br.ReadString();
				}
				currentKey = br.ReadInt16();
			}			
		}
		
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(String.Equals(fieldName, "Data") && this._Data != null && this._Data.Count > 0) {
				writer.WriteAttributeString(attributeName, this._Data.ToString());
				return;
			}
			else if(String.Equals(fieldName, "ExternalAction")) {
				if(this.ExternalAction != null) {
					writer.WriteAttributeString(attributeName, this.ExternalAction.ToString());
					return;
				}
			}
			else if(String.Equals(fieldName, "Parameters") && this._Parameters != null && this._Parameters.Count > 0) {
				writer.WriteAttributeString(attributeName, this._Parameters.ToString());
				return;
			}
			else if(String.Equals(fieldName, "PlatformExternalId")) {
				writer.WriteAttributeString(attributeName, this._PlatformExternalId.ToString());
				return;
			}
			else if(String.Equals(fieldName, "PreviousOperationUniqueName")) {
				if(this.PreviousOperationUniqueName != null) {
					writer.WriteAttributeString(attributeName, this.PreviousOperationUniqueName.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended (Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(String.Equals(fieldName, "Data") && this._Data != null && this._Data.Count > 0) {
				writer.WriteAttributeString(attributeName, this._Data.ToString());
				return;
			}
			else if(String.Equals(fieldName, "ExternalAction")) {
				if(this.ExternalAction != null) {
					writer.WriteAttributeString(attributeName, this.ExternalAction.ToString());
					return;
				}
			}
			else if(String.Equals(fieldName, "Parameters") && this._Parameters != null && this._Parameters.Count > 0) {
				writer.WriteAttributeString(attributeName, this._Parameters.ToString());
				return;
			}
			else if(String.Equals(fieldName, "PlatformExternalId")) {
				writer.WriteAttributeString(attributeName, this._PlatformExternalId.ToString());
				return;
			}
			else if(String.Equals(fieldName, "PreviousOperationUniqueName")) {
				if(this.PreviousOperationUniqueName != null) {
					writer.WriteAttributeString(attributeName, this.PreviousOperationUniqueName.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(String.Equals(fieldName, "Data") && this._Data != null && this._Data.Count > 0) {
				writer.WriteStartElement(elementName);
				_Data.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			else if(String.Equals(fieldName, "ExternalAction")) {
				if(this.ExternalAction != null) {
					writer.WriteElementString(elementName, this.ExternalAction.ToString());
					return;
				}
			}
			else if(String.Equals(fieldName, "Parameters") && this._Parameters != null && this._Parameters.Count > 0) {
				writer.WriteStartElement(elementName);
				_Parameters.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			else if(String.Equals(fieldName, "PlatformExternalId")) {
				writer.WriteElementString(elementName, this.PlatformExternalId.ToString());
				return;
			}
			else if(String.Equals(fieldName, "PreviousOperationUniqueName")) {
				if(this.PreviousOperationUniqueName != null) {
					writer.WriteElementString(elementName, this.PreviousOperationUniqueName.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended (Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(String.Equals(fieldName, "Data") && this._Data != null && this._Data.Count > 0) {
				writer.WriteStartElement(elementName);
				_Data.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			else if(String.Equals(fieldName, "ExternalAction")) {
				if(this.ExternalAction != null) {
					writer.WriteElementString(elementName, this.ExternalAction.ToString());
					return;
				}
			}
			else if(String.Equals(fieldName, "Parameters") && this._Parameters != null && this._Parameters.Count > 0) {
				writer.WriteStartElement(elementName);
				_Parameters.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			else if(String.Equals(fieldName, "PlatformExternalId")) {
				writer.WriteElementString(elementName, this.PlatformExternalId.ToString());
				return;
			}
			else if(String.Equals(fieldName, "PreviousOperationUniqueName")) {
				if(this.PreviousOperationUniqueName != null) {
					writer.WriteElementString(elementName, this.PreviousOperationUniqueName.ToString());
					return;
				}
			}
		}		

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if(String.Equals(fieldName, "Data")) {
				this.Data = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(reader, elemConfig);
				return;
			}
			else if(String.Equals(fieldName, "ExternalAction")) {
				reader.Read();
				this.ExternalAction = reader.Value;
				reader.Read();
				return;
			}
			else if(String.Equals(fieldName, "Parameters")) {
				this.Parameters = new EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>(reader, elemConfig);
				return;
			}
			else if(String.Equals(fieldName, "PlatformExternalId")) {
				reader.Read();
				this.PlatformExternalId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
			else if(String.Equals(fieldName, "PreviousOperationUniqueName")) {
				reader.Read();
				this.PreviousOperationUniqueName = reader.Value;
				reader.Read();
				return;
			}
		}

		/// <summary>
		/// This method sets the value of a field given a field name and a value.
		/// </summary>
		/// <param name="fieldName">The name of the field which value will be seted.</param>
		/// <param name="fieldValue">The value that the field will be seted.</param>
		public override void SetFieldValue(string fieldName, string fieldValue) {
			if(String.Equals(fieldName, "Data")) {
				throw new NotSupportedException("Cannot set the value of the composition field named \"Data\" from a String because its not supported!");
			}
			else if(String.Equals(fieldName, "ExternalAction")) {
				_ExternalAction = fieldValue;
				return;
			}
			else if(String.Equals(fieldName, "Parameters")) {
				throw new NotSupportedException("Cannot set the value of the composition field named \"Parameters\" from a String because its not supported!");
			}
			else if(String.Equals(fieldName, "PlatformExternalId")) {
				_PlatformExternalId = System.Convert.ToInt64(fieldValue);
				return;
			}
			else if(String.Equals(fieldName, "PreviousOperationUniqueName")) {
				_PreviousOperationUniqueName = fieldValue;
				return;
			}
		}
		
		/// <summary>
		/// This method sets the relation to another object (an inner object).
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		
		/// <summary>
		/// Gets a list of objects that contains information about all the aggragations of this type.
		/// </summary>
		/// 
		/// <returns>
		/// Gets a list of objects that contains information about all the aggragations of this type.
		/// </returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}

		/// <summary>
		/// Marks all compositions as new (or not new).
		/// </summary>
		/// 
		/// <param name="deep">Determines whether the method should also mark a entity's compositions as well.</param>
		public override void MarkCompositionsNew(Boolean deep) {
			foreach (BaseEntity temp in Data){
				temp.MarkNew(deep);
			}
			foreach (BaseEntity temp in Parameters){
				temp.MarkNew(deep);
			}
		}
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		/// <summary>
		/// Retrieves the XmlSerializationConfig applied to the PlatformExternalItemData entity when the entity
		/// is serialized in Xml without any specific XmlSerializationConfig.
		/// </summary>
		/// 
		/// <returns>
		/// Retrieves the XmlSerializationConfig applied to the PlatformExternalItemData entity when the entity
		/// is serialized in Xml without any specific XmlSerializationConfig.
		/// </returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if(_defaultXmlConfig == null) {
				lock(_xmlConfigLockObj) {
					if(_defaultXmlConfig == null) {
						XmlSerializationConfig config = new XmlSerializationConfig();
						
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("Data", elemConfig);
						config.AddFieldSerialization("ExternalAction", attributeConfig);
						config.AddFieldSerialization("Parameters", elemConfig);
						config.AddFieldSerialization("PlatformExternalId", attributeConfig);
						config.AddFieldSerialization("PreviousOperationUniqueName", attributeConfig);
						
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override Boolean Equals(Object other) {
			return (other is PlatformExternalItemData) && this.Equals((PlatformExternalItemData)other, null);
		}
		
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		public Boolean Equals(PlatformExternalItemData other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return Equals(other, compareOptionsList, null);
		}

		public Boolean Equals(PlatformExternalItemData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			Boolean result = true;
		
			if(compareHandler == null || compareHandler(this, other)) {
				if(other != null) {				
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					Boolean compareAll = options == null || options.CompareAllValues;
					
					if(result == true && (options == null || options.ShouldCompare("Data"))) {
						if(other.Data == null && this.Data == null) {
							result = true;
						}
						else if(this.Data != null && other.Data != null) {
							if(this._Data.Count != other.Data.Count) {
								result = false;
							}
							else {					
								for(int i=0; result == true && i<this._Data.Count; i++) {
									if(this._Data[i] == null &&  other.Data[i] == null) {
										result = true;
									}
									else if(this._Data[i] != null &&  other.Data[i] != null) {
										result = this._Data[i].Equals(other.Data[i], compareOptionsList, compareHandler);
									}
									else {
										result = false;
									}
								}
							}
						}
						else {
							result = false;
						}
					}

					if(result == true && (options == null || options.ShouldCompare("ExternalAction"))) {
						if(other.ExternalAction == null && this.ExternalAction == null) {
							result = true;
						}
						else if(this.ExternalAction != null && other.ExternalAction != null) {
							result = this.ExternalAction.Equals(other.ExternalAction);
						}
						else {
							result = false;
						}
					}

					if(result == true) {
						if(compareAll) {
							if(options == null || options.ShouldCompare("Id")) result = this.Id.Equals(other.Id);
						}
					}

					if(result == true && (options == null || options.ShouldCompare("Parameters"))) {
						if(other.Parameters == null && this.Parameters == null) {
							result = true;
						}
						else if(this.Parameters != null && other.Parameters != null) {
							if(this._Parameters.Count != other.Parameters.Count) {
								result = false;
							}
							else {					
								for(int i=0; result == true && i<this._Parameters.Count; i++) {
									if(this._Parameters[i] == null &&  other.Parameters[i] == null) {
										result = true;
									}
									else if(this._Parameters[i] != null &&  other.Parameters[i] != null) {
										result = this._Parameters[i].Equals(other.Parameters[i], compareOptionsList, compareHandler);
									}
									else {
										result = false;
									}
								}
							}
						}
						else {
							result = false;
						}
					}

					if(result == true && (options == null || options.ShouldCompare("PlatformExternalId"))) {
						result = this.PlatformExternalId.Equals(other.PlatformExternalId);
					}

					if(result == true && (options == null || options.ShouldCompare("PreviousOperationUniqueName"))) {
						if(other.PreviousOperationUniqueName == null && this.PreviousOperationUniqueName == null) {
							result = true;
						}
						else if(this.PreviousOperationUniqueName != null && other.PreviousOperationUniqueName != null) {
							result = this.PreviousOperationUniqueName.Equals(other.PreviousOperationUniqueName);
						}
						else {
							result = false;
						}
					}
				} 
				else {
					result = false;
				}
			}
			return result;
		}
		
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
			return Repository;
		}
		
		public override Boolean AutoMergeIsPossible(BaseEntity entity) 
        {
			PlatformExternalItemData updatedVersion = (PlatformExternalItemData)entity;	
			
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
				foreach(String propertyName in this.DirtyProperties) {
					switch(propertyName) {
                        case "ExternalAction": 
							if(!Object.Equals(this.GetPersistenceValue("ExternalAction"), updatedVersion.ExternalAction)) {
								return false;
							}
							break;
                        case "PlatformExternalId": 
							if(!object.Equals(this.GetPersistenceValue("PlatformExternalId"), updatedVersion.PlatformExternalId)) {
								return false;
							}
							break;
                        case "PreviousOperationUniqueName": 
							if(!Object.Equals(this.GetPersistenceValue("PreviousOperationUniqueName"), updatedVersion.PreviousOperationUniqueName)) {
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
			PlatformExternalItemData updatedVersion = (PlatformExternalItemData)entity;			
            if (!IsDirtyProperty("ExternalAction")) this.ExternalAction = updatedVersion.ExternalAction;
            if (!IsDirtyProperty("PlatformExternalId")) this.PlatformExternalId = updatedVersion.PlatformExternalId;
            if (!IsDirtyProperty("PreviousOperationUniqueName")) this.PreviousOperationUniqueName = updatedVersion.PreviousOperationUniqueName;

			VersionNumber = updatedVersion.VersionNumber; // always overwrite the VersionNumber.
		}

        #region Persistence and Dirty Handling
        protected override void OnAfterPersist() 
        {
            base.OnAfterPersist();
            
            if(this.DataFilled) {
                foreach (Fenlalio.CommonLibrary.Entities.Common.KeyValuePair child in this._Data) {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }
            if(this.DataRemovedIdsFilled) {
                if(this.Data.RemovedIds != null) {
                    this.Data.RemovedIds.Clear();
                }
            }
            if(this.ParametersFilled) {
                foreach (Fenlalio.CommonLibrary.Entities.Common.KeyValuePair child in this._Parameters) {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }
            if(this.ParametersRemovedIdsFilled) {
                if(this.Parameters.RemovedIds != null) {
                    this.Parameters.RemovedIds.Clear();
                }
            }
        }        
        #endregion

        #region ElasticSearch
        public static bool IsIndexable {
            get {
                return false;
            }
        }
        #endregion

        /// <summary>
		/// This method can (and should) be written by the developer in order to validate
		/// all the content of the entity, before it is persisted.
		/// </summary>
        /// <remarks>This method is called by the repository upon saving the entity, before
        /// any record has been persisted on the database.</remarks>
        public virtual void Validate()
        {
		}
    }
} // namespace
