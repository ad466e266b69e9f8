/*
 * Holds a receipt's scalar fields, four child lists and a package link, and moves them between
 * memory, the database, a tagged binary stream and XML. Values come in through FillInternal from a
 * data reader, through the binary and XML readers, or through SetFieldValue. They go out through
 * SerializeFields, the XML writers, and the static repository that Persist and Delete call inside
 * a transaction. Property setters record each field's previous value, which AutoMergeIsPossible
 * and MergeVersions use for optimistic merging. FillInternal and SetFieldValue write the backing
 * fields directly and record nothing. The repository and the default XML configuration are each
 * built once under a lock and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// Entity type FenlalioReceipt.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = 2071314615, XmlElementName = CLASS_NAME)]
	[global::System.SerializableAttribute()]
	public abstract class FenlalioReceiptGenerated : UniqueIdentifiedBaseEntity		
	{
		/// <summary>
		/// Abstract generated base of the receipt entity; every cast, clone and repository call
		/// here works with the concrete FenlalioReceipt type. Scalar setters record original values
		/// for optimistic merging. The four child lists load lazily and keep back references on
		/// their items. The package link is held as an id, with the object loaded lazily.
		/// CLASS_NAME doubles as the XML element name through the class attribute and
		/// GetXmlSerializationElementName, so renaming it changes the serialized XML.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt";

		/// <summary>
		/// Short name returned by EntityName. CLASS_NAME, the full namespace-qualified name, is
		/// what ClassName and the XML element name use.
		/// </summary>
		public const string ENTITY_NAME = "FenlalioReceipt";
		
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
		/// A DateTime has no null state, so a fresh object holds DateTime.MinValue. SerializeFields
		/// writes this field under tag 18 on every call, as raw ticks, and every XML writer emits
		/// it. A NULL CreatedDate column in FillInternal leaves the field at whatever value it
		/// already held.
		/// </summary>
		private global::System.DateTime _CreatedDate;
		/// <summary>
		/// Gets or sets the value of the CreatedDate property. 
		/// No summary available for the CreatedDate field.		
		/// </summary>
		
		public virtual global::System.DateTime CreatedDate
		{		
			get
			{
				return _CreatedDate;
			}
			set
			{
				// Every scalar setter follows this pattern. CompareProperty decides whether the
				// value really changes. Only then is the current value passed to
				// AddPersistenceValue, under a key equal to the property name, before the field is
				// overwritten. AutoMergeIsPossible later reads that value back with
				// GetPersistenceValue under the same key, so the key text must match the case
				// labels there. Reversing the two lines would record the new value instead of the
				// one the object started from.
				if(!this.CompareProperty(_CreatedDate, value)){
					base.AddPersistenceValue("CreatedDate", _CreatedDate);
					_CreatedDate = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 9, written only when the value is not null. A null value is therefore absent
		/// from the stream and stays null after reading. An empty string is written and comes back
		/// as an empty string. The default XML configuration writes it as an attribute.
		/// </summary>
		private string _CompanyThatExecute;
		/// <summary>
		/// Gets or sets the value of the CompanyThatExecute property. 
		/// No summary available for the CompanyThatExecute field.		
		/// </summary>
		
		public virtual string CompanyThatExecute
		{		
			get
			{
				return _CompanyThatExecute;
			}
			set
			{
				if(!this.CompareProperty(_CompanyThatExecute, value)){
					base.AddPersistenceValue("CompanyThatExecute", _CompanyThatExecute);
					_CompanyThatExecute = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 8. Like the other string fields, it is skipped in binary and XML output when
		/// null. It is copied by Clone and MergeVersions and compared by Equals and
		/// AutoMergeIsPossible.
		/// </summary>
		private string _CompanyLegalNameThatExecute;
		/// <summary>
		/// Gets or sets the value of the CompanyLegalNameThatExecute property. 
		/// No summary available for the CompanyLegalNameThatExecute field.		
		/// </summary>
		
		public virtual string CompanyLegalNameThatExecute
		{		
			get
			{
				return _CompanyLegalNameThatExecute;
			}
			set
			{
				if(!this.CompareProperty(_CompanyLegalNameThatExecute, value)){
					base.AddPersistenceValue("CompanyLegalNameThatExecute", _CompanyLegalNameThatExecute);
					_CompanyLegalNameThatExecute = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 10, the last of the low-numbered string tags. The next field written in the
		/// stream is CreatedDate under tag 18. The reader dispatches on the tag value, not on
		/// position, so the order of fields in the stream does not matter to it.
		/// </summary>
		private string _CompanyThatExecuteVAT;
		/// <summary>
		/// Gets or sets the value of the CompanyThatExecuteVAT property. 
		/// No summary available for the CompanyThatExecuteVAT field.		
		/// </summary>
		
		public virtual string CompanyThatExecuteVAT
		{		
			get
			{
				return _CompanyThatExecuteVAT;
			}
			set
			{
				if(!this.CompareProperty(_CompanyThatExecuteVAT, value)){
					base.AddPersistenceValue("CompanyThatExecuteVAT", _CompanyThatExecuteVAT);
					_CompanyThatExecuteVAT = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 19. When FillInternal finds a NULL column, it leaves the field untouched
		/// instead of setting it to null. On a freshly built object that still means null.
		/// </summary>
		private string _DestinationCompanyCode;
		/// <summary>
		/// Gets or sets the value of the DestinationCompanyCode property. 
		/// No summary available for the DestinationCompanyCode field.		
		/// </summary>
		
		public virtual string DestinationCompanyCode
		{		
			get
			{
				return _DestinationCompanyCode;
			}
			set
			{
				if(!this.CompareProperty(_DestinationCompanyCode, value)){
					base.AddPersistenceValue("DestinationCompanyCode", _DestinationCompanyCode);
					_DestinationCompanyCode = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 20. In the XML attribute and element writers a null value produces no output
		/// at all, so a reader of that XML leaves the property at its default.
		/// </summary>
		private string _DestinationCompanyLegalName;
		/// <summary>
		/// Gets or sets the value of the DestinationCompanyLegalName property. 
		/// No summary available for the DestinationCompanyLegalName field.		
		/// </summary>
		
		public virtual string DestinationCompanyLegalName
		{		
			get
			{
				return _DestinationCompanyLegalName;
			}
			set
			{
				if(!this.CompareProperty(_DestinationCompanyLegalName, value)){
					base.AddPersistenceValue("DestinationCompanyLegalName", _DestinationCompanyLegalName);
					_DestinationCompanyLegalName = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 21, written only when not null. As with every string field, SetFieldValue
		/// assigns the backing field directly, so a value set that way is not recorded for merging.
		/// </summary>
		private string _DestinationCompanyVAT;
		/// <summary>
		/// Gets or sets the value of the DestinationCompanyVAT property. 
		/// No summary available for the DestinationCompanyVAT field.		
		/// </summary>
		
		public virtual string DestinationCompanyVAT
		{		
			get
			{
				return _DestinationCompanyVAT;
			}
			set
			{
				if(!this.CompareProperty(_DestinationCompanyVAT, value)){
					base.AddPersistenceValue("DestinationCompanyVAT", _DestinationCompanyVAT);
					_DestinationCompanyVAT = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 49. MergeVersions copies it from the newer version only when this instance
		/// has not changed it locally.
		/// </summary>
		private string _UserThatExecute;
		/// <summary>
		/// Gets or sets the value of the UserThatExecute property. 
		/// No summary available for the UserThatExecute field.		
		/// </summary>
		
		public virtual string UserThatExecute
		{		
			get
			{
				return _UserThatExecute;
			}
			set
			{
				if(!this.CompareProperty(_UserThatExecute, value)){
					base.AddPersistenceValue("UserThatExecute", _UserThatExecute);
					_UserThatExecute = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 50, the last tag this class writes before it hands over to the base entity's
		/// section of the stream.
		/// </summary>
		private string _UserThatExecuteName;
		/// <summary>
		/// Gets or sets the value of the UserThatExecuteName property. 
		/// No summary available for the UserThatExecuteName field.		
		/// </summary>
		
		public virtual string UserThatExecuteName
		{		
			get
			{
				return _UserThatExecuteName;
			}
			set
			{
				if(!this.CompareProperty(_UserThatExecuteName, value)){
					base.AddPersistenceValue("UserThatExecuteName", _UserThatExecuteName);
					_UserThatExecuteName = value;
				}
			}
		}
		/// <summary>
		/// A plain int, so SerializeFields writes it on every call under tag 34. Nothing in this
		/// class updates it when the Attachments list changes, so it can differ from
		/// Attachments.Count. XML text is read back with Convert.ToInt32, which throws
		/// FormatException on non-numeric input.
		/// </summary>
		private int _NumberOfAttachements;
		/// <summary>
		/// Gets or sets the value of the NumberOfAttachements property. 
		/// No summary available for the NumberOfAttachements field.		
		/// </summary>
		
		public virtual int NumberOfAttachements
		{		
			get
			{
				return _NumberOfAttachements;
			}
			set
			{
				if(!this.CompareProperty(_NumberOfAttachements, value)){
					base.AddPersistenceValue("NumberOfAttachements", _NumberOfAttachements);
					_NumberOfAttachements = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 37. It is one of the string fields copied one for one by Clone and compared
		/// by Equals with null-equals-null semantics.
		/// </summary>
		private string _ProcedureReference;
		/// <summary>
		/// Gets or sets the value of the ProcedureReference property. 
		/// No summary available for the ProcedureReference field.		
		/// </summary>
		
		public virtual string ProcedureReference
		{		
			get
			{
				return _ProcedureReference;
			}
			set
			{
				if(!this.CompareProperty(_ProcedureReference, value)){
					base.AddPersistenceValue("ProcedureReference", _ProcedureReference);
					_ProcedureReference = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 38. It is separate from the entity's own UniqueIdentifier (tag 48). Only
		/// UniqueIdentifier is affected by the clone options MarkAsNew and RefreshUniqueIdentifiers
		/// and included in GetIndexRawData.
		/// </summary>
		private string _ProcedureUniqueIdentifier;
		/// <summary>
		/// Gets or sets the value of the ProcedureUniqueIdentifier property. 
		/// No summary available for the ProcedureUniqueIdentifier field.		
		/// </summary>
		
		public virtual string ProcedureUniqueIdentifier
		{		
			get
			{
				return _ProcedureUniqueIdentifier;
			}
			set
			{
				if(!this.CompareProperty(_ProcedureUniqueIdentifier, value)){
					base.AddPersistenceValue("ProcedureUniqueIdentifier", _ProcedureUniqueIdentifier);
					_ProcedureUniqueIdentifier = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 3, the first scalar written after the Attachments block. In the default XML
		/// configuration it is an attribute.
		/// </summary>
		private string _BuyerCompany;
		/// <summary>
		/// Gets or sets the value of the BuyerCompany property. 
		/// No summary available for the BuyerCompany field.		
		/// </summary>
		
		public virtual string BuyerCompany
		{		
			get
			{
				return _BuyerCompany;
			}
			set
			{
				if(!this.CompareProperty(_BuyerCompany, value)){
					base.AddPersistenceValue("BuyerCompany", _BuyerCompany);
					_BuyerCompany = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 4. Equals compares it with string.Equals, which is ordinal and
		/// case-sensitive, so values that differ only in case are unequal.
		/// </summary>
		private string _BuyerCompanyThatExecute;
		/// <summary>
		/// Gets or sets the value of the BuyerCompanyThatExecute property. 
		/// No summary available for the BuyerCompanyThatExecute field.		
		/// </summary>
		
		public virtual string BuyerCompanyThatExecute
		{		
			get
			{
				return _BuyerCompanyThatExecute;
			}
			set
			{
				if(!this.CompareProperty(_BuyerCompanyThatExecute, value)){
					base.AddPersistenceValue("BuyerCompanyThatExecute", _BuyerCompanyThatExecute);
					_BuyerCompanyThatExecute = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 5. When this instance has changed it, AutoMergeIsPossible refuses the merge
		/// if the newer version holds a value other than the one recorded before that change.
		/// </summary>
		private string _BuyerCompanyThatExecuteVAT;
		/// <summary>
		/// Gets or sets the value of the BuyerCompanyThatExecuteVAT property. 
		/// No summary available for the BuyerCompanyThatExecuteVAT field.		
		/// </summary>
		
		public virtual string BuyerCompanyThatExecuteVAT
		{		
			get
			{
				return _BuyerCompanyThatExecuteVAT;
			}
			set
			{
				if(!this.CompareProperty(_BuyerCompanyThatExecuteVAT, value)){
					base.AddPersistenceValue("BuyerCompanyThatExecuteVAT", _BuyerCompanyThatExecuteVAT);
					_BuyerCompanyThatExecuteVAT = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 6. A worked merge example for this field appears in the comment on
		/// AutoMergeIsPossible.
		/// </summary>
		private string _BuyerCountry;
		/// <summary>
		/// Gets or sets the value of the BuyerCountry property. 
		/// No summary available for the BuyerCountry field.		
		/// </summary>
		
		public virtual string BuyerCountry
		{		
			get
			{
				return _BuyerCountry;
			}
			set
			{
				if(!this.CompareProperty(_BuyerCountry, value)){
					base.AddPersistenceValue("BuyerCountry", _BuyerCountry);
					_BuyerCountry = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 39. Read from the ProviderName column in FillInternal without change
		/// tracking.
		/// </summary>
		private string _ProviderName;
		/// <summary>
		/// Gets or sets the value of the ProviderName property. 
		/// No summary available for the ProviderName field.		
		/// </summary>
		
		public virtual string ProviderName
		{		
			get
			{
				return _ProviderName;
			}
			set
			{
				if(!this.CompareProperty(_ProviderName, value)){
					base.AddPersistenceValue("ProviderName", _ProviderName);
					_ProviderName = value;
				}
			}
		}
		/// <summary>
		/// Handled like CreatedDate. Binary tag 27 is always written as ticks, so the DateTimeKind
		/// is lost in binary form. The XML readers mark the parsed value as Utc.
		/// </summary>
		private global::System.DateTime _GeneratedTime;
		/// <summary>
		/// Gets or sets the value of the GeneratedTime property. 
		/// No summary available for the GeneratedTime field.		
		/// </summary>
		
		public virtual global::System.DateTime GeneratedTime
		{		
			get
			{
				return _GeneratedTime;
			}
			set
			{
				if(!this.CompareProperty(_GeneratedTime, value)){
					base.AddPersistenceValue("GeneratedTime", _GeneratedTime);
					_GeneratedTime = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 47. Equals compares it with a single expression whose outcome matches the
		/// null handling used for the other strings: both null is equal, one null is unequal,
		/// otherwise string.Equals.
		/// </summary>
		private string _TimeStampToken;
		/// <summary>
		/// Gets or sets the value of the TimeStampToken property. 
		/// No summary available for the TimeStampToken field.		
		/// </summary>
		
		public virtual string TimeStampToken
		{		
			get
			{
				return _TimeStampToken;
			}
			set
			{
				if(!this.CompareProperty(_TimeStampToken, value)){
					base.AddPersistenceValue("TimeStampToken", _TimeStampToken);
					_TimeStampToken = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 28. It is treated like any other string here: copied, compared, merged and
		/// serialized as text.
		/// </summary>
		private string _HashData;
		/// <summary>
		/// Gets or sets the value of the HashData property. 
		/// No summary available for the HashData field.		
		/// </summary>
		
		public virtual string HashData
		{		
			get
			{
				return _HashData;
			}
			set
			{
				if(!this.CompareProperty(_HashData, value)){
					base.AddPersistenceValue("HashData", _HashData);
					_HashData = value;
				}
			}
		}
		/// <summary>
		/// A non-nullable enum, so SerializeFields writes tag 40 on every call. The value written
		/// is the Int32 from GetHashCode, which the binary reader casts straight back to
		/// ReceiptEventEnum. XML holds the enum name and is parsed back with Enum.Parse.
		/// </summary>
		private ReceiptEventEnum _ReceiptEvent;
		/// <summary>
		/// Gets or sets the value of the ReceiptEvent property. 
		/// No summary available for the ReceiptEvent field.		
		/// </summary>
		
		public virtual ReceiptEventEnum ReceiptEvent
		{		
			get
			{
				return _ReceiptEvent;
			}
			set
			{
				if(!this.CompareProperty(_ReceiptEvent, value)){
					base.AddPersistenceValue("ReceiptEvent", _ReceiptEvent);
					_ReceiptEvent = value;
				}
			}
		}
		/// <summary>
		/// Nullable, so binary tag 44 and the XML forms appear only when a value is present. When
		/// AddPersistenceValue receives a null original, it is boxed as null. AutoMergeIsPossible
		/// then treats it as equal to a null on the other side.
		/// </summary>
		private ScopeEnum? _Scope;
		/// <summary>
		/// Gets or sets the value of the Scope property. 
		/// No summary available for the Scope field.		
		/// </summary>
		
		public virtual ScopeEnum? Scope
		{		
			get
			{
				return _Scope;
			}
			set
			{
				// The same change check applies to nullable enums. Setting null when the field is
				// already null records nothing.
				if(!this.CompareProperty(_Scope, value)){
					base.AddPersistenceValue("Scope", _Scope);
					_Scope = value;
				}
			}
		}
		/// <summary>
		/// Nullable enum, binary tag 24, written only when HasValue. Reading casts the Int32
		/// without a range check, so a number not defined in DocumentTypeEnum still becomes a value
		/// of that type.
		/// </summary>
		private DocumentTypeEnum? _DocumentType;
		/// <summary>
		/// Gets or sets the value of the DocumentType property. 
		/// No summary available for the DocumentType field.		
		/// </summary>
		
		public virtual DocumentTypeEnum? DocumentType
		{		
			get
			{
				return _DocumentType;
			}
			set
			{
				if(!this.CompareProperty(_DocumentType, value)){
					base.AddPersistenceValue("DocumentType", _DocumentType);
					_DocumentType = value;
				}
			}
		}
		/// <summary>
		/// An enum, not a bool, and nullable, so it has three states: unset and two or more enum
		/// values. Binary tag 31 is written only when set.
		/// </summary>
		private IsSignedEnum? _IsSigned;
		/// <summary>
		/// Gets or sets the value of the IsSigned property. 
		/// No summary available for the IsSigned field.		
		/// </summary>
		
		public virtual IsSignedEnum? IsSigned
		{		
			get
			{
				return _IsSigned;
			}
			set
			{
				if(!this.CompareProperty(_IsSigned, value)){
					base.AddPersistenceValue("IsSigned", _IsSigned);
					_IsSigned = value;
				}
			}
		}
		/// <summary>
		/// bool, so tag 29 is always written, as one byte. The XML writers emit the text True or
		/// False from bool.ToString, which Convert.ToBoolean accepts when reading.
		/// </summary>
		private bool _Hidden;
		/// <summary>
		/// Gets or sets the value of the Hidden property. 
		/// No summary available for the Hidden field.		
		/// </summary>
		
		public virtual bool Hidden
		{		
			get
			{
				return _Hidden;
			}
			set
			{
				if(!this.CompareProperty(_Hidden, value)){
					base.AddPersistenceValue("Hidden", _Hidden);
					_Hidden = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 35. The type also carries BuyerPPI (tag 7) and SupplierPPI (tag 46). Each is
		/// an independent string field, and nothing here derives one from another.
		/// </summary>
		private string _PPI;
		/// <summary>
		/// Gets or sets the value of the PPI property. 
		/// No summary available for the PPI field.		
		/// </summary>
		
		public virtual string PPI
		{		
			get
			{
				return _PPI;
			}
			set
			{
				if(!this.CompareProperty(_PPI, value)){
					base.AddPersistenceValue("PPI", _PPI);
					_PPI = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 23. It is also the middle term of GetIndexRawData, between
		/// DocumentDescription and UniqueIdentifier.
		/// </summary>
		private string _DocumentReference;
		/// <summary>
		/// Gets or sets the value of the DocumentReference property. 
		/// No summary available for the DocumentReference field.		
		/// </summary>
		
		public virtual string DocumentReference
		{		
			get
			{
				return _DocumentReference;
			}
			set
			{
				if(!this.CompareProperty(_DocumentReference, value)){
					base.AddPersistenceValue("DocumentReference", _DocumentReference);
					_DocumentReference = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 22, and the first term of GetIndexRawData.
		/// </summary>
		private string _DocumentDescription;
		/// <summary>
		/// Gets or sets the value of the DocumentDescription property. 
		/// No summary available for the DocumentDescription field.		
		/// </summary>
		
		public virtual string DocumentDescription
		{		
			get
			{
				return _DocumentDescription;
			}
			set
			{
				if(!this.CompareProperty(_DocumentDescription, value)){
					base.AddPersistenceValue("DocumentDescription", _DocumentDescription);
					_DocumentDescription = value;
				}
			}
		}
		/// <summary>
		/// Binary tag 32. It is stored as one opaque string, and this class does not parse it.
		/// </summary>
		private string _LotsRepliedTo;
		/// <summary>
		/// Gets or sets the value of the LotsRepliedTo property. 
		/// No summary available for the LotsRepliedTo field.		
		/// </summary>
		
		public virtual string LotsRepliedTo
		{		
			get
			{
				return _LotsRepliedTo;
			}
			set
			{
				if(!this.CompareProperty(_LotsRepliedTo, value)){
					base.AddPersistenceValue("LotsRepliedTo", _LotsRepliedTo);
					_LotsRepliedTo = value;
				}
			}
		}
		/// <summary>
		/// Nullable enum from the common namespace, binary tag 45, written only when set.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum? _SubmissionType;
		/// <summary>
		/// Gets or sets the value of the SubmissionType property. 
		/// No summary available for the SubmissionType field.		
		/// </summary>
		
		public virtual global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum? SubmissionType
		{		
			get
			{
				return _SubmissionType;
			}
			set
			{
				if(!this.CompareProperty(_SubmissionType, value)){
					base.AddPersistenceValue("SubmissionType", _SubmissionType);
					_SubmissionType = value;
				}
			}
		}
		/// <summary>
		/// Nullable enum from the messages namespace, binary tag 33. It is read from an integer
		/// column in FillInternal and cast without validation.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum? _MessageType;
		/// <summary>
		/// Gets or sets the value of the MessageType property. 
		/// No summary available for the MessageType field.		
		/// </summary>
		
		public virtual global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum? MessageType
		{		
			get
			{
				return _MessageType;
			}
			set
			{
				if(!this.CompareProperty(_MessageType, value)){
					base.AddPersistenceValue("MessageType", _MessageType);
					_MessageType = value;
				}
			}
		}
		
		private EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment> _Attachments;
		/// <summary>
		/// Gets or sets the value of the Attachments property.
		/// </summary>
		/// <value>An EntityList containing objects of type [Vortalreceiver.FenlalioReceiptAttachment].</value>
		[global::System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment> Attachments
		{
			get
			{	
				// The list is built on first read and cached in the field. Later reads return the
				// same instance until the setter replaces it.
				if(_Attachments == null)
				{
					// A new receipt, one without a positive Id, or one marked Deleted gets an
					// empty in-memory list, so no query runs for rows that cannot exist or should
					// not be reloaded.
					if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Attachments = new EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(new List<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(), 0, int.MaxValue);
					}
					else if(this.Id > 0)
					{
						// Only a saved receipt queries the child repository by its Id, and only
						// once. Rows changed in the database after that are not seen until the
						// list is replaced or set to null.
						_Attachments = global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachmentGenerated.Repository.ByFenlalioReceiptAttachments(this.Id);
						// The loaded items get their back reference here directly, because the
						// AddedItem handler is attached only afterwards and does not run for rows
						// that came from the query.
						foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment item in _Attachments)
						{
							item.FenlalioReceiptAttachments = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
					// From here on the handlers keep each item's FenlalioReceiptAttachments
					// pointing at this receipt as items are added, and clear it as they are
					// removed.
					_Attachments.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(OnFenlalioReceiptAttachmentAddedToAttachments);
					_Attachments.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(OnFenlalioReceiptAttachmentRemovedFromAttachments);
				}
				return _Attachments;
				
			}
			set
			{
				// Assigning the list that is already held does nothing, so items keep their back
				// references and handlers are not attached twice.
				if(_Attachments != value)
				{
					// Detaching comes before the swap. The old list's handlers are removed and its
					// items lose their back reference, so changes to the old list no longer touch
					// this receipt.
					if(_Attachments != null)
					{
						_Attachments.AddedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(OnFenlalioReceiptAttachmentAddedToAttachments);
						_Attachments.RemovedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(OnFenlalioReceiptAttachmentRemovedFromAttachments);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment item in _Attachments)
						{
							item.FenlalioReceiptAttachments = null;
						}
					}
					// Setting null leaves the field empty. The next read of Attachments then
					// builds or loads a list again, as the getter describes.
					_Attachments = value;
					if(_Attachments != null)
					{
						_Attachments.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(OnFenlalioReceiptAttachmentAddedToAttachments);
						_Attachments.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(OnFenlalioReceiptAttachmentRemovedFromAttachments);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment item in _Attachments)
						{
							item.FenlalioReceiptAttachments = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Protected virtual, so a subclass can extend what happens when an attachment joins the
		/// list. The cast to FenlalioReceipt is what every back reference in this class uses.
		/// </summary>
		protected virtual void OnFenlalioReceiptAttachmentAddedToAttachments(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment> args)
		{
			args.Item.FenlalioReceiptAttachments = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
		}
		protected virtual void OnFenlalioReceiptAttachmentRemovedFromAttachments(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment> args)
		{
			args.Item.FenlalioReceiptAttachments = null;
		}
		/// <summary>
		/// Reads the backing field, not the property, so checking it never triggers the repository
		/// load. A list that was never read reports false, and so does an empty one.
		/// </summary>
		public virtual bool AttachmentsFilled
		{
			get
			{
				return _Attachments != null && _Attachments.Count > 0;
			}
		}

		/// <summary>
		/// Also field-based. OnAfterPersist uses it to decide whether removed ids need clearing
		/// without forcing a load.
		/// </summary>
		public virtual bool AttachmentsRemovedIdsFilled
		{
			get
			{
				return _Attachments != null && _Attachments.RemovedIds.Count > 0;
			}
		}
		
		private EntityList<global::Fenlalio.CommonLibrary.Entities.Documents.Document> _Documents;
		/// <summary>
		/// Gets or sets the value of the Documents property.
		/// </summary>
		/// <value>An EntityList containing objects of type [Documents.Document].</value>
		[global::System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<global::Fenlalio.CommonLibrary.Entities.Documents.Document> Documents
		{
			// Same loading and back-reference rules as Attachments. The source is the document
			// repository, and the back reference is FenlalioReceiptDocuments.
			get
			{	
				if(_Documents == null)
				{
					if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Documents = new EntityList<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(new List<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(), 0, int.MaxValue);
					}
					else if(this.Id > 0)
					{
						_Documents = global::Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.ByFenlalioReceiptDocuments(this.Id);
						foreach (global::Fenlalio.CommonLibrary.Entities.Documents.Document item in _Documents)
						{
							item.FenlalioReceiptDocuments = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
					_Documents.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(OnDocumentAddedToDocuments);
					_Documents.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(OnDocumentRemovedFromDocuments);
				}
				return _Documents;
				
			}
			set
			{
				if(_Documents != value)
				{
					if(_Documents != null)
					{
						_Documents.AddedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(OnDocumentAddedToDocuments);
						_Documents.RemovedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(OnDocumentRemovedFromDocuments);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Documents.Document item in _Documents)
						{
							item.FenlalioReceiptDocuments = null;
						}
					}
					_Documents = value;
					if(_Documents != null)
					{
						_Documents.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(OnDocumentAddedToDocuments);
						_Documents.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(OnDocumentRemovedFromDocuments);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Documents.Document item in _Documents)
						{
							item.FenlalioReceiptDocuments = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
				}
			}
		}
		
		protected virtual void OnDocumentAddedToDocuments(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Documents.Document> args)
		{
			args.Item.FenlalioReceiptDocuments = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
		}
		protected virtual void OnDocumentRemovedFromDocuments(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Documents.Document> args)
		{
			args.Item.FenlalioReceiptDocuments = null;
		}
		/// <summary>
		/// Field-based like AttachmentsFilled. OnAfterPersist uses it to skip the Documents loop
		/// when the list was never loaded or is empty.
		/// </summary>
		public virtual bool DocumentsFilled
		{
			get
			{
				return _Documents != null && _Documents.Count > 0;
			}
		}

		public virtual bool DocumentsRemovedIdsFilled
		{
			get
			{
				return _Documents != null && _Documents.RemovedIds.Count > 0;
			}
		}
		
		private EntityList<global::Fenlalio.CommonLibrary.Entities.Common.Owner> _ReceiptOwners;
		/// <summary>
		/// Gets or sets the value of the ReceiptOwners property.
		/// </summary>
		/// <value>An EntityList containing objects of type [Common.Owner].</value>
		[global::System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<global::Fenlalio.CommonLibrary.Entities.Common.Owner> ReceiptOwners
		{
			// Same rules as Attachments, for owners linked through FenlalioReceiptReceiptOwners.
			get
			{	
				if(_ReceiptOwners == null)
				{
					if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_ReceiptOwners = new EntityList<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(new List<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(), 0, int.MaxValue);
					}
					else if(this.Id > 0)
					{
						_ReceiptOwners = global::Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.ByFenlalioReceiptReceiptOwners(this.Id);
						foreach (global::Fenlalio.CommonLibrary.Entities.Common.Owner item in _ReceiptOwners)
						{
							item.FenlalioReceiptReceiptOwners = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
					_ReceiptOwners.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToReceiptOwners);
					_ReceiptOwners.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromReceiptOwners);
				}
				return _ReceiptOwners;
				
			}
			set
			{
				if(_ReceiptOwners != value)
				{
					if(_ReceiptOwners != null)
					{
						_ReceiptOwners.AddedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToReceiptOwners);
						_ReceiptOwners.RemovedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromReceiptOwners);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Common.Owner item in _ReceiptOwners)
						{
							item.FenlalioReceiptReceiptOwners = null;
						}
					}
					_ReceiptOwners = value;
					if(_ReceiptOwners != null)
					{
						_ReceiptOwners.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerAddedToReceiptOwners);
						_ReceiptOwners.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(OnOwnerRemovedFromReceiptOwners);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Common.Owner item in _ReceiptOwners)
						{
							item.FenlalioReceiptReceiptOwners = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
				}
			}
		}
		
		protected virtual void OnOwnerAddedToReceiptOwners(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Common.Owner> args)
		{
			args.Item.FenlalioReceiptReceiptOwners = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
		}
		protected virtual void OnOwnerRemovedFromReceiptOwners(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Common.Owner> args)
		{
			args.Item.FenlalioReceiptReceiptOwners = null;
		}
		/// <summary>
		/// True only when owners were loaded or assigned and at least one remains. Reading it never
		/// queries the owner repository.
		/// </summary>
		public virtual bool ReceiptOwnersFilled
		{
			get
			{
				return _ReceiptOwners != null && _ReceiptOwners.Count > 0;
			}
		}

		public virtual bool ReceiptOwnersRemovedIdsFilled
		{
			get
			{
				return _ReceiptOwners != null && _ReceiptOwners.RemovedIds.Count > 0;
			}
		}
		
		private EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient> _ReceiptRecipients;
		/// <summary>
		/// Gets or sets the value of the ReceiptRecipients property.
		/// </summary>
		/// <value>An EntityList containing objects of type [Vortalreceiver.FenlalioReceiptRecipient].</value>
		[global::System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient> ReceiptRecipients
		{
			// Same rules as Attachments, for recipients linked through
			// FenlalioReceiptReceiptRecipients.
			get
			{	
				if(_ReceiptRecipients == null)
				{
					if(this.IsNew || this.Id <= 0 || RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_ReceiptRecipients = new EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(new List<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(), 0, int.MaxValue);
					}
					else if(this.Id > 0)
					{
						_ReceiptRecipients = global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipientGenerated.Repository.ByFenlalioReceiptReceiptRecipients(this.Id);
						foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient item in _ReceiptRecipients)
						{
							item.FenlalioReceiptReceiptRecipients = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
					_ReceiptRecipients.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(OnFenlalioReceiptRecipientAddedToReceiptRecipients);
					_ReceiptRecipients.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(OnFenlalioReceiptRecipientRemovedFromReceiptRecipients);
				}
				return _ReceiptRecipients;
				
			}
			set
			{
				if(_ReceiptRecipients != value)
				{
					if(_ReceiptRecipients != null)
					{
						_ReceiptRecipients.AddedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(OnFenlalioReceiptRecipientAddedToReceiptRecipients);
						_ReceiptRecipients.RemovedItem -= new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(OnFenlalioReceiptRecipientRemovedFromReceiptRecipients);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient item in _ReceiptRecipients)
						{
							item.FenlalioReceiptReceiptRecipients = null;
						}
					}
					_ReceiptRecipients = value;
					if(_ReceiptRecipients != null)
					{
						_ReceiptRecipients.AddedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(OnFenlalioReceiptRecipientAddedToReceiptRecipients);
						_ReceiptRecipients.RemovedItem += new CustomListEventHandler<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(OnFenlalioReceiptRecipientRemovedFromReceiptRecipients);
						
						foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient item in _ReceiptRecipients)
						{
							item.FenlalioReceiptReceiptRecipients = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
						}
					}
				}
			}
		}
		
		protected virtual void OnFenlalioReceiptRecipientAddedToReceiptRecipients(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient> args)
		{
			args.Item.FenlalioReceiptReceiptRecipients = (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt)this;
		}
		protected virtual void OnFenlalioReceiptRecipientRemovedFromReceiptRecipients(CustomListEventArgs<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient> args)
		{
			args.Item.FenlalioReceiptReceiptRecipients = null;
		}
		/// <summary>
		/// Field-based check for recipients. The Clone, SerializeFields and MarkCompositionsNew
		/// methods read the property instead, which can load the list.
		/// </summary>
		public virtual bool ReceiptRecipientsFilled
		{
			get
			{
				return _ReceiptRecipients != null && _ReceiptRecipients.Count > 0;
			}
		}

		public virtual bool ReceiptRecipientsRemovedIdsFilled
		{
			get
			{
				return _ReceiptRecipients != null && _ReceiptRecipients.RemovedIds.Count > 0;
			}
		}
		
		private string _BuyerPPI;
		/// <summary>
		/// Gets or sets the value of the BuyerPPI property. 
		/// No summary available for the BuyerPPI field.		
		/// </summary>
		
		public virtual string BuyerPPI
		{		
			get
			{
				return _BuyerPPI;
			}
			set
			{
				if(!this.CompareProperty(_BuyerPPI, value)){
					base.AddPersistenceValue("BuyerPPI", _BuyerPPI);
					_BuyerPPI = value;
				}
			}
		}
		private string _SupplierPPI;
		/// <summary>
		/// Gets or sets the value of the SupplierPPI property. 
		/// No summary available for the SupplierPPI field.		
		/// </summary>
		
		public virtual string SupplierPPI
		{		
			get
			{
				return _SupplierPPI;
			}
			set
			{
				if(!this.CompareProperty(_SupplierPPI, value)){
					base.AddPersistenceValue("SupplierPPI", _SupplierPPI);
					_SupplierPPI = value;
				}
			}
		}
		private global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum? _ReceiptSide;
		/// <summary>
		/// Gets or sets the value of the ReceiptSide property. 
		/// No summary available for the ReceiptSide field.		
		/// </summary>
		
		public virtual global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum? ReceiptSide
		{		
			get
			{
				return _ReceiptSide;
			}
			set
			{
				if(!this.CompareProperty(_ReceiptSide, value)){
					base.AddPersistenceValue("ReceiptSide", _ReceiptSide);
					_ReceiptSide = value;
				}
			}
		}
		private string _EnvelopeLabel;
		/// <summary>
		/// Gets or sets the value of the EnvelopeLabel property. 
		/// No summary available for the EnvelopeLabel field.		
		/// </summary>
		
		public virtual string EnvelopeLabel
		{		
			get
			{
				return _EnvelopeLabel;
			}
			set
			{
				if(!this.CompareProperty(_EnvelopeLabel, value)){
					base.AddPersistenceValue("EnvelopeLabel", _EnvelopeLabel);
					_EnvelopeLabel = value;
				}
			}
		}
		
		/// <summary>
		/// Cached package object. It may be null while FenlalioPackageReceiptId holds a value, and
		/// the getter loads it on demand.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage _FenlalioPackageReceipt;
		[global::System.Xml.Serialization.XmlIgnore()]
		public virtual global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage FenlalioPackageReceipt
		{
			get
			{
				// The package loads only when the receipt is not Deleted, nothing is cached yet,
				// and the stored id is positive. With an id of 0 or null the getter returns null
				// without a query. Once loaded, the object is kept until the id changes.
				if(RuntimeState != BaseEntityStateEnum.Deleted && _FenlalioPackageReceipt == null && _FenlalioPackageReceiptId.HasValue && _FenlalioPackageReceiptId.Value > 0)
				{
					_FenlalioPackageReceipt = global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageGenerated.Repository.GetById(FenlalioPackageReceiptId.Value);
				}
				return _FenlalioPackageReceipt;
			}
			set
			{
				// The object is replaced whenever a different instance is assigned. The id is then
				// synced below even when the same instance is assigned again.
				if(_FenlalioPackageReceipt != value)
				{
					_FenlalioPackageReceipt = value;
				}
				if(value == null)
				{
					FenlalioPackageReceiptId = null;
				}
				else
				{
					// Trace: assigning a package whose Id is 9 stores the object, then sets the id
					// to 9 through its setter. There the cached object's Id already equals 9, so
					// it is kept, and the old id is recorded for merging.
					FenlalioPackageReceiptId = value.Id;
				}
			}
		}
		private long? _FenlalioPackageReceiptId;
		public virtual long? FenlalioPackageReceiptId
		{
			get
			{
				// Keeps the id in step with a cached object. If a package was assigned with Id 7
				// and its Id later became 9, this read returns 9 and stores it without recording a
				// persistence value.
				if (_FenlalioPackageReceipt != null && (_FenlalioPackageReceipt.Id != _FenlalioPackageReceiptId || !_FenlalioPackageReceiptId.HasValue)) _FenlalioPackageReceiptId = _FenlalioPackageReceipt.Id;
				return _FenlalioPackageReceiptId;
			}
			set
			{
				if (!this.CompareProperty(_FenlalioPackageReceiptId, value))
				{
					// A cached package that does not match the new id is dropped. The next read of
					// FenlalioPackageReceipt then loads the package for the new id instead of
					// returning the old object.
					if (_FenlalioPackageReceipt != null && (_FenlalioPackageReceipt.Id != value || !value.HasValue)) _FenlalioPackageReceipt = null;
					base.AddPersistenceValue("FenlalioPackageReceiptId", _FenlalioPackageReceiptId);
					_FenlalioPackageReceiptId = value;
				}
			}
		}
		/// <summary>
		/// True whenever an id is stored, including 0, whether or not the package object has been
		/// loaded. It reads the field, so the sync done by the id getter is not applied.
		/// </summary>
		public virtual bool FenlalioPackageReceiptFilled
		{
			get
			{
				return _FenlalioPackageReceiptId.HasValue;
			}
		}

		/// <summary>
		/// A single repository shared by all receipts, created on first use of Repository.
		/// </summary>
		private static FenlalioReceiptRepository repository = null;
		/// <summary>
		/// Read once, when the type is initialized. If the CommonDataBaseName key is missing,
		/// ConfigurationManager returns null and that null is what the repository constructor
		/// receives.
		/// </summary>
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		/// <summary>
		/// Gets the repository instance that can be used to execute queries on the underlying tables
		/// </summary>
		public static FenlalioReceiptRepository Repository
		{
			get
			{
				// Double-checked creation. The outer test avoids taking the lock on every read
				// once the repository exists, and the inner test stops two threads that both
				// passed the outer test from each building one.
				if (repository == null)
				{
					// The lock object is the Type of FenlalioReceipt, so any other code that locks
					// on that Type object contends with this block.
					lock (typeof(FenlalioReceipt))
					{
						if (repository == null)
						{
							FenlalioReceiptRepository newRepository = new FenlalioReceiptRepository(dataBaseName);
							// Initialize runs on a local variable before it is published to the
							// static field, so another thread never sees a repository that has not
							// been initialized.
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return FenlalioReceiptGenerated.repository;
			}
			// The setter replaces the shared instance without taking the lock. Setting null makes
			// the next read build a fresh repository from dataBaseName.
			set { FenlalioReceiptGenerated.repository = value; }
		}

		/// <summary>
		/// Peforms the persistence of the object to the database.
		/// </summary>
		public override void Persist()
		{
			// TransactionScopeOption.Required joins an ambient transaction if one exists,
			// otherwise it starts one. Inside an outer scope, Complete here only votes, and the
			// outer scope decides the commit.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				FenlalioReceiptGenerated.Repository.Save(this as FenlalioReceipt);
				// OnAfterPersist runs inside the scope after Save. If Save throws, the child flags
				// are not reset, and the scope is disposed without Complete, so the work rolls
				// back.
				OnAfterPersist();
				
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the object and its composites from the database by executing a SQL delete command.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				// Delete also ends with OnAfterPersist. Loaded children therefore have their dirty
				// flags cleared and their removed ids emptied after the row is deleted.
				FenlalioReceiptGenerated.Repository.Delete(this as FenlalioReceipt);
				OnAfterPersist();
				
				scope.Complete();
			}
		}

        public override object Clone()
        {
            // Uses the shared default configuration. Clone(configuration) writes CleanParents =
            // false back into whatever configuration object it receives.
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the current object.
        /// </summary>
        /// <param name="markAsNew">A boolean value indicating whether the clone should be marked as a new item.</param>
        public virtual FenlalioReceipt Clone(bool markAsNew)
        {
            // Builds a new configuration with only MarkAsNew set, leaving every other option at
            // the EntityCloneConfiguration defaults.
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones the current object.
        /// </summary>
        /// <param name="configuration">The EntityCloneConfiguration object to use when cloning.</param>
        public virtual FenlalioReceipt Clone(EntityCloneConfiguration configuration)
        {
            FenlalioReceipt clone = new FenlalioReceipt();
            // CleanParents is consumed by the top-level call. When it is true the package id is
            // not copied, and the flag is reset to false before children are cloned with the same
            // configuration. The caller's configuration object ends with CleanParents false.
            if (configuration.CleanParents) configuration.CleanParents = false;
            else  clone.FenlalioPackageReceiptId = this.FenlalioPackageReceiptId;
            // Reading this.Attachments can load the list from the repository first. An empty list
            // is not copied, so the clone's own list stays unbuilt until first read. WithoutChilds
            // skips all four lists.
            if (this.Attachments != null && !configuration.WithoutChilds && this.Attachments.Count > 0) 
            {
                clone.Attachments = new EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(new List<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(), 0, int.MaxValue);
                
                foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment curItem in this.Attachments)
                {
                    // Each child is cloned with the same configuration, so MarkAsNew and the
                    // identifier options apply down the tree. The child's back reference is then
                    // pointed at the clone rather than at this receipt.
                    global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment copy = curItem.Clone(configuration);
                    copy.FenlalioReceiptAttachments = clone;
                    clone.Attachments.Add(copy);
                }
            }
            // Scalars are copied through the public setters, so each value that differs from the
            // clone's default is recorded as a persistence value on the clone.
            clone.BuyerCompany = this.BuyerCompany;
            clone.BuyerCompanyThatExecute = this.BuyerCompanyThatExecute;
            clone.BuyerCompanyThatExecuteVAT = this.BuyerCompanyThatExecuteVAT;
            clone.BuyerCountry = this.BuyerCountry;
            clone.BuyerPPI = this.BuyerPPI;
            clone.CompanyLegalNameThatExecute = this.CompanyLegalNameThatExecute;
            clone.CompanyThatExecute = this.CompanyThatExecute;
            clone.CompanyThatExecuteVAT = this.CompanyThatExecuteVAT;
            clone.CreatedDate = this.CreatedDate;
            clone.DestinationCompanyCode = this.DestinationCompanyCode;
            clone.DestinationCompanyLegalName = this.DestinationCompanyLegalName;
            clone.DestinationCompanyVAT = this.DestinationCompanyVAT;
            clone.DocumentDescription = this.DocumentDescription;
            clone.DocumentReference = this.DocumentReference;
            clone.DocumentType = this.DocumentType;
            if (this.Documents != null && !configuration.WithoutChilds && this.Documents.Count > 0) 
            {
                clone.Documents = new EntityList<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(new List<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(), 0, int.MaxValue);
                
                foreach (global::Fenlalio.CommonLibrary.Entities.Documents.Document curItem in this.Documents)
                {
                    global::Fenlalio.CommonLibrary.Entities.Documents.Document copy = curItem.Clone(configuration);
                    copy.FenlalioReceiptDocuments = clone;
                    clone.Documents.Add(copy);
                }
            }
            clone.EnvelopeLabel = this.EnvelopeLabel;
            clone.GeneratedTime = this.GeneratedTime;
            clone.HashData = this.HashData;
            clone.Hidden = this.Hidden;
            // Id is copied here, then replaced below when MarkAsNew is set.
            clone.Id = this.Id;
            clone.IsSigned = this.IsSigned;
            clone.LotsRepliedTo = this.LotsRepliedTo;
            clone.MessageType = this.MessageType;
            clone.NumberOfAttachements = this.NumberOfAttachements;
            clone.PPI = this.PPI;
            clone.ProcedureReference = this.ProcedureReference;
            clone.ProcedureUniqueIdentifier = this.ProcedureUniqueIdentifier;
            clone.ProviderName = this.ProviderName;
            clone.ReceiptEvent = this.ReceiptEvent;
            if (this.ReceiptOwners != null && !configuration.WithoutChilds && this.ReceiptOwners.Count > 0) 
            {
                clone.ReceiptOwners = new EntityList<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(new List<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(), 0, int.MaxValue);
                
                foreach (global::Fenlalio.CommonLibrary.Entities.Common.Owner curItem in this.ReceiptOwners)
                {
                    global::Fenlalio.CommonLibrary.Entities.Common.Owner copy = curItem.Clone(configuration);
                    copy.FenlalioReceiptReceiptOwners = clone;
                    clone.ReceiptOwners.Add(copy);
                }
            }
            if (this.ReceiptRecipients != null && !configuration.WithoutChilds && this.ReceiptRecipients.Count > 0) 
            {
                clone.ReceiptRecipients = new EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(new List<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(), 0, int.MaxValue);
                
                foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient curItem in this.ReceiptRecipients)
                {
                    global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient copy = curItem.Clone(configuration);
                    copy.FenlalioReceiptReceiptRecipients = clone;
                    clone.ReceiptRecipients.Add(copy);
                }
            }
            clone.ReceiptSide = this.ReceiptSide;
            clone.Scope = this.Scope;
            clone.SubmissionType = this.SubmissionType;
            clone.SupplierPPI = this.SupplierPPI;
            clone.TimeStampToken = this.TimeStampToken;
            clone.UserThatExecute = this.UserThatExecute;
            clone.UserThatExecuteName = this.UserThatExecuteName;
            
            // VersionNumber is copied even for a clone marked as new.
            clone.VersionNumber = this.VersionNumber;
            

            // MarkAsNew gives the clone new state, a random Id from BaseEntity.GenerateRandomId
            // and a cleared UniqueIdentifier.
            if (configuration.MarkAsNew)
            {
                clone.MarkNew();
                clone.Id = BaseEntity.GenerateRandomId();
                clone.UniqueIdentifier = null;
            }

            // Outcomes: with RefreshUniqueIdentifiers set, a new identifier is assigned. With
            // neither option set, the original identifier is copied. With MarkAsNew alone,
            // UniqueIdentifier stays null.
            if (configuration.RefreshUniqueIdentifiers)
            {
                clone.AssignUniqueIdentifier();
            }
            else if (!configuration.MarkAsNew)
            {
                clone.UniqueIdentifier = this.UniqueIdentifier;
            }

            return clone;
        }
        /// <summary>
        /// Returns the ObjectType code representing this class type.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            // Must stay equal to the TypeCode in the class attribute.
            return 2071314615;
        }

        /// <summary>
        /// Returns the Xml element name used to serialize the current object.
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            // The element name is the full CLASS_NAME, not ENTITY_NAME.
            return CLASS_NAME;
        }

		/// <summary>
		/// Writes each field as an Int16 tag followed by its payload, in alphabetical order of
		/// field name. Reference and nullable fields are omitted when null. CreatedDate,
		/// GeneratedTime, Hidden, NumberOfAttachements and ReceiptEvent are written on every call.
		/// DeserializeFieldsFromBinary dispatches on tags, so a tag number that changes no longer
		/// matches streams already written.
		/// </summary>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{			
			if (this.Attachments != null && (this.Attachments.Count > 0 || (this.Attachments.RemovedIds != null && this.Attachments.RemovedIds.Count > 0)))
			{
				// Collection layout: the tag, the item count, the removed-id count, each item as a
				// nested binary entity, then each removed id. The list is written only when it
				// holds items or removed ids. Reading this.Attachments here loads it from the repository if it
				// was not loaded yet.
				bw.Write((Int16)1);
				int total = (this.Attachments != null) ? this.Attachments.Count : 0;
				int totalRemoved = (this.Attachments != null && this.Attachments.RemovedIds != null) ? this.Attachments.RemovedIds.Count : 0;

				bw.Write(total);
				bw.Write(totalRemoved);

				for (int iter = 0; iter < total; iter++)
				{
					// Each child writes itself as a nested entity. The reader rebuilds it with
					// BaseEntityDeserializer.DeserializeFromBinary of the same child type.
					Attachments[iter].SerializeToBinary(bw);
				}
				for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
				{
					// Removed ids follow all items and are read back with ReadInt64.
					bw.Write(Attachments.RemovedIds[removedIter]);
				}
			}
			
			// The null check is required, because BinaryWriter.Write(string) throws
			// ArgumentNullException on null. The string is written with the writer's length
			// prefix.
			if (this.BuyerCompany != null)
			{
				bw.Write((Int16)3);
				bw.Write(this.BuyerCompany);
			}
			
			if (this.BuyerCompanyThatExecute != null)
			{
				bw.Write((Int16)4);
				bw.Write(this.BuyerCompanyThatExecute);
			}
			
			if (this.BuyerCompanyThatExecuteVAT != null)
			{
				bw.Write((Int16)5);
				bw.Write(this.BuyerCompanyThatExecuteVAT);
			}
			
			if (this.BuyerCountry != null)
			{
				bw.Write((Int16)6);
				bw.Write(this.BuyerCountry);
			}
			
			if (this.BuyerPPI != null)
			{
				bw.Write((Int16)7);
				bw.Write(this.BuyerPPI);
			}
			
			if (this.CompanyLegalNameThatExecute != null)
			{
				bw.Write((Int16)8);
				bw.Write(this.CompanyLegalNameThatExecute);
			}
			
			if (this.CompanyThatExecute != null)
			{
				bw.Write((Int16)9);
				bw.Write(this.CompanyThatExecute);
			}
			
			if (this.CompanyThatExecuteVAT != null)
			{
				bw.Write((Int16)10);
				bw.Write(this.CompanyThatExecuteVAT);
			}
			
			bw.Write((Int16)18);
			// Only Ticks are written, so the DateTimeKind is not carried. The reader builds the
			// value with new DateTime(ticks), whose Kind is Unspecified.
			bw.Write(this.CreatedDate.Ticks);
			
			if (this.DestinationCompanyCode != null)
			{
				bw.Write((Int16)19);
				bw.Write(this.DestinationCompanyCode);
			}
			
			if (this.DestinationCompanyLegalName != null)
			{
				bw.Write((Int16)20);
				bw.Write(this.DestinationCompanyLegalName);
			}
			
			if (this.DestinationCompanyVAT != null)
			{
				bw.Write((Int16)21);
				bw.Write(this.DestinationCompanyVAT);
			}
			
			if (this.DocumentDescription != null)
			{
				bw.Write((Int16)22);
				bw.Write(this.DocumentDescription);
			}
			
			if (this.DocumentReference != null)
			{
				bw.Write((Int16)23);
				bw.Write(this.DocumentReference);
			}
			
			if (this.DocumentType != null)
			{
				bw.Write((Int16)24);
				// The enum is written as the Int32 from GetHashCode, and the reader casts the
				// Int32 it reads back to DocumentTypeEnum.
				bw.Write((int)DocumentType.Value.GetHashCode());
			}
			
			if (this.Documents != null && (this.Documents.Count > 0 || (this.Documents.RemovedIds != null && this.Documents.RemovedIds.Count > 0)))
			{
				// Same layout as the Attachments block, with child entities written through
				// Document.SerializeToBinary.
				bw.Write((Int16)25);
				int total = (this.Documents != null) ? this.Documents.Count : 0;
				int totalRemoved = (this.Documents != null && this.Documents.RemovedIds != null) ? this.Documents.RemovedIds.Count : 0;

				bw.Write(total);
				bw.Write(totalRemoved);

				for (int iter = 0; iter < total; iter++)
				{
					Documents[iter].SerializeToBinary(bw);
				}
				for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
				{
					bw.Write(Documents.RemovedIds[removedIter]);
				}
			}
			
			if (this.EnvelopeLabel != null)
			{
				bw.Write((Int16)26);
				bw.Write(this.EnvelopeLabel);
			}
			
			bw.Write((Int16)27);
			bw.Write(this.GeneratedTime.Ticks);
			
			if (this.HashData != null)
			{
				bw.Write((Int16)28);
				bw.Write(this.HashData);
			}
			
			bw.Write((Int16)29);
			// BinaryWriter writes a bool as a single byte, which ReadBoolean consumes.
			bw.Write(this.Hidden);
			
			if (this.IsSigned != null)
			{
				bw.Write((Int16)31);
				bw.Write((int)IsSigned.Value.GetHashCode());
			}
			
			if (this.LotsRepliedTo != null)
			{
				bw.Write((Int16)32);
				bw.Write(this.LotsRepliedTo);
			}
			
			if (this.MessageType != null)
			{
				bw.Write((Int16)33);
				bw.Write((int)MessageType.Value.GetHashCode());
			}
			
			bw.Write((Int16)34);
			bw.Write(this.NumberOfAttachements);
			
			if (this.PPI != null)
			{
				bw.Write((Int16)35);
				bw.Write(this.PPI);
			}
			
			if (this.ProcedureReference != null)
			{
				bw.Write((Int16)37);
				bw.Write(this.ProcedureReference);
			}
			
			if (this.ProcedureUniqueIdentifier != null)
			{
				bw.Write((Int16)38);
				bw.Write(this.ProcedureUniqueIdentifier);
			}
			
			if (this.ProviderName != null)
			{
				bw.Write((Int16)39);
				bw.Write(this.ProviderName);
			}
			
			bw.Write((Int16)40);
			// ReceiptEvent has no null state, so its tag is written on every call.
			bw.Write((int)ReceiptEvent.GetHashCode());
			
			if (this.ReceiptOwners != null && (this.ReceiptOwners.Count > 0 || (this.ReceiptOwners.RemovedIds != null && this.ReceiptOwners.RemovedIds.Count > 0)))
			{
				// Owners use tag 41 with the same count, removed-count, items, removed-ids layout.
				bw.Write((Int16)41);
				int total = (this.ReceiptOwners != null) ? this.ReceiptOwners.Count : 0;
				int totalRemoved = (this.ReceiptOwners != null && this.ReceiptOwners.RemovedIds != null) ? this.ReceiptOwners.RemovedIds.Count : 0;

				bw.Write(total);
				bw.Write(totalRemoved);

				for (int iter = 0; iter < total; iter++)
				{
					ReceiptOwners[iter].SerializeToBinary(bw);
				}
				for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
				{
					bw.Write(ReceiptOwners.RemovedIds[removedIter]);
				}
			}
			
			if (this.ReceiptRecipients != null && (this.ReceiptRecipients.Count > 0 || (this.ReceiptRecipients.RemovedIds != null && this.ReceiptRecipients.RemovedIds.Count > 0)))
			{
				// Recipients use tag 42 with that same layout.
				bw.Write((Int16)42);
				int total = (this.ReceiptRecipients != null) ? this.ReceiptRecipients.Count : 0;
				int totalRemoved = (this.ReceiptRecipients != null && this.ReceiptRecipients.RemovedIds != null) ? this.ReceiptRecipients.RemovedIds.Count : 0;

				bw.Write(total);
				bw.Write(totalRemoved);

				for (int iter = 0; iter < total; iter++)
				{
					ReceiptRecipients[iter].SerializeToBinary(bw);
				}
				for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
				{
					bw.Write(ReceiptRecipients.RemovedIds[removedIter]);
				}
			}
			
			if (this.ReceiptSide != null)
			{
				bw.Write((Int16)43);
				bw.Write((int)ReceiptSide.Value.GetHashCode());
			}
			
			if (this.Scope != null)
			{
				bw.Write((Int16)44);
				bw.Write((int)Scope.Value.GetHashCode());
			}
			
			if (this.SubmissionType != null)
			{
				bw.Write((Int16)45);
				bw.Write((int)SubmissionType.Value.GetHashCode());
			}
			
			if (this.SupplierPPI != null)
			{
				bw.Write((Int16)46);
				bw.Write(this.SupplierPPI);
			}
			
			if (this.TimeStampToken != null)
			{
				bw.Write((Int16)47);
				bw.Write(this.TimeStampToken);
			}
			
			if (this.UniqueIdentifier != null)
			{
				bw.Write((Int16)48);
				// UniqueIdentifier belongs to the base entity but is written in this class's
				// section under tag 48.
				bw.Write(this.UniqueIdentifier);
			}
			
			if (this.UserThatExecute != null)
			{
				bw.Write((Int16)49);
				bw.Write(this.UserThatExecute);
			}
			
			if (this.UserThatExecuteName != null)
			{
				bw.Write((Int16)50);
				bw.Write(this.UserThatExecuteName);
			}
			
			// Ends this class's fields; the base entity's own section follows. This method never
			// writes FenlalioPackageReceiptId, and DeserializeFieldsFromBinary never sets it, so a
			// receipt read back from this stream has no package link.
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			// The base entity writes its own fields after the token.
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Reads tags until an end-of-object or end-of-stream token and assigns each payload
		/// through the property setters, so every value read is recorded as a change from the
		/// field's previous value. A stream that ends without either token makes ReadInt16 throw
		/// EndOfStreamException.
		/// </summary>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			Int16 fieldId = br.ReadInt16();
			while (fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldId == (Int16)0)
				{
					// Tag 0 hands the reader to the base entity's deserializer, which consumes its
					// own fields from the stream.
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldId == (Int16)1)
				{
					int total = br.ReadInt32();
					int totalRemoved = br.ReadInt32();

					// Assigning through the Attachments setter attaches the handlers first, so
					// each Add below sets the child's back reference to this receipt.
					this.Attachments = new EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(total);

					for (int iter = 0; iter < total; iter++)
					{
						this.Attachments.Add(BaseEntityDeserializer.DeserializeFromBinary<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(br));
					}
					for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
					{
						// The removed ids go into the new list, so a save after deserializing can
						// act on the removals recorded by the sender.
						this.Attachments.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (fieldId == (Int16)3)
				{
					// Payloads for string tags are read with ReadString, which expects the length
					// prefix written by BinaryWriter.Write(string).
					this.BuyerCompany = br.ReadString();
				}
				else if (fieldId == (Int16)4)
				{
					this.BuyerCompanyThatExecute = br.ReadString();
				}
				else if (fieldId == (Int16)5)
				{
					this.BuyerCompanyThatExecuteVAT = br.ReadString();
				}
				else if (fieldId == (Int16)6)
				{
					this.BuyerCountry = br.ReadString();
				}
				else if (fieldId == (Int16)7)
				{
					this.BuyerPPI = br.ReadString();
				}
				else if (fieldId == (Int16)8)
				{
					this.CompanyLegalNameThatExecute = br.ReadString();
				}
				else if (fieldId == (Int16)9)
				{
					this.CompanyThatExecute = br.ReadString();
				}
				else if (fieldId == (Int16)10)
				{
					this.CompanyThatExecuteVAT = br.ReadString();
				}
				else if (fieldId == (Int16)18)
				{
					// The rebuilt DateTime has Kind Unspecified, unlike the Utc kind the XML
					// reader assigns. Equals still treats both as equal when the ticks match.
					this.CreatedDate = new DateTime(br.ReadInt64());
				}
				else if (fieldId == (Int16)19)
				{
					this.DestinationCompanyCode = br.ReadString();
				}
				else if (fieldId == (Int16)20)
				{
					this.DestinationCompanyLegalName = br.ReadString();
				}
				else if (fieldId == (Int16)21)
				{
					this.DestinationCompanyVAT = br.ReadString();
				}
				else if (fieldId == (Int16)22)
				{
					this.DocumentDescription = br.ReadString();
				}
				else if (fieldId == (Int16)23)
				{
					this.DocumentReference = br.ReadString();
				}
				else if (fieldId == (Int16)24)
				{
					// The cast accepts any Int32, including numbers that no DocumentTypeEnum
					// member defines.
					this.DocumentType = (DocumentTypeEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)25)
				{
					int total = br.ReadInt32();
					int totalRemoved = br.ReadInt32();

					this.Documents = new EntityList<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(total);

					for (int iter = 0; iter < total; iter++)
					{
						this.Documents.Add(BaseEntityDeserializer.DeserializeFromBinary<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(br));
					}
					for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
					{
						this.Documents.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (fieldId == (Int16)26)
				{
					this.EnvelopeLabel = br.ReadString();
				}
				else if (fieldId == (Int16)27)
				{
					this.GeneratedTime = new DateTime(br.ReadInt64());
				}
				else if (fieldId == (Int16)28)
				{
					this.HashData = br.ReadString();
				}
				else if (fieldId == (Int16)29)
				{
					this.Hidden = br.ReadBoolean();
				}
				else if (fieldId == (Int16)31)
				{
					this.IsSigned = (IsSignedEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)32)
				{
					this.LotsRepliedTo = br.ReadString();
				}
				else if (fieldId == (Int16)33)
				{
					this.MessageType = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)34)
				{
					this.NumberOfAttachements = br.ReadInt32();
				}
				else if (fieldId == (Int16)35)
				{
					this.PPI = br.ReadString();
				}
				else if (fieldId == (Int16)37)
				{
					this.ProcedureReference = br.ReadString();
				}
				else if (fieldId == (Int16)38)
				{
					this.ProcedureUniqueIdentifier = br.ReadString();
				}
				else if (fieldId == (Int16)39)
				{
					this.ProviderName = br.ReadString();
				}
				else if (fieldId == (Int16)40)
				{
					this.ReceiptEvent = (ReceiptEventEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)41)
				{
					int total = br.ReadInt32();
					int totalRemoved = br.ReadInt32();

					this.ReceiptOwners = new EntityList<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(total);

					for (int iter = 0; iter < total; iter++)
					{
						this.ReceiptOwners.Add(BaseEntityDeserializer.DeserializeFromBinary<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(br));
					}
					for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
					{
						this.ReceiptOwners.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (fieldId == (Int16)42)
				{
					int total = br.ReadInt32();
					int totalRemoved = br.ReadInt32();

					this.ReceiptRecipients = new EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(total);

					for (int iter = 0; iter < total; iter++)
					{
						this.ReceiptRecipients.Add(BaseEntityDeserializer.DeserializeFromBinary<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(br));
					}
					for (int removedIter = 0; removedIter < totalRemoved; removedIter++)
					{
						this.ReceiptRecipients.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (fieldId == (Int16)43)
				{
					this.ReceiptSide = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)44)
				{
					this.Scope = (ScopeEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)45)
				{
					this.SubmissionType = (global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum)br.ReadInt32();
				}
				else if (fieldId == (Int16)46)
				{
					this.SupplierPPI = br.ReadString();
				}
				else if (fieldId == (Int16)47)
				{
					this.TimeStampToken = br.ReadString();
				}
				else if (fieldId == (Int16)48)
				{
					this.UniqueIdentifier = br.ReadString();
				}
				else if (fieldId == (Int16)49)
				{
					this.UserThatExecute = br.ReadString();
				}
				else if (fieldId == (Int16)50)
				{
					this.UserThatExecuteName = br.ReadString();
				}
				// The next tag is read at the end of each pass. A tag with no branch is passed
				// over without consuming any payload.
				fieldId = br.ReadInt16();
			}
		}

		/// <summary>
		/// Serializes a specified field value as an XmlAttribute.
		/// </summary>
		/// <param name="writer">the writer used to serialize</param>
		/// <param name="fieldName">the name of the field being serialized</param>
		/// <param name="attributeName">the name to use when serializing the field as an element</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// Fields are matched by exact, case-sensitive name. A name with no branch, or a null
			// value, writes no attribute. The default configuration maps the four lists to
			// elements, so the list branches here run only under a custom configuration.
			if (string.Equals(fieldName, "Attachments") && this.Attachments != null && this.Attachments.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Attachments.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCompany.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecute") && this.BuyerCompanyThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecuteVAT") && this.BuyerCompanyThatExecuteVAT != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerPPI") && this.BuyerPPI != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerPPI.ToString());
			}
			else if (string.Equals(fieldName, "CompanyLegalNameThatExecute") && this.CompanyLegalNameThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyLegalNameThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecuteVAT") && this.CompanyThatExecuteVAT != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "CreatedDate"))
			{
				// The format is month first with seven fractional digits, the full tick precision,
				// under the invariant culture. The XML readers and SetFieldValue parse this text
				// with the same invariant date format.
				writer.WriteAttributeString(attributeName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "DestinationCompanyCode") && this.DestinationCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, this.DestinationCompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyLegalName") && this.DestinationCompanyLegalName != null)
			{
				writer.WriteAttributeString(attributeName, this.DestinationCompanyLegalName.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyVAT") && this.DestinationCompanyVAT != null)
			{
				writer.WriteAttributeString(attributeName, this.DestinationCompanyVAT.ToString());
			}
			else if (string.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
			{
				writer.WriteAttributeString(attributeName, this.DocumentDescription.ToString());
			}
			else if (string.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
			{
				writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());
			}
			else if (string.Equals(fieldName, "DocumentType") && this.DocumentType != null)
			{
				// A nullable enum's ToString gives the member name of its value, which Enum.Parse
				// accepts on the way back in.
				writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Documents.ToString());
			}
			else if (string.Equals(fieldName, "EnvelopeLabel") && this.EnvelopeLabel != null)
			{
				writer.WriteAttributeString(attributeName, this.EnvelopeLabel.ToString());
			}
			else if (string.Equals(fieldName, "GeneratedTime"))
			{
				writer.WriteAttributeString(attributeName, this.GeneratedTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "HashData") && this.HashData != null)
			{
				writer.WriteAttributeString(attributeName, this.HashData.ToString());
			}
			else if (string.Equals(fieldName, "Hidden"))
			{
				// Produces True or False.
				writer.WriteAttributeString(attributeName, this.Hidden.ToString());
			}
			else if (string.Equals(fieldName, "IsSigned") && this.IsSigned != null)
			{
				writer.WriteAttributeString(attributeName, this.IsSigned.ToString());
			}
			else if (string.Equals(fieldName, "LotsRepliedTo") && this.LotsRepliedTo != null)
			{
				writer.WriteAttributeString(attributeName, this.LotsRepliedTo.ToString());
			}
			else if (string.Equals(fieldName, "MessageType") && this.MessageType != null)
			{
				writer.WriteAttributeString(attributeName, this.MessageType.ToString());
			}
			else if (string.Equals(fieldName, "NumberOfAttachements"))
			{
				writer.WriteAttributeString(attributeName, this.NumberOfAttachements.ToString());
			}
			else if (string.Equals(fieldName, "PPI") && this.PPI != null)
			{
				writer.WriteAttributeString(attributeName, this.PPI.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
			{
				writer.WriteAttributeString(attributeName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && this.ProcedureUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.ProcedureUniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "ProviderName") && this.ProviderName != null)
			{
				writer.WriteAttributeString(attributeName, this.ProviderName.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptEvent"))
			{
				writer.WriteAttributeString(attributeName, this.ReceiptEvent.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptOwners") && this.ReceiptOwners != null && this.ReceiptOwners.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.ReceiptOwners.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptRecipients") && this.ReceiptRecipients != null && this.ReceiptRecipients.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.ReceiptRecipients.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptSide") && this.ReceiptSide != null)
			{
				writer.WriteAttributeString(attributeName, this.ReceiptSide.ToString());
			}
			else if (string.Equals(fieldName, "Scope") && this.Scope != null)
			{
				writer.WriteAttributeString(attributeName, this.Scope.ToString());
			}
			else if (string.Equals(fieldName, "SubmissionType") && this.SubmissionType != null)
			{
				writer.WriteAttributeString(attributeName, this.SubmissionType.ToString());
			}
			else if (string.Equals(fieldName, "SupplierPPI") && this.SupplierPPI != null)
			{
				writer.WriteAttributeString(attributeName, this.SupplierPPI.ToString());
			}
			else if (string.Equals(fieldName, "TimeStampToken") && this.TimeStampToken != null)
			{
				writer.WriteAttributeString(attributeName, this.TimeStampToken.ToString());
			}
			else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.UserThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecuteName") && this.UserThatExecuteName != null)
			{
				writer.WriteAttributeString(attributeName, this.UserThatExecuteName.ToString());
			}
		}

		/// <summary>
		/// Serializes a specified field value as an XmlAttribute, storing all entities in the aggregatedEntities list.
		/// </summary>
		/// <param name="aggregatedEntities">The list of entities already serialized</param>
		/// <param name="currentPath">The path at the current entity</param>
		/// <param name="writer">the writer used to serialize</param>
		/// <param name="fieldName">the name of the field being serialized</param>
		/// <param name="attributeName">the name to use when serializing the field as an element</param>
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// Writes the same text as SerializeFieldAsXmlAttribute for every field name.
			if (string.Equals(fieldName, "Attachments") && this.Attachments != null && this.Attachments.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Attachments.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCompany.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecute") && this.BuyerCompanyThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecuteVAT") && this.BuyerCompanyThatExecuteVAT != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerPPI") && this.BuyerPPI != null)
			{
				writer.WriteAttributeString(attributeName, this.BuyerPPI.ToString());
			}
			else if (string.Equals(fieldName, "CompanyLegalNameThatExecute") && this.CompanyLegalNameThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyLegalNameThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecuteVAT") && this.CompanyThatExecuteVAT != null)
			{
				writer.WriteAttributeString(attributeName, this.CompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "CreatedDate"))
			{
				writer.WriteAttributeString(attributeName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "DestinationCompanyCode") && this.DestinationCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, this.DestinationCompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyLegalName") && this.DestinationCompanyLegalName != null)
			{
				writer.WriteAttributeString(attributeName, this.DestinationCompanyLegalName.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyVAT") && this.DestinationCompanyVAT != null)
			{
				writer.WriteAttributeString(attributeName, this.DestinationCompanyVAT.ToString());
			}
			else if (string.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
			{
				writer.WriteAttributeString(attributeName, this.DocumentDescription.ToString());
			}
			else if (string.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
			{
				writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());
			}
			else if (string.Equals(fieldName, "DocumentType") && this.DocumentType != null)
			{
				writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.Documents.ToString());
			}
			else if (string.Equals(fieldName, "EnvelopeLabel") && this.EnvelopeLabel != null)
			{
				writer.WriteAttributeString(attributeName, this.EnvelopeLabel.ToString());
			}
			else if (string.Equals(fieldName, "GeneratedTime"))
			{
				writer.WriteAttributeString(attributeName, this.GeneratedTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "HashData") && this.HashData != null)
			{
				writer.WriteAttributeString(attributeName, this.HashData.ToString());
			}
			else if (string.Equals(fieldName, "Hidden"))
			{
				writer.WriteAttributeString(attributeName, this.Hidden.ToString());
			}
			else if (string.Equals(fieldName, "IsSigned") && this.IsSigned != null)
			{
				writer.WriteAttributeString(attributeName, this.IsSigned.ToString());
			}
			else if (string.Equals(fieldName, "LotsRepliedTo") && this.LotsRepliedTo != null)
			{
				writer.WriteAttributeString(attributeName, this.LotsRepliedTo.ToString());
			}
			else if (string.Equals(fieldName, "MessageType") && this.MessageType != null)
			{
				writer.WriteAttributeString(attributeName, this.MessageType.ToString());
			}
			else if (string.Equals(fieldName, "NumberOfAttachements"))
			{
				writer.WriteAttributeString(attributeName, this.NumberOfAttachements.ToString());
			}
			else if (string.Equals(fieldName, "PPI") && this.PPI != null)
			{
				writer.WriteAttributeString(attributeName, this.PPI.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
			{
				writer.WriteAttributeString(attributeName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && this.ProcedureUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.ProcedureUniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "ProviderName") && this.ProviderName != null)
			{
				writer.WriteAttributeString(attributeName, this.ProviderName.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptEvent"))
			{
				writer.WriteAttributeString(attributeName, this.ReceiptEvent.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptOwners") && this.ReceiptOwners != null && this.ReceiptOwners.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.ReceiptOwners.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptRecipients") && this.ReceiptRecipients != null && this.ReceiptRecipients.Count > 0)
			{
				writer.WriteAttributeString(attributeName, this.ReceiptRecipients.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptSide") && this.ReceiptSide != null)
			{
				writer.WriteAttributeString(attributeName, this.ReceiptSide.ToString());
			}
			else if (string.Equals(fieldName, "Scope") && this.Scope != null)
			{
				writer.WriteAttributeString(attributeName, this.Scope.ToString());
			}
			else if (string.Equals(fieldName, "SubmissionType") && this.SubmissionType != null)
			{
				writer.WriteAttributeString(attributeName, this.SubmissionType.ToString());
			}
			else if (string.Equals(fieldName, "SupplierPPI") && this.SupplierPPI != null)
			{
				writer.WriteAttributeString(attributeName, this.SupplierPPI.ToString());
			}
			else if (string.Equals(fieldName, "TimeStampToken") && this.TimeStampToken != null)
			{
				writer.WriteAttributeString(attributeName, this.TimeStampToken.ToString());
			}
			else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
			{
				writer.WriteAttributeString(attributeName, this.UserThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecuteName") && this.UserThatExecuteName != null)
			{
				writer.WriteAttributeString(attributeName, this.UserThatExecuteName.ToString());
			}
		}

		/// <summary>
		/// Serializes a specified field value as an XmlElement.
		/// </summary>
		/// <param name="writer">the writer used to serialize</param>
		/// <param name="elemConfig">contains all the configuration for serializing the field</param>
		/// <param name="fieldName">the name of the field being serialized</param>
		/// <param name="elementName">the name to use when serializing the field as an element</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			// Lists become a wrapper element named elementName, with the list's own ToXml output
			// inside it, driven by elemConfig. Empty lists produce no element.
			if (string.Equals(fieldName, "Attachments") && this.Attachments != null && this.Attachments.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Attachments.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
			{
				// WriteElementString escapes the text, so markup characters in the value are safe
				// for the reader to parse back.
				writer.WriteElementString(elementName, this.BuyerCompany.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecute") && this.BuyerCompanyThatExecute != null)
			{
				writer.WriteElementString(elementName, this.BuyerCompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecuteVAT") && this.BuyerCompanyThatExecuteVAT != null)
			{
				writer.WriteElementString(elementName, this.BuyerCompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
			{
				writer.WriteElementString(elementName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerPPI") && this.BuyerPPI != null)
			{
				writer.WriteElementString(elementName, this.BuyerPPI.ToString());
			}
			else if (string.Equals(fieldName, "CompanyLegalNameThatExecute") && this.CompanyLegalNameThatExecute != null)
			{
				writer.WriteElementString(elementName, this.CompanyLegalNameThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
			{
				writer.WriteElementString(elementName, this.CompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecuteVAT") && this.CompanyThatExecuteVAT != null)
			{
				writer.WriteElementString(elementName, this.CompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "CreatedDate"))
			{
				writer.WriteElementString(elementName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "DestinationCompanyCode") && this.DestinationCompanyCode != null)
			{
				writer.WriteElementString(elementName, this.DestinationCompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyLegalName") && this.DestinationCompanyLegalName != null)
			{
				writer.WriteElementString(elementName, this.DestinationCompanyLegalName.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyVAT") && this.DestinationCompanyVAT != null)
			{
				writer.WriteElementString(elementName, this.DestinationCompanyVAT.ToString());
			}
			else if (string.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
			{
				writer.WriteElementString(elementName, this.DocumentDescription.ToString());
			}
			else if (string.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
			{
				writer.WriteElementString(elementName, this.DocumentReference.ToString());
			}
			else if (string.Equals(fieldName, "DocumentType") && this.DocumentType != null)
			{
				writer.WriteElementString(elementName, this.DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Documents.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "EnvelopeLabel") && this.EnvelopeLabel != null)
			{
				writer.WriteElementString(elementName, this.EnvelopeLabel.ToString());
			}
			else if (string.Equals(fieldName, "GeneratedTime"))
			{
				writer.WriteElementString(elementName, this.GeneratedTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "HashData") && this.HashData != null)
			{
				writer.WriteElementString(elementName, this.HashData.ToString());
			}
			else if (string.Equals(fieldName, "Hidden"))
			{
				writer.WriteElementString(elementName, this.Hidden.ToString());
			}
			else if (string.Equals(fieldName, "IsSigned") && this.IsSigned != null)
			{
				writer.WriteElementString(elementName, this.IsSigned.ToString());
			}
			else if (string.Equals(fieldName, "LotsRepliedTo") && this.LotsRepliedTo != null)
			{
				writer.WriteElementString(elementName, this.LotsRepliedTo.ToString());
			}
			else if (string.Equals(fieldName, "MessageType") && this.MessageType != null)
			{
				writer.WriteElementString(elementName, this.MessageType.ToString());
			}
			else if (string.Equals(fieldName, "NumberOfAttachements"))
			{
				writer.WriteElementString(elementName, this.NumberOfAttachements.ToString());
			}
			else if (string.Equals(fieldName, "PPI") && this.PPI != null)
			{
				writer.WriteElementString(elementName, this.PPI.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
			{
				writer.WriteElementString(elementName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && this.ProcedureUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, this.ProcedureUniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "ProviderName") && this.ProviderName != null)
			{
				writer.WriteElementString(elementName, this.ProviderName.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptEvent"))
			{
				writer.WriteElementString(elementName, this.ReceiptEvent.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptOwners") && this.ReceiptOwners != null && this.ReceiptOwners.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ReceiptOwners.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ReceiptRecipients") && this.ReceiptRecipients != null && this.ReceiptRecipients.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ReceiptRecipients.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ReceiptSide") && this.ReceiptSide != null)
			{
				writer.WriteElementString(elementName, this.ReceiptSide.ToString());
			}
			else if (string.Equals(fieldName, "Scope") && this.Scope != null)
			{
				writer.WriteElementString(elementName, this.Scope.ToString());
			}
			else if (string.Equals(fieldName, "SubmissionType") && this.SubmissionType != null)
			{
				writer.WriteElementString(elementName, this.SubmissionType.ToString());
			}
			else if (string.Equals(fieldName, "SupplierPPI") && this.SupplierPPI != null)
			{
				writer.WriteElementString(elementName, this.SupplierPPI.ToString());
			}
			else if (string.Equals(fieldName, "TimeStampToken") && this.TimeStampToken != null)
			{
				writer.WriteElementString(elementName, this.TimeStampToken.ToString());
			}
			else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
			{
				writer.WriteElementString(elementName, this.UserThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecuteName") && this.UserThatExecuteName != null)
			{
				writer.WriteElementString(elementName, this.UserThatExecuteName.ToString());
			}
		}

		/// <summary>
		/// Serializes a specified field value as an XmlElement, storing all entities in the aggregatedEntities list.
		/// </summary>
		/// <param name="aggregatedEntities">The list of entities already serialized</param>
		/// <param name="currentPath">The path at the current entity</param>
		/// <param name="writer">the writer used to serialize</param>
		/// <param name="elemConfig">contains all the configuration for serializing the field</param>
		/// <param name="fieldName">the name of the field being serialized</param>
		/// <param name="elementName">the name to use when serializing the field as an element</param>
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			// Produces the same output as SerializeFieldAsXmlElement for every field name.
			if (string.Equals(fieldName, "Attachments") && this.Attachments != null && this.Attachments.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Attachments.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
			{
				writer.WriteElementString(elementName, this.BuyerCompany.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecute") && this.BuyerCompanyThatExecute != null)
			{
				writer.WriteElementString(elementName, this.BuyerCompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecuteVAT") && this.BuyerCompanyThatExecuteVAT != null)
			{
				writer.WriteElementString(elementName, this.BuyerCompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
			{
				writer.WriteElementString(elementName, this.BuyerCountry.ToString());
			}
			else if (string.Equals(fieldName, "BuyerPPI") && this.BuyerPPI != null)
			{
				writer.WriteElementString(elementName, this.BuyerPPI.ToString());
			}
			else if (string.Equals(fieldName, "CompanyLegalNameThatExecute") && this.CompanyLegalNameThatExecute != null)
			{
				writer.WriteElementString(elementName, this.CompanyLegalNameThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
			{
				writer.WriteElementString(elementName, this.CompanyThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "CompanyThatExecuteVAT") && this.CompanyThatExecuteVAT != null)
			{
				writer.WriteElementString(elementName, this.CompanyThatExecuteVAT.ToString());
			}
			else if (string.Equals(fieldName, "CreatedDate"))
			{
				writer.WriteElementString(elementName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "DestinationCompanyCode") && this.DestinationCompanyCode != null)
			{
				writer.WriteElementString(elementName, this.DestinationCompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyLegalName") && this.DestinationCompanyLegalName != null)
			{
				writer.WriteElementString(elementName, this.DestinationCompanyLegalName.ToString());
			}
			else if (string.Equals(fieldName, "DestinationCompanyVAT") && this.DestinationCompanyVAT != null)
			{
				writer.WriteElementString(elementName, this.DestinationCompanyVAT.ToString());
			}
			else if (string.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
			{
				writer.WriteElementString(elementName, this.DocumentDescription.ToString());
			}
			else if (string.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
			{
				writer.WriteElementString(elementName, this.DocumentReference.ToString());
			}
			else if (string.Equals(fieldName, "DocumentType") && this.DocumentType != null)
			{
				writer.WriteElementString(elementName, this.DocumentType.ToString());
			}
			else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.Documents.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "EnvelopeLabel") && this.EnvelopeLabel != null)
			{
				writer.WriteElementString(elementName, this.EnvelopeLabel.ToString());
			}
			else if (string.Equals(fieldName, "GeneratedTime"))
			{
				writer.WriteElementString(elementName, this.GeneratedTime.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
			}
			else if (string.Equals(fieldName, "HashData") && this.HashData != null)
			{
				writer.WriteElementString(elementName, this.HashData.ToString());
			}
			else if (string.Equals(fieldName, "Hidden"))
			{
				writer.WriteElementString(elementName, this.Hidden.ToString());
			}
			else if (string.Equals(fieldName, "IsSigned") && this.IsSigned != null)
			{
				writer.WriteElementString(elementName, this.IsSigned.ToString());
			}
			else if (string.Equals(fieldName, "LotsRepliedTo") && this.LotsRepliedTo != null)
			{
				writer.WriteElementString(elementName, this.LotsRepliedTo.ToString());
			}
			else if (string.Equals(fieldName, "MessageType") && this.MessageType != null)
			{
				writer.WriteElementString(elementName, this.MessageType.ToString());
			}
			else if (string.Equals(fieldName, "NumberOfAttachements"))
			{
				writer.WriteElementString(elementName, this.NumberOfAttachements.ToString());
			}
			else if (string.Equals(fieldName, "PPI") && this.PPI != null)
			{
				writer.WriteElementString(elementName, this.PPI.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
			{
				writer.WriteElementString(elementName, this.ProcedureReference.ToString());
			}
			else if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && this.ProcedureUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, this.ProcedureUniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "ProviderName") && this.ProviderName != null)
			{
				writer.WriteElementString(elementName, this.ProviderName.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptEvent"))
			{
				writer.WriteElementString(elementName, this.ReceiptEvent.ToString());
			}
			else if (string.Equals(fieldName, "ReceiptOwners") && this.ReceiptOwners != null && this.ReceiptOwners.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ReceiptOwners.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ReceiptRecipients") && this.ReceiptRecipients != null && this.ReceiptRecipients.Count > 0)
			{
				writer.WriteStartElement(elementName);
				this.ReceiptRecipients.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "ReceiptSide") && this.ReceiptSide != null)
			{
				writer.WriteElementString(elementName, this.ReceiptSide.ToString());
			}
			else if (string.Equals(fieldName, "Scope") && this.Scope != null)
			{
				writer.WriteElementString(elementName, this.Scope.ToString());
			}
			else if (string.Equals(fieldName, "SubmissionType") && this.SubmissionType != null)
			{
				writer.WriteElementString(elementName, this.SubmissionType.ToString());
			}
			else if (string.Equals(fieldName, "SupplierPPI") && this.SupplierPPI != null)
			{
				writer.WriteElementString(elementName, this.SupplierPPI.ToString());
			}
			else if (string.Equals(fieldName, "TimeStampToken") && this.TimeStampToken != null)
			{
				writer.WriteElementString(elementName, this.TimeStampToken.ToString());
			}
			else if (string.Equals(fieldName, "UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
			{
				writer.WriteElementString(elementName, this.UserThatExecute.ToString());
			}
			else if (string.Equals(fieldName, "UserThatExecuteName") && this.UserThatExecuteName != null)
			{
				writer.WriteElementString(elementName, this.UserThatExecuteName.ToString());
			}
		}

		/// <summary>
		/// Deserializes a specified field value as an xm element.
		/// </summary>
		/// <param name="reader">The reader object used to deserialize the current entity</param>
		/// <param name="fieldName">the name of the field being deserialized</param>
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			// Each list is rebuilt by the EntityList constructor that reads from the XmlReader.
			// Assigning it through the property attaches the back-reference handlers and points
			// each item at this receipt.
			if (string.Equals(fieldName, "Attachments"))
			{
				this.Attachments = new global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "BuyerCompany"))
			{
				reader.Read(); //moves inside the element
				this.BuyerCompany = reader.Value;
				// The second Read moves past the text to the end tag, leaving the reader where the
				// caller expects after one field.
				reader.Read();
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecute"))
			{
				reader.Read(); //moves inside the element
				this.BuyerCompanyThatExecute = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecuteVAT"))
			{
				reader.Read(); //moves inside the element
				this.BuyerCompanyThatExecuteVAT = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "BuyerCountry"))
			{
				reader.Read(); //moves inside the element
				this.BuyerCountry = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "BuyerPPI"))
			{
				reader.Read(); //moves inside the element
				this.BuyerPPI = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "CompanyLegalNameThatExecute"))
			{
				reader.Read(); //moves inside the element
				this.CompanyLegalNameThatExecute = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "CompanyThatExecute"))
			{
				reader.Read(); //moves inside the element
				this.CompanyThatExecute = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "CompanyThatExecuteVAT"))
			{
				reader.Read(); //moves inside the element
				this.CompanyThatExecuteVAT = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "CreatedDate"))
			{
				reader.Read(); //moves inside the element
				// The parsed value is marked Utc, while the binary reader leaves the Kind
				// Unspecified.
				this.CreatedDate = DateTime.SpecifyKind(System.Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
			else if (string.Equals(fieldName, "DestinationCompanyCode"))
			{
				reader.Read(); //moves inside the element
				this.DestinationCompanyCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "DestinationCompanyLegalName"))
			{
				reader.Read(); //moves inside the element
				this.DestinationCompanyLegalName = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "DestinationCompanyVAT"))
			{
				reader.Read(); //moves inside the element
				this.DestinationCompanyVAT = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "DocumentDescription"))
			{
				reader.Read(); //moves inside the element
				this.DocumentDescription = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "DocumentReference"))
			{
				reader.Read(); //moves inside the element
				this.DocumentReference = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				reader.Read(); //moves inside the element
				// Enum.Parse is case-sensitive here. It accepts a member name or a numeric string
				// and throws ArgumentException for unknown text.
				this.DocumentType = (DocumentTypeEnum)System.Enum.Parse(typeof(DocumentTypeEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "Documents"))
			{
				this.Documents = new global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Documents.Document>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "EnvelopeLabel"))
			{
				reader.Read(); //moves inside the element
				this.EnvelopeLabel = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "GeneratedTime"))
			{
				reader.Read(); //moves inside the element
				this.GeneratedTime = DateTime.SpecifyKind(System.Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
			else if (string.Equals(fieldName, "HashData"))
			{
				reader.Read(); //moves inside the element
				this.HashData = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Hidden"))
			{
				reader.Read(); //moves inside the element
				// Convert.ToBoolean accepts True or False in any letter case and throws
				// FormatException otherwise.
				this.Hidden = System.Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "IsSigned"))
			{
				reader.Read(); //moves inside the element
				this.IsSigned = (IsSignedEnum)System.Enum.Parse(typeof(IsSignedEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				reader.Read(); //moves inside the element
				this.LotsRepliedTo = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "MessageType"))
			{
				reader.Read(); //moves inside the element
				this.MessageType = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum)System.Enum.Parse(typeof(global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "NumberOfAttachements"))
			{
				reader.Read(); //moves inside the element
				// A non-numeric value throws FormatException.
				this.NumberOfAttachements = System.Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "PPI"))
			{
				reader.Read(); //moves inside the element
				this.PPI = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ProcedureReference"))
			{
				reader.Read(); //moves inside the element
				this.ProcedureReference = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ProcedureUniqueIdentifier"))
			{
				reader.Read(); //moves inside the element
				this.ProcedureUniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ProviderName"))
			{
				reader.Read(); //moves inside the element
				this.ProviderName = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ReceiptEvent"))
			{
				reader.Read(); //moves inside the element
				this.ReceiptEvent = (ReceiptEventEnum)System.Enum.Parse(typeof(ReceiptEventEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "ReceiptOwners"))
			{
				this.ReceiptOwners = new global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Common.Owner>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "ReceiptRecipients"))
			{
				this.ReceiptRecipients = new global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "ReceiptSide"))
			{
				reader.Read(); //moves inside the element
				this.ReceiptSide = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)System.Enum.Parse(typeof(global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "Scope"))
			{
				reader.Read(); //moves inside the element
				this.Scope = (ScopeEnum)System.Enum.Parse(typeof(ScopeEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "SubmissionType"))
			{
				reader.Read(); //moves inside the element
				this.SubmissionType = (global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum)System.Enum.Parse(typeof(global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum), reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "SupplierPPI"))
			{
				reader.Read(); //moves inside the element
				this.SupplierPPI = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "TimeStampToken"))
			{
				reader.Read(); //moves inside the element
				this.TimeStampToken = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				reader.Read(); //moves inside the element
				this.UniqueIdentifier = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "UserThatExecute"))
			{
				reader.Read(); //moves inside the element
				this.UserThatExecute = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "UserThatExecuteName"))
			{
				reader.Read(); //moves inside the element
				this.UserThatExecuteName = reader.Value;
				reader.Read();
			}
		}

		/// <summary>
		/// Sets a member to the specified string value.
		/// </summary>
		/// <param name="fieldName">the name of the field to set</param>
		/// <param name="fieldValue">the string value used to set the member</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// Unlike the XML reader, this method writes the backing fields directly, so nothing is
			// recorded for merging. UniqueIdentifier is the exception, set through its property.
			// Unknown names are ignored, and the four list names throw NotSupportedException.
			if (string.Equals(fieldName, "Attachments"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Attachments\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "BuyerCompany"))
			{
				this._BuyerCompany = fieldValue;
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecute"))
			{
				this._BuyerCompanyThatExecute = fieldValue;
			}
			else if (string.Equals(fieldName, "BuyerCompanyThatExecuteVAT"))
			{
				this._BuyerCompanyThatExecuteVAT = fieldValue;
			}
			else if (string.Equals(fieldName, "BuyerCountry"))
			{
				this._BuyerCountry = fieldValue;
			}
			else if (string.Equals(fieldName, "BuyerPPI"))
			{
				this._BuyerPPI = fieldValue;
			}
			else if (string.Equals(fieldName, "CompanyLegalNameThatExecute"))
			{
				this._CompanyLegalNameThatExecute = fieldValue;
			}
			else if (string.Equals(fieldName, "CompanyThatExecute"))
			{
				this._CompanyThatExecute = fieldValue;
			}
			else if (string.Equals(fieldName, "CompanyThatExecuteVAT"))
			{
				this._CompanyThatExecuteVAT = fieldValue;
			}
			else if (string.Equals(fieldName, "CreatedDate"))
			{
				// For a null fieldValue, Convert.ToDateTime returns DateTime.MinValue, which is
				// then marked Utc.
				this._CreatedDate = DateTime.SpecifyKind(System.Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}
			else if (string.Equals(fieldName, "DestinationCompanyCode"))
			{
				this._DestinationCompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "DestinationCompanyLegalName"))
			{
				this._DestinationCompanyLegalName = fieldValue;
			}
			else if (string.Equals(fieldName, "DestinationCompanyVAT"))
			{
				this._DestinationCompanyVAT = fieldValue;
			}
			else if (string.Equals(fieldName, "DocumentDescription"))
			{
				this._DocumentDescription = fieldValue;
			}
			else if (string.Equals(fieldName, "DocumentReference"))
			{
				this._DocumentReference = fieldValue;
			}
			else if (string.Equals(fieldName, "DocumentType"))
			{
				// A null fieldValue makes Enum.Parse throw ArgumentNullException, so a nullable
				// enum cannot be cleared through this method.
				this._DocumentType = (DocumentTypeEnum)System.Enum.Parse(typeof(DocumentTypeEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "Documents"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Documents\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "EnvelopeLabel"))
			{
				this._EnvelopeLabel = fieldValue;
			}
			else if (string.Equals(fieldName, "GeneratedTime"))
			{
				this._GeneratedTime = DateTime.SpecifyKind(System.Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}
			else if (string.Equals(fieldName, "HashData"))
			{
				this._HashData = fieldValue;
			}
			else if (string.Equals(fieldName, "Hidden"))
			{
				// A null fieldValue gives false.
				this._Hidden = System.Convert.ToBoolean(fieldValue);
			}
			else if (string.Equals(fieldName, "IsSigned"))
			{
				this._IsSigned = (IsSignedEnum)System.Enum.Parse(typeof(IsSignedEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				this._LotsRepliedTo = fieldValue;
			}
			else if (string.Equals(fieldName, "MessageType"))
			{
				this._MessageType = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum)System.Enum.Parse(typeof(global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "NumberOfAttachements"))
			{
				// A null fieldValue gives 0.
				this._NumberOfAttachements = System.Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "PPI"))
			{
				this._PPI = fieldValue;
			}
			else if (string.Equals(fieldName, "ProcedureReference"))
			{
				this._ProcedureReference = fieldValue;
			}
			else if (string.Equals(fieldName, "ProcedureUniqueIdentifier"))
			{
				this._ProcedureUniqueIdentifier = fieldValue;
			}
			else if (string.Equals(fieldName, "ProviderName"))
			{
				this._ProviderName = fieldValue;
			}
			else if (string.Equals(fieldName, "ReceiptEvent"))
			{
				this._ReceiptEvent = (ReceiptEventEnum)System.Enum.Parse(typeof(ReceiptEventEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "ReceiptOwners"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"ReceiptOwners\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "ReceiptRecipients"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"ReceiptRecipients\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "ReceiptSide"))
			{
				this._ReceiptSide = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)System.Enum.Parse(typeof(global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "Scope"))
			{
				this._Scope = (ScopeEnum)System.Enum.Parse(typeof(ScopeEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "SubmissionType"))
			{
				this._SubmissionType = (global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum)System.Enum.Parse(typeof(global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "SupplierPPI"))
			{
				this._SupplierPPI = fieldValue;
			}
			else if (string.Equals(fieldName, "TimeStampToken"))
			{
				this._TimeStampToken = fieldValue;
			}
			else if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				// Set through the property, unlike the other fields in this method.
				this.UniqueIdentifier = fieldValue;
			}
			else if (string.Equals(fieldName, "UserThatExecute"))
			{
				this._UserThatExecute = fieldValue;
			}
			else if (string.Equals(fieldName, "UserThatExecuteName"))
			{
				this._UserThatExecuteName = fieldValue;
			}
		}

		/// <summary>
		/// Sets a member to the specified aggregation value.
		/// </summary>
		/// <remarks>This method has no effect if no aggregation are defined</remarks>
		/// <param name="fieldName">the name of the field to set</param>
		/// <param name="value">the strongly typed object value used to set the member</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// This type declares no aggregations, matching the empty list from
			// GetAggregationsInfo, so every call throws and names the field in the message.
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Iterates information about all aggregations declared in the current entity
		/// </summary>
		/// <returns>A read only collection containing information about all aggregations declared in the current entity</returns>
		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			// A new empty list is returned on every call.
			System.Collections.Generic.List<AggregationPropertyInformation> result = new System.Collections.Generic.List<AggregationPropertyInformation>();
			return result;
		}

		/// <summary>
		/// Sets all compositions to be marked as new.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			
			// Reading the property can load each list from its repository, so on a saved receipt
			// this method may run up to four child queries before marking anything.
			foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment item in this.Attachments)
			{
				item.MarkNew(deep);
			}
			
			foreach (global::Fenlalio.CommonLibrary.Entities.Documents.Document item in this.Documents)
			{
				item.MarkNew(deep);
			}
			
			foreach (global::Fenlalio.CommonLibrary.Entities.Common.Owner item in this.ReceiptOwners)
			{
				item.MarkNew(deep);
			}
			
			foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient item in this.ReceiptRecipients)
			{
				item.MarkNew(deep);
			}
			
		}
		
		/// <summary>
		/// Guards the one-time build of the shared default XML configuration.
		/// </summary>
		static private object _xmlConfigLockObj = new object();
		static private XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Double-checked so that once the configuration exists, reads skip the lock. The
			// configuration is built in a local variable and published only when complete.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						// One attribute config instance and one element config instance are shared
						// by every field registration below.
						AttributeXmlSerializationConfig attribXmlConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						// Id and VersionNumber are registered here beside this class's fields.
						// FenlalioPackageReceiptId is not registered, so XML from this
						// configuration carries no package link.
						config.AddFieldSerialization("Id", attribXmlConfig);
						config.AddFieldSerialization("VersionNumber", attribXmlConfig);
						// The four lists are registered as elements and every scalar as an
						// attribute. That is why the list branches of the attribute writers do not
						// run under this default.
						config.AddFieldSerialization("Attachments", elemConfig);
						config.AddFieldSerialization("BuyerCompany", attribXmlConfig);
						config.AddFieldSerialization("BuyerCompanyThatExecute", attribXmlConfig);
						config.AddFieldSerialization("BuyerCompanyThatExecuteVAT", attribXmlConfig);
						config.AddFieldSerialization("BuyerCountry", attribXmlConfig);
						config.AddFieldSerialization("BuyerPPI", attribXmlConfig);
						config.AddFieldSerialization("CompanyLegalNameThatExecute", attribXmlConfig);
						config.AddFieldSerialization("CompanyThatExecute", attribXmlConfig);
						config.AddFieldSerialization("CompanyThatExecuteVAT", attribXmlConfig);
						config.AddFieldSerialization("CreatedDate", attribXmlConfig);
						config.AddFieldSerialization("DestinationCompanyCode", attribXmlConfig);
						config.AddFieldSerialization("DestinationCompanyLegalName", attribXmlConfig);
						config.AddFieldSerialization("DestinationCompanyVAT", attribXmlConfig);
						config.AddFieldSerialization("DocumentDescription", attribXmlConfig);
						config.AddFieldSerialization("DocumentReference", attribXmlConfig);
						config.AddFieldSerialization("DocumentType", attribXmlConfig);
						config.AddFieldSerialization("Documents", elemConfig);
						config.AddFieldSerialization("EnvelopeLabel", attribXmlConfig);
						config.AddFieldSerialization("GeneratedTime", attribXmlConfig);
						config.AddFieldSerialization("HashData", attribXmlConfig);
						config.AddFieldSerialization("Hidden", attribXmlConfig);
						config.AddFieldSerialization("IsSigned", attribXmlConfig);
						config.AddFieldSerialization("LotsRepliedTo", attribXmlConfig);
						config.AddFieldSerialization("MessageType", attribXmlConfig);
						config.AddFieldSerialization("NumberOfAttachements", attribXmlConfig);
						config.AddFieldSerialization("PPI", attribXmlConfig);
						config.AddFieldSerialization("ProcedureReference", attribXmlConfig);
						config.AddFieldSerialization("ProcedureUniqueIdentifier", attribXmlConfig);
						config.AddFieldSerialization("ProviderName", attribXmlConfig);
						config.AddFieldSerialization("ReceiptEvent", attribXmlConfig);
						config.AddFieldSerialization("ReceiptOwners", elemConfig);
						config.AddFieldSerialization("ReceiptRecipients", elemConfig);
						config.AddFieldSerialization("ReceiptSide", attribXmlConfig);
						config.AddFieldSerialization("Scope", attribXmlConfig);
						config.AddFieldSerialization("SubmissionType", attribXmlConfig);
						config.AddFieldSerialization("SupplierPPI", attribXmlConfig);
						config.AddFieldSerialization("TimeStampToken", attribXmlConfig);
						config.AddFieldSerialization("UniqueIdentifier", attribXmlConfig);
						config.AddFieldSerialization("UserThatExecute", attribXmlConfig);
						config.AddFieldSerialization("UserThatExecuteName", attribXmlConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(object other)
		{
			// Only another FenlalioReceipt can be equal; null and other types give false.
			if (other is FenlalioReceipt)
				return this.Equals((FenlalioReceipt)other, (BaseEntityComparisonOptionsCollection)null);
			else
				return false;

		}
		
		/// <summary>
		/// Returns the base entity's hash, not one computed from the fields Equals compares.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns a value indicating if the parameter object is equal to the current object.
		/// </summary>
		/// <param name="other">the object to compare</param>
		/// <param name="compareOptionsList">A BaseEntityComparisonOptionsCollection object containing the options to use when comparing the entities</param>
		public bool Equals(FenlalioReceipt other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			// Compares with no per-object handler.
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Returns a value indicating if the parameter object is equal to the current object.
		/// </summary>
		/// <param name="other">the object to compare</param>
		/// <param name="compareOptionsList">A BaseEntityComparisonOptionsCollection object containing the options to use when comparing the entities</param>
		/// <param name="compareHandler">A BaseEntityComparisonOptionsShouldCompareObjectsHandler delegate implementation that will be invoekd to define if an object should be compared or not</param>
		public bool Equals(FenlalioReceipt other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			// result starts true, and each block below runs only while it is still true. The first
			// mismatch ends the comparison of the remaining fields.
			bool result = true;
			
			// When a handler is given and returns false, the method returns true without comparing
			// anything.
			if (compareHandler == null || compareHandler(this, other) ==  true)
			{
				// A null other makes the result false.
				if (other != null)
				{
					
					// Options are looked up for the runtime type. With no options list every field
					// is compared.
					BaseEntityComparisonOptions entityOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					// compareAllValues gates only the Id check further down. The other fields
					// depend solely on ShouldCompare.
					bool compareAllValues = entityOptions == null || entityOptions.CompareAllValues;
					
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("Attachments"))
						{
							if (other.Attachments == null && this.Attachments == null)
							{
								result = true;
							}
							else if (this.Attachments != null && other.Attachments != null)
							{
								// Lists must have equal counts and are compared item by item at
								// the same index, so the same items in a different order compare
								// as unequal. Reading the property on either side can load it from
								// the repository.
								if (Attachments.Count == other.Attachments.Count)
								{
									for (int iter = 0; result == true && iter < Attachments.Count; iter++)
									{
										if (Attachments[iter] == null && other.Attachments[iter] == null)
										{
											result = true;
										}
										else if (Attachments[iter] != null && other.Attachments[iter] != null)
										{
											// Child entities are compared recursively with the
											// same options and handler.
											result = Attachments[iter].Equals(other.Attachments[iter], compareOptionsList, compareHandler);
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("BuyerCompany"))
						{
							if (other.BuyerCompany == null && this.BuyerCompany == null)
							{
								result = true;
							}
							else if (this.BuyerCompany != null && other.BuyerCompany != null)
							{
								result = this.BuyerCompany.Equals(other.BuyerCompany);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("BuyerCompanyThatExecute"))
						{
							if (other.BuyerCompanyThatExecute == null && this.BuyerCompanyThatExecute == null)
							{
								result = true;
							}
							else if (this.BuyerCompanyThatExecute != null && other.BuyerCompanyThatExecute != null)
							{
								result = this.BuyerCompanyThatExecute.Equals(other.BuyerCompanyThatExecute);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("BuyerCompanyThatExecuteVAT"))
						{
							if (other.BuyerCompanyThatExecuteVAT == null && this.BuyerCompanyThatExecuteVAT == null)
							{
								result = true;
							}
							else if (this.BuyerCompanyThatExecuteVAT != null && other.BuyerCompanyThatExecuteVAT != null)
							{
								result = this.BuyerCompanyThatExecuteVAT.Equals(other.BuyerCompanyThatExecuteVAT);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("BuyerCountry"))
						{
							if (other.BuyerCountry == null && this.BuyerCountry == null)
							{
								result = true;
							}
							else if (this.BuyerCountry != null && other.BuyerCountry != null)
							{
								result = this.BuyerCountry.Equals(other.BuyerCountry);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("BuyerPPI"))
						{
							if (other.BuyerPPI == null && this.BuyerPPI == null)
							{
								result = true;
							}
							else if (this.BuyerPPI != null && other.BuyerPPI != null)
							{
								result = this.BuyerPPI.Equals(other.BuyerPPI);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("CompanyLegalNameThatExecute"))
						{
							if (other.CompanyLegalNameThatExecute == null && this.CompanyLegalNameThatExecute == null)
							{
								result = true;
							}
							else if (this.CompanyLegalNameThatExecute != null && other.CompanyLegalNameThatExecute != null)
							{
								result = this.CompanyLegalNameThatExecute.Equals(other.CompanyLegalNameThatExecute);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("CompanyThatExecute"))
						{
							if (other.CompanyThatExecute == null && this.CompanyThatExecute == null)
							{
								result = true;
							}
							else if (this.CompanyThatExecute != null && other.CompanyThatExecute != null)
							{
								result = this.CompanyThatExecute.Equals(other.CompanyThatExecute);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("CompanyThatExecuteVAT"))
						{
							if (other.CompanyThatExecuteVAT == null && this.CompanyThatExecuteVAT == null)
							{
								result = true;
							}
							else if (this.CompanyThatExecuteVAT != null && other.CompanyThatExecuteVAT != null)
							{
								result = this.CompanyThatExecuteVAT.Equals(other.CompanyThatExecuteVAT);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("CreatedDate"))
						{
							// DateTime.Equals compares ticks only and ignores Kind, so a Utc value
							// from XML equals an Unspecified value from binary with the same
							// ticks.
							result = this.CreatedDate.Equals(other.CreatedDate);
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("DestinationCompanyCode"))
						{
							if (other.DestinationCompanyCode == null && this.DestinationCompanyCode == null)
							{
								result = true;
							}
							else if (this.DestinationCompanyCode != null && other.DestinationCompanyCode != null)
							{
								result = this.DestinationCompanyCode.Equals(other.DestinationCompanyCode);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("DestinationCompanyLegalName"))
						{
							if (other.DestinationCompanyLegalName == null && this.DestinationCompanyLegalName == null)
							{
								result = true;
							}
							else if (this.DestinationCompanyLegalName != null && other.DestinationCompanyLegalName != null)
							{
								result = this.DestinationCompanyLegalName.Equals(other.DestinationCompanyLegalName);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("DestinationCompanyVAT"))
						{
							if (other.DestinationCompanyVAT == null && this.DestinationCompanyVAT == null)
							{
								result = true;
							}
							else if (this.DestinationCompanyVAT != null && other.DestinationCompanyVAT != null)
							{
								result = this.DestinationCompanyVAT.Equals(other.DestinationCompanyVAT);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("DocumentDescription"))
						{
							if (other.DocumentDescription == null && this.DocumentDescription == null)
							{
								result = true;
							}
							else if (this.DocumentDescription != null && other.DocumentDescription != null)
							{
								result = this.DocumentDescription.Equals(other.DocumentDescription);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("DocumentReference"))
						{
							if (other.DocumentReference == null && this.DocumentReference == null)
							{
								result = true;
							}
							else if (this.DocumentReference != null && other.DocumentReference != null)
							{
								result = this.DocumentReference.Equals(other.DocumentReference);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("DocumentType"))
						{
							if (other.DocumentType == null && this.DocumentType == null)
							{
								result = true;
							}
							else if (this.DocumentType != null && other.DocumentType != null)
							{
								result = this.DocumentType.Equals(other.DocumentType);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("Documents"))
						{
							if (other.Documents == null && this.Documents == null)
							{
								result = true;
							}
							else if (this.Documents != null && other.Documents != null)
							{
								if (Documents.Count == other.Documents.Count)
								{
									for (int iter = 0; result == true && iter < Documents.Count; iter++)
									{
										if (Documents[iter] == null && other.Documents[iter] == null)
										{
											result = true;
										}
										else if (Documents[iter] != null && other.Documents[iter] != null)
										{
											result = Documents[iter].Equals(other.Documents[iter], compareOptionsList, compareHandler);
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("EnvelopeLabel"))
						{
							if (other.EnvelopeLabel == null && this.EnvelopeLabel == null)
							{
								result = true;
							}
							else if (this.EnvelopeLabel != null && other.EnvelopeLabel != null)
							{
								result = this.EnvelopeLabel.Equals(other.EnvelopeLabel);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("GeneratedTime"))
						{
							result = this.GeneratedTime.Equals(other.GeneratedTime);
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("HashData"))
						{
							if (other.HashData == null && this.HashData == null)
							{
								result = true;
							}
							else if (this.HashData != null && other.HashData != null)
							{
								result = this.HashData.Equals(other.HashData);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("Hidden"))
						{
							result = this.Hidden.Equals(other.Hidden);
						}
					}
					if (result == true)
					{
						// Id takes part only when compareAllValues is true. Two copies with
						// different Ids can still be equal under options that set it false.
						if (compareAllValues) if (entityOptions == null || entityOptions.ShouldCompare("Id"))
						{
							result = this.Id.Equals(other.Id);
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("IsSigned"))
						{
							if (other.IsSigned == null && this.IsSigned == null)
							{
								result = true;
							}
							else if (this.IsSigned != null && other.IsSigned != null)
							{
								result = this.IsSigned.Equals(other.IsSigned);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("LotsRepliedTo"))
						{
							if (other.LotsRepliedTo == null && this.LotsRepliedTo == null)
							{
								result = true;
							}
							else if (this.LotsRepliedTo != null && other.LotsRepliedTo != null)
							{
								result = this.LotsRepliedTo.Equals(other.LotsRepliedTo);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("MessageType"))
						{
							if (other.MessageType == null && this.MessageType == null)
							{
								result = true;
							}
							else if (this.MessageType != null && other.MessageType != null)
							{
								result = this.MessageType.Equals(other.MessageType);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("NumberOfAttachements"))
						{
							result = this.NumberOfAttachements.Equals(other.NumberOfAttachements);
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("PPI"))
						{
							if (other.PPI == null && this.PPI == null)
							{
								result = true;
							}
							else if (this.PPI != null && other.PPI != null)
							{
								result = this.PPI.Equals(other.PPI);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ProcedureReference"))
						{
							if (other.ProcedureReference == null && this.ProcedureReference == null)
							{
								result = true;
							}
							else if (this.ProcedureReference != null && other.ProcedureReference != null)
							{
								result = this.ProcedureReference.Equals(other.ProcedureReference);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ProcedureUniqueIdentifier"))
						{
							if (other.ProcedureUniqueIdentifier == null && this.ProcedureUniqueIdentifier == null)
							{
								result = true;
							}
							else if (this.ProcedureUniqueIdentifier != null && other.ProcedureUniqueIdentifier != null)
							{
								result = this.ProcedureUniqueIdentifier.Equals(other.ProcedureUniqueIdentifier);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ProviderName"))
						{
							if (other.ProviderName == null && this.ProviderName == null)
							{
								result = true;
							}
							else if (this.ProviderName != null && other.ProviderName != null)
							{
								result = this.ProviderName.Equals(other.ProviderName);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ReceiptEvent"))
						{
							// VersionNumber is not among the compared fields, so two versions with
							// different version numbers can compare equal.
							result = this.ReceiptEvent.Equals(other.ReceiptEvent);
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ReceiptOwners"))
						{
							if (other.ReceiptOwners == null && this.ReceiptOwners == null)
							{
								result = true;
							}
							else if (this.ReceiptOwners != null && other.ReceiptOwners != null)
							{
								if (ReceiptOwners.Count == other.ReceiptOwners.Count)
								{
									for (int iter = 0; result == true && iter < ReceiptOwners.Count; iter++)
									{
										if (ReceiptOwners[iter] == null && other.ReceiptOwners[iter] == null)
										{
											result = true;
										}
										else if (ReceiptOwners[iter] != null && other.ReceiptOwners[iter] != null)
										{
											result = ReceiptOwners[iter].Equals(other.ReceiptOwners[iter], compareOptionsList, compareHandler);
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ReceiptRecipients"))
						{
							if (other.ReceiptRecipients == null && this.ReceiptRecipients == null)
							{
								result = true;
							}
							else if (this.ReceiptRecipients != null && other.ReceiptRecipients != null)
							{
								if (ReceiptRecipients.Count == other.ReceiptRecipients.Count)
								{
									for (int iter = 0; result == true && iter < ReceiptRecipients.Count; iter++)
									{
										if (ReceiptRecipients[iter] == null && other.ReceiptRecipients[iter] == null)
										{
											result = true;
										}
										else if (ReceiptRecipients[iter] != null && other.ReceiptRecipients[iter] != null)
										{
											result = ReceiptRecipients[iter].Equals(other.ReceiptRecipients[iter], compareOptionsList, compareHandler);
										}
										else
										{
											result = false;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("ReceiptSide"))
						{
							if (other.ReceiptSide == null && this.ReceiptSide == null)
							{
								result = true;
							}
							else if (this.ReceiptSide != null && other.ReceiptSide != null)
							{
								result = this.ReceiptSide.Equals(other.ReceiptSide);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("Scope"))
						{
							if (other.Scope == null && this.Scope == null)
							{
								result = true;
							}
							else if (this.Scope != null && other.Scope != null)
							{
								result = this.Scope.Equals(other.Scope);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("SubmissionType"))
						{
							if (other.SubmissionType == null && this.SubmissionType == null)
							{
								result = true;
							}
							else if (this.SubmissionType != null && other.SubmissionType != null)
							{
								result = this.SubmissionType.Equals(other.SubmissionType);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("SupplierPPI"))
						{
							if (other.SupplierPPI == null && this.SupplierPPI == null)
							{
								result = true;
							}
							else if (this.SupplierPPI != null && other.SupplierPPI != null)
							{
								result = this.SupplierPPI.Equals(other.SupplierPPI);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("TimeStampToken"))
						{
							result = (this.TimeStampToken == null && other.TimeStampToken == null) || (this.TimeStampToken != null && other.TimeStampToken != null && this.TimeStampToken.Equals(other.TimeStampToken));
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("UniqueIdentifier"))
						{
							if (other.UniqueIdentifier == null && this.UniqueIdentifier == null)
							{
								result = true;
							}
							else if (this.UniqueIdentifier != null && other.UniqueIdentifier != null)
							{
								result = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("UserThatExecute"))
						{
							if (other.UserThatExecute == null && this.UserThatExecute == null)
							{
								result = true;
							}
							else if (this.UserThatExecute != null && other.UserThatExecute != null)
							{
								result = this.UserThatExecute.Equals(other.UserThatExecute);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("UserThatExecuteName"))
						{
							if (other.UserThatExecuteName == null && this.UserThatExecuteName == null)
							{
								result = true;
							}
							else if (this.UserThatExecuteName != null && other.UserThatExecuteName != null)
							{
								result = this.UserThatExecuteName.Equals(other.UserThatExecuteName);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result == true)
					{
						if (entityOptions == null || entityOptions.ShouldCompare("FenlalioPackageReceipt"))
						{
							// The package is compared by id, so the package object is never
							// loaded. The option name that excludes this check is
							// FenlalioPackageReceipt.
							result = other.FenlalioPackageReceiptId.Equals(FenlalioPackageReceiptId);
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
			// Reading the static Repository builds and initializes it on first use.
			return global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptGenerated.Repository;
		}
		/// <summary>
		/// Returns a flag indicating if the current object has a version that is semanticaly compatible to be merged with the parameter object according to the rules defined for optimistic concurrency in composition hierarchies.
		/// </summary>
		/// <param name="entity">The entity that should be semanticaly compared to the current entity to see if a merge operation is possible</param>
		/// <returns>A boolean flag indicating if a merge operation is possible.</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// Checks each field this instance has changed. The value it started from, recorded by
			// the setter, must still equal the value in entity. If entity carries a different
			// value, both sides changed that field and the merge is refused. Example: this
			// instance changed BuyerCountry from PT to ES while entity still has PT, so the merge
			// is allowed; if entity has FR, the method returns false. Only scalar fields are
			// checked. The child lists, the package id and any field this instance did not touch
			// never block a merge. entity must be a FenlalioReceipt, or the cast throws
			// InvalidCastException.
			FenlalioReceipt typedEntity = (FenlalioReceipt)entity;
			
			// If no property is dirty, there is nothing that can conflict and the merge is
			// allowed.
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string item in DirtyProperties)
				{
					switch (item)
					{
						case "BuyerCompany":
							if (!object.Equals(GetPersistenceValue("BuyerCompany"), typedEntity.BuyerCompany))
								return false;
							break;
						case "BuyerCompanyThatExecute":
							if (!object.Equals(GetPersistenceValue("BuyerCompanyThatExecute"), typedEntity.BuyerCompanyThatExecute))
								return false;
							break;
						case "BuyerCompanyThatExecuteVAT":
							if (!object.Equals(GetPersistenceValue("BuyerCompanyThatExecuteVAT"), typedEntity.BuyerCompanyThatExecuteVAT))
								return false;
							break;
						case "BuyerCountry":
							if (!object.Equals(GetPersistenceValue("BuyerCountry"), typedEntity.BuyerCountry))
								return false;
							break;
						case "BuyerPPI":
							if (!object.Equals(GetPersistenceValue("BuyerPPI"), typedEntity.BuyerPPI))
								return false;
							break;
						case "CompanyLegalNameThatExecute":
							if (!object.Equals(GetPersistenceValue("CompanyLegalNameThatExecute"), typedEntity.CompanyLegalNameThatExecute))
								return false;
							break;
						case "CompanyThatExecute":
							if (!object.Equals(GetPersistenceValue("CompanyThatExecute"), typedEntity.CompanyThatExecute))
								return false;
							break;
						case "CompanyThatExecuteVAT":
							if (!object.Equals(GetPersistenceValue("CompanyThatExecuteVAT"), typedEntity.CompanyThatExecuteVAT))
								return false;
							break;
						case "CreatedDate":
							// Both sides are boxed, and object.Equals compares the boxed DateTime
							// values by value, not by reference.
							if (!object.Equals(GetPersistenceValue("CreatedDate"), typedEntity.CreatedDate))
								return false;
							break;
						case "DestinationCompanyCode":
							if (!object.Equals(GetPersistenceValue("DestinationCompanyCode"), typedEntity.DestinationCompanyCode))
								return false;
							break;
						case "DestinationCompanyLegalName":
							if (!object.Equals(GetPersistenceValue("DestinationCompanyLegalName"), typedEntity.DestinationCompanyLegalName))
								return false;
							break;
						case "DestinationCompanyVAT":
							if (!object.Equals(GetPersistenceValue("DestinationCompanyVAT"), typedEntity.DestinationCompanyVAT))
								return false;
							break;
						case "DocumentDescription":
							if (!object.Equals(GetPersistenceValue("DocumentDescription"), typedEntity.DocumentDescription))
								return false;
							break;
						case "DocumentReference":
							if (!object.Equals(GetPersistenceValue("DocumentReference"), typedEntity.DocumentReference))
								return false;
							break;
						case "DocumentType":
							if (!object.Equals(GetPersistenceValue("DocumentType"), typedEntity.DocumentType))
								return false;
							break;
						case "EnvelopeLabel":
							if (!object.Equals(GetPersistenceValue("EnvelopeLabel"), typedEntity.EnvelopeLabel))
								return false;
							break;
						case "GeneratedTime":
							if (!object.Equals(GetPersistenceValue("GeneratedTime"), typedEntity.GeneratedTime))
								return false;
							break;
						case "HashData":
							if (!object.Equals(GetPersistenceValue("HashData"), typedEntity.HashData))
								return false;
							break;
						case "Hidden":
							if (!object.Equals(GetPersistenceValue("Hidden"), typedEntity.Hidden))
								return false;
							break;
						case "IsSigned":
							// A null original boxes to null, and so does a null on the other side.
							// object.Equals(null, null) is true, so an unset IsSigned on both
							// sides does not block the merge.
							if (!object.Equals(GetPersistenceValue("IsSigned"), typedEntity.IsSigned))
								return false;
							break;
						case "LotsRepliedTo":
							if (!object.Equals(GetPersistenceValue("LotsRepliedTo"), typedEntity.LotsRepliedTo))
								return false;
							break;
						case "MessageType":
							if (!object.Equals(GetPersistenceValue("MessageType"), typedEntity.MessageType))
								return false;
							break;
						case "NumberOfAttachements":
							if (!object.Equals(GetPersistenceValue("NumberOfAttachements"), typedEntity.NumberOfAttachements))
								return false;
							break;
						case "PPI":
							if (!object.Equals(GetPersistenceValue("PPI"), typedEntity.PPI))
								return false;
							break;
						case "ProcedureReference":
							if (!object.Equals(GetPersistenceValue("ProcedureReference"), typedEntity.ProcedureReference))
								return false;
							break;
						case "ProcedureUniqueIdentifier":
							if (!object.Equals(GetPersistenceValue("ProcedureUniqueIdentifier"), typedEntity.ProcedureUniqueIdentifier))
								return false;
							break;
						case "ProviderName":
							if (!object.Equals(GetPersistenceValue("ProviderName"), typedEntity.ProviderName))
								return false;
							break;
						case "ReceiptEvent":
							if (!object.Equals(GetPersistenceValue("ReceiptEvent"), typedEntity.ReceiptEvent))
								return false;
							break;
						case "ReceiptSide":
							if (!object.Equals(GetPersistenceValue("ReceiptSide"), typedEntity.ReceiptSide))
								return false;
							break;
						case "Scope":
							if (!object.Equals(GetPersistenceValue("Scope"), typedEntity.Scope))
								return false;
							break;
						case "SubmissionType":
							if (!object.Equals(GetPersistenceValue("SubmissionType"), typedEntity.SubmissionType))
								return false;
							break;
						case "SupplierPPI":
							if (!object.Equals(GetPersistenceValue("SupplierPPI"), typedEntity.SupplierPPI))
								return false;
							break;
						case "TimeStampToken":
							if (!object.Equals(GetPersistenceValue("TimeStampToken"), typedEntity.TimeStampToken))
								return false;
							break;
						case "UniqueIdentifier":
							// UniqueIdentifier is checked here, although the setter that records
							// its original value belongs to the base entity.
							if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), typedEntity.UniqueIdentifier))
								return false;
							break;
						case "UserThatExecute":
							if (!object.Equals(GetPersistenceValue("UserThatExecute"), typedEntity.UserThatExecute))
								return false;
							break;
						case "UserThatExecuteName":
							if (!object.Equals(GetPersistenceValue("UserThatExecuteName"), typedEntity.UserThatExecuteName))
								return false;
							break;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Performs the logic of updating the current object from another instance.
		/// </summary>
		/// <param name="entity">The entity that has a newer version that should be updated into the current object</param>
		public override void MergeVersions(BaseEntity entity)
		{
			// Copies every scalar not changed locally from entity through the setters, so each change is recorded for
			// the next save, and takes entity's VersionNumber. Local edits to these fields are
			// kept. AutoMergeIsPossible is the check that tells whether entity
			// conflicts with them. The child lists, Id and the package id are left unchanged.
			FenlalioReceipt typedEntity = (FenlalioReceipt)entity;
			
			if (!IsDirtyProperty("BuyerCompany")) this.BuyerCompany = typedEntity.BuyerCompany;
			if (!IsDirtyProperty("BuyerCompanyThatExecute")) this.BuyerCompanyThatExecute = typedEntity.BuyerCompanyThatExecute;
			if (!IsDirtyProperty("BuyerCompanyThatExecuteVAT")) this.BuyerCompanyThatExecuteVAT = typedEntity.BuyerCompanyThatExecuteVAT;
			if (!IsDirtyProperty("BuyerCountry")) this.BuyerCountry = typedEntity.BuyerCountry;
			if (!IsDirtyProperty("BuyerPPI")) this.BuyerPPI = typedEntity.BuyerPPI;
			if (!IsDirtyProperty("CompanyLegalNameThatExecute")) this.CompanyLegalNameThatExecute = typedEntity.CompanyLegalNameThatExecute;
			if (!IsDirtyProperty("CompanyThatExecute")) this.CompanyThatExecute = typedEntity.CompanyThatExecute;
			if (!IsDirtyProperty("CompanyThatExecuteVAT")) this.CompanyThatExecuteVAT = typedEntity.CompanyThatExecuteVAT;
			if (!IsDirtyProperty("CreatedDate")) this.CreatedDate = typedEntity.CreatedDate;
			if (!IsDirtyProperty("DestinationCompanyCode")) this.DestinationCompanyCode = typedEntity.DestinationCompanyCode;
			if (!IsDirtyProperty("DestinationCompanyLegalName")) this.DestinationCompanyLegalName = typedEntity.DestinationCompanyLegalName;
			if (!IsDirtyProperty("DestinationCompanyVAT")) this.DestinationCompanyVAT = typedEntity.DestinationCompanyVAT;
			if (!IsDirtyProperty("DocumentDescription")) this.DocumentDescription = typedEntity.DocumentDescription;
			if (!IsDirtyProperty("DocumentReference")) this.DocumentReference = typedEntity.DocumentReference;
			if (!IsDirtyProperty("DocumentType")) this.DocumentType = typedEntity.DocumentType;
			if (!IsDirtyProperty("EnvelopeLabel")) this.EnvelopeLabel = typedEntity.EnvelopeLabel;
			if (!IsDirtyProperty("GeneratedTime")) this.GeneratedTime = typedEntity.GeneratedTime;
			if (!IsDirtyProperty("HashData")) this.HashData = typedEntity.HashData;
			if (!IsDirtyProperty("Hidden")) this.Hidden = typedEntity.Hidden;
			if (!IsDirtyProperty("IsSigned")) this.IsSigned = typedEntity.IsSigned;
			if (!IsDirtyProperty("LotsRepliedTo")) this.LotsRepliedTo = typedEntity.LotsRepliedTo;
			if (!IsDirtyProperty("MessageType")) this.MessageType = typedEntity.MessageType;
			if (!IsDirtyProperty("NumberOfAttachements")) this.NumberOfAttachements = typedEntity.NumberOfAttachements;
			if (!IsDirtyProperty("PPI")) this.PPI = typedEntity.PPI;
			if (!IsDirtyProperty("ProcedureReference")) this.ProcedureReference = typedEntity.ProcedureReference;
			if (!IsDirtyProperty("ProcedureUniqueIdentifier")) this.ProcedureUniqueIdentifier = typedEntity.ProcedureUniqueIdentifier;
			if (!IsDirtyProperty("ProviderName")) this.ProviderName = typedEntity.ProviderName;
			if (!IsDirtyProperty("ReceiptEvent")) this.ReceiptEvent = typedEntity.ReceiptEvent;
			if (!IsDirtyProperty("ReceiptSide")) this.ReceiptSide = typedEntity.ReceiptSide;
			if (!IsDirtyProperty("Scope")) this.Scope = typedEntity.Scope;
			if (!IsDirtyProperty("SubmissionType")) this.SubmissionType = typedEntity.SubmissionType;
			if (!IsDirtyProperty("SupplierPPI")) this.SupplierPPI = typedEntity.SupplierPPI;
			if (!IsDirtyProperty("TimeStampToken")) this.TimeStampToken = typedEntity.TimeStampToken;
			// UniqueIdentifier is merged the same way as the fields declared in this class.
			if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = typedEntity.UniqueIdentifier;
			if (!IsDirtyProperty("UserThatExecute")) this.UserThatExecute = typedEntity.UserThatExecute;
			if (!IsDirtyProperty("UserThatExecuteName")) this.UserThatExecuteName = typedEntity.UserThatExecuteName;
			this.VersionNumber = typedEntity.VersionNumber;
		}
		
		/// <summary>
		/// Performs the operations on composite objects that indicate that the entity has been persisted.
		/// </summary>
		protected override void OnAfterPersist()
		{
			// The base entity's persist bookkeeping runs before the children are reset.
			base.OnAfterPersist();			
			// Only a list that was loaded and holds items is walked, so this step never triggers a
			// repository query.
			if (this.AttachmentsFilled)
			{
				foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptAttachment item in this.Attachments)
				{
					// Each child's dirty flag is cleared, then its own AfterPersist runs and can
					// do the same for its descendants.
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(this.AttachmentsRemovedIdsFilled)
			{
				// Clearing removed ids after a successful save means the list no longer reports
				// those removals.
				if (this.Attachments.RemovedIds != null) 
				{
					this.Attachments.RemovedIds.Clear();
				}
			}
			if (this.DocumentsFilled)
			{
				foreach (global::Fenlalio.CommonLibrary.Entities.Documents.Document item in this.Documents)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(this.DocumentsRemovedIdsFilled)
			{
				if (this.Documents.RemovedIds != null) 
				{
					this.Documents.RemovedIds.Clear();
				}
			}
			if (this.ReceiptOwnersFilled)
			{
				foreach (global::Fenlalio.CommonLibrary.Entities.Common.Owner item in this.ReceiptOwners)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(this.ReceiptOwnersRemovedIdsFilled)
			{
				if (this.ReceiptOwners.RemovedIds != null) 
				{
					this.ReceiptOwners.RemovedIds.Clear();
				}
			}
			if (this.ReceiptRecipientsFilled)
			{
				foreach (global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient item in this.ReceiptRecipients)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(this.ReceiptRecipientsRemovedIdsFilled)
			{
				if (this.ReceiptRecipients.RemovedIds != null) 
				{
					this.ReceiptRecipients.RemovedIds.Clear();
				}
			}
			
		}

		/// <summary>
		/// Fills the object with the values from the supplied data reader.
		/// </summary>
		/// <param name="dr"><see cref="System.Data.IDataReader"/>to read the values from.</param>
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			// The base fills its own columns first.
			base.FillInternal(dr);

			int columnIndex;
			// Every column named in this method must exist in the reader's result set, because
			// GetOrdinal is called for each one. A NULL value leaves the field as it was.
			columnIndex = dr.GetOrdinal("BuyerCompany");
			if (!dr.IsDBNull(columnIndex))
			{
				// The field is written directly, so a load from the database records no change and
				// leaves nothing for AutoMergeIsPossible to check.
				this._BuyerCompany = BaseEntity.GetString(dr, "BuyerCompany");
			}
			
			columnIndex = dr.GetOrdinal("BuyerCompanyThatExecute");
			if (!dr.IsDBNull(columnIndex))
			{
				this._BuyerCompanyThatExecute = BaseEntity.GetString(dr, "BuyerCompanyThatExecute");
			}
			
			columnIndex = dr.GetOrdinal("BuyerCompanyThatExecuteVAT");
			if (!dr.IsDBNull(columnIndex))
			{
				this._BuyerCompanyThatExecuteVAT = BaseEntity.GetString(dr, "BuyerCompanyThatExecuteVAT");
			}
			
			columnIndex = dr.GetOrdinal("BuyerCountry");
			if (!dr.IsDBNull(columnIndex))
			{
				this._BuyerCountry = BaseEntity.GetString(dr, "BuyerCountry");
			}
			
			columnIndex = dr.GetOrdinal("BuyerPPI");
			if (!dr.IsDBNull(columnIndex))
			{
				this._BuyerPPI = BaseEntity.GetString(dr, "BuyerPPI");
			}
			
			columnIndex = dr.GetOrdinal("CompanyLegalNameThatExecute");
			if (!dr.IsDBNull(columnIndex))
			{
				this._CompanyLegalNameThatExecute = BaseEntity.GetString(dr, "CompanyLegalNameThatExecute");
			}
			
			columnIndex = dr.GetOrdinal("CompanyThatExecute");
			if (!dr.IsDBNull(columnIndex))
			{
				this._CompanyThatExecute = BaseEntity.GetString(dr, "CompanyThatExecute");
			}
			
			columnIndex = dr.GetOrdinal("CompanyThatExecuteVAT");
			if (!dr.IsDBNull(columnIndex))
			{
				this._CompanyThatExecuteVAT = BaseEntity.GetString(dr, "CompanyThatExecuteVAT");
			}
			
			columnIndex = dr.GetOrdinal("CreatedDate");
			if (!dr.IsDBNull(columnIndex))
			{
				this._CreatedDate = BaseEntity.GetDateTime(dr, "CreatedDate");
			}
			
			columnIndex = dr.GetOrdinal("DestinationCompanyCode");
			if (!dr.IsDBNull(columnIndex))
			{
				this._DestinationCompanyCode = BaseEntity.GetString(dr, "DestinationCompanyCode");
			}
			
			columnIndex = dr.GetOrdinal("DestinationCompanyLegalName");
			if (!dr.IsDBNull(columnIndex))
			{
				this._DestinationCompanyLegalName = BaseEntity.GetString(dr, "DestinationCompanyLegalName");
			}
			
			columnIndex = dr.GetOrdinal("DestinationCompanyVAT");
			if (!dr.IsDBNull(columnIndex))
			{
				this._DestinationCompanyVAT = BaseEntity.GetString(dr, "DestinationCompanyVAT");
			}
			
			columnIndex = dr.GetOrdinal("DocumentDescription");
			if (!dr.IsDBNull(columnIndex))
			{
				this._DocumentDescription = BaseEntity.GetString(dr, "DocumentDescription");
			}
			
			columnIndex = dr.GetOrdinal("DocumentReference");
			if (!dr.IsDBNull(columnIndex))
			{
				this._DocumentReference = BaseEntity.GetString(dr, "DocumentReference");
			}
			
			columnIndex = dr.GetOrdinal("DocumentType");
			if (!dr.IsDBNull(columnIndex))
			{
				// The column holds an integer that is cast to the enum without validation.
				this._DocumentType = (DocumentTypeEnum)BaseEntity.GetInt32(dr, "DocumentType");
			}
			
			columnIndex = dr.GetOrdinal("EnvelopeLabel");
			if (!dr.IsDBNull(columnIndex))
			{
				this._EnvelopeLabel = BaseEntity.GetString(dr, "EnvelopeLabel");
			}
			
			columnIndex = dr.GetOrdinal("GeneratedTime");
			if (!dr.IsDBNull(columnIndex))
			{
				this._GeneratedTime = BaseEntity.GetDateTime(dr, "GeneratedTime");
			}
			
			columnIndex = dr.GetOrdinal("HashData");
			if (!dr.IsDBNull(columnIndex))
			{
				this._HashData = BaseEntity.GetString(dr, "HashData");
			}
			
			columnIndex = dr.GetOrdinal("Hidden");
			if (!dr.IsDBNull(columnIndex))
			{
				// Read with GetBoolean.
				this._Hidden = BaseEntity.GetBoolean(dr, "Hidden");
			}
			
			columnIndex = dr.GetOrdinal("IsSigned");
			if (!dr.IsDBNull(columnIndex))
			{
				this._IsSigned = (IsSignedEnum)BaseEntity.GetInt32(dr, "IsSigned");
			}
			
			columnIndex = dr.GetOrdinal("LotsRepliedTo");
			if (!dr.IsDBNull(columnIndex))
			{
				this._LotsRepliedTo = BaseEntity.GetString(dr, "LotsRepliedTo");
			}
			
			columnIndex = dr.GetOrdinal("MessageType");
			if (!dr.IsDBNull(columnIndex))
			{
				this._MessageType = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum)BaseEntity.GetInt32(dr, "MessageType");
			}
			
			columnIndex = dr.GetOrdinal("NumberOfAttachements");
			if (!dr.IsDBNull(columnIndex))
			{
				this._NumberOfAttachements = BaseEntity.GetInt32(dr, "NumberOfAttachements");
			}
			
			columnIndex = dr.GetOrdinal("PPI");
			if (!dr.IsDBNull(columnIndex))
			{
				this._PPI = BaseEntity.GetString(dr, "PPI");
			}
			
			columnIndex = dr.GetOrdinal("ProcedureReference");
			if (!dr.IsDBNull(columnIndex))
			{
				this._ProcedureReference = BaseEntity.GetString(dr, "ProcedureReference");
			}
			
			columnIndex = dr.GetOrdinal("ProcedureUniqueIdentifier");
			if (!dr.IsDBNull(columnIndex))
			{
				this._ProcedureUniqueIdentifier = BaseEntity.GetString(dr, "ProcedureUniqueIdentifier");
			}
			
			columnIndex = dr.GetOrdinal("ProviderName");
			if (!dr.IsDBNull(columnIndex))
			{
				this._ProviderName = BaseEntity.GetString(dr, "ProviderName");
			}
			
			columnIndex = dr.GetOrdinal("ReceiptEvent");
			if (!dr.IsDBNull(columnIndex))
			{
				this._ReceiptEvent = (ReceiptEventEnum)BaseEntity.GetInt32(dr, "ReceiptEvent");
			}
			
			columnIndex = dr.GetOrdinal("ReceiptSide");
			if (!dr.IsDBNull(columnIndex))
			{
				this._ReceiptSide = (global::Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)BaseEntity.GetInt32(dr, "ReceiptSide");
			}
			
			columnIndex = dr.GetOrdinal("Scope");
			if (!dr.IsDBNull(columnIndex))
			{
				this._Scope = (ScopeEnum)BaseEntity.GetInt32(dr, "Scope");
			}
			
			columnIndex = dr.GetOrdinal("SubmissionType");
			if (!dr.IsDBNull(columnIndex))
			{
				this._SubmissionType = (global::Fenlalio.CommonLibrary.Entities.Common.SubmissionTypeEnum)BaseEntity.GetInt32(dr, "SubmissionType");
			}
			
			columnIndex = dr.GetOrdinal("SupplierPPI");
			if (!dr.IsDBNull(columnIndex))
			{
				this._SupplierPPI = BaseEntity.GetString(dr, "SupplierPPI");
			}
			
			columnIndex = dr.GetOrdinal("TimeStampToken");
			if (!dr.IsDBNull(columnIndex))
			{
				this._TimeStampToken = BaseEntity.GetString(dr, "TimeStampToken");
			}
			
			columnIndex = dr.GetOrdinal("UserThatExecute");
			if (!dr.IsDBNull(columnIndex))
			{
				this._UserThatExecute = BaseEntity.GetString(dr, "UserThatExecute");
			}
			
			columnIndex = dr.GetOrdinal("UserThatExecuteName");
			if (!dr.IsDBNull(columnIndex))
			{
				this._UserThatExecuteName = BaseEntity.GetString(dr, "UserThatExecuteName");
			}
			
			// The column named FenlalioPackageReceipt holds the package id. Only the id is stored
			// here, and the package object loads on the first read of FenlalioPackageReceipt.
			columnIndex = dr.GetOrdinal("FenlalioPackageReceipt");
			if (!dr.IsDBNull(columnIndex))
			{
				this._FenlalioPackageReceiptId = BaseEntity.GetInt64(dr, "FenlalioPackageReceipt");
			}
			
		}

		#region Indexing supporting code
		
		/// <summary>
		/// Static and always true, so it can be queried without an instance.
		/// </summary>
		public static bool IsIndexable { get { return true; } }
		
		/// <summary>
		/// Gets a string containing the raw text to be indexed.
		/// </summary>
		public override string GetIndexRawData()
		{
			// Joins DocumentDescription, DocumentReference and UniqueIdentifier with single
			// spaces. A null term appends nothing. Example: null, R1, null gives the text " R1 ",
			// which Trim turns into R1. With A, null, U the two inner spaces remain and the result
			// is "A  U".
			System.Text.StringBuilder resultText = new System.Text.StringBuilder();
			resultText.Append(DocumentDescription); 
			resultText.Append(' ');
			resultText.Append(DocumentReference); 
			resultText.Append(' ');
			resultText.Append(UniqueIdentifier);
			
			// Trim removes only the outer spaces left by null or empty terms at either end.
			return resultText.ToString().Trim();	
		}
		
		#endregion

		/// <summary>
		/// A method used to validate the properties in a strongly typed entity object.
		/// </summary>		
		public virtual void Validate()
		{
			
		}
	}
}
