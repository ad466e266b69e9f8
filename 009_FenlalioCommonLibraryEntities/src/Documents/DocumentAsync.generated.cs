using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Documents
{ 
	/// <summary>
	/// Entity type DocumentAsync.
	/// </summary>
	[System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute( TypeCode = 903613059, XmlElementName = DocumentAsyncGenerated.CLASS_NAME ) ]
	public abstract class DocumentAsyncGenerated : BaseEntity
	{

		/// <summary>
		/// Entity CLASS_NAME declaration.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync";
		/// <summary>
		/// Entity ENTITY_NAME declaration.
		/// </summary>
		public const string ENTITY_NAME = "DocumentAsync";

		/// <summary>
		/// Internal variable which stores the value of the property named "Reference".
		/// </summary>
		private string _Reference;
		/// <summary>
		/// Internal variable which stores the value of the property named "Name".
		/// </summary>
		private string _Name;
		/// <summary>
		/// Internal variable which stores the value of the property named "ProcessingFinished".
		/// </summary>
		private bool _ProcessingFinished;
		/// <summary>
		/// Internal variable which stores the value of the property named "DocumentType".
		/// </summary>
		private DocumentAsyncTypeEnum _DocumentType;
		/// <summary>
		/// Internal variable which stores the value of the property named "GenerateDate".
		/// </summary>
		private DateTime? _GenerateDate;
		/// <summary>
		/// Internal variable which stores the value of the property named "ExpirationDate".
		/// </summary>
		private DateTime? _ExpirationDate;
		/// <summary>
		/// Internal variable which stores the value of the property named "OwnerUserCode".
		/// </summary>
		private string _OwnerUserCode;
		/// <summary>
		/// Internal variable which stores the value of the property named "DocumentUniqueIdentifier".
		/// </summary>
		private string _DocumentUniqueIdentifier;
		/// <summary>
		/// Internal variable which stores the value of the property named "OwnerCompanyCode".
		/// </summary>
		private string _OwnerCompanyCode;
		/// <summary>
		/// Internal variable which stores the value of the property named "DocumentGenerated".
		/// </summary>
		private Document _DocumentGenerated;
		/// <summary>
		/// Internal variable which stores the value of the property named "ToDelete".
		/// </summary>
		private bool? _ToDelete;
		/// <summary>
		/// Internal variable which stores the value of the property named "MessageAsynchronousDocument".
		/// </summary>
		private Fenlalio.CommonLibrary.Entities.Messages.Message _MessageAsynchronousDocument;
		/// <summary>
		/// Internal variable which stores the value of the property named "MessageAsynchronousDocumentId".
		/// </summary>
		private long? _MessageAsynchronousDocumentId = null;
		
		/// <summary>
		/// Gets the entity class name at Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync
		/// </summary>
		/// <value></value>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}

		/// <summary>
		/// Gets the entity name at Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync
		/// </summary>
		/// <value></value>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		/// <summary>
		/// Gets or sets the "Reference" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual string Reference
		{
            get { return _Reference; }
            set
            {
                if (!CompareProperty(_Reference, value))
                {
                    AddPersistenceValue("Reference", _Reference);
                    _Reference = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "Name" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual string Name
		{
            get { return _Name; }
            set
            {
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "ProcessingFinished" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual bool ProcessingFinished
		{
            get { return _ProcessingFinished; }
            set
            {
                if (!CompareProperty(_ProcessingFinished, value))
                {
                    AddPersistenceValue("ProcessingFinished", _ProcessingFinished);
                    _ProcessingFinished = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "DocumentType" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual DocumentAsyncTypeEnum DocumentType
		{
            get { return _DocumentType; }
            set
            {
                if (!CompareProperty(_DocumentType, value))
                {
                    AddPersistenceValue("DocumentType", _DocumentType);
                    _DocumentType = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "GenerateDate" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual DateTime? GenerateDate
		{
            get { return _GenerateDate; }
            set
            {
                if (!CompareProperty(_GenerateDate, value))
                {
                    AddPersistenceValue("GenerateDate", _GenerateDate);
                    _GenerateDate = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "ExpirationDate" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual DateTime? ExpirationDate
		{
            get { return _ExpirationDate; }
            set
            {
                if (!CompareProperty(_ExpirationDate, value))
                {
                    AddPersistenceValue("ExpirationDate", _ExpirationDate);
                    _ExpirationDate = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "OwnerUserCode" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual string OwnerUserCode
		{
            get { return _OwnerUserCode; }
            set
            {
                if (!CompareProperty(_OwnerUserCode, value))
                {
                    AddPersistenceValue("OwnerUserCode", _OwnerUserCode);
                    _OwnerUserCode = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "DocumentUniqueIdentifier" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual string DocumentUniqueIdentifier
		{
            get { return _DocumentUniqueIdentifier; }
            set
            {
                if (!CompareProperty(_DocumentUniqueIdentifier, value))
                {
                    AddPersistenceValue("DocumentUniqueIdentifier", _DocumentUniqueIdentifier);
                    _DocumentUniqueIdentifier = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "OwnerCompanyCode" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual string OwnerCompanyCode
		{
            get { return _OwnerCompanyCode; }
            set
            {
                if (!CompareProperty(_OwnerCompanyCode, value))
                {
                    AddPersistenceValue("OwnerCompanyCode", _OwnerCompanyCode);
                    _OwnerCompanyCode = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "DocumentGenerated" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual Document DocumentGenerated
		{
			get
			{
				if (this._DocumentGenerated == null && Id > 0 && !(this.RuntimeState == BaseEntityStateEnum.New))
				{
					this._DocumentGenerated = Document.Repository.ByDocumentAsyncDocumentGenerated( Id );  
					if (this._DocumentGenerated != null)
					{
						this._DocumentGenerated.DocumentAsyncDocumentGenerated = ((DocumentAsync)this);
					}
				}

				return this._DocumentGenerated; 
			}

			set
			{
				if( this._DocumentGenerated != value )
				{
					if( this._DocumentGenerated != null )
					{
						this._DocumentGenerated.DocumentAsyncDocumentGenerated = null;
					}

					this._DocumentGenerated = value;

					if( this._DocumentGenerated != null )
					{
					    this._DocumentGenerated.DocumentAsyncDocumentGenerated = ((DocumentAsync)this);
					}
				}
			}
		}

		/// <summary>
		/// Gets true if the child property "DocumentGenerated" is filled.
		/// Gets false if the child property "DocumentGenerated" is not filled.
		/// </summary>
		/// <value></value>
		public virtual bool DocumentGeneratedFilled
		{
			get
			{
				return (this._DocumentGenerated != null);
			}
		}
		
		/// <summary>
		/// Gets or sets the "ToDelete" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual bool? ToDelete
		{
            get { return _ToDelete; }
            set
            {
                if (!CompareProperty(_ToDelete, value))
                {
                    AddPersistenceValue("ToDelete", _ToDelete);
                    _ToDelete = value;
                }
            }
		}

		/// <summary>
		/// Gets or sets the "MessageAsynchronousDocument" property value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Messages.Message MessageAsynchronousDocument
		{
			get
			{
				if (this.RuntimeState != BaseEntityStateEnum.New && this._MessageAsynchronousDocument == null)
				{
					if (this._MessageAsynchronousDocumentId > 0 && this._MessageAsynchronousDocumentId != null)
					{
						this._MessageAsynchronousDocument = Fenlalio.CommonLibrary.Entities.Messages.MessageGenerated.Repository.GetById( this._MessageAsynchronousDocumentId.Value );  
					}
				}

				return this._MessageAsynchronousDocument; 
			}
			set
			{
				if(this._MessageAsynchronousDocument != value )
				{
					this._MessageAsynchronousDocument = value;
				}

				if(value == null)
				{
					this.MessageAsynchronousDocumentId = null;
				}
				else
				{
					this.MessageAsynchronousDocumentId = value.Id;
				}
			}
		}

		/// <summary>
		/// Gets or sets the "MessageAsynchronousDocument" property Id value.
		/// This property has the following description : ""
		/// </summary>
		/// <value></value>
		public virtual long? MessageAsynchronousDocumentId
		{
			get
			{
				if (this._MessageAsynchronousDocument != null)
				{
					if (this._MessageAsynchronousDocument.Id != this._MessageAsynchronousDocumentId)
					{
						this._MessageAsynchronousDocumentId = this._MessageAsynchronousDocument.Id;
					}
				}

				return this._MessageAsynchronousDocumentId;
			}
			set
			{
				if (base.CompareProperty(this._MessageAsynchronousDocumentId, value))
				{
					return;
				}

				if (this._MessageAsynchronousDocument != null)
				{
					if(this._MessageAsynchronousDocument.Id != value )
					{
						this._MessageAsynchronousDocument = null;
					}
				}

				this.AddPersistenceValue("MessageAsynchronousDocumentId", this._MessageAsynchronousDocumentId);
					
				this._MessageAsynchronousDocumentId = value;
			}
		}

		/// <summary>
		/// Gets true if the entity property "MessageAsynchronousDocument" is filled.
		/// Gets false if the entity property "MessageAsynchronousDocument" is not filled.
		/// </summary>
		/// <value></value>
		public virtual bool MessageAsynchronousDocumentFilled
		{
			get
			{
				return this._MessageAsynchronousDocumentId != null;
			}
		}
		
		/// <summary>
		/// Simpler implementation of the GetEntityUniqueCode property.
		/// This snippet is used to provide distinct cache entries for this entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
}
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		private static DocumentAsyncRepository repository;
		/// <summary>
		/// Gets or sets the repository for the Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync business model entity.
		/// </summary>
		/// <returns>DocumentAsyncRepository</returns>
		public static DocumentAsyncRepository Repository
		{
		  get
		  {
			if( DocumentAsyncGenerated.repository == null )
			{
              lock(typeof(DocumentAsync))
              {
				if( DocumentAsyncGenerated.repository == null )
				{
					DocumentAsyncRepository newRepository = new DocumentAsyncRepository( dataBaseName );
					newRepository.Initialize();
					DocumentAsyncGenerated.repository = newRepository;
				}
              }
			}

			  return DocumentAsyncGenerated.repository;
		  }
		  set
		  {
			DocumentAsyncGenerated.repository = value;
		  }
		}
		

		/// <summary>
		/// Persists the changed values of the business model entity instance to the database.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((DocumentAsync)this);
				OnAfterPersist();
				transactionScope.Complete();
			}
		}

		/// <summary>
		/// Delete the business model entity instance from the database if it was previously persisted.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((DocumentAsync)this);
				OnAfterPersist();
				transactionScope.Complete();
			}
		}

		/// <summary>
		/// Creates a deep clone of this business model entity.
		/// </summary>
		/// <returns>
		/// Returns a new deep cloned instance of object type Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync .
		/// </returns>
		public override object Clone()
		{
			return Clone( EntityCloneConfiguration.DefaultConfiguration );
		}
		
		/// <summary>
		/// Clones this instance of Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync.
		/// </summary>
		/// <param name="markAsNew">Indicates whether the object and its childs should be marked new after this clone operation. If marked new, the new object can be modified an persisted.</param>		
		public virtual DocumentAsync Clone( bool markAsNew )
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clones this instance of Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync.
		/// </summary>
		/// <param name="configuration">The cloning configuration to use on this object clone.</param>
		public virtual DocumentAsync Clone(EntityCloneConfiguration configuration)
		{
			DocumentAsync obj = new DocumentAsync();

			if (configuration.CleanParents)
            {
				configuration.CleanParents = false;
				//do not set parentId if the parent was cleared
            }
            else
            {
				obj.MessageAsynchronousDocumentId = MessageAsynchronousDocumentId;
			}
			if (this.DocumentGenerated != null && configuration.WithoutChilds == false)
			{
				obj.DocumentGenerated = (Document)this.DocumentGenerated.Clone( configuration );
				obj.DocumentGenerated.DocumentAsyncDocumentGenerated = obj;
			}
			obj.DocumentType = DocumentType;
			obj.DocumentUniqueIdentifier = DocumentUniqueIdentifier;
			obj.ExpirationDate = ExpirationDate;
			obj.GenerateDate = GenerateDate;
			obj.Id = Id;
			obj.Name = Name;
			obj.OwnerCompanyCode = OwnerCompanyCode;
			obj.OwnerUserCode = OwnerUserCode;
			obj.ProcessingFinished = ProcessingFinished;
			obj.Reference = Reference;
			obj.ToDelete = ToDelete;
			obj.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				obj.MarkNew();
				//re-generate the id to have a full new pk key
				obj.Id = GenerateRandomId();
			}
			return obj;
		}

		/// <summary>
		/// Gets the binary serialization type unique identifier number.
		/// This code is serialized as part of the standard binary serialization process.
		/// </summary>
		/// <returns>Returns a 4 bytes code that uniquely identifies the binary serialization type code.</returns>
		public override int GetSerializationTypeCode()
		{
			return 903613059;
		}

		/// <summary>
		/// Gets the XML serialization element name .
		/// </summary>
		/// <returns>
		/// Returns a string representing the XML serialization element name.
		/// </returns>
		public override string GetXmlSerializationElementName()
		{
			return DocumentAsyncGenerated.CLASS_NAME;
		}

		/// <summary>
		/// Writes this entity specific data to the provided binary writer.
		/// </summary>
		/// <param name="bw">The binary writer to store any state.</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (this.DocumentGenerated != null)
			{
				bw.Write((short)9);
				this.DocumentGenerated.SerializeToBinary(bw);
			}

			bw.Write((short)10);
			bw.Write(((int)DocumentType).GetHashCode());

			if (this.DocumentUniqueIdentifier != null)
			{
				bw.Write((short)11);
				bw.Write(DocumentUniqueIdentifier);
			}

			if (this.ExpirationDate != null)
			{
				bw.Write((short)12);
				bw.Write(ExpirationDate.Value.Ticks);
			}
			if (this.GenerateDate != null)
			{
				bw.Write((short)13);
				bw.Write(GenerateDate.Value.Ticks);
			}
			if (this.Name != null)
			{
				bw.Write((short)16);
				bw.Write(Name);
			}
			if (this.OwnerCompanyCode != null)
			{
				bw.Write((short)17);
				bw.Write(OwnerCompanyCode);
			}
			if (this.OwnerUserCode != null)
			{
				bw.Write((short)18);
				bw.Write(OwnerUserCode);
			}

			bw.Write((short)20);
			bw.Write(ProcessingFinished);

			if (this.Reference != null)
			{
				bw.Write((short)21);
				bw.Write(Reference);
			}
			if (this.ToDelete != null)
			{
				bw.Write((short)22);
				bw.Write(ToDelete.Value);
			}

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Populates this entity specific data from the provided binary reader.
		/// </summary>
		/// <param name="br">The binary reader from which to read any state.</param>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			short fieldCode = br.ReadInt16();

			while (fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldCode == 9)
				{
					this.DocumentGenerated = BaseEntityDeserializer.DeserializeFromBinary<Document>(br);
				}
				else if (fieldCode == 10)
				{
					this.DocumentType = (DocumentAsyncTypeEnum)br.ReadInt32();
				}
				else if (fieldCode == 11)
				{
					this.DocumentUniqueIdentifier = br.ReadString();
				}
				else if (fieldCode == 12)
				{
					this.ExpirationDate = new System.DateTime(br.ReadInt64());
				}
				else if (fieldCode == 13)
				{
					this.GenerateDate = new System.DateTime(br.ReadInt64());
				}
				else if (fieldCode == 16)
				{
					this.Name = br.ReadString();
				}
				else if (fieldCode == 17)
				{
					this.OwnerCompanyCode = br.ReadString();
				}
				else if (fieldCode == 18)
				{
					this.OwnerUserCode = br.ReadString();
				}
				else if (fieldCode == 20)
				{
					this.ProcessingFinished = br.ReadBoolean();
				}
				else if (fieldCode == 21)
				{
					this.Reference = br.ReadString();
				}
				else if (fieldCode == 22)
				{
					this.ToDelete = br.ReadBoolean();
				}
				fieldCode = br.ReadInt16();
			}
		}

		/// <summary>
		/// Serializes a single entity property as XML attribute on the supplied XML writer.
		/// </summary>
		/// <param name="writer">The XML writer to be used.</param>
		/// <param name="config">The serialization configuration being used to control the serialization process.</param>
		/// <param name="attributeName">The serialized name of the property.</param>
		/// <param name="fieldName">The XML serialized name of the field.</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "DocumentGenerated"))
			{
				if (this.DocumentGenerated != null)
				{
					writer.WriteAttributeString(attributeName, DocumentGenerated.ToString());
				}
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				writer.WriteAttributeString(attributeName, DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "DocumentUniqueIdentifier"))
			{
				if (DocumentUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, DocumentUniqueIdentifier.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExpirationDate"))
			{
				if (ExpirationDate != null)
				{
					writer.WriteAttributeString(attributeName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "GenerateDate"))
			{
				if (GenerateDate != null)
				{
					writer.WriteAttributeString(attributeName, GenerateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				if (OwnerCompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, OwnerCompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerUserCode"))
			{
				if (OwnerUserCode != null)
				{
					writer.WriteAttributeString(attributeName, OwnerUserCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcessingFinished"))
			{
				writer.WriteAttributeString(attributeName, ProcessingFinished.ToString());
			}
			else if (string.Equals(fieldName, "Reference"))
			{
				if (Reference != null)
				{
					writer.WriteAttributeString(attributeName, Reference.ToString());
				}
			}
			else if (string.Equals(fieldName, "ToDelete"))
			{
				if (ToDelete != null)
				{
					writer.WriteAttributeString(attributeName, ToDelete.ToString());
				}
			}
		}

		/// <summary>
		/// Extended method that serializes a single entity property as XML attribute on the supplied XML writer.
		/// </summary>
		/// <param name="aggregatedEntities">The aggregated entities colection.</param>
		/// <param name="currentPath"></param>
		/// <param name="writer">The XML writer to be used.</param>
		/// <param name="config">The serialization configuration being used to control the serialization process.</param>
		/// <param name="attributeName">The serialized name of the property.</param>
		/// <param name="fieldName">The XML serialized name of the field.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "DocumentGenerated"))
			{
				if (this.DocumentGenerated != null)
				{
					writer.WriteAttributeString(attributeName, DocumentGenerated.ToString());
				}
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				writer.WriteAttributeString(attributeName, DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "DocumentUniqueIdentifier"))
			{
				if (DocumentUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, DocumentUniqueIdentifier.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExpirationDate"))
			{
				if (ExpirationDate != null)
				{
					writer.WriteAttributeString(attributeName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "GenerateDate"))
			{
				if (GenerateDate != null)
				{
					writer.WriteAttributeString(attributeName, GenerateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				if (OwnerCompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, OwnerCompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerUserCode"))
			{
				if (OwnerUserCode != null)
				{
					writer.WriteAttributeString(attributeName, OwnerUserCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcessingFinished"))
			{
				writer.WriteAttributeString(attributeName, ProcessingFinished.ToString());
			}
			else if (string.Equals(fieldName, "Reference"))
			{
				if (Reference != null)
				{
					writer.WriteAttributeString(attributeName, Reference.ToString());
				}
			}
			else if (string.Equals(fieldName, "ToDelete"))
			{
				if (ToDelete != null)
				{
					writer.WriteAttributeString(attributeName, ToDelete.ToString());
				}
			}
		}
		
		/// <summary>
		/// Serializes a single entity property as XML element on the supplied XML writer.
		/// </summary>
		/// <param name="writer">The XML writer to be used.</param>
		/// <param name="elemConfig">The element based serialization configuration being used to control the serialization process.</param>
		/// <param name="elementName">The serialized name of the property.</param>
		/// <param name="fieldName">The XML serialized name of the field.</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "DocumentGenerated"))
			{
				if (this.DocumentGenerated != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig tmpConfig = null;
					elemConfig.GetConfig(DocumentGenerated.GetSerializationTypeCode(), out tmpConfig);
					this.DocumentGenerated.SerializeToXml(writer, tmpConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				writer.WriteElementString(elementName, DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "DocumentUniqueIdentifier"))
			{
				if (DocumentUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, DocumentUniqueIdentifier.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExpirationDate"))
			{
				if (ExpirationDate != null)
				{
					writer.WriteElementString(elementName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "GenerateDate"))
			{
				if (GenerateDate != null)
				{
					writer.WriteElementString(elementName, GenerateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				if (OwnerCompanyCode != null)
				{
					writer.WriteElementString(elementName, OwnerCompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerUserCode"))
			{
				if (OwnerUserCode != null)
				{
					writer.WriteElementString(elementName, OwnerUserCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcessingFinished"))
			{
				writer.WriteElementString(elementName, ProcessingFinished.ToString());
			}
			else if (string.Equals(fieldName, "Reference"))
			{
				if (Reference != null)
				{
					writer.WriteElementString(elementName, Reference.ToString());
				}
			}
			else if (string.Equals(fieldName, "ToDelete"))
			{
				if (ToDelete != null)
				{
					writer.WriteElementString(elementName, ToDelete.ToString());
				}
			}
		}

		/// <summary>
		/// Extended method that serializes a single entity property as XML element on the supplied XML writer.
		/// </summary>
		/// <param name="aggregatedEntities">The aggregated entities colection.</param>
		/// <param name="currentPath"></param>
		/// <param name="writer">The XML writer to be used.</param>
		/// <param name="elemConfig">The element based serialization configuration being used to control the serialization process.</param>
		/// <param name="elementName">The serialized name of the property.</param>
		/// <param name="fieldName">The XML serialized name of the field.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "DocumentGenerated"))
			{
				if (this.DocumentGenerated != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig tmpConfig = null;
					elemConfig.GetConfig(DocumentGenerated.GetSerializationTypeCode(), out tmpConfig);
					this.DocumentGenerated.SerializeToXml(writer, tmpConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				writer.WriteElementString(elementName, DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "DocumentUniqueIdentifier"))
			{
				if (DocumentUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, DocumentUniqueIdentifier.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExpirationDate"))
			{
				if (ExpirationDate != null)
				{
					writer.WriteElementString(elementName, ExpirationDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "GenerateDate"))
			{
				if (GenerateDate != null)
				{
					writer.WriteElementString(elementName, GenerateDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				if (OwnerCompanyCode != null)
				{
					writer.WriteElementString(elementName, OwnerCompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "OwnerUserCode"))
			{
				if (OwnerUserCode != null)
				{
					writer.WriteElementString(elementName, OwnerUserCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcessingFinished"))
			{
				writer.WriteElementString(elementName, ProcessingFinished.ToString());
			}
			else if (string.Equals(fieldName, "Reference"))
			{
				if (Reference != null)
				{
					writer.WriteElementString(elementName, Reference.ToString());
				}
			}
			else if (string.Equals(fieldName, "ToDelete"))
			{
				if (ToDelete != null)
				{
					writer.WriteElementString(elementName, ToDelete.ToString());
				}
			}
		}

		/// <summary>
		/// Deserializes a single entity property as XML element from the supplied XML reader.
		/// </summary>
		/// <param name="reader">The XML reader to be used.</param>
		/// <param name="elemConfig">The element based error serialization configuration.</param>
		/// <param name="fieldName">The XML serialized name of the field.</param>
		protected override void DeserializeFieldFromXmlElement( System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "DocumentGenerated"))
			{
				reader.Read();
				XmlSerializationConfig tmpConfig = null;
				elemConfig.GetConfig(reader.Name, out tmpConfig);
				this.DocumentGenerated = BaseEntityDeserializer.DeserializeFromXml<Document>(reader, tmpConfig);
				reader.Read();
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				reader.Read();
				DocumentType = (DocumentAsyncTypeEnum)System.Enum.Parse(typeof(DocumentAsyncTypeEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "DocumentUniqueIdentifier"))
			{
				reader.Read();
				DocumentUniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ExpirationDate"))
			{
				reader.Read();
				ExpirationDate = DateTime.SpecifyKind( Convert.ToDateTime( reader.Value , System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				reader.Read();
			}
			else if (string.Equals(fieldName, "GenerateDate"))
			{
				reader.Read();
				GenerateDate = DateTime.SpecifyKind( Convert.ToDateTime( reader.Value , System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
				reader.Read();
			}
			else if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				reader.Read();
				OwnerCompanyCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "OwnerUserCode"))
			{
				reader.Read();
				OwnerUserCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ProcessingFinished"))
			{
				reader.Read();
				ProcessingFinished = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "Reference"))
			{
				reader.Read();
				Reference = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ToDelete"))
			{
				reader.Read();
				ToDelete = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
		}
		
		/// <summary>
		/// Gets the XML serialized field value as any type defined in the base object repository.
		/// </summary>
		/// <param name="fieldName">The Entity Definition Language (EDL) field name.</param>
		/// <param name="fieldValue">The XML serialized field value.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "DocumentGenerated"))
			{
				throw new System.NotSupportedException( "Cannot set the value of the composition field named \"DocumentGenerated\" from a String because its not supported!" );
			}

			if (string.Equals(fieldName, "DocumentType"))
			{
				_DocumentType = (DocumentAsyncTypeEnum)System.Enum.Parse(typeof(DocumentAsyncTypeEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "DocumentUniqueIdentifier"))
			{
                _DocumentUniqueIdentifier = fieldValue;
			}
			else if (string.Equals(fieldName, "ExpirationDate"))
			{
				_ExpirationDate = fieldValue == null ? (DateTime?)null : DateTime.SpecifyKind( Convert.ToDateTime( fieldValue , System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
			}
			else if (string.Equals(fieldName, "GenerateDate"))
			{
				_GenerateDate = fieldValue == null ? (DateTime?)null : DateTime.SpecifyKind( Convert.ToDateTime( fieldValue , System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat ), DateTimeKind.Utc );
			}
			else if (string.Equals(fieldName, "Name"))
			{
                _Name = fieldValue;
			}
			else if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
                _OwnerCompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "OwnerUserCode"))
			{
                _OwnerUserCode = fieldValue;
			}
			else if (string.Equals(fieldName, "ProcessingFinished"))
			{
				_ProcessingFinished = Convert.ToBoolean(fieldValue);
			}
			else if (string.Equals(fieldName, "Reference"))
			{
                _Reference = fieldValue;
			}
			else if (string.Equals(fieldName, "ToDelete"))
			{
				_ToDelete = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
			}
		}

		/// <summary>
		/// Gets the XML serialized object value in the specified attribute field name.
		/// </summary>
		/// <param name="fieldName">The Entity Definition Language (EDL) field name.</param>
		/// <param name="value">The aggregated value.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException( "Unknown Aggregation field: " + fieldName + "!" );
		}

		/// <summary>
		/// Gets the aggregation property information for this type.
		/// </summary>
		/// <returns>
		/// Returns a list with property information for each property marked with AggregationAttribute.
		/// </returns>
		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggrList = new List<AggregationPropertyInformation>();

			return aggrList;
		}

		/// <summary>
		/// Marks all childs as new for this entity.
		/// </summary>
		/// <param name="deep">If true then it will mark as new all the entities in the object graph.</param>
		public override void MarkCompositionsNew(bool deep)
		{
			if (this.DocumentGenerated != null)
			{
				this.DocumentGenerated.MarkNew(deep);
			}
		}

		/// <summary>
		/// Provides the default XML serialization configuration that is used internally.
		/// </summary>
		/// <returns>Returns the schema configuration which is cached internally and is only created once per program execution per type or after the internal cached is cleared.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
                    if ( _defaultXmlConfig == null )
                    {
                        XmlSerializationConfig allFieldsConfig = new XmlSerializationConfig();

                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        allFieldsConfig.AddFieldSerialization("Id", attrConfig);
                        allFieldsConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        allFieldsConfig.AddFieldSerialization("DocumentGenerated", elemConfig);
                        allFieldsConfig.AddFieldSerialization("DocumentType", attrConfig);
                        allFieldsConfig.AddFieldSerialization("DocumentUniqueIdentifier", attrConfig);
                        allFieldsConfig.AddFieldSerialization("ExpirationDate", attrConfig);
                        allFieldsConfig.AddFieldSerialization("GenerateDate", attrConfig);
                        allFieldsConfig.AddFieldSerialization("Name", attrConfig);
                        allFieldsConfig.AddFieldSerialization("OwnerCompanyCode", attrConfig);
                        allFieldsConfig.AddFieldSerialization("OwnerUserCode", attrConfig);
                        allFieldsConfig.AddFieldSerialization("ProcessingFinished", attrConfig);
                        allFieldsConfig.AddFieldSerialization("Reference", attrConfig);
                        allFieldsConfig.AddFieldSerialization("ToDelete", attrConfig);

                        _defaultXmlConfig = allFieldsConfig;
                    }
                }
			}

			return _defaultXmlConfig;
		}

		/// <summary>
		/// Returns true if the specified type is equal or contains the same values as this instance.
		/// </summary>
		/// <param name="other">The object to test equality against.</param>
		/// <returns>
		/// Returns true if the object are equal.
		/// </returns>
		public override bool Equals(object other)
		{
			return (other is DocumentAsync) && Equals((DocumentAsync)other, (BaseEntityComparisonOptionsCollection)null);
		}
		/// <summary>
		/// Gets the hash code value of this instance.
		/// </summary>
		/// <returns>
		/// Returns a hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true if the specified business model entity is equal or contains the same data values as this instance.
		/// </summary>
		/// <param name="other">The business model entity to compare with.</param>
		/// <param name="compareOptionsList">The list of comparison options used to specify which properties should be tested.</param>
		/// <returns>
		/// Returns true if the specified business model entity is equal or contains the same data values as this instance.
		/// </returns>
		public bool Equals(DocumentAsync other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Returns true if the specified business model entity is equal or contains the same data values as this instance.
		/// </summary>
		/// <param name="other">The business model entity to compare with.</param>
		/// <param name="compareOptionsList">The list of comparison options used to specify which properties should be tested.</param>
		/// <param name="compareHandler">Occurs when the compare engine needs to check whether certain child entity should be compared in this context.</param>
		/// <returns>
		/// Returns true if the specified business model entity is equal or contains the same data values as this instance.
		/// </returns>
		public bool Equals(DocumentAsync other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;

			if ( compareHandler != null && compareHandler(this, other) == false)
			{
				return true;
			}

			if ((object)other != null)
			{
				BaseEntityComparisonOptions tableOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);

				bool compareAllValues = (tableOptions == null || tableOptions.CompareAllValues);
				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("DocumentGenerated")) )
				{
					if (other.DocumentGenerated == null && this.DocumentGenerated == null)
					{
						isEqual = true;
					}
					else if (this.DocumentGenerated != null && other.DocumentGenerated != null)
					{
						isEqual = this.DocumentGenerated.Equals(other.DocumentGenerated, compareOptionsList, compareHandler);
					}
					else
					{
						isEqual = false;
					}
				}
				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("DocumentType")) )
				{
					isEqual = this.DocumentType.Equals(other.DocumentType);
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("DocumentUniqueIdentifier")) )
				{
					if (other.DocumentUniqueIdentifier == null && this.DocumentUniqueIdentifier == null)
					{
						isEqual = true;
					}
					else if (this.DocumentUniqueIdentifier != null && other.DocumentUniqueIdentifier != null)
					{
						isEqual = this.DocumentUniqueIdentifier.Equals(other.DocumentUniqueIdentifier);
					}
					else
					{
						isEqual = false;
					}
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("ExpirationDate")) )
				{
					if ((other.ExpirationDate == null && this.ExpirationDate == null))
					{
						isEqual = true;
					}
					else if (this.ExpirationDate != null && other.ExpirationDate != null)
					{
						isEqual = this.ExpirationDate.Equals(other.ExpirationDate);
					}
					else
					{
						isEqual = false;
					}
				}
				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("GenerateDate")) )
				{
					if ((other.GenerateDate == null && this.GenerateDate == null))
					{
						isEqual = true;
					}
					else if (this.GenerateDate != null && other.GenerateDate != null)
					{
						isEqual = this.GenerateDate.Equals(other.GenerateDate);
					}
					else
					{
						isEqual = false;
					}
				}
				if (isEqual && compareAllValues && (tableOptions == null || tableOptions.ShouldCompare("Id")))
				{
					isEqual = this.Id.Equals(other.Id);
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("MessageAsynchronousDocument")) )
				{
					if ((other.MessageAsynchronousDocumentId == null && this.MessageAsynchronousDocumentId == null))
					{
						isEqual = true;
					}
					else if (this.MessageAsynchronousDocumentId != null && other.MessageAsynchronousDocumentId != null)
					{
						isEqual = this.MessageAsynchronousDocumentId.Equals(other.MessageAsynchronousDocumentId);
					}
					else
					{
						isEqual = false;
					}
				}
				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("Name")) )
				{
					if (other.Name == null && this.Name == null)
					{
						isEqual = true;
					}
					else if (this.Name != null && other.Name != null)
					{
						isEqual = this.Name.Equals(other.Name);
					}
					else
					{
						isEqual = false;
					}
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("OwnerCompanyCode")) )
				{
					if (other.OwnerCompanyCode == null && this.OwnerCompanyCode == null)
					{
						isEqual = true;
					}
					else if (this.OwnerCompanyCode != null && other.OwnerCompanyCode != null)
					{
						isEqual = this.OwnerCompanyCode.Equals(other.OwnerCompanyCode);
					}
					else
					{
						isEqual = false;
					}
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("OwnerUserCode")) )
				{
					if (other.OwnerUserCode == null && this.OwnerUserCode == null)
					{
						isEqual = true;
					}
					else if (this.OwnerUserCode != null && other.OwnerUserCode != null)
					{
						isEqual = this.OwnerUserCode.Equals(other.OwnerUserCode);
					}
					else
					{
						isEqual = false;
					}
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("ProcessingFinished")) )
				{
					isEqual = this.ProcessingFinished.Equals(other.ProcessingFinished);
				}

				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("Reference")) )
				{
					if (other.Reference == null && this.Reference == null)
					{
						isEqual = true;
					}
					else if (this.Reference != null && other.Reference != null)
					{
						isEqual = this.Reference.Equals(other.Reference);
					}
					else
					{
						isEqual = false;
					}
				}
				if (isEqual && (tableOptions == null || tableOptions.ShouldCompare("ToDelete")) )
				{
					if ((other.ToDelete == null && this.ToDelete == null))
					{
						isEqual = true;
					}
					else if (this.ToDelete != null && other.ToDelete != null)
					{
						isEqual = this.ToDelete.Equals(other.ToDelete);
					}
					else
					{
						isEqual = false;
					}
				}
			}
			else
			{
				isEqual = false;
			}
			return isEqual;
		}

		/// <summary>
		/// Returns the repository singleton class that is used to load or persist this entity type.
		/// </summary>
		/// <returns></returns>
		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Method which determines if two objects are similar and can be merged together.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			DocumentAsync tmpEntity = (DocumentAsync)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string prop in this.DirtyProperties)
				{
					switch (prop)
					{
						case "DocumentType":
							if (!object.Equals(this.GetPersistenceValue("DocumentType"), tmpEntity.DocumentType)) return false;
							break;
						case "DocumentUniqueIdentifier":
							if (!object.Equals(this.GetPersistenceValue("DocumentUniqueIdentifier"), tmpEntity.DocumentUniqueIdentifier)) return false;
							break;
						case "ExpirationDate":
							if (!object.Equals(this.GetPersistenceValue("ExpirationDate"), tmpEntity.ExpirationDate)) return false;
							break;
						case "GenerateDate":
							if (!object.Equals(this.GetPersistenceValue("GenerateDate"), tmpEntity.GenerateDate)) return false;
							break;
						case "Name":
							if (!object.Equals(this.GetPersistenceValue("Name"), tmpEntity.Name)) return false;
							break;
						case "OwnerCompanyCode":
							if (!object.Equals(this.GetPersistenceValue("OwnerCompanyCode"), tmpEntity.OwnerCompanyCode)) return false;
							break;
						case "OwnerUserCode":
							if (!object.Equals(this.GetPersistenceValue("OwnerUserCode"), tmpEntity.OwnerUserCode)) return false;
							break;
						case "ProcessingFinished":
							if (!object.Equals(this.GetPersistenceValue("ProcessingFinished"), tmpEntity.ProcessingFinished)) return false;
							break;
						case "Reference":
							if (!object.Equals(this.GetPersistenceValue("Reference"), tmpEntity.Reference)) return false;
							break;
						case "ToDelete":
							if (!object.Equals(this.GetPersistenceValue("ToDelete"), tmpEntity.ToDelete)) return false;
							break;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Method which copies the versioning data from the new entity into the original.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			DocumentAsync newEntity = (DocumentAsync)entity;

			if (!IsDirtyProperty("DocumentType")) this.DocumentType = newEntity.DocumentType;
			if (!IsDirtyProperty("DocumentUniqueIdentifier")) this.DocumentUniqueIdentifier = newEntity.DocumentUniqueIdentifier;
			if (!IsDirtyProperty("ExpirationDate")) this.ExpirationDate = newEntity.ExpirationDate;
			if (!IsDirtyProperty("GenerateDate")) this.GenerateDate = newEntity.GenerateDate;
			if (!IsDirtyProperty("Name")) this.Name = newEntity.Name;
			if (!IsDirtyProperty("OwnerCompanyCode")) this.OwnerCompanyCode = newEntity.OwnerCompanyCode;
			if (!IsDirtyProperty("OwnerUserCode")) this.OwnerUserCode = newEntity.OwnerUserCode;
			if (!IsDirtyProperty("ProcessingFinished")) this.ProcessingFinished = newEntity.ProcessingFinished;
			if (!IsDirtyProperty("Reference")) this.Reference = newEntity.Reference;
			if (!IsDirtyProperty("ToDelete")) this.ToDelete = newEntity.ToDelete;


			this.VersionNumber = newEntity.VersionNumber;

		}

	    /// <summary>
	    /// Method called after an entity was persisted (i.e. CRUD operation executed).
	    /// </summary>
	    protected override void OnAfterPersist()
	    {
	        base.OnAfterPersist();
	    }

		/// <summary>
		/// Loads the business model entity instance fields using the values provided in the given data reader object.
		/// </summary>
		/// <param name="dr">The data reader instance that points to a single record on the Database.</param>
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal( dr );

			if ( !dr.IsDBNull( dr.GetOrdinal("DocumentType") ) )
			{
				this._DocumentType = (DocumentAsyncTypeEnum)GetInt32( dr, "DocumentType");
			}
			//DocumentGenerated is a Composition entity!
			if ( !dr.IsDBNull( dr.GetOrdinal("DocumentUniqueIdentifier") ) )
			{
				this._DocumentUniqueIdentifier = GetString( dr, "DocumentUniqueIdentifier");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("ExpirationDate") ) )
			{
				this._ExpirationDate = GetDateTime( dr, "ExpirationDate");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("GenerateDate") ) )
			{
				this._GenerateDate = GetDateTime( dr, "GenerateDate");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("MessageAsynchronousDocument") ) )
			{
				this._MessageAsynchronousDocumentId = GetInt64( dr, "MessageAsynchronousDocument");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("Name") ) )
			{
				this._Name = GetString( dr, "Name");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("OwnerCompanyCode") ) )
			{
				this._OwnerCompanyCode = GetString( dr, "OwnerCompanyCode");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("OwnerUserCode") ) )
			{
				this._OwnerUserCode = GetString( dr, "OwnerUserCode");
			}

			if ( !dr.IsDBNull( dr.GetOrdinal("ProcessingFinished") ) )
			{
				this._ProcessingFinished = GetBoolean( dr, "ProcessingFinished");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("Reference") ) )
			{
				this._Reference = GetString( dr, "Reference");
			}
			if ( !dr.IsDBNull( dr.GetOrdinal("ToDelete") ) )
			{
				this._ToDelete = GetBoolean( dr, "ToDelete");
			}
		}

		/// <summary>
		/// Gets a value indicating if the entity is indexable.
		/// </summary>
		/// <returns>True if the entity is indexable; False otherwise.</returns>
		public static bool IsIndexable
		{
			get { return false; }
		}

		/// <summary>
		/// Validates the entity before save.
		/// </summary>
		public virtual void Validate()
		{
		}
	}
}
