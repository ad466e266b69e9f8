using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Serialization;

// ReSharper disable RedundantDefaultMemberInitializer
// ReSharper disable SpecifyACultureInStringConversionExplicitly
// ReSharper disable ConvertToConstant.Local
// ReSharper disable RedundantExplicitPropertyDeclaration
// ReSharper disable RedundantNameQualifier
namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This object represents the properties and methods of a Digest Notification Item.<br />
	/// </summary>
	/// <remarks>This class was automatically generated and should not be directly modified. Please use derived classes to modify or extend this entity's business logic.</remarks>
	[Serializable]
	[BaseEntityMetaData(TypeCode = -1910272027, XmlElementName = CLASS_NAME)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DigestNotificationItemGenerated
	:
		UniqueIdentifiedBaseEntity
	{
		// ReSharper disable once InconsistentNaming
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.DigestNotificationItem";
		public const string ENTITY_NAME = "DigestNotificationItem";

		/// <summary>
		/// Field markers used in the binary serialization stream.
		/// </summary>
		private enum BinarySerializationFieldType : short
		{
			PARENT_BASE_DESERIALIZATION = 0,
			AlertGroupCode = 1,
			AlertGroupId = 2,
			CompanyCode = 4,
			ContentClassName = 5,
			ContentData = 6,
			ErrorMessage = 14,
			EventDescription = 15,
			InterestTitle = 17,
			Periciodity = 18,
			ResumeDigestOnly = 20,
			RetryCounter = 21,
			State = 22,
			Timestamp = 23,
			UniqueIdentifier = 24,
			UserEmail = 25
		}
		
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
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="State">State</see> property.
		/// </summary>
		private DigestNotificationStateEnum _State = default(DigestNotificationStateEnum);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="Timestamp">Timestamp</see> property.
		/// </summary>
		private System.DateTime _Timestamp = default(System.DateTime);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="RetryCounter">RetryCounter</see> property.
		/// </summary>
		private short _RetryCounter = default(short);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="ErrorMessage">ErrorMessage</see> property.
		/// </summary>
		private string _ErrorMessage = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="CompanyCode">CompanyCode</see> property.
		/// </summary>
		private string _CompanyCode = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="UserEmail">UserEmail</see> property.
		/// </summary>
		private string _UserEmail = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="ContentClassName">ContentClassName</see> property.
		/// </summary>
		private string _ContentClassName = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="InterestTitle">InterestTitle</see> property.
		/// </summary>
		private string _InterestTitle = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="ContentData">ContentData</see> property.
		/// </summary>
		private string _ContentData = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="EventDescription">EventDescription</see> property.
		/// </summary>
		private string _EventDescription = default(string);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="Periciodity">Periciodity</see> property.
		/// </summary>
		private PericiodityEnum _Periciodity = default(PericiodityEnum);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="AlertGroupId">AlertGroupId</see> property.
		/// </summary>
		private long? _AlertGroupId = default(long?);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="ResumeDigestOnly">ResumeDigestOnly</see> property.
		/// </summary>
		private bool _ResumeDigestOnly = default(bool);
  
		/// <summary>
		/// This is the in-memory backing field for the <see cref="AlertGroupCode">AlertGroupCode</see> property.
		/// </summary>
		private AlertGroupCodesEnum _AlertGroupCode = default(AlertGroupCodesEnum);

		/// <summary>
		/// Gets or sets the State.
		/// </summary>
		public virtual DigestNotificationStateEnum State
		{
			get
			{
				return _State;
			}
			set
			{
				if (!this.CompareProperty(_State, value))
				{
					base.AddPersistenceValue("State", _State);
					_State = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Timestamp.
		/// </summary>
		public virtual System.DateTime Timestamp
		{
			get
			{
				return _Timestamp;
			}
			set
			{
				if (!this.CompareProperty(_Timestamp, value))
				{
					base.AddPersistenceValue("Timestamp", _Timestamp);
					_Timestamp = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the RetryCounter.
		/// </summary>
		public virtual short RetryCounter
		{
			get
			{
				return _RetryCounter;
			}
			set
			{
				if (!this.CompareProperty(_RetryCounter, value))
				{
					base.AddPersistenceValue("RetryCounter", _RetryCounter);
					_RetryCounter = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ErrorMessage.
		/// </summary>
		public virtual string ErrorMessage
		{
			get
			{
				return _ErrorMessage;
			}
			set
			{
				if (!this.CompareProperty(_ErrorMessage, value))
				{
					base.AddPersistenceValue("ErrorMessage", _ErrorMessage);
					_ErrorMessage = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the CompanyCode.
		/// </summary>
		public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}
			set
			{
				if (!this.CompareProperty(_CompanyCode, value))
				{
					base.AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the UserEmail.
		/// </summary>
		public virtual string UserEmail
		{
			get
			{
				return _UserEmail;
			}
			set
			{
				if (!this.CompareProperty(_UserEmail, value))
				{
					base.AddPersistenceValue("UserEmail", _UserEmail);
					_UserEmail = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ContentClassName.
		/// </summary>
		public virtual string ContentClassName
		{
			get
			{
				return _ContentClassName;
			}
			set
			{
				if (!this.CompareProperty(_ContentClassName, value))
				{
					base.AddPersistenceValue("ContentClassName", _ContentClassName);
					_ContentClassName = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the InterestTitle.
		/// </summary>
		public virtual string InterestTitle
		{
			get
			{
				return _InterestTitle;
			}
			set
			{
				if (!this.CompareProperty(_InterestTitle, value))
				{
					base.AddPersistenceValue("InterestTitle", _InterestTitle);
					_InterestTitle = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ContentData.
		/// </summary>
		public virtual string ContentData
		{
			get
			{
				return _ContentData;
			}
			set
			{
				if (!this.CompareProperty(_ContentData, value))
				{
					base.AddPersistenceValue("ContentData", _ContentData);
					_ContentData = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the EventDescription.
		/// </summary>
		public virtual string EventDescription
		{
			get
			{
				return _EventDescription;
			}
			set
			{
				if (!this.CompareProperty(_EventDescription, value))
				{
					base.AddPersistenceValue("EventDescription", _EventDescription);
					_EventDescription = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Periciodity.
		/// </summary>
		public virtual PericiodityEnum Periciodity
		{
			get
			{
				return _Periciodity;
			}
			set
			{
				if (!this.CompareProperty(_Periciodity, value))
				{
					base.AddPersistenceValue("Periciodity", _Periciodity);
					_Periciodity = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the AlertGroupId.
		/// </summary>
		public virtual long? AlertGroupId
		{
			get
			{
				return _AlertGroupId;
			}
			set
			{
				if (!this.CompareProperty(_AlertGroupId, value))
				{
					base.AddPersistenceValue("AlertGroupId", _AlertGroupId);
					_AlertGroupId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ResumeDigestOnly.
		/// </summary>
		public virtual bool ResumeDigestOnly
		{
			get
			{
				return _ResumeDigestOnly;
			}
			set
			{
				if (!this.CompareProperty(_ResumeDigestOnly, value))
				{
					base.AddPersistenceValue("ResumeDigestOnly", _ResumeDigestOnly);
					_ResumeDigestOnly = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the AlertGroupCode.
		/// </summary>
		public virtual AlertGroupCodesEnum AlertGroupCode
		{
			get
			{
				return _AlertGroupCode;
			}
			set
			{
				if (!this.CompareProperty(_AlertGroupCode, value))
				{
					base.AddPersistenceValue("AlertGroupCode", _AlertGroupCode);
					_AlertGroupCode = value;
				}
			}
		}
		
		///<summary>
		///The Repository for this Entity.
		///</summary>
		public static new DigestNotificationItemRepository Repository
		{
			get
			{
				if (DigestNotificationItemGenerated.repository == null)
				{
					lock (typeof(DigestNotificationItem))
					{
						if (DigestNotificationItemGenerated.repository == null)
						{
							DigestNotificationItemGenerated.repository = new DigestNotificationItemRepository(dataBaseName);
							DigestNotificationItemGenerated.repository.Initialize();
						}
					}
				}
				
				return DigestNotificationItemGenerated.repository;
			}
			
			set { DigestNotificationItemGenerated.repository = value; }
		}
		
		private static DigestNotificationItemRepository repository = null;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
  
		///<summary>
		///Saves or updates the object to the database, according with it's current state.
		///</summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				DigestNotificationItem.Repository.Save(this as DigestNotificationItem);
				OnAfterPersist();
				ts.Complete();
			}
		}
		
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				DigestNotificationItem.Repository.Delete(this as DigestNotificationItem);
				OnAfterPersist();
				ts.Complete();
			}
		}
 
        public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual DigestNotificationItem Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
		}
		 
		public virtual new DigestNotificationItem Clone(EntityCloneConfiguration configuration)
		{
		    DigestNotificationItem result = new DigestNotificationItem();
		    
		    if (configuration.CleanParents)
		    {
		       configuration.CleanParents = false;
		    }
		 
		    result.AlertGroupCode = AlertGroupCode;
		    result.AlertGroupId = AlertGroupId;
		    result.CompanyCode = CompanyCode;
		    result.ContentClassName = ContentClassName;
		    result.ContentData = ContentData;
		    result.ErrorMessage = ErrorMessage;
		    result.EventDescription = EventDescription;
		    result.Id = this.Id;
		    result.InterestTitle = InterestTitle;
		    result.Periciodity = Periciodity;
		    result.ResumeDigestOnly = ResumeDigestOnly;
		    result.RetryCounter = RetryCounter;
		    result.State = State;
		    result.Timestamp = Timestamp;
		    result.UserEmail = UserEmail;
		    result.VersionNumber = this.VersionNumber;
		 
		    if (configuration.MarkAsNew)
		    {
		        result.MarkNew();
		        result.Id = BaseEntity.GenerateRandomId();
		        result.UniqueIdentifier = null;
		    }
		 
		    if (configuration.RefreshUniqueIdentifiers)
		    {
		        result.AssignUniqueIdentifier();
		    }
		    else if (!configuration.MarkAsNew)
		    {
		        result.UniqueIdentifier = this.UniqueIdentifier;
		    }
		 
		    return result;
		}

		public override Int32 GetSerializationTypeCode()
		{
			return -1910272027;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)BinarySerializationFieldType.AlertGroupCode);
			bw.Write((AlertGroupCode).GetHashCode());
			if (AlertGroupId != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.AlertGroupId); bw.Write(AlertGroupId.Value);
			}

			if (CompanyCode != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.CompanyCode); bw.Write(CompanyCode);
			}

			if (ContentClassName != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.ContentClassName); bw.Write(ContentClassName);
			}

			if (ContentData != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.ContentData); bw.Write(ContentData);
			}

			if (ErrorMessage != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.ErrorMessage); bw.Write(ErrorMessage);
			}

			if (EventDescription != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.EventDescription); bw.Write(EventDescription);
			}

			if (InterestTitle != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.InterestTitle); bw.Write(InterestTitle);
			}

			bw.Write((Int16)BinarySerializationFieldType.Periciodity);
			bw.Write((Periciodity).GetHashCode());
			bw.Write((Int16)BinarySerializationFieldType.ResumeDigestOnly);
			bw.Write(ResumeDigestOnly);
			bw.Write((Int16)BinarySerializationFieldType.RetryCounter);
			bw.Write(RetryCounter);
			bw.Write((Int16)BinarySerializationFieldType.State);
			bw.Write((State).GetHashCode());
			bw.Write((Int16)BinarySerializationFieldType.Timestamp);
			bw.Write(Timestamp.Ticks);
			if (UniqueIdentifier != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.UniqueIdentifier); bw.Write(UniqueIdentifier);
			}

			if (UserEmail != null)
			{
				bw.Write((Int16)BinarySerializationFieldType.UserEmail); bw.Write(UserEmail);
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 fieldType = br.ReadInt16();
			while (fieldType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldType == (Int16)BinarySerializationFieldType.PARENT_BASE_DESERIALIZATION)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.AlertGroupCode)
				{
					AlertGroupCode = (AlertGroupCodesEnum)br.ReadInt32();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.AlertGroupId)
				{
					AlertGroupId = br.ReadInt64();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.CompanyCode)
				{
					CompanyCode = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.ContentClassName)
				{
					ContentClassName = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.ContentData)
				{
					ContentData = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.ErrorMessage)
				{
					ErrorMessage = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.EventDescription)
				{
					EventDescription = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.InterestTitle)
				{
					InterestTitle = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.Periciodity)
				{
					Periciodity = (PericiodityEnum)br.ReadInt32();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.ResumeDigestOnly)
				{
					ResumeDigestOnly = br.ReadBoolean();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.RetryCounter)
				{
					RetryCounter = br.ReadInt16();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.State)
				{
					State = (DigestNotificationStateEnum)br.ReadInt32();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.Timestamp)
				{
					Timestamp = new System.DateTime(br.ReadInt64());
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.UniqueIdentifier)
				{
					UniqueIdentifier = br.ReadString();
				}
				else if (fieldType == (Int16)BinarySerializationFieldType.UserEmail)
				{
					UserEmail = br.ReadString();
				}

				fieldType = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "AlertGroupCode"))
			{
				writer.WriteAttributeString(attributeName, AlertGroupCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "AlertGroupId"))
			{
				if (AlertGroupId != null)
				{
					writer.WriteAttributeString(attributeName, _AlertGroupId.Value.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
				{
					writer.WriteAttributeString(attributeName, ContentClassName.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentData"))
			{
				if (ContentData != null)
				{
					writer.WriteAttributeString(attributeName, ContentData.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ErrorMessage"))
			{
				if (ErrorMessage != null)
				{
					writer.WriteAttributeString(attributeName, ErrorMessage.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "EventDescription"))
			{
				if (EventDescription != null)
				{
					writer.WriteAttributeString(attributeName, EventDescription.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "InterestTitle"))
			{
				if (InterestTitle != null)
				{
					writer.WriteAttributeString(attributeName, InterestTitle.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "Periciodity"))
			{
				writer.WriteAttributeString(attributeName, Periciodity.ToString() );
				return;
			}

			if (string.Equals(fieldName, "ResumeDigestOnly"))
			{
				writer.WriteAttributeString(attributeName, ResumeDigestOnly.ToString() );
				return;
			}

			if (string.Equals(fieldName, "RetryCounter"))
			{
				writer.WriteAttributeString(attributeName, _RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString() );
				return;
			}

			if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				if (UniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "UserEmail"))
			{
				if (UserEmail != null)
				{
					writer.WriteAttributeString(attributeName, UserEmail.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "AlertGroupCode"))
			{
				writer.WriteAttributeString(attributeName, AlertGroupCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "AlertGroupId"))
			{
				if (AlertGroupId != null)
				{
					writer.WriteAttributeString(attributeName, _AlertGroupId.Value.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
				{
					writer.WriteAttributeString(attributeName, ContentClassName.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentData"))
			{
				if (ContentData != null)
				{
					writer.WriteAttributeString(attributeName, ContentData.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ErrorMessage"))
			{
				if (ErrorMessage != null)
				{
					writer.WriteAttributeString(attributeName, ErrorMessage.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "EventDescription"))
			{
				if (EventDescription != null)
				{
					writer.WriteAttributeString(attributeName, EventDescription.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "InterestTitle"))
			{
				if (InterestTitle != null)
				{
					writer.WriteAttributeString(attributeName, InterestTitle.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "Periciodity"))
			{
				writer.WriteAttributeString(attributeName, Periciodity.ToString() );
				return;
			}

			if (string.Equals(fieldName, "ResumeDigestOnly"))
			{
				writer.WriteAttributeString(attributeName, ResumeDigestOnly.ToString() );
				return;
			}

			if (string.Equals(fieldName, "RetryCounter"))
			{
				writer.WriteAttributeString(attributeName, _RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				writer.WriteAttributeString(attributeName, State.ToString() );
				return;
			}

			if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteAttributeString(attributeName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				if (UniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "UserEmail"))
			{
				if (UserEmail != null)
				{
					writer.WriteAttributeString(attributeName, UserEmail.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "AlertGroupCode"))
			{
				writer.WriteElementString(elementName, AlertGroupCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "AlertGroupId"))
			{
				if (AlertGroupId != null)
				{
					writer.WriteElementString(elementName, AlertGroupId.Value.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
				{
					writer.WriteElementString(elementName, ContentClassName.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentData"))
			{
				if (ContentData != null)
				{
					writer.WriteElementString(elementName, ContentData.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ErrorMessage"))
			{
				if (ErrorMessage != null)
				{
					writer.WriteElementString(elementName, ErrorMessage.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "EventDescription"))
			{
				if (EventDescription != null)
				{
					writer.WriteElementString(elementName, EventDescription.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "InterestTitle"))
			{
				if (InterestTitle != null)
				{
					writer.WriteElementString(elementName, InterestTitle.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "Periciodity"))
			{
				writer.WriteElementString(elementName, Periciodity.ToString() );
				return;
			}

			if (string.Equals(fieldName, "ResumeDigestOnly"))
			{
				writer.WriteElementString(elementName, ResumeDigestOnly.ToString() );
				return;
			}

			if (string.Equals(fieldName, "RetryCounter"))
			{
				writer.WriteElementString(elementName, RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString() );
				return;
			}

			if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				if (UniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, UniqueIdentifier.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "UserEmail"))
			{
				if (UserEmail != null)
				{
					writer.WriteElementString(elementName, UserEmail.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "AlertGroupCode"))
			{
				writer.WriteElementString(elementName, AlertGroupCode.ToString());
				return;
			}

			if (string.Equals(fieldName, "AlertGroupId"))
			{
				if (AlertGroupId != null)
				{
					writer.WriteElementString(elementName, AlertGroupId.Value.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				if (CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentClassName"))
			{
				if (ContentClassName != null)
				{
					writer.WriteElementString(elementName, ContentClassName.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ContentData"))
			{
				if (ContentData != null)
				{
					writer.WriteElementString(elementName, ContentData.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "ErrorMessage"))
			{
				if (ErrorMessage != null)
				{
					writer.WriteElementString(elementName, ErrorMessage.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "EventDescription"))
			{
				if (EventDescription != null)
				{
					writer.WriteElementString(elementName, EventDescription.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "InterestTitle"))
			{
				if (InterestTitle != null)
				{
					writer.WriteElementString(elementName, InterestTitle.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "Periciodity"))
			{
				writer.WriteElementString(elementName, Periciodity.ToString() );
				return;
			}

			if (string.Equals(fieldName, "ResumeDigestOnly"))
			{
				writer.WriteElementString(elementName, ResumeDigestOnly.ToString() );
				return;
			}

			if (string.Equals(fieldName, "RetryCounter"))
			{
				writer.WriteElementString(elementName, RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				writer.WriteElementString(elementName, State.ToString() );
				return;
			}

			if (string.Equals(fieldName, "Timestamp"))
			{
				writer.WriteElementString(elementName, Timestamp.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}

			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				if (UniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, UniqueIdentifier.ToString());
					return;
				}
			}

			if (string.Equals(fieldName, "UserEmail"))
			{
				if (UserEmail != null)
				{
					writer.WriteElementString(elementName, UserEmail.ToString());
					return;
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "AlertGroupCode"))
			{
				reader.Read();
				AlertGroupCode = (AlertGroupCodesEnum)Enum.Parse(typeof(AlertGroupCodesEnum), reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "AlertGroupId"))
			{
				reader.Read();
				AlertGroupId = System.Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ContentClassName"))
			{
				reader.Read();
				ContentClassName = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ContentData"))
			{
				reader.Read();
				ContentData = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage"))
			{
				reader.Read();
				ErrorMessage = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "EventDescription"))
			{
				reader.Read();
				EventDescription = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "InterestTitle"))
			{
				reader.Read();
				InterestTitle = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Periciodity"))
			{
				reader.Read();
				Periciodity = (PericiodityEnum)Enum.Parse(typeof(PericiodityEnum), reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ResumeDigestOnly"))
			{
				reader.Read();
				ResumeDigestOnly = System.Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "RetryCounter"))
			{
				reader.Read();
				RetryCounter = System.Convert.ToInt16(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				reader.Read();
				State = (DigestNotificationStateEnum)Enum.Parse(typeof(DigestNotificationStateEnum), reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Timestamp"))
			{
				reader.Read();
				Timestamp = DateTime.SpecifyKind(System.Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				reader.Read();
				UniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "UserEmail"))
			{
				reader.Read();
				UserEmail = reader.Value;
				reader.Read();
				return;
			}
		}

		/// <summary>
		/// Sets the value for the given field name, using the string representation of the value.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "AlertGroupCode"))
			{
				this._AlertGroupCode = (AlertGroupCodesEnum)Enum.Parse(typeof(AlertGroupCodesEnum), fieldValue);
				return;
			}

			if (string.Equals(fieldName, "AlertGroupId"))
			{
				this._AlertGroupId = fieldValue == null ? (long?)null : System.Convert.ToInt64(fieldValue);
				return;
			}

			if (string.Equals(fieldName, "CompanyCode"))
			{
				this._CompanyCode = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ContentClassName"))
			{
				this._ContentClassName = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ContentData"))
			{
				this._ContentData = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage"))
			{
				this._ErrorMessage = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "EventDescription"))
			{
				this._EventDescription = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "InterestTitle"))
			{
				this._InterestTitle = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "Periciodity"))
			{
				this._Periciodity = (PericiodityEnum)Enum.Parse(typeof(PericiodityEnum), fieldValue);
				return;
			}

			if (string.Equals(fieldName, "ResumeDigestOnly"))
			{
				this._ResumeDigestOnly = System.Convert.ToBoolean(fieldValue);
				return;
			}

			if (string.Equals(fieldName, "RetryCounter"))
			{
				this._RetryCounter = System.Convert.ToInt16(fieldValue);
				return;
			}

			if (string.Equals(fieldName, "State"))
			{
				this._State = (DigestNotificationStateEnum)Enum.Parse(typeof(DigestNotificationStateEnum), fieldValue);
				return;
			}

			if (string.Equals(fieldName, "Timestamp"))
			{
				this._Timestamp = DateTime.SpecifyKind(System.Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}

			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				this.UniqueIdentifier = fieldValue;
				return;
			}

			if (string.Equals(fieldName, "UserEmail"))
			{
				this._UserEmail = fieldValue;
				return;
			}
		}
		
		/// <summary>
		/// This entity has no aggregations, so any field name is rejected.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
		    throw new System.NotSupportedException($"Unknown Aggregation field: {fieldName}!");
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
			return result;
		}

		
		public override void MarkCompositionsNew(bool deep)
		{
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("AlertGroupCode", attrConfig);
						config.AddFieldSerialization("AlertGroupId", attrConfig);
						config.AddFieldSerialization("CompanyCode", attrConfig);
						config.AddFieldSerialization("ContentClassName", attrConfig);
						config.AddFieldSerialization("ContentData", attrConfig);
						config.AddFieldSerialization("ErrorMessage", attrConfig);
						config.AddFieldSerialization("EventDescription", attrConfig);
						config.AddFieldSerialization("InterestTitle", attrConfig);
						config.AddFieldSerialization("Periciodity", attrConfig);
						config.AddFieldSerialization("ResumeDigestOnly", attrConfig);
						config.AddFieldSerialization("RetryCounter", attrConfig);
						config.AddFieldSerialization("State", attrConfig);
						config.AddFieldSerialization("Timestamp", attrConfig);
						config.AddFieldSerialization("UniqueIdentifier", attrConfig);
						config.AddFieldSerialization("UserEmail", attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			
			return _defaultXmlConfig;
		}

		public override bool Equals(object other)
		{
			if (other is DigestNotificationItem)
			{
				return Equals((DigestNotificationItem)other, null);
			}

			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(DigestNotificationItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(DigestNotificationItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("AlertGroupCode"))
						{
							result = (AlertGroupCode).Equals(other.AlertGroupCode);
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("AlertGroupId"))
						{
							if (other.AlertGroupId == null && AlertGroupId == null)
							{
								result = true;
							}
							else if (AlertGroupId != null && other.AlertGroupId != null)
							{
								result = AlertGroupId.Equals(other.AlertGroupId);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode"))
						{
							if (other.CompanyCode == null && CompanyCode == null)
							{
								result = true;
							}
							else if (CompanyCode != null && other.CompanyCode != null)
							{
								result = CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("ContentClassName"))
						{
							if (other.ContentClassName == null && ContentClassName == null)
							{
								result = true;
							}
							else if (ContentClassName != null && other.ContentClassName != null)
							{
								result = ContentClassName.Equals(other.ContentClassName);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("ContentData"))
						{
							if (other.ContentData == null && ContentData == null)
							{
								result = true;
							}
							else if (ContentData != null && other.ContentData != null)
							{
								result = ContentData.Equals(other.ContentData);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("ErrorMessage"))
						{
							if (other.ErrorMessage == null && ErrorMessage == null)
							{
								result = true;
							}
							else if (ErrorMessage != null && other.ErrorMessage != null)
							{
								result = ErrorMessage.Equals(other.ErrorMessage);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("EventDescription"))
						{
							if (other.EventDescription == null && EventDescription == null)
							{
								result = true;
							}
							else if (EventDescription != null && other.EventDescription != null)
							{
								result = EventDescription.Equals(other.EventDescription);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareAllValues)
						{
							if (compareOptions == null || compareOptions.ShouldCompare("Id"))
							{
								result = this.Id.Equals(other.Id);
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("InterestTitle"))
						{
							if (other.InterestTitle == null && InterestTitle == null)
							{
								result = true;
							}
							else if (InterestTitle != null && other.InterestTitle != null)
							{
								result = InterestTitle.Equals(other.InterestTitle);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Periciodity"))
						{
							result = (Periciodity).Equals(other.Periciodity);
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("ResumeDigestOnly"))
						{
							result = ResumeDigestOnly.Equals(other.ResumeDigestOnly);
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("RetryCounter"))
						{
							result = RetryCounter.Equals(other.RetryCounter);
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("State"))
						{
							result = (State).Equals(other.State);
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Timestamp"))
						{
							result = Timestamp.Equals(other.Timestamp);
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("UniqueIdentifier"))
						{
							if (other.UniqueIdentifier == null && UniqueIdentifier == null)
							{
								result = true;
							}
							else if (UniqueIdentifier != null && other.UniqueIdentifier != null)
							{
								result = UniqueIdentifier.Equals(other.UniqueIdentifier);
							}
							else
							{
								result = false;
							}
						}
					}

					if (result)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("UserEmail"))
						{
							if (other.UserEmail == null && UserEmail == null)
							{
								result = true;
							}
							else if (UserEmail != null && other.UserEmail != null)
							{
								result = UserEmail.Equals(other.UserEmail);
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
			}

			return result;
		}

		public override Repository GetRepository()
		{
			return DigestNotificationItem.Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			DigestNotificationItem other = (DigestNotificationItem)entity;
			if ((this.DirtyProperties.Keys != null) && (this.DirtyProperties.Keys.Count > 0))
			{
				foreach (string propertyName in this.DirtyProperties.Keys)
				{
					switch (propertyName)
					{
						case "AlertGroupCode":
							if (!((AlertGroupCodesEnum)(GetPersistenceValue("AlertGroupCode"))).Equals(other.AlertGroupCode))
							{
								return false;
							}

							break;
						case "AlertGroupId":
							if (!((long?)(GetPersistenceValue("AlertGroupId"))).Equals(other.AlertGroupId))
							{
								return false;
							}

							break;
						case "CompanyCode":
							if (!string.Equals((string)(GetPersistenceValue("CompanyCode")), other.CompanyCode))
							{
								return false;
							}

							break;
						case "ContentClassName":
							if (!string.Equals((string)(GetPersistenceValue("ContentClassName")), other.ContentClassName))
							{
								return false;
							}

							break;
						case "ContentData":
							if (!string.Equals((string)(GetPersistenceValue("ContentData")), other.ContentData))
							{
								return false;
							}

							break;
						case "ErrorMessage":
							if (!string.Equals((string)(GetPersistenceValue("ErrorMessage")), other.ErrorMessage))
							{
								return false;
							}

							break;
						case "EventDescription":
							if (!string.Equals((string)(GetPersistenceValue("EventDescription")), other.EventDescription))
							{
								return false;
							}

							break;
						case "InterestTitle":
							if (!string.Equals((string)(GetPersistenceValue("InterestTitle")), other.InterestTitle))
							{
								return false;
							}

							break;
						case "Periciodity":
							if (!((PericiodityEnum)(GetPersistenceValue("Periciodity"))).Equals(other.Periciodity))
							{
								return false;
							}

							break;
						case "ResumeDigestOnly":
							if (!((bool)(GetPersistenceValue("ResumeDigestOnly"))).Equals(other.ResumeDigestOnly))
							{
								return false;
							}

							break;
						case "RetryCounter":
							if (!((short)(GetPersistenceValue("RetryCounter"))).Equals(other.RetryCounter))
							{
								return false;
							}

							break;
						case "State":
							if (!((DigestNotificationStateEnum)(GetPersistenceValue("State"))).Equals(other.State))
							{
								return false;
							}

							break;
						case "Timestamp":
							if (!((DateTime)(GetPersistenceValue("Timestamp"))).Equals(other.Timestamp))
							{
								return false;
							}

							break;
						case "UniqueIdentifier":
							if (!string.Equals((string)(GetPersistenceValue("UniqueIdentifier")), other.UniqueIdentifier))
							{
								return false;
							}

							break;
						case "UserEmail":
							if (!string.Equals((string)(GetPersistenceValue("UserEmail")), other.UserEmail))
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
			DigestNotificationItem other = (DigestNotificationItem)entity;
			if (!IsDirtyProperty("AlertGroupCode")) AlertGroupCode = other.AlertGroupCode;
			if (!IsDirtyProperty("AlertGroupId")) AlertGroupId = other.AlertGroupId;
			if (!IsDirtyProperty("CompanyCode")) CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("ContentClassName")) ContentClassName = other.ContentClassName;
			if (!IsDirtyProperty("ContentData")) ContentData = other.ContentData;
			if (!IsDirtyProperty("ErrorMessage")) ErrorMessage = other.ErrorMessage;
			if (!IsDirtyProperty("EventDescription")) EventDescription = other.EventDescription;
			if (!IsDirtyProperty("InterestTitle")) InterestTitle = other.InterestTitle;
			if (!IsDirtyProperty("Periciodity")) Periciodity = other.Periciodity;
			if (!IsDirtyProperty("ResumeDigestOnly")) ResumeDigestOnly = other.ResumeDigestOnly;
			if (!IsDirtyProperty("RetryCounter")) RetryCounter = other.RetryCounter;
			if (!IsDirtyProperty("State")) State = other.State;
			if (!IsDirtyProperty("Timestamp")) Timestamp = other.Timestamp;
			if (!IsDirtyProperty("UniqueIdentifier")) UniqueIdentifier = other.UniqueIdentifier;
			if (!IsDirtyProperty("UserEmail")) UserEmail = other.UserEmail;
			this.VersionNumber = other.VersionNumber;
		}
		
		/// <summary>
		/// This method is run immediately after an object was persisted to the database to complete any framework operations
		/// that require the object to have received an ID and such.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			
		}
		
		/// <summary>
		/// Fills an instance of DigestNotificationItem with the current row from the input IDataReader.
		/// Note that the IDataReader must already be set on a result record.
		/// </summary>
		/// <param name="dr"></param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("AlertGroupCode")))
			{
			 	this._AlertGroupCode = (AlertGroupCodesEnum)BaseEntity.GetInt32(dr, "AlertGroupCode");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("AlertGroupId")))
			{
			 	this._AlertGroupId = BaseEntity.GetInt64(dr, "AlertGroupId");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
			 	this._CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ContentClassName")))
			{
			 	this._ContentClassName = BaseEntity.GetString(dr, "ContentClassName");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ContentData")))
			{
			 	this._ContentData = BaseEntity.GetString(dr, "ContentData");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
			{
			 	this._ErrorMessage = BaseEntity.GetString(dr, "ErrorMessage");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("EventDescription")))
			{
			 	this._EventDescription = BaseEntity.GetString(dr, "EventDescription");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("InterestTitle")))
			{
			 	this._InterestTitle = BaseEntity.GetString(dr, "InterestTitle");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("Periciodity")))
			{
			 	this._Periciodity = (PericiodityEnum)BaseEntity.GetInt32(dr, "Periciodity");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("ResumeDigestOnly")))
			{
			 	this._ResumeDigestOnly = BaseEntity.GetBoolean(dr, "ResumeDigestOnly");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("RetryCounter")))
			{
			 	this._RetryCounter = BaseEntity.GetInt16(dr, "RetryCounter");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("State")))
			{
			 	this._State = (DigestNotificationStateEnum)BaseEntity.GetInt32(dr, "State");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("Timestamp")))
			{
			 	this._Timestamp = BaseEntity.GetDateTime(dr, "Timestamp");
			}

			if(!dr.IsDBNull(dr.GetOrdinal("UserEmail")))
			{
			 	this._UserEmail = BaseEntity.GetString(dr, "UserEmail");
			}
		}
		
		public static bool IsIndexable { get { return false; } }
		
		public virtual void Validate()
		{
			
		}

		protected DigestNotificationItemGenerated()
		{
		}
	}//EOC
} //EOF
