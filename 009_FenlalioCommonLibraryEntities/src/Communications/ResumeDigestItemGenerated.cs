using System;
using System.Configuration;
using System.Transactions;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml;
using System.Data.SqlTypes;
using System.Globalization;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	// base entity class for Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem entities
	/// <summary>
	/// ResumeDigestItem description
	/// </summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=404933799, XmlElementName=ResumeDigestItemGenerated.CLASS_NAME)]
	public abstract class ResumeDigestItemGenerated : BaseEntity
	{
		// constants
		/// <summary> CLASS_NAME constant for ResumeDigestItemGenerated entities </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem";
		/// <summary> ENTITY_NAME constant the generic name of the ResumeDigestItemGenerated entities </summary>
		public const string ENTITY_NAME = "ResumeDigestItem";
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		// property fields
		private string _ManagingAuthorityCompanyCode;
		private string _ManagingAuthorityName;
		private string _ProcedureType;
		private string _RequestUniqueIdentifier;
		private string _RequestReference;
		private string _RequestDescription;
		private string _FullLocation;
		private DateTime _PublishingDate;
		private DateTime _ExpirationDate;
		

		/// <summary> Provides name of the class of the entity. </summary>
		public override string ClassName { get { return CLASS_NAME; } }
		
		/// <summary> Provides primary table name the entity interacts with in the database. </summary>
		public override string EntityName { get { return ENTITY_NAME; } }
	
		/// <summary>Gets or sets the property value for ManagingAuthorityCompanyCode. </summary>
		public virtual string ManagingAuthorityCompanyCode
		{
			get { return _ManagingAuthorityCompanyCode; }
			set
			{
			    if (!CompareProperty(_ManagingAuthorityCompanyCode, value))
			    {
			        this.AddPersistenceValue("ManagingAuthorityCompanyCode", _ManagingAuthorityCompanyCode); 
			        _ManagingAuthorityCompanyCode = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for ManagingAuthorityName. </summary>
		public virtual string ManagingAuthorityName
		{
			get { return _ManagingAuthorityName; }
			set
			{
			    if (!CompareProperty(_ManagingAuthorityName, value))
			    {
			        this.AddPersistenceValue("ManagingAuthorityName", _ManagingAuthorityName); 
			        _ManagingAuthorityName = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for ProcedureType. </summary>
		public virtual string ProcedureType
		{
			get { return _ProcedureType; }
			set
			{
			    if (!CompareProperty(_ProcedureType, value))
			    {
			        this.AddPersistenceValue("ProcedureType", _ProcedureType); 
			        _ProcedureType = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for RequestUniqueIdentifier. </summary>
		public virtual string RequestUniqueIdentifier
		{
			get { return _RequestUniqueIdentifier; }
			set
			{
			    if (!CompareProperty(_RequestUniqueIdentifier, value))
			    {
			        this.AddPersistenceValue("RequestUniqueIdentifier", _RequestUniqueIdentifier); 
			        _RequestUniqueIdentifier = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for RequestReference. </summary>
		public virtual string RequestReference
		{
			get { return _RequestReference; }
			set
			{
			    if (!CompareProperty(_RequestReference, value))
			    {
			        this.AddPersistenceValue("RequestReference", _RequestReference); 
			        _RequestReference = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for RequestDescription. </summary>
		public virtual string RequestDescription
		{
			get { return _RequestDescription; }
			set
			{
			    if (!CompareProperty(_RequestDescription, value))
			    {
			        this.AddPersistenceValue("RequestDescription", _RequestDescription); 
			        _RequestDescription = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for FullLocation. </summary>
		public virtual string FullLocation
		{
			get { return _FullLocation; }
			set
			{
			    if (!CompareProperty(_FullLocation, value))
			    {
			        this.AddPersistenceValue("FullLocation", _FullLocation); 
			        _FullLocation = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for PublishingDate. </summary>
		public virtual DateTime PublishingDate
		{
			get { return _PublishingDate; }
			set
			{
			    if (!CompareProperty(_PublishingDate, value))
			    {
			        this.AddPersistenceValue("PublishingDate", _PublishingDate); 
			        _PublishingDate = value;
			    }
			}
		}
	
		/// <summary>Gets or sets the property value for ExpirationDate. </summary>
		public virtual DateTime ExpirationDate
		{
			get { return _ExpirationDate; }
			set
			{
			    if (!CompareProperty(_ExpirationDate, value))
			    {
			        this.AddPersistenceValue("ExpirationDate", _ExpirationDate); 
			        _ExpirationDate = value;
			    }
			}
		}
		
		/// <summary> 
		/// The unique identifier across all instances 
		/// ResumeDigestItemGenerated objects
		/// </summary>
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		
		/// <summary>
		/// Returns the static Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItemRepository. 
		/// </summary>
		
		private static ResumeDigestItemRepository repository;
		
		/// <summary>
		/// This Provides methods for the retrieval and modification of the data in the database
		/// associated with certain instances of the ResumeDigestItemGenerated entity.
		/// </summary>
		public static ResumeDigestItemRepository Repository
		{
			get {
				if (repository == null) {
	                lock (typeof(ResumeDigestItem)) {
	                    if (repository == null) {
	                        ResumeDigestItemRepository newRepository = new ResumeDigestItemRepository(dataBaseName);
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
		/// This associates the instance of the ResumeDigestItem with the database
		/// by either updating or inserting a row representing it in the  table.
		/// </summary>
		public override void Persist() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ResumeDigestItem)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
	
		/// <summary>
		/// This deletes the instance of the ResumeDigestItem object from the database
		/// so that the association will be gone. This method makes no attempt at cascades.
		/// </summary>
		public override void Delete() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ResumeDigestItem)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

        
		/// <summary>
        /// This creates and returns a new copy of the ResumeDigestItemGenerated object with all of the same fields.
        /// It just results in a shallow copy. The new ResumeDigestItemGenerated object is not saved to the database.
		/// </summary>
		/// <returns>A copy of the ResumeDigestItemGenerated.</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// This creates and returns a new copy of the ResumeDigestItemGenerated with name values copied.
		/// It just results in a shallow copy. The new ResumeDigestItemGenerated is not saved to the
		/// database.
		/// </summary>
		/// <param name="markAsNew">This parameter indicates the newly created entity will be marked as new. And have a new id generated for it.</param>
		/// <returns>A copy of the ResumeDigestItemGenerated populated with values.</returns>
		public virtual ResumeDigestItem Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration
			{
				MarkAsNew = markAsNew
			});
		}
		
		/// <summary>
		/// This creates and returns a new copy of the ResumeDigestItemGenerated with name values copied.
		/// It just results in a shallow copy. The new ResumeDigestItemGenerated is not saved to the
		/// database.
		/// </summary>
		/// <param name="configuration">A control which determines certain options of the cloning process.</param>
		/// <returns>A copy of the ResumeDigestItemGenerated populated with values.</returns>
		public virtual ResumeDigestItem Clone(EntityCloneConfiguration configuration)
		{
			var clone = new ResumeDigestItem();
			
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			clone.ExpirationDate = ExpirationDate;
			clone.FullLocation = FullLocation;
			clone.Id = Id;
			clone.ManagingAuthorityCompanyCode = ManagingAuthorityCompanyCode;
			clone.ManagingAuthorityName = ManagingAuthorityName;
			clone.ProcedureType = ProcedureType;
			clone.PublishingDate = PublishingDate;
			clone.RequestDescription = RequestDescription;
			clone.RequestReference = RequestReference;
			clone.RequestUniqueIdentifier = RequestUniqueIdentifier;
			clone.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		/// <summary> Returns the type code for this entity as it is defined for binary serialization purposes.</summary>
		public override int GetSerializationTypeCode() {return 404933799;}

		/// <summary>Returns the XML Serialization element name for the class entity.</summary>
		public override string GetXmlSerializationElementName() {return CLASS_NAME;}

		// serialization methods
		/// <summary>
		/// This serializes the fields of the instance of the ResumeDigestItemGenerated class to a binary stream. 
		/// It writes the fields to the stream, along with serialization tokens 
		/// indicating the beginning and end of the body of the class.
		/// </summary>
		/// <param name="bw">
		/// a BinaryWriter object representing the destination of the serialized fields.
		/// </param>
		/// <remarks>
		/// the resultant stream may reconstituted by using the overriden DeserializeFieldsFromBinary method.
		/// </remarks>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)9);
			bw.Write(ExpirationDate.Ticks);
			if ((object)FullLocation != null)
			{
				bw.Write((short)10);
				bw.Write(FullLocation);
			}
			if ((object)ManagingAuthorityCompanyCode != null)
			{
				bw.Write((short)12);
				bw.Write(ManagingAuthorityCompanyCode);
			}
			if ((object)ManagingAuthorityName != null)
			{
				bw.Write((short)13);
				bw.Write(ManagingAuthorityName);
			}
			if ((object)ProcedureType != null)
			{
				bw.Write((short)15);
				bw.Write(ProcedureType);
			}
			bw.Write((short)16);
			bw.Write(PublishingDate.Ticks);
			if ((object)RequestDescription != null)
			{
				bw.Write((short)17);
				bw.Write(RequestDescription);
			}
			if ((object)RequestReference != null)
			{
				bw.Write((short)18);
				bw.Write(RequestReference);
			}
			if ((object)RequestUniqueIdentifier != null)
			{
				bw.Write((short)19);
				bw.Write(RequestUniqueIdentifier);
			}
			
			bw.Write((short)BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		/// <summary>
		/// This deserializes a stream of bytes representing an instance fo the ResumeDigestItemGenerated class serialized using the SerializeFields method.
		/// </summary>
		/// <param name="br">
		/// a BinaryReader containing the object stream data
		/// </param>
		/// <remarks>
		/// This method is expecting the stream to be at the appropriate place to retrieve the fields and provides
		/// no assistance for finding the appropriate location.
		/// </remarks>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
			{
				if (token == (short)0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (token == (short)9)
				{
					ExpirationDate = new DateTime(br.ReadInt64());
				}
				else if (token == (short)10)
				{
					FullLocation = br.ReadString();
				}
				else if (token == (short)12)
				{
					ManagingAuthorityCompanyCode = br.ReadString();
				}
				else if (token == (short)13)
				{
					ManagingAuthorityName = br.ReadString();
				}
				else if (token == (short)15)
				{
					ProcedureType = br.ReadString();
				}
				else if (token == (short)16)
				{
					PublishingDate = new DateTime(br.ReadInt64());
				}
				else if (token == (short)17)
				{
					RequestDescription = br.ReadString();
				}
				else if (token == (short)18)
				{
					RequestReference = br.ReadString();
				}
				else if (token == (short)19)
				{
					RequestUniqueIdentifier = br.ReadString();
				}
			}
		}		
		
		
		/// <summary>
		/// This serializes specific fields as attributes of the instance of the ResumeDigestItemGenerated class to an XmlStream. 
		/// It writes the fields to the stream as attributes of the current open tag.
		/// </summary>
		/// <param name="writer">
		/// an XmlWriter write stream object representing the destination of the serialized fields.
		/// </param>
		/// <remarks>
		/// The resultant XML is used to provide Xml Serialization for the object.
		/// </remarks>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if ((string.Equals(fieldName, "ExpirationDate")))
			{
				writer.WriteAttributeString(attributeName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "FullLocation")) && FullLocation != null)
			{
				writer.WriteAttributeString(attributeName, FullLocation.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityCompanyCode")) && ManagingAuthorityCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, ManagingAuthorityCompanyCode.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityName")) && ManagingAuthorityName != null)
			{
				writer.WriteAttributeString(attributeName, ManagingAuthorityName.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ProcedureType")) && ProcedureType != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureType.ToString()); return;
			}
			else if ((string.Equals(fieldName, "PublishingDate")))
			{
				writer.WriteAttributeString(attributeName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "RequestDescription")) && RequestDescription != null)
			{
				writer.WriteAttributeString(attributeName, RequestDescription.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestReference")) && RequestReference != null)
			{
				writer.WriteAttributeString(attributeName, RequestReference.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestUniqueIdentifier")) && RequestUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, RequestUniqueIdentifier.ToString()); return;
			}
		}
		
		/// <summary>
		/// This serializes specific fields as attributes of the instance of the ResumeDigestItemGenerated class to an XmlStream. 
		/// It writes the fields to the stream as attributes of the current open tag.
		/// </summary>
		/// <param name="writer">
		/// an XmlWriter write stream object representing the destination of the serialized fields.
		/// </param>
		/// <remarks>
		/// The resultant XML is used to provide Xml Serialization for the object.
		/// </remarks>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if ((string.Equals(fieldName, "ExpirationDate")))
			{
				writer.WriteAttributeString(attributeName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "FullLocation")) && FullLocation != null)
			{
				writer.WriteAttributeString(attributeName, FullLocation.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityCompanyCode")) && ManagingAuthorityCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, ManagingAuthorityCompanyCode.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityName")) && ManagingAuthorityName != null)
			{
				writer.WriteAttributeString(attributeName, ManagingAuthorityName.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ProcedureType")) && ProcedureType != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureType.ToString()); return;
			}
			else if ((string.Equals(fieldName, "PublishingDate")))
			{
				writer.WriteAttributeString(attributeName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "RequestDescription")) && RequestDescription != null)
			{
				writer.WriteAttributeString(attributeName, RequestDescription.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestReference")) && RequestReference != null)
			{
				writer.WriteAttributeString(attributeName, RequestReference.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestUniqueIdentifier")) && RequestUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, RequestUniqueIdentifier.ToString()); return;
			}
		}
		
		/// <summary>
		/// This serializes specific fields as elements of the instance of the ResumeDigestItemGenerated class to an XmlStream. 
		/// It writes the fields to the stream as elements of the current open tag.
		/// </summary>
		/// <param name="writer">
		/// an XmlWriter write stream object representing the destination of the serialized fields.
		/// </param>
		/// <remarks>
		/// The resultant XML is used to provide Xml Serialization for the object.
		/// </remarks>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if ((string.Equals(fieldName, "ExpirationDate")))
			{
				writer.WriteElementString(elementName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "FullLocation")) && FullLocation != null)
			{
				writer.WriteElementString(elementName, FullLocation.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityCompanyCode")) && ManagingAuthorityCompanyCode != null)
			{
				writer.WriteElementString(elementName, ManagingAuthorityCompanyCode.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityName")) && ManagingAuthorityName != null)
			{
				writer.WriteElementString(elementName, ManagingAuthorityName.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ProcedureType")) && ProcedureType != null)
			{
				writer.WriteElementString(elementName, ProcedureType.ToString()); return;
			}
			else if ((string.Equals(fieldName, "PublishingDate")))
			{
				writer.WriteElementString(elementName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "RequestDescription")) && RequestDescription != null)
			{
				writer.WriteElementString(elementName, RequestDescription.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestReference")) && RequestReference != null)
			{
				writer.WriteElementString(elementName, RequestReference.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestUniqueIdentifier")) && RequestUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, RequestUniqueIdentifier.ToString()); return;
			}
		}
		
		/// <summary>
		/// This serializes specific fields as elements of the instance of the ResumeDigestItemGenerated class to an XmlStream. 
		/// It writes the fields to the stream as elements of the current open tag.
		/// </summary>
		/// <param name="writer">
		/// an XmlWriter write stream object representing the destination of the serialized fields.
		/// </param>
		/// <remarks>
		/// The resultant XML is used to provide Xml Serialization for the object.
		/// </remarks>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if ((string.Equals(fieldName, "ExpirationDate")))
			{
				writer.WriteElementString(elementName, ExpirationDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "FullLocation")) && FullLocation != null)
			{
				writer.WriteElementString(elementName, FullLocation.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityCompanyCode")) && ManagingAuthorityCompanyCode != null)
			{
				writer.WriteElementString(elementName, ManagingAuthorityCompanyCode.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityName")) && ManagingAuthorityName != null)
			{
				writer.WriteElementString(elementName, ManagingAuthorityName.ToString()); return;
			}
			else if ((string.Equals(fieldName, "ProcedureType")) && ProcedureType != null)
			{
				writer.WriteElementString(elementName, ProcedureType.ToString()); return;
			}
			else if ((string.Equals(fieldName, "PublishingDate")))
			{
				writer.WriteElementString(elementName, PublishingDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", DateTimeFormatInfo.InvariantInfo)); return;
			}
			else if ((string.Equals(fieldName, "RequestDescription")) && RequestDescription != null)
			{
				writer.WriteElementString(elementName, RequestDescription.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestReference")) && RequestReference != null)
			{
				writer.WriteElementString(elementName, RequestReference.ToString()); return;
			}
			else if ((string.Equals(fieldName, "RequestUniqueIdentifier")) && RequestUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, RequestUniqueIdentifier.ToString()); return;
			}
		}
		
		/// <summary>
		/// This deserializes a stream of serialized xml tags representing an instance of the ResumeDigestItemGenerated class serialized using the SerializeFieldAsXmlElement method.
		/// In this function it sets the fields of the object to the values found in the stream as they are currently
		/// positioned by the stream reader object.
		/// </summary>
		/// <param name="reader">
		/// an XmlReader positioned at the current element.
		/// </param>
		/// <remarks>
		/// This method is expecting the stream to be at the appropriate place to retrieve the fields and provides
		/// no assistance for finding the appropriate location.
		/// </remarks>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if ((string.Equals(fieldName, "ExpirationDate")))
			{
				reader.Read();
				ExpirationDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc); reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "FullLocation")))
			{
				reader.Read();
				FullLocation = reader.Value; reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityCompanyCode")))
			{
				reader.Read();
				ManagingAuthorityCompanyCode = reader.Value; reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityName")))
			{
				reader.Read();
				ManagingAuthorityName = reader.Value; reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "ProcedureType")))
			{
				reader.Read();
				ProcedureType = reader.Value; reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "PublishingDate")))
			{
				reader.Read();
				PublishingDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc); reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "RequestDescription")))
			{
				reader.Read();
				RequestDescription = reader.Value; reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "RequestReference")))
			{
				reader.Read();
				RequestReference = reader.Value; reader.Read(); return;
			}
			else if ((string.Equals(fieldName, "RequestUniqueIdentifier")))
			{
				reader.Read();
				RequestUniqueIdentifier = reader.Value; reader.Read(); return;
			}
		}
		
		/// <summary>
		/// This method is responsible for the generic setting of a field value to an entity. This is the field value of non-aggregated
		/// value data. The value is passed in as a string.
		/// </summary>
		/// <param name="fieldName">
		/// The field name to tell the property fields in the entity class which field to place the value in.
		/// </param>
		/// <param name="fieldValue">
		/// The value to be set into the field.
		/// </param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if ((string.Equals(fieldName, "ExpirationDate")))
			{
				_ExpirationDate = DateTime.SpecifyKind(System.Convert.ToDateTime(fieldValue, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc); return;
			}
			else if ((string.Equals(fieldName, "FullLocation")))
			{
				_FullLocation = fieldValue; return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityCompanyCode")))
			{
				_ManagingAuthorityCompanyCode = fieldValue; return;
			}
			else if ((string.Equals(fieldName, "ManagingAuthorityName")))
			{
				_ManagingAuthorityName = fieldValue; return;
			}
			else if ((string.Equals(fieldName, "ProcedureType")))
			{
				_ProcedureType = fieldValue; return;
			}
			else if ((string.Equals(fieldName, "PublishingDate")))
			{
				_PublishingDate = DateTime.SpecifyKind(System.Convert.ToDateTime(fieldValue, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc); return;
			}
			else if ((string.Equals(fieldName, "RequestDescription")))
			{
				_RequestDescription = fieldValue; return;
			}
			else if ((string.Equals(fieldName, "RequestReference")))
			{
				_RequestReference = fieldValue; return;
			}
			else if ((string.Equals(fieldName, "RequestUniqueIdentifier")))
			{
				_RequestUniqueIdentifier = fieldValue; return;
			}
		}
		
		/// <summary>
		/// This method is responsible for the generic setting of a field value to an entity. This is the field value of aggregated
		/// value data. This entity has no aggregations, so any field name is rejected.
		/// </summary>
		/// <param name="fieldName">
		/// The field name to tell the property fields in the entity class which field to place the value in.
		/// </param>
		/// <param name="value">
		/// The full aggregation entity contents to be set into the class from deserialization.
		/// </param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		/// <summary>
		/// This method is responsible for returning information about the aggregated types for this entity. 
		/// This enables propagation of setting entity edited settings to the underlying entities.
		/// All relationship property information is returned in a  list of AggregationPropertyInformation
		/// </summary>
		/// <returns>
		/// The list of the fixed aggregation types in this entity.
		/// </returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();

			return list;
		}
		/// <summary>
		/// This method is responsible for setting the flag that a compositional object is new.  It is 
		/// used to propagate "MarkNew" commands to compositional objects.
		/// </summary>
		/// <param name="deep">
		/// States whether to mark all compositional descendants of compositional objects.
		/// </param>
		public override void MarkCompositionsNew(bool deep)
		{
		}
		
		/// <summary>
		/// This method is a factory method that creates a default ResumeDigestItemGenerated Xml Serialization configuration used to 
		/// create Xml serialization streams for the ResumeDigestItemGenerated class.
		/// </summary>
		/// <remarks>
		/// The resultant XML controls certain aspects of the behavior of the ResumeDigestItemGenerated class instance serialization. 
		/// </remarks>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var loconfig = new XmlSerializationConfig();
						
						var attCfg = new AttributeXmlSerializationConfig();
						var elemCfg = new ElementXmlSerializationConfig();
						loconfig.AddFieldSerialization("Id", attCfg);
						loconfig.AddFieldSerialization("VersionNumber", attCfg);
						loconfig.AddFieldSerialization("ExpirationDate", attCfg);
						loconfig.AddFieldSerialization("FullLocation", attCfg);
						loconfig.AddFieldSerialization("ManagingAuthorityCompanyCode", attCfg);
						loconfig.AddFieldSerialization("ManagingAuthorityName", attCfg);
						loconfig.AddFieldSerialization("ProcedureType", attCfg);
						loconfig.AddFieldSerialization("PublishingDate", attCfg);
						loconfig.AddFieldSerialization("RequestDescription", attCfg);
						loconfig.AddFieldSerialization("RequestReference", attCfg);
						loconfig.AddFieldSerialization("RequestUniqueIdentifier", attCfg);
						_defaultXmlConfig = loconfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		
		/// <summary>
		/// The Equals(object) fo this entity.  Defers to Equals(object, BaseEntityComparisonOptions).
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is ResumeDigestItem && Equals((ResumeDigestItem)other, null);
		}

		
		/// <summary>
		/// The GetHashCode() override for correct behavior.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		
		/// <summary>
		/// This method tells whether the current instance of ResumeDigestItemGenerated and other values are equal.
		/// </summary>
		/// <param name="other">A reference to an existing ResumeDigestItem object.</param>
		/// <returns>True if all fields are the same in each.</returns>
		public bool Equals(ResumeDigestItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
		    return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(ResumeDigestItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
		    bool bVal = true;
		    if (compareHandler == null || compareHandler(this, other))
		    {
		        if (other != null)
		        {
		            var options = compareOptionsList != null ? 	compareOptionsList.GetOptionsForType(this.GetType()) : null;
					
		            var globalCompare = options == null || options.CompareAllValues;
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("ExpirationDate"))
		                    bVal = ExpirationDate.Equals(other.ExpirationDate);
		            }
		            
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("FullLocation"))
		                {
		                    if (other.FullLocation == null && FullLocation == null)
		                        bVal = true;
		                    else if (FullLocation != null && other.FullLocation != null)
		                        bVal = FullLocation.Equals(other.FullLocation);
		                    else
		                        bVal = false;
		                }
		            }
		            if (bVal)
		            {
		                if (globalCompare)
		                {
							if (options == null || options.ShouldCompare("Id"))
								bVal = Id.Equals(other.Id);
		                }
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("ManagingAuthorityCompanyCode"))
		                {
		                    if (other.ManagingAuthorityCompanyCode == null && ManagingAuthorityCompanyCode == null)
		                        bVal = true;
		                    else if (ManagingAuthorityCompanyCode != null && other.ManagingAuthorityCompanyCode != null)
		                        bVal = ManagingAuthorityCompanyCode.Equals(other.ManagingAuthorityCompanyCode);
		                    else
		                        bVal = false;
		                }
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("ManagingAuthorityName"))
		                {
		                    if (other.ManagingAuthorityName == null && ManagingAuthorityName == null)
		                        bVal = true;
		                    else if (ManagingAuthorityName != null && other.ManagingAuthorityName != null)
		                        bVal = ManagingAuthorityName.Equals(other.ManagingAuthorityName);
		                    else
		                        bVal = false;
		                }
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("ProcedureType"))
		                {
		                    if (other.ProcedureType == null && ProcedureType == null)
		                        bVal = true;
		                    else if (ProcedureType != null && other.ProcedureType != null)
		                        bVal = ProcedureType.Equals(other.ProcedureType);
		                    else
		                        bVal = false;
		                }
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("PublishingDate"))
		                    bVal = PublishingDate.Equals(other.PublishingDate);
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("RequestDescription"))
		                {
		                    if (other.RequestDescription == null && RequestDescription == null)
		                        bVal = true;
		                    else if (RequestDescription != null && other.RequestDescription != null)
		                        bVal = RequestDescription.Equals(other.RequestDescription);
		                    else
		                        bVal = false;
		                }
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("RequestReference"))
		                {
		                    if (other.RequestReference == null && RequestReference == null)
		                        bVal = true;
		                    else if (RequestReference != null && other.RequestReference != null)
		                        bVal = RequestReference.Equals(other.RequestReference);
		                    else
		                        bVal = false;
		                }
		            }
		            if (bVal)
		            {
		                if (options == null || options.ShouldCompare("RequestUniqueIdentifier"))
		                {
		                    if (other.RequestUniqueIdentifier == null && RequestUniqueIdentifier == null)
		                        bVal = true;
		                    else if (RequestUniqueIdentifier != null && other.RequestUniqueIdentifier != null)
		                        bVal = RequestUniqueIdentifier.Equals(other.RequestUniqueIdentifier);
		                    else
		                        bVal = false;
		                }
		            }
					
		        }
		        else
		        {
		            bVal = false;
		        }
		    }
			
		    return bVal;
		}
		
		/// <summary>
		/// The GetRepository() method provides a reference a BaseEntityRepository instance that can create SQL or Stored Procedure
		/// calls to manipulate the data in the database related to instances of the ResumeDigestItemGenerated class.
		/// </summary>
		public override Repository GetRepository() {
			return ResumeDigestItem.Repository;
		}
		

		/// <summary>
		/// Auto merge: cheks if all values changed on local copy came from the other persisted copy.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ResumeDigestItem entLocal = (ResumeDigestItem)entity;
			if (base.DirtyProperties != null && base.DirtyProperties.Keys.Count > 0)
			{
				foreach (var key in base.DirtyProperties.Keys)
				{
					switch (key)
					{
						case "ExpirationDate":
							if (!object.Equals(base.GetPersistenceValue("ExpirationDate"), entLocal.ExpirationDate))
								return false;
							break;
						case "FullLocation":
							if (!object.Equals(base.GetPersistenceValue("FullLocation"), entLocal.FullLocation))
								return false;
							break;
						case "ManagingAuthorityCompanyCode":
							if (!object.Equals(base.GetPersistenceValue("ManagingAuthorityCompanyCode"), entLocal.ManagingAuthorityCompanyCode))
								return false;
							break;
						case "ManagingAuthorityName":
							if (!object.Equals(base.GetPersistenceValue("ManagingAuthorityName"), entLocal.ManagingAuthorityName))
								return false;
							break;
						case "ProcedureType":
							if (!object.Equals(base.GetPersistenceValue("ProcedureType"), entLocal.ProcedureType))
								return false;
							break;
						case "PublishingDate":
							if (!object.Equals(base.GetPersistenceValue("PublishingDate"), entLocal.PublishingDate))
								return false;
							break;
						case "RequestDescription":
							if (!object.Equals(base.GetPersistenceValue("RequestDescription"), entLocal.RequestDescription))
								return false;
							break;
						case "RequestReference":
							if (!object.Equals(base.GetPersistenceValue("RequestReference"), entLocal.RequestReference))
								return false;
							break;
						case "RequestUniqueIdentifier":
							if (!object.Equals(base.GetPersistenceValue("RequestUniqueIdentifier"), entLocal.RequestUniqueIdentifier))
								return false;
							break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Auto merge: Updates the unchanged local values of the entity copy with the data from the other one.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			ResumeDigestItem entLocal = (ResumeDigestItem)entity;
			if (!IsDirtyProperty("ExpirationDate")) this.ExpirationDate = entLocal.ExpirationDate;
			if (!IsDirtyProperty("FullLocation")) this.FullLocation = entLocal.FullLocation;
			if (!IsDirtyProperty("ManagingAuthorityCompanyCode")) this.ManagingAuthorityCompanyCode = entLocal.ManagingAuthorityCompanyCode;
			if (!IsDirtyProperty("ManagingAuthorityName")) this.ManagingAuthorityName = entLocal.ManagingAuthorityName;
			if (!IsDirtyProperty("ProcedureType")) this.ProcedureType = entLocal.ProcedureType;
			if (!IsDirtyProperty("PublishingDate")) this.PublishingDate = entLocal.PublishingDate;
			if (!IsDirtyProperty("RequestDescription")) this.RequestDescription = entLocal.RequestDescription;
			if (!IsDirtyProperty("RequestReference")) this.RequestReference = entLocal.RequestReference;
			if (!IsDirtyProperty("RequestUniqueIdentifier")) this.RequestUniqueIdentifier = entLocal.RequestUniqueIdentifier;
			this.VersionNumber = entLocal.VersionNumber;
		}
		/// <summary>
		/// OnAfterPesist method is called after this instances Persist method is called.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		/// <summary> Provides a signal from the entity as to whether it actually indexes anything </summary>
		public static bool IsIndexable { get { return false; }}
	
		/// <summary> Provides a method to validate this entity </summary>
	    public virtual void Validate() {
	    }
	    
	}

	// concrete entity class for Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem entities
	/// <summary>
	/// ResumeDigestItem description
	/// </summary>
	[Serializable()]
	public class ResumeDigestItem : ResumeDigestItemGenerated {

		public ResumeDigestItem() : base() {
		}

	}	    
}
