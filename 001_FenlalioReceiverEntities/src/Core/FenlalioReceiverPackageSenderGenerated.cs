using System;
using System.Data.Common;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Represents Generated Entity FenlalioReceiverPackageSender
	/// </summary>
	[Serializable]
	[BaseEntityMetaData(TypeCode = -121648804, XmlElementName = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverPackageSenderGenerated : BaseEntity
	{
		#region Constants
		
		/// <summary>
		/// Constant containing the name of the entity represented by this generated class.
		/// </summary>
		public new const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSender";
		
		/// <summary>
		/// Constant containing the name of the entity represented by this generated class.
		/// </summary>
		public new const string ENTITY_NAME = "FenlalioReceiverPackageSender";
		#endregion

		#region Class Name
		
		/// <summary>
		/// The entity name associated to this generated entity.  This will always be an instance level string for entities that can be inherited.
		/// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		#endregion

		#region Entity Name
		
		/// <summary>
		/// The entity name is typically used to extract meta-data attribute values from the entity assembly.  Since this value is marked as 'static' it will always be
		/// specific to the actual entity defined in the class that it represents.  For inherited entities, that means that each one represents a highly customized type
		/// with a unique name.  Both the Entity Factroy and Entity Data Attribute extensions are aware of these limitations and try and resolve inheritance based names to their
		/// parent entity in order to maintain proper function.
		/// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		#endregion

		#region Fields
		
		private string _PartyExternalId;

		private string _PartyExternalIdType;

		private string _PartyUniqueIdentifier;

		private string _PartyName;

		private string _PartyCountry;

		private string _SenderUserCode;

		private string _SenderEmail;

		private static string dataBaseName = "FenlalioCommunity";
		#endregion

		#region Custom Attributes
		
		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string PartyExternalId
		{
			get
			{
				return _PartyExternalId;
			}
			set
			{
				if (! this.CompareProperty(_PartyExternalId, value))
				{
					AddPersistenceValue("PartyExternalId", _PartyExternalId);
					_PartyExternalId = value;
				}
			}
		}

		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string PartyExternalIdType
		{
			get
			{
				return _PartyExternalIdType;
			}
			set
			{
				if (! this.CompareProperty(_PartyExternalIdType, value))
				{
					AddPersistenceValue("PartyExternalIdType", _PartyExternalIdType);
					_PartyExternalIdType = value;
				}
			}
		}

		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string PartyUniqueIdentifier
		{
			get
			{
				return _PartyUniqueIdentifier;
			}
			set
			{
				if (! this.CompareProperty(_PartyUniqueIdentifier, value))
				{
					AddPersistenceValue("PartyUniqueIdentifier", _PartyUniqueIdentifier);
					_PartyUniqueIdentifier = value;
				}
			}
		}

		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string PartyName
		{
			get
			{
				return _PartyName;
			}
			set
			{
				if (! this.CompareProperty(_PartyName, value))
				{
					AddPersistenceValue("PartyName", _PartyName);
					_PartyName = value;
				}
			}
		}

		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string PartyCountry
		{
			get
			{
				return _PartyCountry;
			}
			set
			{
				if (! this.CompareProperty(_PartyCountry, value))
				{
					AddPersistenceValue("PartyCountry", _PartyCountry);
					_PartyCountry = value;
				}
			}
		}

		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string SenderUserCode
		{
			get
			{
				return _SenderUserCode;
			}
			set
			{
				if (! this.CompareProperty(_SenderUserCode, value))
				{
					AddPersistenceValue("SenderUserCode", _SenderUserCode);
					_SenderUserCode = value;
				}
			}
		}

		/// <summary>
		/// My Attribute Info
		/// </summary>
		public virtual string SenderEmail
		{
			get
			{
				return _SenderEmail;
			}
			set
			{
				if (! this.CompareProperty(_SenderEmail, value))
				{
					AddPersistenceValue("SenderEmail", _SenderEmail);
					_SenderEmail = value;
				}
			}
		}
		#endregion

		#region Key Retrieval
		
		/// <summary>
		/// My Key Attrbute, or PrimaryKey, or PartitionKey, or Identity
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}
		#endregion

		#region Repository
		private static volatile FenlalioReceiverPackageSenderRepository repository = null;
		/// <summary>
		/// Retrieves a singleton instance of the repository associated with this entity.
		/// </summary>
		public static FenlalioReceiverPackageSenderRepository Repository 
		{
			get 
			{
				if (repository == null)
				{
					lock(typeof(FenlalioReceiverPackageSender))
					{
						if (repository == null)
						{
							FenlalioReceiverPackageSenderRepository newRepository = new FenlalioReceiverPackageSenderRepository(dataBaseName);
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

		#region Persist
		/// <summary>
		/// Persists the Entity based on its modification state
		/// </summary>
		public override void Persist()
		{
			using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				//Save the Instance
				Repository.Save(this as FenlalioReceiverPackageSender);	
				//Apply the OnAfterPersist method
				this.OnAfterPersist();
				//Complete the Transaction Scope
				ts.Complete();
			}
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes the entity from the database
		/// </summary>
		public override void Delete()
		{
			using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				//Delete the Instance
				Repository.Delete(this as FenlalioReceiverPackageSender);		
				//Apply the OnAfterPersist method
				this.OnAfterPersist();
				//Complete the Transaction Scope
				ts.Complete();
			}
		}
		#endregion
		
		#region Clone
		/// <summary>
		/// Returns a deep clone of the current instance.  The Clone operation copies properties, fields, and compositions, but does not copy aggregated objects.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Returns a deep clone of the current instance.  The Clone operation copies properties, fields, and compositions, but does not copy aggregated objects.
		/// </summary>
		public virtual FenlalioReceiverPackageSender Clone(bool markAsNew)
		{
			EntityCloneConfiguration localConfiguration = new EntityCloneConfiguration();
			localConfiguration.MarkAsNew = markAsNew;
			return this.Clone(localConfiguration);
		}
		
		/// <summary>
		/// Returns a deep clone of the current instance.  The Clone operation copies properties, fields, and compositions, but does not copy aggregated objects.
		/// </summary>
		public virtual FenlalioReceiverPackageSender Clone(EntityCloneConfiguration configuration)
		{
			FenlalioReceiverPackageSender clone = new FenlalioReceiverPackageSender();

			//Set the parents flag.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			 
			//Clone the Fields and Compositions
			clone.Id = Id;
			clone.PartyCountry = this.PartyCountry;
			clone.PartyExternalId = this.PartyExternalId;
			clone.PartyExternalIdType = this.PartyExternalIdType;
			clone.PartyName = this.PartyName;
			clone.PartyUniqueIdentifier = this.PartyUniqueIdentifier;
			clone.SenderEmail = this.SenderEmail;
			clone.SenderUserCode = this.SenderUserCode;
			clone.VersionNumber = VersionNumber;

			// Check if the clone should not retain any reference to the original DB object.
			if (configuration.MarkAsNew)
			{
				// Mark the clone as a new record.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
		#endregion
		
		#region Serialization
		
		/// <summary>
		/// Returns an integer hash code used to identify this object in compact serialization.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return -121648804;
		}
		
		/// <summary>
		/// Retrieves the xml element name used when this object is serialized in Xml format
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		/// <summary>
		/// Serializes the entity pertinent information into the provided Binary Writer.
		/// </summary>
		/// <param name="bw">Binary Writer used to write the serialization tokens.</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			if (this.PartyCountry != null)
			{
				bw.Write((short)10);
				bw.Write(this.PartyCountry);
			}
			
			if (this.PartyExternalId != null)
			{
				bw.Write((short)11);
				bw.Write(this.PartyExternalId);
			}
			
			if (this.PartyExternalIdType != null)
			{
				bw.Write((short)12);
				bw.Write(this.PartyExternalIdType);
			}
			
			if (this.PartyName != null)
			{
				bw.Write((short)13);
				bw.Write(this.PartyName);
			}
			
			if (this.PartyUniqueIdentifier != null)
			{
				bw.Write((short)14);
				bw.Write(this.PartyUniqueIdentifier);
			}
			
			if (this.SenderEmail != null)
			{
				bw.Write((short)16);
				bw.Write(this.SenderEmail);
			}
			
			if (this.SenderUserCode != null)
			{
				bw.Write((short)17);
				bw.Write(this.SenderUserCode);
			}

			//Write special serialization token indicating that we are leaving the current type and going back to the base type
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);

			//Call base method to apply its serialization config
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Fills up the internal properties with the value stored in the supplied Binary Reader
		/// </summary>
		/// <param name="br">Binary Reader that contains the serialized object</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short token = br.ReadInt16(); token != END_OF_SERIALIZATION_STREAM_TOKEN && token != END_OF_OBJECT_SERIALIZATION_TOKEN; token = br.ReadInt16())
			{
				switch(token)
				{
					case 0:
						//call base method
						base.DeserializeFieldsFromBinary(br);
						break;
							
					case 10:
						//Read string PartyCountry
						this.PartyCountry = br.ReadString();							
						break;
							
					case 11:
						//Read string PartyExternalId
						this.PartyExternalId = br.ReadString();							
						break;
							
					case 12:
						//Read string PartyExternalIdType
						this.PartyExternalIdType = br.ReadString();							
						break;
							
					case 13:
						//Read string PartyName
						this.PartyName = br.ReadString();							
						break;
							
					case 14:
						//Read string PartyUniqueIdentifier
						this.PartyUniqueIdentifier = br.ReadString();							
						break;
							
					case 16:
						//Read string SenderEmail
						this.SenderEmail = br.ReadString();							
						break;
							
					case 17:
						//Read string SenderUserCode
						this.SenderUserCode = br.ReadString();							
						break;
 
				}
			}
		}
		#endregion
		
		#region Serialize as Xml Attribute
		
		/// <summary>
		/// Serializes all the entity properties as xml attribute for the provided field name.
		/// </summary>
		/// <param name="writer">The <see cref="System.Xml.XmlWriter"/> object that represents the current write instance in the serialization.</param>
		/// <param name="config">The <see cref="Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig"/> that represents the serialization configuration for the provided field.</param>
		/// <param name="fieldName">The name of the entity property for which to serialize the attributes.</param>
		/// <param name="attributeName">The name of the attribute that will be written with the serialized value.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "PartyCountry") && this.PartyCountry != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyCountry.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalId") && this.PartyExternalId != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyExternalId.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalIdType") && this.PartyExternalIdType != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyExternalIdType.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyName.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyUniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderEmail") && this.SenderEmail != null)
			{
				writer.WriteAttributeString(attributeName, this.SenderEmail.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderUserCode") && this.SenderUserCode != null)
			{
				writer.WriteAttributeString(attributeName, this.SenderUserCode.ToString());
				return;
			}
		}
		
		/// <summary>
		/// Serializes all the entity properties as xml attribute for the provided field name.
		/// </summary>
		/// <param name="aggregatedEntities">Collection of aggregated entities to be serialized in addition to the composition entities.</param>
		/// <param name="currentPath">The current path of the entity in the serialization.</param>
		/// <param name="writer">The <see cref="System.Xml.XmlWriter"/> object that represents the current write instance in the serialization.</param>
		/// <param name="config">The <see cref="Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig"/> that represents the serialization configuration for the provided field.</param>
		/// <param name="fieldName">The name of the entity property for which to serialize the attributes.</param>
		/// <param name="attributeName">The name of the attribute that will be written with the serialized value.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "PartyCountry") && this.PartyCountry != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyCountry.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalId") && this.PartyExternalId != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyExternalId.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalIdType") && this.PartyExternalIdType != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyExternalIdType.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyName.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.PartyUniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderEmail") && this.SenderEmail != null)
			{
				writer.WriteAttributeString(attributeName, this.SenderEmail.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderUserCode") && this.SenderUserCode != null)
			{
				writer.WriteAttributeString(attributeName, this.SenderUserCode.ToString());
				return;
			}
		}
		#endregion
		
		#region Serialize as Xml Element
		
		/// <summary>
		/// Serializes all the entity properties as xml element for the provided field name.
		/// </summary>
		/// <param name="writer">The <see cref="System.Xml.XmlWriter"/> object that represents the current write instance in the serialization.</param>
		/// <param name="elemConfig">The <see cref="Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig"/> object that represents the serialization configuration for the provided field.</param>
		/// <param name="fieldName">The name of the entity property for which to serialize the attributes.</param>
		/// <param name="elementName">The name of the element that will be written with the serialized value.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "PartyCountry") && this.PartyCountry != null)
			{
				writer.WriteElementString(elementName, this.PartyCountry.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalId") && this.PartyExternalId != null)
			{
				writer.WriteElementString(elementName, this.PartyExternalId.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalIdType") && this.PartyExternalIdType != null)
			{
				writer.WriteElementString(elementName, this.PartyExternalIdType.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
			{
				writer.WriteElementString(elementName, this.PartyName.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, this.PartyUniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderEmail") && this.SenderEmail != null)
			{
				writer.WriteElementString(elementName, this.SenderEmail.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderUserCode") && this.SenderUserCode != null)
			{
				writer.WriteElementString(elementName, this.SenderUserCode.ToString());
				return;
			}
		}
		
		/// <summary>
		/// Serializes all the entity properties as xml element for the provided field name.
		/// </summary>
		/// <param name="aggregatedEntities">Collection of aggregated entities to be serialized in addition to the composition entities.</param>
		/// <param name="currentPath">The current path of the entity in the serialization.</param>
		/// <param name="writer">The <see cref="System.Xml.XmlWriter"/> object that represents the current write instance in the serialization.</param>
		/// <param name="elemConfig">The <see cref="Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig"/> object that represents the serialization configuration for the provided field.</param>
		/// <param name="fieldName">The name of the entity property for which to serialize the attributes.</param>
		/// <param name="elementName">The name of the element that will be written with the serialized value.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer,  ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "PartyCountry") && this.PartyCountry != null)
			{
				writer.WriteElementString(elementName, this.PartyCountry.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalId") && this.PartyExternalId != null)
			{
				writer.WriteElementString(elementName, this.PartyExternalId.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalIdType") && this.PartyExternalIdType != null)
			{
				writer.WriteElementString(elementName, this.PartyExternalIdType.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyName") && this.PartyName != null)
			{
				writer.WriteElementString(elementName, this.PartyName.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "PartyUniqueIdentifier") && this.PartyUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, this.PartyUniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderEmail") && this.SenderEmail != null)
			{
				writer.WriteElementString(elementName, this.SenderEmail.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SenderUserCode") && this.SenderUserCode != null)
			{
				writer.WriteElementString(elementName, this.SenderUserCode.ToString());
				return;
			}
		}
		
		/// <summary>
		/// Deserializes the xml element into the appropriate property
		/// </summary>
		/// <param name="reader">The <see cref="System.Xml.XmlReader"/> object that represents the current read instance in the deserialization.</param>
		/// <param name="fieldName">The name of the field to deserialize xml element to.</param>
		/// <param name="elemConfig">The <see cref="Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig"/> containing the appropriate serialization configuration for the provided field name.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "PartyCountry"))
			{
				reader.Read();
				this.PartyCountry = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalId"))
			{
				reader.Read();
				this.PartyExternalId = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "PartyExternalIdType"))
			{
				reader.Read();
				this.PartyExternalIdType = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "PartyName"))
			{
				reader.Read();
				this.PartyName = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				reader.Read();
				this.PartyUniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "SenderEmail"))
			{
				reader.Read();
				this.SenderEmail = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "SenderUserCode"))
			{
				reader.Read();
				this.SenderUserCode = reader.Value;
				reader.Read();
				return;
			}
		}
		#endregion
		
		#region Set/Get Field Values
		
		/// <summary>
		/// Sets the value of the specific property/field of the Entity
		/// </summary>
		/// <param name="fieldName">Name of the property/field for which to set the value.</param>
		/// <param name="fieldValue">Value to assign to the specified property.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "PartyCountry"))
			{
				this._PartyCountry = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PartyExternalId"))
			{
				this._PartyExternalId = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PartyExternalIdType"))
			{
				this._PartyExternalIdType = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PartyName"))
			{
				this._PartyName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PartyUniqueIdentifier"))
			{
				this._PartyUniqueIdentifier = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "SenderEmail"))
			{
				this._SenderEmail = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "SenderUserCode"))
			{
				this._SenderUserCode = fieldValue;
				return;
			}
			
		}
		
		/// <summary>
		/// Set the value for an Aggregation Entity instance. This method is typically used by code that needs to 
		/// set the values without having to create a recurisive reference through the Entity's accessors.
		/// </summary>
		/// <param name="fieldName">The name of the aggregation field.</param>
		/// <param name="value">The Entity to set for the aggregation relation.  This entity is guaranteed to be of the correct type.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		#endregion
		
		#region Custom Property Retrieval
		
		/// <summary>
		/// Retrieves a list of custom properties defined for the current entity context.
		/// </summary>
		/// <returns>List of custom property names.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> customFields = new List<AggregationPropertyInformation>();
			return customFields;
		}
		#endregion
		
		#region Versioning Methods
		
		/// <summary>
		/// Mark Composite Properties as New
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			/* No Compositions to Mark as New */
		}
		#endregion
		
		#region XmlSerializationConfig
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		/// <summary>
		/// Overrides the method and provides entity Xml serialization configuration.
		/// </summary>
		/// <returns>The current entity xml serialization configuration.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (FenlalioReceiverPackageSender._defaultXmlConfig == null)
			{
				lock (FenlalioReceiverPackageSender._xmlConfigLockObj)
				{
					if (FenlalioReceiverPackageSender._defaultXmlConfig == null)
					{
						XmlSerializationConfig defaultConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

						defaultConfig.AddFieldSerialization("Id", attributeConfig);
						defaultConfig.AddFieldSerialization("VersionNumber", attributeConfig);
						defaultConfig.AddFieldSerialization("PartyCountry", attributeConfig);
						defaultConfig.AddFieldSerialization("PartyExternalId", attributeConfig);
						defaultConfig.AddFieldSerialization("PartyExternalIdType", attributeConfig);
						defaultConfig.AddFieldSerialization("PartyName", attributeConfig);
						defaultConfig.AddFieldSerialization("PartyUniqueIdentifier", attributeConfig);
						defaultConfig.AddFieldSerialization("SenderEmail", attributeConfig);
						defaultConfig.AddFieldSerialization("SenderUserCode", attributeConfig);
						FenlalioReceiverPackageSender._defaultXmlConfig = defaultConfig;
					}	
				}
			}
			return FenlalioReceiverPackageSender._defaultXmlConfig;
		}
		#endregion

		#region Equals
		
		/// <summary>
		/// Compares this Entity to the supplied entity.
		/// </summary>
		/// <param name="other">Entity to compare this instance to.</param>
		public override bool Equals(object other)
		{
			return (other is FenlalioReceiverPackageSender) && this.Equals((FenlalioReceiverPackageSender) other, (BaseEntityComparisonOptionsCollection)null);
		}
		
		/// <summary>
		/// Generates a hashcode for this entity
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}		

		/// <summary>
		/// Performs a test for equality of all of this entity's properties against another entity.
		/// </summary>
		/// <param name="compareOptionsList">A list of configurations used to perform the comparison.</param>
		/// <returns>True if all compared properties have the same values, false otherwise.</returns>
		public bool Equals(FenlalioReceiverPackageSender other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Performs a test for equality of all of this entity's properties against another entity.
		/// </summary>
		/// <param name="compareOptionsList">A list of configurations used to perform the comparison.</param>
		/// <param name="compareHandler">Custom <see cref="Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler"/> defined to explicitly determin if objects should be compared.</param>
		/// <returns>True if all compared properties have the same values, false otherwise.</returns>
		public bool Equals(FenlalioReceiverPackageSender other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			if (compareHandler != null && !compareHandler(this, other))
			{
				//equals could not be performed because the compare handler said to.
				return result;
			}
			else if (other != null)
			{				
				// Check if we have perform test for equality for every property
				BaseEntityComparisonOptions currentOptions = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
				bool performDefaultTest = currentOptions == null || currentOptions.CompareAllValues;

				// Test for Property Id
				if (result)
				{
					if (performDefaultTest)
					{
						if (currentOptions == null || currentOptions.ShouldCompare("Id"))
						{
							result = this.Id.Equals(other.Id);
						}
					}
				}

				// Test for Property PartyCountry
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("PartyCountry"))
					{
						if (other.PartyCountry == null && this.PartyCountry == null)
						{
							result = true;
						}
						else if (this.PartyCountry != null && other.PartyCountry != null)
						{
							result = this.PartyCountry.Equals(other.PartyCountry);
						}
						else
						{
							result = false;
						}
					}
				}

				// Test for Property PartyExternalId
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("PartyExternalId"))
					{
						if (other.PartyExternalId == null && this.PartyExternalId == null)
						{
							result = true;
						}
						else if (this.PartyExternalId != null && other.PartyExternalId != null)
						{
							result = this.PartyExternalId.Equals(other.PartyExternalId);
						}
						else
						{
							result = false;
						}
					}
				}

				// Test for Property PartyExternalIdType
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("PartyExternalIdType"))
					{
						if (other.PartyExternalIdType == null && this.PartyExternalIdType == null)
						{
							result = true;
						}
						else if (this.PartyExternalIdType != null && other.PartyExternalIdType != null)
						{
							result = this.PartyExternalIdType.Equals(other.PartyExternalIdType);
						}
						else
						{
							result = false;
						}
					}
				}

				// Test for Property PartyName
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("PartyName"))
					{
						if (other.PartyName == null && this.PartyName == null)
						{
							result = true;
						}
						else if (this.PartyName != null && other.PartyName != null)
						{
							result = this.PartyName.Equals(other.PartyName);
						}
						else
						{
							result = false;
						}
					}
				}

				// Test for Property PartyUniqueIdentifier
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("PartyUniqueIdentifier"))
					{
						if (other.PartyUniqueIdentifier == null && this.PartyUniqueIdentifier == null)
						{
							result = true;
						}
						else if (this.PartyUniqueIdentifier != null && other.PartyUniqueIdentifier != null)
						{
							result = this.PartyUniqueIdentifier.Equals(other.PartyUniqueIdentifier);
						}
						else
						{
							result = false;
						}
					}
				}

				// Test for Property SenderEmail
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("SenderEmail"))
					{
						if (other.SenderEmail == null && this.SenderEmail == null)
						{
							result = true;
						}
						else if (this.SenderEmail != null && other.SenderEmail != null)
						{
							result = this.SenderEmail.Equals(other.SenderEmail);
						}
						else
						{
							result = false;
						}
					}
				}

				// Test for Property SenderUserCode
				if (result)
				{
					if(currentOptions == null || currentOptions.ShouldCompare("SenderUserCode"))
					{
						if (other.SenderUserCode == null && this.SenderUserCode == null)
						{
							result = true;
						}
						else if (this.SenderUserCode != null && other.SenderUserCode != null)
						{
							result = this.SenderUserCode.Equals(other.SenderUserCode);
						}
						else
						{
							result = false;
						}
					}
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
		#endregion
		
		#region Get Repository
		
		/// <summary>
		/// Retrieves the entity's repository instance.
		/// </summary>
		/// <returns>
		/// The entity's repository instance.
		/// </returns>
		public override Repository GetRepository()
		{
			return Repository;
		}
		#endregion

		#region AutoMergeIsPossible
		
		/// <summary>
		/// Checks if the entity is possible to auto merge with the incoming entity.
		/// </summary>
		/// <param name="entity">The incoming entity.</param>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			FenlalioReceiverPackageSender mergeEntity = (FenlalioReceiverPackageSender) entity;
			
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach(string property in this.DirtyProperties)
				{
					switch (property)
					{
						case "PartyCountry":
							if (!object.Equals(GetPersistenceValue("PartyCountry"), mergeEntity.PartyCountry))
							{
								return false;
							}
							break;
						case "PartyExternalId":
							if (!object.Equals(GetPersistenceValue("PartyExternalId"), mergeEntity.PartyExternalId))
							{
								return false;
							}
							break;
						case "PartyExternalIdType":
							if (!object.Equals(GetPersistenceValue("PartyExternalIdType"), mergeEntity.PartyExternalIdType))
							{
								return false;
							}
							break;
						case "PartyName":
							if (!object.Equals(GetPersistenceValue("PartyName"), mergeEntity.PartyName))
							{
								return false;
							}
							break;
						case "PartyUniqueIdentifier":
							if (!object.Equals(GetPersistenceValue("PartyUniqueIdentifier"), mergeEntity.PartyUniqueIdentifier))
							{
								return false;
							}
							break;
						case "SenderEmail":
							if (!object.Equals(GetPersistenceValue("SenderEmail"), mergeEntity.SenderEmail))
							{
								return false;
							}
							break;
						case "SenderUserCode":
							if (!object.Equals(GetPersistenceValue("SenderUserCode"), mergeEntity.SenderUserCode))
							{
								return false;
							}
							break;
					}
				}
			}
			
			
			return true;
		}
		#endregion
		
		#region MergeVersions
		
		/// <summary>
		/// Merges the entity with the incoming entity.
		/// </summary>
		/// <param name="entity">The incoming entity.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			FenlalioReceiverPackageSender mergeEntity = (FenlalioReceiverPackageSender) entity;
			
			if (!IsDirtyProperty("PartyCountry")) this.PartyCountry = mergeEntity.PartyCountry;

			if (!IsDirtyProperty("PartyExternalId")) this.PartyExternalId = mergeEntity.PartyExternalId;

			if (!IsDirtyProperty("PartyExternalIdType")) this.PartyExternalIdType = mergeEntity.PartyExternalIdType;

			if (!IsDirtyProperty("PartyName")) this.PartyName = mergeEntity.PartyName;

			if (!IsDirtyProperty("PartyUniqueIdentifier")) this.PartyUniqueIdentifier = mergeEntity.PartyUniqueIdentifier;

			if (!IsDirtyProperty("SenderEmail")) this.SenderEmail = mergeEntity.SenderEmail;

			if (!IsDirtyProperty("SenderUserCode")) this.SenderUserCode = mergeEntity.SenderUserCode;
			this.VersionNumber = mergeEntity.VersionNumber;
		}
		#endregion
		
		#region OnAfterPersist
		/// <summary>
		/// If overriden, allows for special processing to be performed on the entity.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion
		
		#region Indexing	
		/// <summary>
		/// True if this entity is to be indexed.
		/// </summary>
		public static bool IsIndexable { get { return false; } }
		#endregion
		
		#region Custom Validation Code
		
		/// <summary>
		/// Validates the entity state. Override to add validation rules.
		/// </summary>
		public virtual void Validate() 
		{
			 
		}
		#endregion
		
	}//End of Class
}//End of namespace
