/*
 * Holds the state of a message entity: tracked scalar fields, four lazily loaded child lists, two
 * owned documents, and two parent references each kept as an Id plus an optional loaded object.
 * Scalar setters record the pre-change value through AddPersistenceValue, which
 * AutoMergeIsPossible and MergeVersions later use to reconcile with a server copy. Persist and
 * Delete call the shared static repository inside a transaction, then OnAfterPersist marks loaded
 * children clean. The same fields are written and read by a tagged binary format, by XML
 * attributes or elements chosen from a shared default configuration, by FillInternal from a data
 * reader and by the string-based SetFieldValue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Transactions;
using System.Runtime.Serialization;
using System.IO;
using System.Configuration;
using System.Globalization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	/// <summary>
    /// Generated class for "Fenlalio.CommonLibrary.Entities.Messages.Message" entity, any changes in this class
    /// will be lost when class will be regenerated!
    /// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode = 537689461, XmlElementName = CLASS_NAME)]
	public abstract class MessageGenerated : BaseEntity
	{
		#region Constants
        /// <summary>
        /// Full online unique name of the "Fenlalio.CommonLibrary.Entities.Messages.Message". For a BatchEntity,
        /// another exportable name is generated and is used as unique identifier!
        /// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.Message";
		
        /// <summary>
        /// Current entity name - only the name identifier not the entire class name
        /// </summary>
        public const string ENTITY_NAME = "Message";
        #endregion
    
		#region Variables 
		/// <summary>
		/// Never null, unlike most scalars, so every writer emits it unconditionally. It is set
		/// through the tracked property, from the data reader, from the binary stream as raw bytes,
		/// or by parsing a Guid string in XML reading and in SetFieldValue.
		/// </summary>
		private global::System.Guid _UniqueIdentifier;

		/// <summary>
		/// The non-nullable bool fields start false and are always written by the binary and XML
		/// writers, even when false. The bool? fields, such as _isPublic, are written only when
		/// they hold a value, so null and false stay distinct through every format.
		/// </summary>
		private bool _isSent = default(bool);

		private bool _isRead = default(bool);

		private bool _isSigned = default(bool);

		/// <summary>
		/// Null means unset. When it is null the binary writer omits tag 65 and the XML writers
		/// emit nothing, and Equals treats null on one side and a value on the other as different.
		/// </summary>
		private bool? _isPublic;

		private bool _isReply = default(bool);

		private bool _DisableReply = default(bool);

		private bool? _ShouldCreateReceipt;

		private string _Market;

		private string _SignedMessageFilename;

		private string _SignedMessageKey;

		private string _SignatureKey;

		private string _Subject;

		private bool _HasAttachments = default(bool);

		private bool _EnableAttachments = default(bool);

		private string _ObjectReference;

		/// <summary>
		/// Enum-typed. The binary form stores the integer value, XML stores the member name, and
		/// the data reader casts an Int32 column to the enum.
		/// </summary>
		private MessageTypeEnum _MessageType;

		private string _MessageBody;

		/// <summary>
		/// Dates round-trip differently by format. The binary form keeps only Ticks and rebuilds
		/// the value with the DateTime(long) constructor, which gives Kind Unspecified. XML reading
		/// and SetFieldValue parse text and then stamp the result as Utc.
		/// </summary>
		private DateTime? _MessageDate;

		private string _SentByCompanyCode;

		private string _SentByUserCode;

		private string _SignedByUserCode;

		private string _From;

		private string _FromFriendlyname;

		private string _BuyerPPI;

		private string _SupplierPPI;

		private string _FirstViewerUserCode;

		private DateTime? _FirstViewerDate;

		private MessageOriginSideEnum? _MessageSide;

		private SendOptionsEnum _SendOptions;

		private MessageStateEnum _MessageState;

		private string _ProcedureUniqueIdentifier;

		private string _ProcedureReference;

		private string _ProcedureDescrition;

		private string _ProcedureLink;

		private string _AditionalInfo;


		/// <summary>
		/// These lists stay null until their property is first read. The getter then creates an
		/// empty list for an unsaved message or loads the rows through the child repository, so a
		/// null field means not yet loaded, not empty.
		/// </summary>
		private EntityList<MessageReader> _Readers = null;
		private EntityList<Document> _Attachments = null;
		private EntityList<MessageRecipient> _Recipients = null;
		
		/// <summary>
		/// The original message is kept twice: as the Id, which is what gets stored, serialized and
		/// compared, and as an optional loaded object. The OriginalMessage and OriginalMessageId
		/// accessors keep the two in step.
		/// </summary>
		private long? _OriginalMessageId;
		private Message _OriginalMessage;

		/// <summary>
		/// Filled lazily by the SignedMessage getter. Unlike the lists, it stays null when the
		/// repository finds nothing.
		/// </summary>
		private Document _SignedMessage = null;

		private MessageRecipientsGroupEnum? _MessageRecipientsGroup;

		private bool? _AddQuestions;

		private EntityList<MessageQuestion> _Questions = null;

		private bool? _ShouldValidateQuestionsFields;

		private string _DocumentRefID;

		private bool? _CopiedFromContractNotice;

		private DateTime? _DeadlineToReplyDate;

		private DocumentAsync _AsynchronousDocument = null;

		private string _AmendmentUniqueIdentifier;

		/// <summary>
		/// Same Id-plus-object pairing as the original message, here for the message box that holds
		/// this message. FillInternal fills only the Id, from the MessageBoxMessages column, and
		/// the MessageBox object is fetched later by the property getter.
		/// </summary>
		private long? _MessageBoxMessagesId;
		private MessageBox _MessageBoxMessages;

		/// <summary>
		/// Guards the one-time build of _defaultXmlConfig. Both fields are static, so one
		/// configuration is shared by every Message instance in the process.
		/// </summary>
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		/// <summary>
		/// Read once when the type is initialised, so later changes to the application settings do
		/// not reach a repository that has already been built. A missing key yields null, which is
		/// passed unchanged to the MessageRepository constructor.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion 

		#region Properties
		/// <summary>
        /// Gets the class full name that is mapped from current instance
        /// </summary>
        public override string ClassName
        {
            get
            {
            	// This constant also serves as the XML element name returned by
            	// GetXmlSerializationElementName and as the Namespace reported in
            	// GetAggregationsInfo.
            	return CLASS_NAME;
            }
		}

        /// <summary>
        /// Gets the entity name that is mapped from the current instance
        /// </summary>
        public override string EntityName
        {
            get
            {
            	return ENTITY_NAME;
            }
        }

		/// <summary>
		/// UniqueIdentifier property 
		/// </summary>
		public virtual System.Guid UniqueIdentifier
		{
			get
			{
				return _UniqueIdentifier;
			}
			
            set
			{
                // CompareProperty decides equality. When the new value matches the current one,
                // nothing is recorded, so assigning the same Guid again leaves the entity
                // unchanged. Otherwise the old value goes to AddPersistenceValue before the field
                // is overwritten, and that recorded value is what AutoMergeIsPossible later
                // compares against the server copy.
                if (!CompareProperty(_UniqueIdentifier, value))
                {
					AddPersistenceValue("UniqueIdentifier", _UniqueIdentifier);
					_UniqueIdentifier = value;	        	
				}
			}
		}

		/// <summary>
		/// isSent property 
		/// </summary>
		public virtual bool isSent
		{
			get
			{
				return _isSent;
			}
			
            set
			{
                if (!CompareProperty(_isSent, value))
                {
					// Every scalar setter follows this pattern. The key string passed to
					// AddPersistenceValue must match both the case label in AutoMergeIsPossible
					// and the name tested by IsDirtyProperty in MergeVersions. Renaming one
					// without the others silently breaks merge detection for that field.
					AddPersistenceValue("isSent", _isSent);
					_isSent = value;	        	
				}
			}
		}

		/// <summary>
		/// isRead property 
		/// </summary>
		public virtual bool isRead
		{
			get
			{
				return _isRead;
			}
			
            set
			{
                if (!CompareProperty(_isRead, value))
                {
					AddPersistenceValue("isRead", _isRead);
					_isRead = value;	        	
				}
			}
		}

		/// <summary>
		/// isSigned property 
		/// </summary>
		public virtual bool isSigned
		{
			get
			{
				return _isSigned;
			}
			
            set
			{
                if (!CompareProperty(_isSigned, value))
                {
					AddPersistenceValue("isSigned", _isSigned);
					_isSigned = value;	        	
				}
			}
		}

		/// <summary>
		/// isPublic property 
		/// </summary>
		public virtual bool? isPublic
		{
			get
			{
				return _isPublic;
			}
			
            set
			{
                if (!CompareProperty(_isPublic, value))
                {
					AddPersistenceValue("isPublic", _isPublic);
					_isPublic = value;	        	
				}
			}
		}

		/// <summary>
		/// isReply property 
		/// </summary>
		public virtual bool isReply
		{
			get
			{
				return _isReply;
			}
			
            set
			{
                if (!CompareProperty(_isReply, value))
                {
					AddPersistenceValue("isReply", _isReply);
					_isReply = value;	        	
				}
			}
		}

		/// <summary>
		/// DisableReply property 
		/// </summary>
		public virtual bool DisableReply
		{
			get
			{
				return _DisableReply;
			}
			
            set
			{
                if (!CompareProperty(_DisableReply, value))
                {
					AddPersistenceValue("DisableReply", _DisableReply);
					_DisableReply = value;	        	
				}
			}
		}

		/// <summary>
		/// ShouldCreateReceipt property 
		/// </summary>
		public virtual bool? ShouldCreateReceipt
		{
			get
			{
				return _ShouldCreateReceipt;
			}
			
            set
			{
                if (!CompareProperty(_ShouldCreateReceipt, value))
                {
					AddPersistenceValue("ShouldCreateReceipt", _ShouldCreateReceipt);
					_ShouldCreateReceipt = value;	        	
				}
			}
		}

		/// <summary>
		/// Market property 
		/// </summary>
		public virtual string Market
		{
			get
			{
				return _Market;
			}
			
            set
			{
                if (!CompareProperty(_Market, value))
                {
					AddPersistenceValue("Market", _Market);
					_Market = value;	        	
				}
			}
		}

		/// <summary>
		/// SignedMessageFilename property 
		/// </summary>
		public virtual string SignedMessageFilename
		{
			get
			{
				return _SignedMessageFilename;
			}
			
            set
			{
                if (!CompareProperty(_SignedMessageFilename, value))
                {
					AddPersistenceValue("SignedMessageFilename", _SignedMessageFilename);
					_SignedMessageFilename = value;	        	
				}
			}
		}

		/// <summary>
		/// SignedMessageKey property 
		/// </summary>
		public virtual string SignedMessageKey
		{
			get
			{
				return _SignedMessageKey;
			}
			
            set
			{
                if (!CompareProperty(_SignedMessageKey, value))
                {
					AddPersistenceValue("SignedMessageKey", _SignedMessageKey);
					_SignedMessageKey = value;	        	
				}
			}
		}

		/// <summary>
		/// SignatureKey property 
		/// </summary>
		public virtual string SignatureKey
		{
			get
			{
				return _SignatureKey;
			}
			
            set
			{
                if (!CompareProperty(_SignatureKey, value))
                {
					AddPersistenceValue("SignatureKey", _SignatureKey);
					_SignatureKey = value;	        	
				}
			}
		}

		/// <summary>
		/// Subject property 
		/// </summary>
		public virtual string Subject
		{
			get
			{
				return _Subject;
			}
			
            set
			{
                if (!CompareProperty(_Subject, value))
                {
					AddPersistenceValue("Subject", _Subject);
					_Subject = value;	        	
				}
			}
		}

		/// <summary>
		/// HasAttachments property 
		/// </summary>
		public virtual bool HasAttachments
		{
			get
			{
				return _HasAttachments;
			}
			
            set
			{
                if (!CompareProperty(_HasAttachments, value))
                {
					AddPersistenceValue("HasAttachments", _HasAttachments);
					_HasAttachments = value;	        	
				}
			}
		}

		/// <summary>
		/// EnableAttachments property 
		/// </summary>
		public virtual bool EnableAttachments
		{
			get
			{
				return _EnableAttachments;
			}
			
            set
			{
                if (!CompareProperty(_EnableAttachments, value))
                {
					AddPersistenceValue("EnableAttachments", _EnableAttachments);
					_EnableAttachments = value;	        	
				}
			}
		}

		/// <summary>
		/// ObjectReference property 
		/// </summary>
		public virtual string ObjectReference
		{
			get
			{
				return _ObjectReference;
			}
			
            set
			{
                if (!CompareProperty(_ObjectReference, value))
                {
					AddPersistenceValue("ObjectReference", _ObjectReference);
					_ObjectReference = value;	        	
				}
			}
		}

		/// <summary>
		/// MessageType property 
		/// </summary>
		public virtual MessageTypeEnum MessageType
		{
			get
			{
				return _MessageType;
			}
			
            set
			{
                if (!CompareProperty(_MessageType, value))
                {
					AddPersistenceValue("MessageType", _MessageType);
					_MessageType = value;	        	
				}
			}
		}

		/// <summary>
		/// MessageBody property 
		/// </summary>
		public virtual string MessageBody
		{
			get
			{
				return _MessageBody;
			}
			
            set
			{
                if (!CompareProperty(_MessageBody, value))
                {
					AddPersistenceValue("MessageBody", _MessageBody);
					_MessageBody = value;	        	
				}
			}
		}

		/// <summary>
		/// MessageDate property 
		/// </summary>
		public virtual DateTime? MessageDate
		{
			get
			{
				return _MessageDate;
			}
			
            set
			{
                if (!CompareProperty(_MessageDate, value))
                {
					AddPersistenceValue("MessageDate", _MessageDate);
					_MessageDate = value;	        	
				}
			}
		}

		/// <summary>
		/// SentByCompanyCode property 
		/// </summary>
		public virtual string SentByCompanyCode
		{
			get
			{
				return _SentByCompanyCode;
			}
			
            set
			{
                if (!CompareProperty(_SentByCompanyCode, value))
                {
					AddPersistenceValue("SentByCompanyCode", _SentByCompanyCode);
					_SentByCompanyCode = value;	        	
				}
			}
		}

		/// <summary>
		/// SentByUserCode property 
		/// </summary>
		public virtual string SentByUserCode
		{
			get
			{
				return _SentByUserCode;
			}
			
            set
			{
                if (!CompareProperty(_SentByUserCode, value))
                {
					AddPersistenceValue("SentByUserCode", _SentByUserCode);
					_SentByUserCode = value;	        	
				}
			}
		}

		/// <summary>
		/// SignedByUserCode property 
		/// </summary>
		public virtual string SignedByUserCode
		{
			get
			{
				return _SignedByUserCode;
			}
			
            set
			{
                if (!CompareProperty(_SignedByUserCode, value))
                {
					AddPersistenceValue("SignedByUserCode", _SignedByUserCode);
					_SignedByUserCode = value;	        	
				}
			}
		}

		/// <summary>
		/// From property 
		/// </summary>
		public virtual string From
		{
			get
			{
				return _From;
			}
			
            set
			{
                if (!CompareProperty(_From, value))
                {
					AddPersistenceValue("From", _From);
					_From = value;	        	
				}
			}
		}

		/// <summary>
		/// FromFriendlyname property 
		/// </summary>
		public virtual string FromFriendlyname
		{
			get
			{
				return _FromFriendlyname;
			}
			
            set
			{
                if (!CompareProperty(_FromFriendlyname, value))
                {
					AddPersistenceValue("FromFriendlyname", _FromFriendlyname);
					_FromFriendlyname = value;	        	
				}
			}
		}

		/// <summary>
		/// BuyerPPI property 
		/// </summary>
		public virtual string BuyerPPI
		{
			get
			{
				return _BuyerPPI;
			}
			
            set
			{
                if (!CompareProperty(_BuyerPPI, value))
                {
					AddPersistenceValue("BuyerPPI", _BuyerPPI);
					_BuyerPPI = value;	        	
				}
			}
		}

		/// <summary>
		/// SupplierPPI property 
		/// </summary>
		public virtual string SupplierPPI
		{
			get
			{
				return _SupplierPPI;
			}
			
            set
			{
                if (!CompareProperty(_SupplierPPI, value))
                {
					AddPersistenceValue("SupplierPPI", _SupplierPPI);
					_SupplierPPI = value;	        	
				}
			}
		}

		/// <summary>
		/// FirstViewerUserCode property 
		/// </summary>
		public virtual string FirstViewerUserCode
		{
			get
			{
				return _FirstViewerUserCode;
			}
			
            set
			{
                if (!CompareProperty(_FirstViewerUserCode, value))
                {
					AddPersistenceValue("FirstViewerUserCode", _FirstViewerUserCode);
					_FirstViewerUserCode = value;	        	
				}
			}
		}

		/// <summary>
		/// FirstViewerDate property 
		/// </summary>
		public virtual DateTime? FirstViewerDate
		{
			get
			{
				return _FirstViewerDate;
			}
			
            set
			{
                if (!CompareProperty(_FirstViewerDate, value))
                {
					AddPersistenceValue("FirstViewerDate", _FirstViewerDate);
					_FirstViewerDate = value;	        	
				}
			}
		}

		/// <summary>
		/// MessageSide property 
		/// </summary>
		public virtual MessageOriginSideEnum? MessageSide
		{
			get
			{
				return _MessageSide;
			}
			
            set
			{
                if (!CompareProperty(_MessageSide, value))
                {
					AddPersistenceValue("MessageSide", _MessageSide);
					_MessageSide = value;	        	
				}
			}
		}

		/// <summary>
		/// SendOptions property 
		/// </summary>
		public virtual SendOptionsEnum SendOptions
		{
			get
			{
				return _SendOptions;
			}
			
            set
			{
                if (!CompareProperty(_SendOptions, value))
                {
					AddPersistenceValue("SendOptions", _SendOptions);
					_SendOptions = value;	        	
				}
			}
		}

		/// <summary>
		/// MessageState property 
		/// </summary>
		public virtual MessageStateEnum MessageState
		{
			get
			{
				return _MessageState;
			}
			
            set
			{
                if (!CompareProperty(_MessageState, value))
                {
					AddPersistenceValue("MessageState", _MessageState);
					_MessageState = value;	        	
				}
			}
		}

		/// <summary>
		/// ProcedureUniqueIdentifier property 
		/// </summary>
		public virtual string ProcedureUniqueIdentifier
		{
			get
			{
				return _ProcedureUniqueIdentifier;
			}
			
            set
			{
                if (!CompareProperty(_ProcedureUniqueIdentifier, value))
                {
					AddPersistenceValue("ProcedureUniqueIdentifier", _ProcedureUniqueIdentifier);
					_ProcedureUniqueIdentifier = value;	        	
				}
			}
		}

		/// <summary>
		/// ProcedureReference property 
		/// </summary>
		public virtual string ProcedureReference
		{
			get
			{
				return _ProcedureReference;
			}
			
            set
			{
                if (!CompareProperty(_ProcedureReference, value))
                {
					AddPersistenceValue("ProcedureReference", _ProcedureReference);
					_ProcedureReference = value;	        	
				}
			}
		}

		/// <summary>
		/// ProcedureDescrition property 
		/// </summary>
		public virtual string ProcedureDescrition
		{
			get
			{
				return _ProcedureDescrition;
			}
			
            set
			{
                if (!CompareProperty(_ProcedureDescrition, value))
                {
					AddPersistenceValue("ProcedureDescrition", _ProcedureDescrition);
					_ProcedureDescrition = value;	        	
				}
			}
		}

		/// <summary>
		/// ProcedureLink property 
		/// </summary>
		public virtual string ProcedureLink
		{
			get
			{
				return _ProcedureLink;
			}
			
            set
			{
                if (!CompareProperty(_ProcedureLink, value))
                {
					AddPersistenceValue("ProcedureLink", _ProcedureLink);
					_ProcedureLink = value;	        	
				}
			}
		}

		/// <summary>
		/// AditionalInfo property 
		/// </summary>
		public virtual string AditionalInfo
		{
			get
			{
				return _AditionalInfo;
			}
			
            set
			{
                if (!CompareProperty(_AditionalInfo, value))
                {
					AddPersistenceValue("AditionalInfo", _AditionalInfo);
					_AditionalInfo = value;	        	
				}
			}
		}

		/// <summary>
		/// Readers property 
		/// </summary>
		[XmlIgnore()]
		public virtual EntityList<MessageReader> Readers
		{
			get
			{
				// The load runs only while the backing list is null. After the first read the same
				// list instance is returned every time, so later database changes are not seen
				// unless the property is set again, for example to null.
				if (_Readers == null)
				{
					// An unsaved message (IsNew, an Id of zero or less, or runtime state New) gets
					// an empty list and makes no database call. Otherwise the readers are fetched
					// by this message's Id.
					if (IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.New)
						_Readers = new EntityList<MessageReader>(new List<MessageReader>());
					else
						if (Id > 0)
					{
						// Each loaded reader has its MessageReaders back-reference pointed at this
						// message before the list events are wired, so this loop does not pass
						// through OnMessageReaderAddedToReaders.
						_Readers = MessageReaderGenerated.Repository.ByMessageReaders(Id);
						foreach (MessageReader var in _Readers)
							var.MessageReaders = (Message)this;
					}

					// Wiring here covers both a fresh empty list and a loaded one. From now on
					// every Add or Remove on the list updates the child's back-reference through
					// the two handlers.
					_Readers.AddedItem += OnMessageReaderAddedToReaders;			
					_Readers.RemovedItem += OnMessageReaderRemovedFromReaders;			
				}
								
				return _Readers;
			}
			set
			{
				// Reference comparison. Assigning the same list instance again does nothing, so
				// the handlers are never subscribed twice to one list.
				if (_Readers != value)
				{
					// The outgoing list is detached first: its handlers are removed and each
					// item's back-reference is cleared, so items left in the old list no longer
					// point at this message.
					if (_Readers != null)
					{
						_Readers.AddedItem -= OnMessageReaderAddedToReaders;			
						_Readers.RemovedItem -= OnMessageReaderRemovedFromReaders;	
						
						foreach (MessageReader var in _Readers)
							var.MessageReaders = null;
					}
					
					// Null is accepted. The next read of Readers then treats the list as unloaded
					// and builds an empty list or fetches the rows again.
					_Readers = value;
					
					if (_Readers != null)
					{
						_Readers.AddedItem += OnMessageReaderAddedToReaders;			
						_Readers.RemovedItem += OnMessageReaderRemovedFromReaders;	
						
						// Items already in the incoming list are re-parented directly, because
						// AddedItem fires only for items added after the handler is subscribed.
						foreach (MessageReader var in _Readers)
							var.MessageReaders = (Message)this;
					}
				}
			}
		}
		
		/// <summary>
        /// Event fired after an item was added to the Readers list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was added to the list</param>
        protected virtual void OnMessageReaderAddedToReaders(CustomListEventArgs<MessageReader> args)
        {
        	// Invoked by the list after an Add. The cast to Message holds as long as every
        	// concrete instance of this abstract class is a Message, which the casts throughout
        	// this class also rely on.
        	args.Item.MessageReaders = (Message)this;
        }
        
        /// <summary>
        /// Event fired after an item was removed from the Readers list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was removed from the list</param>
        protected virtual void OnMessageReaderRemovedFromReaders(CustomListEventArgs<MessageReader> args)
        {
        	// Only clears the back-reference so the removed reader no longer points here. This
        	// handler does not touch RemovedIds.
        	args.Item.MessageReaders = null;
        }
        
        /// <summary>
        /// Gets true if the Readers are filled with data or false otherwise. This doesn't trigger a loading of any related objects
        /// </summary>
		public virtual bool ReadersFilled
		{
			get
			{
				// Reads the field, not the property, so the check never starts a load. A loaded
				// but empty list also counts as not filled, which is why OnAfterPersist skips
				// empty lists.
				return (_Readers != null && _Readers.Count > 0);
			}
		}

      	/// <summary>
		/// Gets true if some objects were deleted from the database since the last time we worked in in current Readers object
		/// </summary>
		
		public virtual bool ReadersRemovedIdsFilled
		{
			get
			{
				// RemovedIds holds the Ids of removed children. The binary format carries them and
				// OnAfterPersist clears them after a save. Reading the field here avoids a load.
				return (_Readers != null && _Readers.RemovedIds.Count > 0);
			}
		}

		/// <summary>
		/// Attachments property 
		/// </summary>
		public virtual EntityList<Document> Attachments
		{
			get
			{
				if (_Attachments == null)
				{
					// Same lazy pattern as Readers. An unsaved message gets an empty list; a saved
					// one loads its documents by Id and points each document's MessageAttachments
					// back here.
					if (IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.New)
						_Attachments = new EntityList<Document>(new List<Document>());
					else
						if (Id > 0)
					{
						// Document plays two roles on a message. Attachments come from
						// ByMessageAttachments and point back through MessageAttachments, while
						// the signed copy comes from ByMessageSignedMessage and points back
						// through MessageSignedMessage.
						_Attachments = DocumentGenerated.Repository.ByMessageAttachments(Id);
						foreach (Document var in _Attachments)
							var.MessageAttachments = (Message)this;
					}

					_Attachments.AddedItem += OnDocumentAddedToAttachments;			
					_Attachments.RemovedItem += OnDocumentRemovedFromAttachments;			
				}
								
				return _Attachments;
			}
			set
			{
				// Replacing the list re-parents both sides in the same order as Readers: old items
				// lose MessageAttachments, new items gain it, and the handlers move to the new
				// list.
				if (_Attachments != value)
				{
					if (_Attachments != null)
					{
						_Attachments.AddedItem -= OnDocumentAddedToAttachments;			
						_Attachments.RemovedItem -= OnDocumentRemovedFromAttachments;	
						
						foreach (Document var in _Attachments)
							var.MessageAttachments = null;
					}
					
					_Attachments = value;
					
					if (_Attachments != null)
					{
						_Attachments.AddedItem += OnDocumentAddedToAttachments;			
						_Attachments.RemovedItem += OnDocumentRemovedFromAttachments;	
						
						foreach (Document var in _Attachments)
							var.MessageAttachments = (Message)this;
					}
				}
			}
		}
		
		/// <summary>
        /// Event fired after an item was added to the Attachments list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was added to the list</param>
        protected virtual void OnDocumentAddedToAttachments(CustomListEventArgs<Document> args)
        {
        	// Runs for every Add after subscription, including the Adds made by Clone and by
        	// binary deserialization, so documents added there end up pointing at this message.
        	args.Item.MessageAttachments = (Message)this;
        }
        
        /// <summary>
        /// Event fired after an item was removed from the Attachments list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was removed from the list</param>
        protected virtual void OnDocumentRemovedFromAttachments(CustomListEventArgs<Document> args)
        {
        	args.Item.MessageAttachments = null;
        }
        
        /// <summary>
        /// Gets true if the Attachments are filled with data or false otherwise. This doesn't trigger a loading of any related objects
        /// </summary>
		public virtual bool AttachmentsFilled
		{
			get
			{
				// Checks the field only. Attachments never read on this instance report false
				// without any query.
				return (_Attachments != null && _Attachments.Count > 0);
			}
		}

      	/// <summary>
		/// Gets true if some objects were deleted from the database since the last time we worked in in current Attachments object
		/// </summary>
		
		public virtual bool AttachmentsRemovedIdsFilled
		{
			get
			{
				return (_Attachments != null && _Attachments.RemovedIds.Count > 0);
			}
		}

		/// <summary>
		/// Recipients property 
		/// </summary>
		[XmlIgnore()]
		public virtual EntityList<MessageRecipient> Recipients
		{
			get
			{
				if (_Recipients == null)
				{
					// An unsaved message starts with an empty recipient list. A saved one loads
					// its recipients from the repository on first read.
					if (IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.New)
						_Recipients = new EntityList<MessageRecipient>(new List<MessageRecipient>());
					else
						if (Id > 0)
					{
						// Binary tag 43 and XML reading replace this list through the setter
						// instead, so those paths never call the repository.
						_Recipients = MessageRecipientGenerated.Repository.ByMessageRecipients(Id);
						foreach (MessageRecipient var in _Recipients)
							var.MessageRecipients = (Message)this;
					}

					_Recipients.AddedItem += OnMessageRecipientAddedToRecipients;			
					_Recipients.RemovedItem += OnMessageRecipientRemovedFromRecipients;			
				}
								
				return _Recipients;
			}
			set
			{
				// Same swap order as the other lists: detach and un-parent the old items, then
				// parent and subscribe the new ones.
				if (_Recipients != value)
				{
					if (_Recipients != null)
					{
						_Recipients.AddedItem -= OnMessageRecipientAddedToRecipients;			
						_Recipients.RemovedItem -= OnMessageRecipientRemovedFromRecipients;	
						
						foreach (MessageRecipient var in _Recipients)
							var.MessageRecipients = null;
					}
					
					_Recipients = value;
					
					if (_Recipients != null)
					{
						_Recipients.AddedItem += OnMessageRecipientAddedToRecipients;			
						_Recipients.RemovedItem += OnMessageRecipientRemovedFromRecipients;	
						
						foreach (MessageRecipient var in _Recipients)
							var.MessageRecipients = (Message)this;
					}
				}
			}
		}
		
		/// <summary>
        /// Event fired after an item was added to the Recipients list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was added to the list</param>
        protected virtual void OnMessageRecipientAddedToRecipients(CustomListEventArgs<MessageRecipient> args)
        {
        	args.Item.MessageRecipients = (Message)this;
        }
        
        /// <summary>
        /// Event fired after an item was removed from the Recipients list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was removed from the list</param>
        protected virtual void OnMessageRecipientRemovedFromRecipients(CustomListEventArgs<MessageRecipient> args)
        {
        	args.Item.MessageRecipients = null;
        }
        
        /// <summary>
        /// Gets true if the Recipients are filled with data or false otherwise. This doesn't trigger a loading of any related objects
        /// </summary>
		public virtual bool RecipientsFilled
		{
			get
			{
				// Does not load. OnAfterPersist relies on this so that persisting a message never
				// fetches recipients only to mark them clean.
				return (_Recipients != null && _Recipients.Count > 0);
			}
		}

      	/// <summary>
		/// Gets true if some objects were deleted from the database since the last time we worked in in current Recipients object
		/// </summary>
		
		public virtual bool RecipientsRemovedIdsFilled
		{
			get
			{
				return (_Recipients != null && _Recipients.RemovedIds.Count > 0);
			}
		}

        /// <summary>
		/// SignedMessage property 
		/// </summary>
		[XmlIgnore()]
		public virtual Document SignedMessage
		{
			get
			{
				// Loaded only for a message with a positive Id whose runtime state is not New. The
				// field stays null when nothing is found, so every later read while it is null
				// queries the repository again.
				if (_SignedMessage == null && Id > 0 && RuntimeState != BaseEntityStateEnum.New)
				{
					_SignedMessage = DocumentGenerated.Repository.ByMessageSignedMessage(Id);
					// The loaded document is linked back through MessageSignedMessage, the same
					// link the setter maintains.
					if (_SignedMessage != null)
						_SignedMessage.MessageSignedMessage = (Message)this;
				}		

				return _SignedMessage;
			}
			set
			{
				// Reference comparison. The outgoing document's MessageSignedMessage is cleared
				// and the incoming one is pointed here. Assigning null only detaches; for a saved
				// message a later read may load the stored document again.
				if (_SignedMessage != value)
				{
					if (_SignedMessage != null)
						_SignedMessage.MessageSignedMessage = null;
						
					_SignedMessage = value;
					
					if (_SignedMessage != null)
						_SignedMessage.MessageSignedMessage = (Message)this;
				}
			}
		}

		/// <summary>
		/// Gets true if the SignedMessage is filled with data or false otherwise. This doesn't trigger a loading of the object data
		/// </summary>
		public virtual bool SignedMessageFilled
		{
			get
			{
				// Checks the field only, so a signed message that has not been loaded reads as not
				// filled without any query.
				return (_SignedMessage != null);
			}
		}
		
        /// <summary>
		/// OriginalMessage property 
		/// </summary>
		[XmlIgnore()]
		public virtual Message OriginalMessage
		{
			get
			{
				// Loads on demand by Id, but only when the runtime state is not New and the stored
				// Id is positive; a null or non-positive Id leaves the result null. Example: with
				// _OriginalMessageId 42 and nothing loaded, the first read calls
				// Message.Repository.GetById(42) and keeps the result for later reads.
				if (_OriginalMessage == null && RuntimeState != BaseEntityStateEnum.New)
				{
					if (_OriginalMessageId > 0)
						_OriginalMessage = Message.Repository.GetById((long)_OriginalMessageId);
				}
			    
			    return _OriginalMessage;
			}
			
            set
			{
				// The object is stored first, then the Id is set through the tracked
				// OriginalMessageId setter so the change is recorded for merging. Because value.Id
				// equals the new Id, that setter keeps the object just stored. Setting null clears
				// the object here and the Id below.
				if (_OriginalMessage != value)
					_OriginalMessage = value;

				if (value == null)
                {
                    OriginalMessageId = null;
                    return;
                }
                OriginalMessageId = value.Id;
			}
		}

		/// <summary>
		/// OriginalMessageId property 
		/// </summary>
		public virtual long? OriginalMessageId
		{
			get
			{
				// The loaded object wins. If its Id differs from the stored one, the stored Id is
				// updated to match, directly and without a persistence record. Example: if the
				// attached message's Id becomes 57 after the link was made, this getter returns
				// 57.
				if (_OriginalMessage != null && _OriginalMessage.Id != _OriginalMessageId)
					_OriginalMessageId = _OriginalMessage.Id;
			
				return _OriginalMessageId;			
			}
	
            set
			{
                if (!CompareProperty(_OriginalMessageId, value))
                {
                    // An Id that no longer matches the loaded object drops the object. The next
                    // OriginalMessage read then loads the message for the new Id instead of
                    // returning the old one.
                    if (_OriginalMessage != null && _OriginalMessage.Id != value)
				        _OriginalMessage = null;

					AddPersistenceValue("OriginalMessageId", _OriginalMessageId);
					_OriginalMessageId = value;	        	
				}
			}
		}

      	/// <summary>
		/// Gets true if the OriginalMessage is filled with data or false otherwise. This doesn't trigger a loading of the object data
		/// </summary>

		public virtual bool OriginalMessageFilled
		{
			get
			{ 
				// Unlike SignedMessageFilled, this tests the Id, not the object. It is true as
				// soon as an Id is known, even if the message has never been loaded.
				return _OriginalMessageId != null;
			}
		}

		/// <summary>
		/// MessageRecipientsGroup property 
		/// </summary>
		public virtual MessageRecipientsGroupEnum? MessageRecipientsGroup
		{
			get
			{
				return _MessageRecipientsGroup;
			}
			
            set
			{
                if (!CompareProperty(_MessageRecipientsGroup, value))
                {
					AddPersistenceValue("MessageRecipientsGroup", _MessageRecipientsGroup);
					_MessageRecipientsGroup = value;	        	
				}
			}
		}

		/// <summary>
		/// AddQuestions property 
		/// </summary>
		public virtual bool? AddQuestions
		{
			get
			{
				return _AddQuestions;
			}
			
            set
			{
                if (!CompareProperty(_AddQuestions, value))
                {
					AddPersistenceValue("AddQuestions", _AddQuestions);
					_AddQuestions = value;	        	
				}
			}
		}

		/// <summary>
		/// Questions property 
		/// </summary>
		[XmlIgnore()]
		public virtual EntityList<MessageQuestion> Questions
		{
			get
			{
				if (_Questions == null)
				{
					// Same lazy rule as the other lists: an empty list for an unsaved message,
					// otherwise the questions are loaded by this message's Id.
					if (IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.New)
						_Questions = new EntityList<MessageQuestion>(new List<MessageQuestion>());
					else
						if (Id > 0)
					{
						// Each loaded question has MessageQuestions pointed back here before the
						// list handlers are wired.
						_Questions = MessageQuestionGenerated.Repository.ByMessageQuestions(Id);
						foreach (MessageQuestion var in _Questions)
							var.MessageQuestions = (Message)this;
					}

					_Questions.AddedItem += OnMessageQuestionAddedToQuestions;			
					_Questions.RemovedItem += OnMessageQuestionRemovedFromQuestions;			
				}
								
				return _Questions;
			}
			set
			{
				// Same swap order as the other lists, so questions in the old list lose their
				// MessageQuestions link and questions in the new list gain it.
				if (_Questions != value)
				{
					if (_Questions != null)
					{
						_Questions.AddedItem -= OnMessageQuestionAddedToQuestions;			
						_Questions.RemovedItem -= OnMessageQuestionRemovedFromQuestions;	
						
						foreach (MessageQuestion var in _Questions)
							var.MessageQuestions = null;
					}
					
					_Questions = value;
					
					if (_Questions != null)
					{
						_Questions.AddedItem += OnMessageQuestionAddedToQuestions;			
						_Questions.RemovedItem += OnMessageQuestionRemovedFromQuestions;	
						
						foreach (MessageQuestion var in _Questions)
							var.MessageQuestions = (Message)this;
					}
				}
			}
		}
		
		/// <summary>
        /// Event fired after an item was added to the Questions list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was added to the list</param>
        protected virtual void OnMessageQuestionAddedToQuestions(CustomListEventArgs<MessageQuestion> args)
        {
        	args.Item.MessageQuestions = (Message)this;
        }
        
        /// <summary>
        /// Event fired after an item was removed from the Questions list
        /// </summary>
        /// <param name="list">the list that triggered the event</param>
        /// <param name="item">the item that was removed from the list</param>
        protected virtual void OnMessageQuestionRemovedFromQuestions(CustomListEventArgs<MessageQuestion> args)
        {
        	args.Item.MessageQuestions = null;
        }
        
        /// <summary>
        /// Gets true if the Questions are filled with data or false otherwise. This doesn't trigger a loading of any related objects
        /// </summary>
		public virtual bool QuestionsFilled
		{
			get
			{
				// A field check only. An empty or unread list counts as not filled.
				return (_Questions != null && _Questions.Count > 0);
			}
		}

      	/// <summary>
		/// Gets true if some objects were deleted from the database since the last time we worked in in current Questions object
		/// </summary>
		
		public virtual bool QuestionsRemovedIdsFilled
		{
			get
			{
				return (_Questions != null && _Questions.RemovedIds.Count > 0);
			}
		}

		/// <summary>
		/// ShouldValidateQuestionsFields property 
		/// </summary>
		public virtual bool? ShouldValidateQuestionsFields
		{
			get
			{
				return _ShouldValidateQuestionsFields;
			}
			
            set
			{
                if (!CompareProperty(_ShouldValidateQuestionsFields, value))
                {
					AddPersistenceValue("ShouldValidateQuestionsFields", _ShouldValidateQuestionsFields);
					_ShouldValidateQuestionsFields = value;	        	
				}
			}
		}

		/// <summary>
		/// DocumentRefID property 
		/// </summary>
		public virtual string DocumentRefID
		{
			get
			{
				return _DocumentRefID;
			}
			
            set
			{
                if (!CompareProperty(_DocumentRefID, value))
                {
					AddPersistenceValue("DocumentRefID", _DocumentRefID);
					_DocumentRefID = value;	        	
				}
			}
		}

		/// <summary>
		/// CopiedFromContractNotice property 
		/// </summary>
		public virtual bool? CopiedFromContractNotice
		{
			get
			{
				return _CopiedFromContractNotice;
			}
			
            set
			{
                if (!CompareProperty(_CopiedFromContractNotice, value))
                {
					AddPersistenceValue("CopiedFromContractNotice", _CopiedFromContractNotice);
					_CopiedFromContractNotice = value;	        	
				}
			}
		}

		/// <summary>
		/// DeadlineToReplyDate property 
		/// </summary>
		public virtual DateTime? DeadlineToReplyDate
		{
			get
			{
				return _DeadlineToReplyDate;
			}
			
            set
			{
                if (!CompareProperty(_DeadlineToReplyDate, value))
                {
					AddPersistenceValue("DeadlineToReplyDate", _DeadlineToReplyDate);
					_DeadlineToReplyDate = value;	        	
				}
			}
		}

		/// <summary>
		/// AsynchronousDocument property 
		/// </summary>
		[XmlIgnore()]
		public virtual DocumentAsync AsynchronousDocument
		{
			get
			{
				// Same load rule as SignedMessage: a positive Id and a runtime state other than
				// New. A null result is not kept, so a message without an asynchronous document
				// queries again on each read.
				if (_AsynchronousDocument == null && Id > 0 && RuntimeState != BaseEntityStateEnum.New)
				{
					_AsynchronousDocument = DocumentAsyncGenerated.Repository.ByMessageAsynchronousDocument(Id);
					if (_AsynchronousDocument != null)
						_AsynchronousDocument.MessageAsynchronousDocument = (Message)this;
				}		

				return _AsynchronousDocument;
			}
			set
			{
				// The outgoing document's MessageAsynchronousDocument is cleared before the
				// incoming one is pointed here, so at most one asynchronous document refers to
				// this message through this field.
				if (_AsynchronousDocument != value)
				{
					if (_AsynchronousDocument != null)
						_AsynchronousDocument.MessageAsynchronousDocument = null;
						
					_AsynchronousDocument = value;
					
					if (_AsynchronousDocument != null)
						_AsynchronousDocument.MessageAsynchronousDocument = (Message)this;
				}
			}
		}

		/// <summary>
		/// Gets true if the AsynchronousDocument is filled with data or false otherwise. This doesn't trigger a loading of the object data
		/// </summary>
		public virtual bool AsynchronousDocumentFilled
		{
			get
			{
				// Checks the field only, without loading.
				return (_AsynchronousDocument != null);
			}
		}
		
        /// <summary>
		/// AmendmentUniqueIdentifier property 
		/// </summary>
		public virtual string AmendmentUniqueIdentifier
		{
			get
			{
				return _AmendmentUniqueIdentifier;
			}
			
            set
			{
                if (!CompareProperty(_AmendmentUniqueIdentifier, value))
                {
					AddPersistenceValue("AmendmentUniqueIdentifier", _AmendmentUniqueIdentifier);
					_AmendmentUniqueIdentifier = value;	        	
				}
			}
		}

		/// <summary>
		/// MessageBoxMessages property 
		/// </summary>
		[XmlIgnore()]
		public virtual MessageBox MessageBoxMessages
		{
			get
			{
				// Mirrors OriginalMessage. The MessageBox is fetched by Id only when the runtime
				// state is not New and the Id is positive.
				if (_MessageBoxMessages == null && RuntimeState != BaseEntityStateEnum.New)
				{
					if (_MessageBoxMessagesId > 0)
						_MessageBoxMessages = MessageBox.Repository.GetById((long)_MessageBoxMessagesId);
				}
			    
			    return _MessageBoxMessages;
			}
			
            set
			{
				// The object is stored, then the Id goes through the tracked setter, so the change
				// is recorded and a matching object is kept.
				if (_MessageBoxMessages != value)
					_MessageBoxMessages = value;

				if (value == null)
                {
                    MessageBoxMessagesId = null;
                    return;
                }
                MessageBoxMessagesId = value.Id;
			}
		}

		/// <summary>
		/// MessageBoxMessagesId property 
		/// </summary>
		public virtual long? MessageBoxMessagesId
		{
			get
			{
				// A loaded MessageBox whose Id has changed overrides the stored Id without
				// recording a change.
				if (_MessageBoxMessages != null && _MessageBoxMessages.Id != _MessageBoxMessagesId)
					_MessageBoxMessagesId = _MessageBoxMessages.Id;
			
				return _MessageBoxMessagesId;			
			}
	
            set
			{
                if (!CompareProperty(_MessageBoxMessagesId, value))
                {
                    // A new Id that does not match the loaded box drops it, so the next
                    // MessageBoxMessages read loads the box for the new Id.
                    if (_MessageBoxMessages != null && _MessageBoxMessages.Id != value)
				        _MessageBoxMessages = null;

					AddPersistenceValue("MessageBoxMessagesId", _MessageBoxMessagesId);
					_MessageBoxMessagesId = value;	        	
				}
			}
		}

      	/// <summary>
		/// Gets true if the MessageBoxMessages is filled with data or false otherwise. This doesn't trigger a loading of the object data
		/// </summary>

		public virtual bool MessageBoxMessagesFilled
		{
			get
			{ 
				// True once an Id is known, whether or not the box has been loaded.
				return _MessageBoxMessagesId != null;
			}
		}
		#endregion

	#region ClassMembers
        #region General
        /// <summary>
        /// Gets the entity unique code (the code that uniquely identifies an entity inside it's type - entity name level).
        /// If the entity has no unique code, it will return it's Id property
        /// </summary>
        public override string GetEntityUniqueCode
        {
            // The message has no separate business code, so the Id text is used. For an unsaved
            // message this is whatever Id it currently holds, such as the generated one Clone
            // assigns.
            get { return this.Id.ToString(); }
        }

        private static MessageRepository repository = null;


        /// <summary>
        /// Object used to retrieve and save current entity instance
        /// </summary>
        public static MessageRepository Repository
        {
            get 
            {
        		// Double-checked locking. The unlocked test keeps later reads lock-free, and the
        		// locked retest stops two threads from both building a repository.
        		if (repository == null)
        		{
        			// The lock is taken on the Message type object, so any other code that locks
        			// the same object waits on this first build.
        			lock (typeof(Message))
	        		{
	        			if (repository == null)
	        			{	        			    
	        				// The repository is built and initialised in a local and published
	        				// only afterwards, so no thread sees a repository whose Initialize has
	        				// not finished.
	        				MessageRepository newRepository = new MessageRepository(dataBaseName);
	        				newRepository.Initialize();
	        				repository = newRepository;
	        			}
	        		}
        		}
        		
        		return repository;
            }

            set
            {
                // Assigning replaces the shared instance for every Message in the process, without
                // taking the lock. Assigning null makes the next read build a fresh repository
                // from dataBaseName.
                repository = value;
            }
        }

		 /// <summary>
        /// Saves object to database
        /// </summary>
        public override void Persist()
        {
            // Required joins an ambient transaction if there is one and otherwise starts one, with
            // the base class DefaultTransactionOptions.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
        		Message.Repository.Save((Message)this);
        		// OnAfterPersist runs inside the scope and before Complete. If Save throws,
        		// neither runs: the scope is disposed uncompleted, the transaction rolls back, and
        		// child dirty flags and RemovedIds stay as they were.
        		OnAfterPersist();
        		// Complete only votes to commit. When the scope joined an outer transaction,
        		// nothing is committed until that outer scope completes as well.
        		tran.Complete();
            }
        }

        /// <summary>
        /// Deletes the current object from database
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                // Delete also runs OnAfterPersist, so loaded children are marked clean and pending
                // RemovedIds are cleared after the delete call, inside the same transaction.
                Message.Repository.Delete((Message)this);
    			OnAfterPersist();
        		tran.Complete();
            }
        }
        
        #region Clone
        
        /// <summary>
        /// Makes a copy of this object. The id and all the other identifiers are copied too
        /// </summary>
        public override object Clone()
        {
			// Uses the shared default configuration, so whether the copy keeps the Id and its
			// children depends on that configuration's flags.
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// Makes a copy of this object
        /// </summary>
        /// <param name="markAsNew">identifies if the object copy should be marked as new or not</param>
        public virtual Message Clone(bool markAsNew)
        {
			// A fresh configuration with only MarkAsNew set. Every other option keeps its
			// constructor default.
			EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
        	return Clone(config);
        }
        
        /// <summary>
        /// Makes a copy of this object
        /// </summary>
        public virtual Message Clone(EntityCloneConfiguration configuration)
        {
			// Every value is copied through the public setters. Each value that differs from the
			// new object's default is therefore recorded by AddPersistenceValue on the copy, as a
			// local edit would be.
			Message newObj = new Message();
    
		
    		// CleanParents drops the two parent Ids, message box and original message, from the
    		// copy. The flag is then cleared on the same configuration object that every child
    		// Clone below receives, so only this top-level copy loses its parents.
    		if (configuration.CleanParents)
    		{
    			//// clean all the lookup parents!
        		configuration.CleanParents = false;
    		}
    		else
    		{
	    		newObj.MessageBoxMessagesId = MessageBoxMessagesId;
	    		newObj.OriginalMessageId = OriginalMessageId;
	    	}	
	    			
    		newObj.AddQuestions = AddQuestions; 
    		newObj.AditionalInfo = AditionalInfo; 
    		newObj.AmendmentUniqueIdentifier = AmendmentUniqueIdentifier; 
    	
    		// Reading AsynchronousDocument can load it from the repository for a saved message, so
    		// cloning may query the database. The document is cloned with the same configuration
    		// and linked to the copy.
    		if (AsynchronousDocument != null && !configuration.WithoutChilds)
    		{
        		newObj.AsynchronousDocument = AsynchronousDocument.Clone(configuration);
        		newObj.AsynchronousDocument.MessageAsynchronousDocument = newObj;
    		}
    		
			// A source list with no items is not recreated, so the copy's list stays null and is
			// built on first read. Each child is cloned with the same configuration and linked to
			// the copy before it is added.
			if (Attachments != null && !configuration.WithoutChilds && Attachments.Count > 0)
			{
				newObj.Attachments = new EntityList<Document>(new List<Document>());
				foreach (Document var in Attachments)
				{
					Document newVar = var.Clone(configuration);
					newVar.MessageAttachments = newObj;
					newObj.Attachments.Add(newVar);
				}
			}
    	
    		newObj.BuyerPPI = BuyerPPI; 
    		newObj.CopiedFromContractNotice = CopiedFromContractNotice; 
    		newObj.DeadlineToReplyDate = DeadlineToReplyDate; 
    		newObj.DisableReply = DisableReply; 
    		newObj.DocumentRefID = DocumentRefID; 
    		newObj.EnableAttachments = EnableAttachments; 
    		newObj.FirstViewerDate = FirstViewerDate; 
    		newObj.FirstViewerUserCode = FirstViewerUserCode; 
    		newObj.From = From; 
    		newObj.FromFriendlyname = FromFriendlyname; 
    		newObj.HasAttachments = HasAttachments; 
    		// The source Id is copied here and is replaced at the end only when MarkAsNew is set.
    		newObj.Id = Id;
    		newObj.Market = Market; 
    		newObj.MessageBody = MessageBody; 
    		newObj.MessageDate = MessageDate; 
    		newObj.MessageRecipientsGroup = MessageRecipientsGroup; 
    		newObj.MessageSide = MessageSide; 
    		newObj.MessageState = MessageState; 
    		newObj.MessageType = MessageType; 
    		newObj.ObjectReference = ObjectReference; 
    		newObj.ProcedureDescrition = ProcedureDescrition; 
    		newObj.ProcedureLink = ProcedureLink; 
    		newObj.ProcedureReference = ProcedureReference; 
    		newObj.ProcedureUniqueIdentifier = ProcedureUniqueIdentifier; 
    	
			// Questions follow the same copy rule as Attachments. Reading the property may load
			// the source's questions first.
			if (Questions != null && !configuration.WithoutChilds && Questions.Count > 0)
			{
				newObj.Questions = new EntityList<MessageQuestion>(new List<MessageQuestion>());
				foreach (MessageQuestion var in Questions)
				{
					MessageQuestion newVar = var.Clone(configuration);
					newVar.MessageQuestions = newObj;
					newObj.Questions.Add(newVar);
				}
			}
    	
			if (Readers != null && !configuration.WithoutChilds && Readers.Count > 0)
			{
				newObj.Readers = new EntityList<MessageReader>(new List<MessageReader>());
				foreach (MessageReader var in Readers)
				{
					MessageReader newVar = var.Clone(configuration);
					newVar.MessageReaders = newObj;
					newObj.Readers.Add(newVar);
				}
			}
    	
			if (Recipients != null && !configuration.WithoutChilds && Recipients.Count > 0)
			{
				newObj.Recipients = new EntityList<MessageRecipient>(new List<MessageRecipient>());
				foreach (MessageRecipient var in Recipients)
				{
					MessageRecipient newVar = var.Clone(configuration);
					newVar.MessageRecipients = newObj;
					newObj.Recipients.Add(newVar);
				}
			}
    	
    		newObj.SendOptions = SendOptions; 
    		newObj.SentByCompanyCode = SentByCompanyCode; 
    		newObj.SentByUserCode = SentByUserCode; 
    		newObj.ShouldCreateReceipt = ShouldCreateReceipt; 
    		newObj.ShouldValidateQuestionsFields = ShouldValidateQuestionsFields; 
    		newObj.SignatureKey = SignatureKey; 
    		newObj.SignedByUserCode = SignedByUserCode; 
    		if (SignedMessage != null && !configuration.WithoutChilds)
    		{
        		newObj.SignedMessage = SignedMessage.Clone(configuration);
        		newObj.SignedMessage.MessageSignedMessage = newObj;
    		}
    		
    		newObj.SignedMessageFilename = SignedMessageFilename; 
    		newObj.SignedMessageKey = SignedMessageKey; 
    		newObj.Subject = Subject; 
    		newObj.SupplierPPI = SupplierPPI; 
    		newObj.UniqueIdentifier = UniqueIdentifier;
    		// VersionNumber is copied too, so a copy that is not marked new carries the same
    		// version as its source.
    		newObj.VersionNumber = VersionNumber;
    		newObj.isPublic = isPublic; 
    		newObj.isRead = isRead; 
    		newObj.isReply = isReply; 
    		newObj.isSent = isSent; 
    		newObj.isSigned = isSigned; 

			// MarkNew runs first, then GenerateRandomId replaces the copied Id, so a copy marked
			// new does not carry the source's Id forward.
			if (configuration.MarkAsNew)
            {
       			newObj.MarkNew();
                newObj.Id = GenerateRandomId();
            }

            return newObj;
        }
        #endregion
        
        
         /// <summary>
        /// Gets the unique serialization type for this object. If object is not serializable, you should return -1
        /// </summary>
        public override int GetSerializationTypeCode()
        {
        	// Must stay equal to the TypeCode in this class's BaseEntityMetaDataAttribute. Element
        	// serialization resolves per-type configuration by this code, as this class does for
        	// its own documents through GetConfig.
        	return 537689461;
   		}
   		
   		/// <summary>
        /// Gets the element name for current instance - this should not be a name of the instance but a generic element that can be for a list of instances of current type
        /// </summary>
        public override string GetXmlSerializationElementName()
        {
            // The class-wide name, not a per-instance one, so a list of messages shares one
            // element name.
            return CLASS_NAME;
        }
        #endregion
        #region Serialization	
        /// <summary>
        /// Writes a flat sequence of short tags, each followed by its value, in ascending tag
        /// order, then the base-serialization token and the base fields. Null nullable and
        /// reference fields are skipped, and non-nullable ones are always written. Tag numbers are
        /// the wire format, so a number already used must never be reassigned to a different field.
        /// </summary>
        protected override void SerializeFields(BinaryWriter bw)
        {		
        	// Scratch counters shared by all four child-list blocks and reset inside each block.
        	int count = 0;
        	int moreCount = 0;

        	// nullable field: AddQuestions

        	if (AddQuestions != null)
        	{
	        	// A nullable bool is written as one byte after its tag. If tag 1 is absent on
	        	// read, AddQuestions keeps its current value.
	        	bw.Write(((short)1));
	        	bw.Write((bool)AddQuestions);
	        }
			// nullable field: AditionalInfo

        	if (AditionalInfo != null)
        	{
	        	bw.Write(((short)2));
	        	// BinaryWriter.Write(string) prefixes the UTF-8 bytes with a 7-bit encoded length,
	        	// which ReadString on the reading side depends on.
	        	bw.Write((string)AditionalInfo);
	        }
			// nullable field: AmendmentUniqueIdentifier

        	if (AmendmentUniqueIdentifier != null)
        	{
	        	bw.Write(((short)3));
	        	bw.Write((string)AmendmentUniqueIdentifier);
	        }

        	// nullable field: AsynchronousDocument
        	
        	if (AsynchronousDocument != null)
        	{
	            bw.Write(((short)4));
				// The document writes itself in place, so its bytes follow tag 4 directly, and the
				// reader hands the stream to BaseEntityDeserializer for the same type.
				AsynchronousDocument.SerializeToBinary(bw);
			}
        	// The tag for a list is written only when the list has at least one item or removed
        	// id. An empty list with no RemovedIds therefore writes nothing.
        	if (Attachments != null && (Attachments.Count > 0 || (Attachments.RemovedIds != null && Attachments.RemovedIds.Count > 0)))
        	{
	            // Layout after tag 5: an int item count, an int removed-Id count, the serialized
	            // items, then one long per removed Id. Example: two attachments and one removed Id
	            // give short 5, int 2, int 1, two documents, then one long.
	            bw.Write(((short)5));
	            count = (Attachments != null) ? Attachments.Count : 0;
				moreCount = (Attachments != null && Attachments.RemovedIds != null) ? Attachments.RemovedIds.Count : 0;
				
				bw.Write((int)count);
				bw.Write((int)moreCount);
				
				for (int i = 0; i < count; i++)
				{
					// Reading Attachments in the outer condition can load the list for a saved
					// message, so serialization may query the database. Items are written in list
					// order, and the reader restores that order by adding them one by one.
					Attachments[i].SerializeToBinary(bw);
				}
				
				for (int i = 0; i < moreCount; i++)
				{
					// Removed Ids are written as 64-bit values and restored into the rebuilt
					// list's RemovedIds.
					bw.Write((long)Attachments.RemovedIds[i]);
				}
	        }
			// nullable field: BuyerPPI

        	if (BuyerPPI != null)
        	{
	        	bw.Write(((short)7));
	        	bw.Write((string)BuyerPPI);
	        }

        	// nullable field: CopiedFromContractNotice

        	if (CopiedFromContractNotice != null)
        	{
	        	bw.Write(((short)8));
	        	bw.Write((bool)CopiedFromContractNotice);
	        }


        	// nullable field: DeadlineToReplyDate

        	if (DeadlineToReplyDate != null)
        	{
	        	bw.Write(((short)16));
	        	// Only Ticks are written, so DateTimeKind is lost. The reader's new
	        	// DateTime(ticks) gives Kind Unspecified whatever the original kind was.
	        	bw.Write((long)((DateTime)DeadlineToReplyDate).Ticks);
	        }
			// non-nullable field: DisableReply
			
			bw.Write(((short)17));
        	// Non-nullable fields are always written, even when false, so reading the stream
        	// always overwrites the receiving object's value.
        	bw.Write((bool)DisableReply);

			// nullable field: DocumentRefID

        	if (DocumentRefID != null)
        	{
	        	bw.Write(((short)18));
	        	bw.Write((string)DocumentRefID);
	        }
			// non-nullable field: EnableAttachments
			
			bw.Write(((short)19));
        	bw.Write((bool)EnableAttachments);


        	// nullable field: FirstViewerDate

        	if (FirstViewerDate != null)
        	{
	        	bw.Write(((short)20));
	        	bw.Write((long)((DateTime)FirstViewerDate).Ticks);
	        }
			// nullable field: FirstViewerUserCode

        	if (FirstViewerUserCode != null)
        	{
	        	bw.Write(((short)21));
	        	bw.Write((string)FirstViewerUserCode);
	        }
			// nullable field: From

        	if (From != null)
        	{
	        	bw.Write(((short)22));
	        	bw.Write((string)From);
	        }
			// nullable field: FromFriendlyname

        	if (FromFriendlyname != null)
        	{
	        	bw.Write(((short)23));
	        	bw.Write((string)FromFriendlyname);
	        }
			// non-nullable field: HasAttachments
			
			bw.Write(((short)24));
        	bw.Write((bool)HasAttachments);


			// nullable field: Market

        	if (Market != null)
        	{
	        	bw.Write(((short)26));
	        	bw.Write((string)Market);
	        }
			// nullable field: MessageBody

        	if (MessageBody != null)
        	{
	        	bw.Write(((short)27));
	        	bw.Write((string)MessageBody);
	        }


        	// nullable field: MessageDate

        	if (MessageDate != null)
        	{
	        	bw.Write(((short)29));
	        	bw.Write((long)((DateTime)MessageDate).Ticks);
	        }

        	// nullable field: MessageRecipientsGroup

        	if (MessageRecipientsGroup != null)
        	{
	        	bw.Write(((short)30));
	        	// The int written is the enum's GetHashCode, and the reader casts that int
	        	// straight back to the enum. The pairing works because an int-based enum's hash
	        	// code is its underlying value.
	        	bw.Write((int)((MessageRecipientsGroupEnum)MessageRecipientsGroup).GetHashCode());
	        }

        	// nullable field: MessageSide

        	if (MessageSide != null)
        	{
	        	bw.Write(((short)31));
	        	bw.Write((int)((MessageOriginSideEnum)MessageSide).GetHashCode());
	        }

			// non-nullable field: MessageState
			
			bw.Write(((short)32));
        	// MessageState and MessageType are always written, so an absent tag 32 or 33 on read
        	// means the stream was not produced by this writer.
        	bw.Write((int)((MessageStateEnum)MessageState).GetHashCode());

			// non-nullable field: MessageType
			
			bw.Write(((short)33));
        	bw.Write((int)((MessageTypeEnum)MessageType).GetHashCode());

			// nullable field: ObjectReference

        	if (ObjectReference != null)
        	{
	        	bw.Write(((short)34));
	        	bw.Write((string)ObjectReference);
	        }

        	// nullable field of type Message - serialize Id
        	if (OriginalMessageId != null)
        	{
	        	// The original message is written as its Id alone, never as a nested object. Only
	        	// the Id is tested, so the message itself does not need to be loaded.
	        	bw.Write(((short)35));
	        	bw.Write((long)OriginalMessageId);
	        }
			// nullable field: ProcedureDescrition

        	if (ProcedureDescrition != null)
        	{
	        	bw.Write(((short)37));
	        	bw.Write((string)ProcedureDescrition);
	        }
			// nullable field: ProcedureLink

        	if (ProcedureLink != null)
        	{
	        	bw.Write(((short)38));
	        	bw.Write((string)ProcedureLink);
	        }
			// nullable field: ProcedureReference

        	if (ProcedureReference != null)
        	{
	        	bw.Write(((short)39));
	        	bw.Write((string)ProcedureReference);
	        }
			// nullable field: ProcedureUniqueIdentifier

        	if (ProcedureUniqueIdentifier != null)
        	{
	        	bw.Write(((short)40));
	        	bw.Write((string)ProcedureUniqueIdentifier);
	        }


        	// Questions, Readers and Recipients use the same list layout as Attachments, under
        	// tags 41, 42 and 43.
        	if (Questions != null && (Questions.Count > 0 || (Questions.RemovedIds != null && Questions.RemovedIds.Count > 0)))
        	{
	            bw.Write(((short)41));
	            count = (Questions != null) ? Questions.Count : 0;
				moreCount = (Questions != null && Questions.RemovedIds != null) ? Questions.RemovedIds.Count : 0;
				
				bw.Write((int)count);
				bw.Write((int)moreCount);
				
				for (int i = 0; i < count; i++)
				{
					Questions[i].SerializeToBinary(bw);
				}
				
				for (int i = 0; i < moreCount; i++)
				{
					bw.Write((long)Questions.RemovedIds[i]);
				}
	        }

			// Same list layout. Reading Readers here may load the list for a saved message.
			if (Readers != null && (Readers.Count > 0 || (Readers.RemovedIds != null && Readers.RemovedIds.Count > 0)))
        	{
	            bw.Write(((short)42));
	            count = (Readers != null) ? Readers.Count : 0;
				moreCount = (Readers != null && Readers.RemovedIds != null) ? Readers.RemovedIds.Count : 0;
				
				bw.Write((int)count);
				bw.Write((int)moreCount);
				
				for (int i = 0; i < count; i++)
				{
					Readers[i].SerializeToBinary(bw);
				}
				
				for (int i = 0; i < moreCount; i++)
				{
					bw.Write((long)Readers.RemovedIds[i]);
				}
	        }
        	// Same list layout under tag 43.
        	if (Recipients != null && (Recipients.Count > 0 || (Recipients.RemovedIds != null && Recipients.RemovedIds.Count > 0)))
        	{
	            bw.Write(((short)43));
	            count = (Recipients != null) ? Recipients.Count : 0;
				moreCount = (Recipients != null && Recipients.RemovedIds != null) ? Recipients.RemovedIds.Count : 0;
				
				bw.Write((int)count);
				bw.Write((int)moreCount);
				
				for (int i = 0; i < count; i++)
				{
					Recipients[i].SerializeToBinary(bw);
				}
				
				for (int i = 0; i < moreCount; i++)
				{
					bw.Write((long)Recipients.RemovedIds[i]);
				}
	        }

			// non-nullable field: SendOptions
			
			bw.Write(((short)44));
        	// SendOptions is non-nullable and always present in the stream.
        	bw.Write((int)((SendOptionsEnum)SendOptions).GetHashCode());

			// nullable field: SentByCompanyCode

        	if (SentByCompanyCode != null)
        	{
	        	bw.Write(((short)45));
	        	bw.Write((string)SentByCompanyCode);
	        }
			// nullable field: SentByUserCode

        	if (SentByUserCode != null)
        	{
	        	bw.Write(((short)46));
	        	bw.Write((string)SentByUserCode);
	        }


        	// nullable field: ShouldCreateReceipt

        	if (ShouldCreateReceipt != null)
        	{
	        	bw.Write(((short)47));
	        	bw.Write((bool)ShouldCreateReceipt);
	        }


        	// nullable field: ShouldValidateQuestionsFields

        	if (ShouldValidateQuestionsFields != null)
        	{
	        	bw.Write(((short)48));
	        	bw.Write((bool)ShouldValidateQuestionsFields);
	        }
			// nullable field: SignatureKey

        	if (SignatureKey != null)
        	{
	        	bw.Write(((short)49));
	        	bw.Write((string)SignatureKey);
	        }
			// nullable field: SignedByUserCode

        	if (SignedByUserCode != null)
        	{
	        	bw.Write(((short)50));
	        	bw.Write((string)SignedByUserCode);
	        }

        	// nullable field: SignedMessage
        	
        	if (SignedMessage != null)
        	{
	            bw.Write(((short)51));
				// The signed document is written inline after tag 51, like the asynchronous
				// document under tag 4.
				SignedMessage.SerializeToBinary(bw);
			}
			// nullable field: SignedMessageFilename

        	if (SignedMessageFilename != null)
        	{
	        	bw.Write(((short)52));
	        	bw.Write((string)SignedMessageFilename);
	        }
			// nullable field: SignedMessageKey

        	if (SignedMessageKey != null)
        	{
	        	bw.Write(((short)53));
	        	bw.Write((string)SignedMessageKey);
	        }
			// nullable field: Subject

        	if (Subject != null)
        	{
	        	bw.Write(((short)54));
	        	bw.Write((string)Subject);
	        }
			// nullable field: SupplierPPI

        	if (SupplierPPI != null)
        	{
	        	bw.Write(((short)55));
	        	bw.Write((string)SupplierPPI);
	        }
			// non-nullable field: UniqueIdentifier
			
			bw.Write(((short)56));
        	// Guid.ToByteArray always yields 16 bytes, and the reader takes
        	// BaseEntity.GUID_BYTES_COUNT bytes back, so both sides must agree on that count.
        	bw.Write((byte[])UniqueIdentifier.ToByteArray());

			// nullable field: isPublic

        	if (isPublic != null)
        	{
	        	bw.Write(((short)65));
	        	bw.Write((bool)isPublic);
	        }
			// non-nullable field: isRead
			
			bw.Write(((short)66));
        	bw.Write((bool)isRead);

			// non-nullable field: isReply
			
			bw.Write(((short)67));
        	bw.Write((bool)isReply);

			// non-nullable field: isSent
			
			bw.Write(((short)68));
        	bw.Write((bool)isSent);

			// non-nullable field: isSigned
			
			bw.Write(((short)69));
        	bw.Write((bool)isSigned);

			// signal the end of inherited object serialization
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			// Base fields follow the token. On the reading side, the loop hands over to
			// base.DeserializeFieldsFromBinary when it meets tag 0.
			base.SerializeFields(bw);
		}		

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads tags until either end token. Each recognised tag consumes exactly the bytes
            // its writer produced. A tag with no branch consumes nothing more, so every tag the
            // writer emits must have a branch here with the same number and the same read order.
            for (short tag = br.ReadInt16(); tag != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && tag != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; tag = br.ReadInt16())
            {
                if (tag == 0)
                {
                    // Tag 0 passes this same reader to the base class, which reads the inherited
                    // fields before control returns here for the next tag.
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (tag == 1)
				{
				    // Values go through the public setters, so each one that differs from the
				    // current value is recorded by AddPersistenceValue, as an ordinary edit would
				    // be.
				    AddQuestions = br.ReadBoolean();
				}
				else if (tag == 2)
				{
				    AditionalInfo = br.ReadString();
				}
				else if (tag == 3)
				{
				    AmendmentUniqueIdentifier = br.ReadString();
				}
                else if (tag == 4)
				{
				    // BaseEntityDeserializer reads the nested document's own tags from the same
				    // stream, and the AsynchronousDocument setter then links it back to this
				    // message.
				    AsynchronousDocument = BaseEntityDeserializer.DeserializeFromBinary<DocumentAsync>(br);
				}
                else if (tag == 5)
				{
				    int countAttachments = br.ReadInt32();
				    int removedIdsCountAttachments = br.ReadInt32();
				    
				    // The list is created with the count as its capacity and assigned through the
				    // setter, so the Added handler sets MessageAttachments on each document as it
				    // is added. Removed Ids are read after the items, matching the write order.
				    Attachments = new EntityList<Document>(countAttachments);
				    	
				    for (int i = 0; i < countAttachments; i++)
				    {
				        Attachments.Add(BaseEntityDeserializer.DeserializeFromBinary<Document>(br));
				    }
				    
				    for (int i = 0; i < removedIdsCountAttachments; i++)
				    	Attachments.RemovedIds.Add(br.ReadInt64());
				}
				else if (tag == 7)
				{
				    BuyerPPI = br.ReadString();
				}
				else if (tag == 8)
				{
				    CopiedFromContractNotice = br.ReadBoolean();
				}
				else if (tag == 16)
				{
				    // Rebuilt with Kind Unspecified. XML reading of the same field stamps Utc
				    // instead.
				    DeadlineToReplyDate = new DateTime(br.ReadInt64());
				}
				else if (tag == 17)
				{
				    DisableReply = br.ReadBoolean();
				}
				else if (tag == 18)
				{
				    DocumentRefID = br.ReadString();
				}
				else if (tag == 19)
				{
				    EnableAttachments = br.ReadBoolean();
				}
				else if (tag == 20)
				{
				    FirstViewerDate = new DateTime(br.ReadInt64());
				}
				else if (tag == 21)
				{
				    FirstViewerUserCode = br.ReadString();
				}
				else if (tag == 22)
				{
				    From = br.ReadString();
				}
				else if (tag == 23)
				{
				    FromFriendlyname = br.ReadString();
				}
				else if (tag == 24)
				{
				    HasAttachments = br.ReadBoolean();
				}
				else if (tag == 26)
				{
				    Market = br.ReadString();
				}
				else if (tag == 27)
				{
				    MessageBody = br.ReadString();
				}
				else if (tag == 29)
				{
				    MessageDate = new DateTime(br.ReadInt64());
				}
				else if (tag == 30)
				{
				    // The int read here is the value the writer produced with GetHashCode, cast
				    // back to the enum.
				    MessageRecipientsGroup = (MessageRecipientsGroupEnum)br.ReadInt32();
				}
				else if (tag == 31)
				{
				    MessageSide = (MessageOriginSideEnum)br.ReadInt32();
				}
				else if (tag == 32)
				{
				    MessageState = (MessageStateEnum)br.ReadInt32();
				}
				else if (tag == 33)
				{
				    MessageType = (MessageTypeEnum)br.ReadInt32();
				}
				else if (tag == 34)
				{
				    ObjectReference = br.ReadString();
				}
				else if (tag == 35)
                {
                    // Writes the backing field directly, so this Id is not recorded as a change
                    // and any loaded OriginalMessage stays in place. The OriginalMessageId getter
                    // returns that object's Id instead whenever the two differ.
                    _OriginalMessageId = br.ReadInt64();
				}
				else if (tag == 37)
				{
				    ProcedureDescrition = br.ReadString();
				}
				else if (tag == 38)
				{
				    ProcedureLink = br.ReadString();
				}
				else if (tag == 39)
				{
				    ProcedureReference = br.ReadString();
				}
				else if (tag == 40)
				{
				    ProcedureUniqueIdentifier = br.ReadString();
				}
                else if (tag == 41)
				{
				    int countQuestions = br.ReadInt32();
				    int removedIdsCountQuestions = br.ReadInt32();
				    
				    // Same rebuild as Attachments. Each question is linked back through the Added
				    // handler as it is appended.
				    Questions = new EntityList<MessageQuestion>(countQuestions);
				    	
				    for (int i = 0; i < countQuestions; i++)
				    {
				        Questions.Add(BaseEntityDeserializer.DeserializeFromBinary<MessageQuestion>(br));
				    }
				    
				    for (int i = 0; i < removedIdsCountQuestions; i++)
				    	Questions.RemovedIds.Add(br.ReadInt64());
				}
                else if (tag == 42)
				{
				    int countReaders = br.ReadInt32();
				    int removedIdsCountReaders = br.ReadInt32();
				    
				    Readers = new EntityList<MessageReader>(countReaders);
				    	
				    for (int i = 0; i < countReaders; i++)
				    {
				        Readers.Add(BaseEntityDeserializer.DeserializeFromBinary<MessageReader>(br));
				    }
				    
				    for (int i = 0; i < removedIdsCountReaders; i++)
				    	Readers.RemovedIds.Add(br.ReadInt64());
				}
                else if (tag == 43)
				{
				    int countRecipients = br.ReadInt32();
				    int removedIdsCountRecipients = br.ReadInt32();
				    
				    Recipients = new EntityList<MessageRecipient>(countRecipients);
				    	
				    for (int i = 0; i < countRecipients; i++)
				    {
				        Recipients.Add(BaseEntityDeserializer.DeserializeFromBinary<MessageRecipient>(br));
				    }
				    
				    for (int i = 0; i < removedIdsCountRecipients; i++)
				    	Recipients.RemovedIds.Add(br.ReadInt64());
				}
                else if (tag == 44)
				{
				    SendOptions = (SendOptionsEnum)br.ReadInt32();
				}
				else if (tag == 45)
				{
				    SentByCompanyCode = br.ReadString();
				}
				else if (tag == 46)
				{
				    SentByUserCode = br.ReadString();
				}
				else if (tag == 47)
				{
				    ShouldCreateReceipt = br.ReadBoolean();
				}
				else if (tag == 48)
				{
				    ShouldValidateQuestionsFields = br.ReadBoolean();
				}
				else if (tag == 49)
				{
				    SignatureKey = br.ReadString();
				}
				else if (tag == 50)
				{
				    SignedByUserCode = br.ReadString();
				}
                else if (tag == 51)
				{
				    SignedMessage = BaseEntityDeserializer.DeserializeFromBinary<Document>(br);
				}
				else if (tag == 52)
				{
				    SignedMessageFilename = br.ReadString();
				}
				else if (tag == 53)
				{
				    SignedMessageKey = br.ReadString();
				}
				else if (tag == 54)
				{
				    Subject = br.ReadString();
				}
				else if (tag == 55)
				{
				    SupplierPPI = br.ReadString();
				}
				else if (tag == 56)
				{
				    // Exactly GUID_BYTES_COUNT bytes are consumed. The Guid(byte[]) constructor
				    // requires an array of 16.
				    UniqueIdentifier = new Guid(br.ReadBytes((int)BaseEntity.GUID_BYTES_COUNT));
				}
				else if (tag == 65)
				{
				    isPublic = br.ReadBoolean();
				}
				else if (tag == 66)
				{
				    isRead = br.ReadBoolean();
				}
				else if (tag == 67)
				{
				    isReply = br.ReadBoolean();
				}
				else if (tag == 68)
				{
				    isSent = br.ReadBoolean();
				}
				else if (tag == 69)
				{
				    isSigned = br.ReadBoolean();
				}
			}
        }
		#endregion
		#region Xml Serialization
		#region Serialize as Xml Attribute
		/// <summary>
        /// Serializes the field to xml element
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
		
			// Compares the field name with each known field in turn, writes the first match as an
			// attribute, then returns. A nullable or reference field that is null writes nothing,
			// so the attribute is absent, and a name matching no field also writes nothing.
			if (string.Equals(fieldName, "AddQuestions") && AddQuestions != null)
			{
				// A bool? prints as True or False, the same text the element reader converts back
				// with Convert.ToBoolean.
				writer.WriteAttributeString(attributeName, AddQuestions.ToString());
				return;
			}
			if (string.Equals(fieldName, "AditionalInfo") && AditionalInfo != null)
			{
				writer.WriteAttributeString(attributeName, AditionalInfo.ToString());
				return;
			}
			if (string.Equals(fieldName, "AmendmentUniqueIdentifier") && AmendmentUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, AmendmentUniqueIdentifier.ToString());
				return;
			}

		    if (string.Equals(fieldName, "AsynchronousDocument") && AsynchronousDocument != null)
		    {
				// Documents and child lists are written as their ToString text in this method. The
				// default configuration routes these fields to the element writer, which
				// serializes them in full.
				writer.WriteAttributeString(attributeName, AsynchronousDocument.ToString());
				return;
			}
        	// An empty list writes no attribute, the same as a null one.
        	if (string.Equals(fieldName, "Attachments") && Attachments != null && Attachments.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Attachments.ToString());
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI") && BuyerPPI != null)
			{
				writer.WriteAttributeString(attributeName, BuyerPPI.ToString());
				return;
			}
			if (string.Equals(fieldName, "CopiedFromContractNotice") && CopiedFromContractNotice != null)
			{
				writer.WriteAttributeString(attributeName, CopiedFromContractNotice.ToString());
				return;
			}
			if (string.Equals(fieldName, "DeadlineToReplyDate") && DeadlineToReplyDate != null)
			{
				// Invariant culture with seven fractional digits keeps full tick precision. The
				// text puts the month first, and Convert.ToDateTime with the invariant culture
				// also reads month first. The DateTimeKind is not part of the text.
				writer.WriteAttributeString(attributeName, DeadlineToReplyDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			
			if (string.Equals(fieldName, "DisableReply"))
			{
				// Non-nullable fields have no null test and are written whenever they are asked
				// for.
				writer.WriteAttributeString(attributeName, DisableReply.ToString());
				return;
			}
			if (string.Equals(fieldName, "DocumentRefID") && DocumentRefID != null)
			{
				writer.WriteAttributeString(attributeName, DocumentRefID.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "EnableAttachments"))
			{
				writer.WriteAttributeString(attributeName, EnableAttachments.ToString());
				return;
			}
			if (string.Equals(fieldName, "FirstViewerDate") && FirstViewerDate != null)
			{
				writer.WriteAttributeString(attributeName, FirstViewerDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "FirstViewerUserCode") && FirstViewerUserCode != null)
			{
				writer.WriteAttributeString(attributeName, FirstViewerUserCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "From") && From != null)
			{
				writer.WriteAttributeString(attributeName, From.ToString());
				return;
			}
			if (string.Equals(fieldName, "FromFriendlyname") && FromFriendlyname != null)
			{
				writer.WriteAttributeString(attributeName, FromFriendlyname.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HasAttachments"))
			{
				writer.WriteAttributeString(attributeName, HasAttachments.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Market") && Market != null)
			{
				writer.WriteAttributeString(attributeName, Market.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBody") && MessageBody != null)
			{
				writer.WriteAttributeString(attributeName, MessageBody.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageDate") && MessageDate != null)
			{
				writer.WriteAttributeString(attributeName, MessageDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "MessageRecipientsGroup") && MessageRecipientsGroup != null)
			{
				// Enums are written by member name, which Enum.Parse reads back on the element
				// side.
				writer.WriteAttributeString(attributeName, MessageRecipientsGroup.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageSide") && MessageSide != null)
			{
				writer.WriteAttributeString(attributeName, MessageSide.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageState"))
			{
				writer.WriteAttributeString(attributeName, MessageState.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageType"))
			{
				writer.WriteAttributeString(attributeName, MessageType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ObjectReference") && ObjectReference != null)
			{
				writer.WriteAttributeString(attributeName, ObjectReference.ToString());
				return;
			}

			if (string.Equals(fieldName, "OriginalMessage") && OriginalMessageId != null)
			{
				// Only the numeric Id is written, taken from the OriginalMessageId getter, so the
				// message itself is never loaded here.
				writer.WriteAttributeString(attributeName, OriginalMessageId.ToString());
				return;
			}			
			if (string.Equals(fieldName, "ProcedureDescrition") && ProcedureDescrition != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureDescrition.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureLink") && ProcedureLink != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureLink.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureReference") && ProcedureReference != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureReference.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && ProcedureUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureUniqueIdentifier.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Questions") && Questions != null && Questions.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Questions.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Readers") && Readers != null && Readers.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Readers.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Recipients") && Recipients != null && Recipients.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Recipients.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SendOptions"))
			{
				writer.WriteAttributeString(attributeName, SendOptions.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByCompanyCode") && SentByCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, SentByCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByUserCode") && SentByUserCode != null)
			{
				writer.WriteAttributeString(attributeName, SentByUserCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "ShouldCreateReceipt") && ShouldCreateReceipt != null)
			{
				writer.WriteAttributeString(attributeName, ShouldCreateReceipt.ToString());
				return;
			}
			if (string.Equals(fieldName, "ShouldValidateQuestionsFields") && ShouldValidateQuestionsFields != null)
			{
				writer.WriteAttributeString(attributeName, ShouldValidateQuestionsFields.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignatureKey") && SignatureKey != null)
			{
				writer.WriteAttributeString(attributeName, SignatureKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedByUserCode") && SignedByUserCode != null)
			{
				writer.WriteAttributeString(attributeName, SignedByUserCode.ToString());
				return;
			}

		    if (string.Equals(fieldName, "SignedMessage") && SignedMessage != null)
		    {
				writer.WriteAttributeString(attributeName, SignedMessage.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedMessageFilename") && SignedMessageFilename != null)
			{
				writer.WriteAttributeString(attributeName, SignedMessageFilename.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedMessageKey") && SignedMessageKey != null)
			{
				writer.WriteAttributeString(attributeName, SignedMessageKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "Subject") && Subject != null)
			{
				writer.WriteAttributeString(attributeName, Subject.ToString());
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI") && SupplierPPI != null)
			{
				writer.WriteAttributeString(attributeName, SupplierPPI.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				// Guid.ToString uses the default hyphenated format, which the Guid(string)
				// constructor accepts when reading back.
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isPublic") && isPublic != null)
			{
				writer.WriteAttributeString(attributeName, isPublic.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isRead"))
			{
				writer.WriteAttributeString(attributeName, isRead.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isReply"))
			{
				writer.WriteAttributeString(attributeName, isReply.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSent"))
			{
				writer.WriteAttributeString(attributeName, isSent.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSigned"))
			{
				// Last branch, so no return follows.
				writer.WriteAttributeString(attributeName, isSigned.ToString());
			}
		}
		/// <summary>
        /// Serializes the field to xml element with an extended serialization configuration
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
		
			// Produces the same attribute text as SerializeFieldAsXmlAttribute, field for field.
			// The only addition is in the OriginalMessage branch, which also collects the
			// referenced message into aggregatedEntities.
			if (string.Equals(fieldName, "AddQuestions") && AddQuestions != null)
			{
				writer.WriteAttributeString(attributeName, AddQuestions.ToString());
				return;
			}
			if (string.Equals(fieldName, "AditionalInfo") && AditionalInfo != null)
			{
				writer.WriteAttributeString(attributeName, AditionalInfo.ToString());
				return;
			}
			if (string.Equals(fieldName, "AmendmentUniqueIdentifier") && AmendmentUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, AmendmentUniqueIdentifier.ToString());
				return;
			}

		    if (string.Equals(fieldName, "AsynchronousDocument") && AsynchronousDocument != null)
		    {
				writer.WriteAttributeString(attributeName, AsynchronousDocument.ToString());
				return;
			}
        	if (string.Equals(fieldName, "Attachments") && Attachments != null && Attachments.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Attachments.ToString());
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI") && BuyerPPI != null)
			{
				writer.WriteAttributeString(attributeName, BuyerPPI.ToString());
				return;
			}
			if (string.Equals(fieldName, "CopiedFromContractNotice") && CopiedFromContractNotice != null)
			{
				writer.WriteAttributeString(attributeName, CopiedFromContractNotice.ToString());
				return;
			}
			if (string.Equals(fieldName, "DeadlineToReplyDate") && DeadlineToReplyDate != null)
			{
				writer.WriteAttributeString(attributeName, DeadlineToReplyDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			
			if (string.Equals(fieldName, "DisableReply"))
			{
				writer.WriteAttributeString(attributeName, DisableReply.ToString());
				return;
			}
			if (string.Equals(fieldName, "DocumentRefID") && DocumentRefID != null)
			{
				writer.WriteAttributeString(attributeName, DocumentRefID.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "EnableAttachments"))
			{
				writer.WriteAttributeString(attributeName, EnableAttachments.ToString());
				return;
			}
			if (string.Equals(fieldName, "FirstViewerDate") && FirstViewerDate != null)
			{
				writer.WriteAttributeString(attributeName, FirstViewerDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "FirstViewerUserCode") && FirstViewerUserCode != null)
			{
				writer.WriteAttributeString(attributeName, FirstViewerUserCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "From") && From != null)
			{
				writer.WriteAttributeString(attributeName, From.ToString());
				return;
			}
			if (string.Equals(fieldName, "FromFriendlyname") && FromFriendlyname != null)
			{
				writer.WriteAttributeString(attributeName, FromFriendlyname.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HasAttachments"))
			{
				writer.WriteAttributeString(attributeName, HasAttachments.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Market") && Market != null)
			{
				writer.WriteAttributeString(attributeName, Market.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBody") && MessageBody != null)
			{
				writer.WriteAttributeString(attributeName, MessageBody.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageDate") && MessageDate != null)
			{
				writer.WriteAttributeString(attributeName, MessageDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "MessageRecipientsGroup") && MessageRecipientsGroup != null)
			{
				writer.WriteAttributeString(attributeName, MessageRecipientsGroup.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageSide") && MessageSide != null)
			{
				writer.WriteAttributeString(attributeName, MessageSide.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageState"))
			{
				writer.WriteAttributeString(attributeName, MessageState.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageType"))
			{
				writer.WriteAttributeString(attributeName, MessageType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ObjectReference") && ObjectReference != null)
			{
				writer.WriteAttributeString(attributeName, ObjectReference.ToString());
				return;
			}

			if (string.Equals(fieldName, "OriginalMessage") && OriginalMessageId != null)
			{
				writer.WriteAttributeString(attributeName, OriginalMessageId.ToString());
				// In the extended form, the referenced message, when there is one, is also queued
				// once under its extended key, so it can be serialized separately at the path
				// ending in ".OriginalMessage". A key that is already queued is not added again.
				if (OriginalMessage == null) return;
				// Reading OriginalMessage can load it through Message.Repository when it has not
				// been loaded yet.
				string key = OriginalMessage.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize { Key = key, Entity = OriginalMessage, Path = currentPath + ".OriginalMessage"};
					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}			
			if (string.Equals(fieldName, "ProcedureDescrition") && ProcedureDescrition != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureDescrition.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureLink") && ProcedureLink != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureLink.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureReference") && ProcedureReference != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureReference.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && ProcedureUniqueIdentifier != null)
			{
				writer.WriteAttributeString(attributeName, ProcedureUniqueIdentifier.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Questions") && Questions != null && Questions.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Questions.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Readers") && Readers != null && Readers.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Readers.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Recipients") && Recipients != null && Recipients.Count > 0)
        	{
				writer.WriteAttributeString(attributeName, Recipients.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SendOptions"))
			{
				writer.WriteAttributeString(attributeName, SendOptions.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByCompanyCode") && SentByCompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, SentByCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByUserCode") && SentByUserCode != null)
			{
				writer.WriteAttributeString(attributeName, SentByUserCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "ShouldCreateReceipt") && ShouldCreateReceipt != null)
			{
				writer.WriteAttributeString(attributeName, ShouldCreateReceipt.ToString());
				return;
			}
			if (string.Equals(fieldName, "ShouldValidateQuestionsFields") && ShouldValidateQuestionsFields != null)
			{
				writer.WriteAttributeString(attributeName, ShouldValidateQuestionsFields.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignatureKey") && SignatureKey != null)
			{
				writer.WriteAttributeString(attributeName, SignatureKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedByUserCode") && SignedByUserCode != null)
			{
				writer.WriteAttributeString(attributeName, SignedByUserCode.ToString());
				return;
			}

		    if (string.Equals(fieldName, "SignedMessage") && SignedMessage != null)
		    {
				writer.WriteAttributeString(attributeName, SignedMessage.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedMessageFilename") && SignedMessageFilename != null)
			{
				writer.WriteAttributeString(attributeName, SignedMessageFilename.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedMessageKey") && SignedMessageKey != null)
			{
				writer.WriteAttributeString(attributeName, SignedMessageKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "Subject") && Subject != null)
			{
				writer.WriteAttributeString(attributeName, Subject.ToString());
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI") && SupplierPPI != null)
			{
				writer.WriteAttributeString(attributeName, SupplierPPI.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isPublic") && isPublic != null)
			{
				writer.WriteAttributeString(attributeName, isPublic.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isRead"))
			{
				writer.WriteAttributeString(attributeName, isRead.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isReply"))
			{
				writer.WriteAttributeString(attributeName, isReply.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSent"))
			{
				writer.WriteAttributeString(attributeName, isSent.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSigned"))
			{
				writer.WriteAttributeString(attributeName, isSigned.ToString());
			}
		}
		#endregion
		#region Serialize as Xml Element
        /// <summary>
        /// Serializes the field to xml element
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
		
			// Element counterpart of the attribute writer. Scalars become text elements under the
			// same null rules, while documents and child lists are written as nested XML using the
			// element configuration.
			if (string.Equals(fieldName, "AddQuestions") && AddQuestions != null)
			{
				writer.WriteElementString(elementName, AddQuestions.ToString());
				return;
			}
			if (string.Equals(fieldName, "AditionalInfo") && AditionalInfo != null)
			{
				writer.WriteElementString(elementName, AditionalInfo.ToString());
				return;
			}
			if (string.Equals(fieldName, "AmendmentUniqueIdentifier") && AmendmentUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, AmendmentUniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "AsynchronousDocument") && AsynchronousDocument != null)
			{
				// The nested document is wrapped in an element named by the caller, and its own
				// configuration is looked up by its serialization type code, so each document type
				// can be shaped separately.
				writer.WriteStartElement(elementName);
				XmlSerializationConfig asynchronousDocumentConfig = null;
				elemConfig.GetConfig(AsynchronousDocument.GetSerializationTypeCode(), out asynchronousDocumentConfig);
				AsynchronousDocument.SerializeToXml(writer, asynchronousDocumentConfig);
				writer.WriteEndElement();
				return;
			}
        	if (string.Equals(fieldName, "Attachments") && Attachments != null && Attachments.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				// The list writes its items inside the wrapper element using the same element
				// configuration. An empty list produces no wrapper at all.
				Attachments.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI") && BuyerPPI != null)
			{
				writer.WriteElementString(elementName, BuyerPPI.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "CopiedFromContractNotice") && CopiedFromContractNotice != null)
			{
				writer.WriteElementString(elementName, CopiedFromContractNotice.ToString());
				return;
			}
			if (string.Equals(fieldName, "DeadlineToReplyDate") && DeadlineToReplyDate != null)
			{
				writer.WriteElementString(elementName, DeadlineToReplyDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			
			if (string.Equals(fieldName, "DisableReply"))
			{
				writer.WriteElementString(elementName, DisableReply.ToString());
				return;
			}
			if (string.Equals(fieldName, "DocumentRefID") && DocumentRefID != null)
			{
				writer.WriteElementString(elementName, DocumentRefID.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "EnableAttachments"))
			{
				writer.WriteElementString(elementName, EnableAttachments.ToString());
				return;
			}
			if (string.Equals(fieldName, "FirstViewerDate") && FirstViewerDate != null)
			{
				writer.WriteElementString(elementName, FirstViewerDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "FirstViewerUserCode") && FirstViewerUserCode != null)
			{
				writer.WriteElementString(elementName, FirstViewerUserCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "From") && From != null)
			{
				writer.WriteElementString(elementName, From.ToString());
				return;
			}
			if (string.Equals(fieldName, "FromFriendlyname") && FromFriendlyname != null)
			{
				writer.WriteElementString(elementName, FromFriendlyname.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HasAttachments"))
			{
				writer.WriteElementString(elementName, HasAttachments.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Market") && Market != null)
			{
				writer.WriteElementString(elementName, Market.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBody") && MessageBody != null)
			{
				writer.WriteElementString(elementName, MessageBody.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageDate") && MessageDate != null)
			{
				writer.WriteElementString(elementName, MessageDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "MessageRecipientsGroup") && MessageRecipientsGroup != null)
			{
				writer.WriteElementString(elementName, MessageRecipientsGroup.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageSide") && MessageSide != null)
			{
				writer.WriteElementString(elementName, MessageSide.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageState"))
			{
				writer.WriteElementString(elementName, MessageState.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageType"))
			{
				writer.WriteElementString(elementName, MessageType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ObjectReference") && ObjectReference != null)
			{
				writer.WriteElementString(elementName, ObjectReference.ToString());
				return;
			}

            if (string.Equals(fieldName, "OriginalMessage") && OriginalMessageId != null)
            {
				// As in the attribute form, only the Id is written.
				writer.WriteElementString(elementName, OriginalMessageId.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureDescrition") && ProcedureDescrition != null)
			{
				writer.WriteElementString(elementName, ProcedureDescrition.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureLink") && ProcedureLink != null)
			{
				writer.WriteElementString(elementName, ProcedureLink.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureReference") && ProcedureReference != null)
			{
				writer.WriteElementString(elementName, ProcedureReference.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && ProcedureUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, ProcedureUniqueIdentifier.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Questions") && Questions != null && Questions.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Questions.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

        	if (string.Equals(fieldName, "Readers") && Readers != null && Readers.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Readers.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

        	if (string.Equals(fieldName, "Recipients") && Recipients != null && Recipients.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Recipients.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			
			if (string.Equals(fieldName, "SendOptions"))
			{
				writer.WriteElementString(elementName, SendOptions.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByCompanyCode") && SentByCompanyCode != null)
			{
				writer.WriteElementString(elementName, SentByCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByUserCode") && SentByUserCode != null)
			{
				writer.WriteElementString(elementName, SentByUserCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "ShouldCreateReceipt") && ShouldCreateReceipt != null)
			{
				writer.WriteElementString(elementName, ShouldCreateReceipt.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "ShouldValidateQuestionsFields") && ShouldValidateQuestionsFields != null)
			{
				writer.WriteElementString(elementName, ShouldValidateQuestionsFields.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignatureKey") && SignatureKey != null)
			{
				writer.WriteElementString(elementName, SignatureKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedByUserCode") && SignedByUserCode != null)
			{
				writer.WriteElementString(elementName, SignedByUserCode.ToString());
				return;
			}
			
			// Same wrapping as the asynchronous document. Reading SignedMessage may load it for a
			// saved message before it is written.
			if (string.Equals(fieldName, "SignedMessage") && SignedMessage != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig signedMessageConfig = null;
				elemConfig.GetConfig(SignedMessage.GetSerializationTypeCode(), out signedMessageConfig);
				SignedMessage.SerializeToXml(writer, signedMessageConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "SignedMessageFilename") && SignedMessageFilename != null)
			{
				writer.WriteElementString(elementName, SignedMessageFilename.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedMessageKey") && SignedMessageKey != null)
			{
				writer.WriteElementString(elementName, SignedMessageKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "Subject") && Subject != null)
			{
				writer.WriteElementString(elementName, Subject.ToString());
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI") && SupplierPPI != null)
			{
				writer.WriteElementString(elementName, SupplierPPI.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isPublic") && isPublic != null)
			{
				writer.WriteElementString(elementName, isPublic.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isRead"))
			{
				writer.WriteElementString(elementName, isRead.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isReply"))
			{
				writer.WriteElementString(elementName, isReply.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSent"))
			{
				writer.WriteElementString(elementName, isSent.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSigned"))
			{
				writer.WriteElementString(elementName, isSigned.ToString());
			}		
		}
		
		
		/// <summary>
        /// Serializes the field to xml element with an extended serialization configuration
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
		
			// Produces the same elements as SerializeFieldAsXmlElement. The OriginalMessage branch
			// also queues the referenced message in aggregatedEntities, keyed by
			// GetExtendedEntityKey so it is added at most once.
			if (string.Equals(fieldName, "AddQuestions") && AddQuestions != null)
			{
				writer.WriteElementString(elementName, AddQuestions.ToString());
				return;
			}
			if (string.Equals(fieldName, "AditionalInfo") && AditionalInfo != null)
			{
				writer.WriteElementString(elementName, AditionalInfo.ToString());
				return;
			}
			if (string.Equals(fieldName, "AmendmentUniqueIdentifier") && AmendmentUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, AmendmentUniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "AsynchronousDocument") && AsynchronousDocument != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig asynchronousDocumentConfig = null;
				elemConfig.GetConfig(AsynchronousDocument.GetSerializationTypeCode(), out asynchronousDocumentConfig);
				AsynchronousDocument.SerializeToXml(writer, asynchronousDocumentConfig);
				writer.WriteEndElement();
				return;
			}
        	if (string.Equals(fieldName, "Attachments") && Attachments != null && Attachments.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Attachments.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI") && BuyerPPI != null)
			{
				writer.WriteElementString(elementName, BuyerPPI.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "CopiedFromContractNotice") && CopiedFromContractNotice != null)
			{
				writer.WriteElementString(elementName, CopiedFromContractNotice.ToString());
				return;
			}
			if (string.Equals(fieldName, "DeadlineToReplyDate") && DeadlineToReplyDate != null)
			{
				writer.WriteElementString(elementName, DeadlineToReplyDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			
			if (string.Equals(fieldName, "DisableReply"))
			{
				writer.WriteElementString(elementName, DisableReply.ToString());
				return;
			}
			if (string.Equals(fieldName, "DocumentRefID") && DocumentRefID != null)
			{
				writer.WriteElementString(elementName, DocumentRefID.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "EnableAttachments"))
			{
				writer.WriteElementString(elementName, EnableAttachments.ToString());
				return;
			}
			if (string.Equals(fieldName, "FirstViewerDate") && FirstViewerDate != null)
			{
				writer.WriteElementString(elementName, FirstViewerDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "FirstViewerUserCode") && FirstViewerUserCode != null)
			{
				writer.WriteElementString(elementName, FirstViewerUserCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "From") && From != null)
			{
				writer.WriteElementString(elementName, From.ToString());
				return;
			}
			if (string.Equals(fieldName, "FromFriendlyname") && FromFriendlyname != null)
			{
				writer.WriteElementString(elementName, FromFriendlyname.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "HasAttachments"))
			{
				writer.WriteElementString(elementName, HasAttachments.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "Market") && Market != null)
			{
				writer.WriteElementString(elementName, Market.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageBody") && MessageBody != null)
			{
				writer.WriteElementString(elementName, MessageBody.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageDate") && MessageDate != null)
			{
				writer.WriteElementString(elementName, MessageDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				return;
			}
			if (string.Equals(fieldName, "MessageRecipientsGroup") && MessageRecipientsGroup != null)
			{
				writer.WriteElementString(elementName, MessageRecipientsGroup.ToString());
				return;
			}
			if (string.Equals(fieldName, "MessageSide") && MessageSide != null)
			{
				writer.WriteElementString(elementName, MessageSide.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageState"))
			{
				writer.WriteElementString(elementName, MessageState.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "MessageType"))
			{
				writer.WriteElementString(elementName, MessageType.ToString());
				return;
			}
			if (string.Equals(fieldName, "ObjectReference") && ObjectReference != null)
			{
				writer.WriteElementString(elementName, ObjectReference.ToString());
				return;
			}

            if (string.Equals(fieldName, "OriginalMessage") && OriginalMessageId != null)
            {
				writer.WriteElementString(elementName, OriginalMessageId.ToString());
				// OriginalMessage may be loaded from the repository at this point. When no message
				// is found, only the Id is written and nothing is queued.
				if (OriginalMessage == null) return;
				string key = OriginalMessage.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(key))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize { Key = key, Entity = OriginalMessage, Path = currentPath + ".OriginalMessage"};
					aggregatedEntities.Add(key, entityToSerialize);
				}
				return;
			}			
			if (string.Equals(fieldName, "ProcedureDescrition") && ProcedureDescrition != null)
			{
				writer.WriteElementString(elementName, ProcedureDescrition.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureLink") && ProcedureLink != null)
			{
				writer.WriteElementString(elementName, ProcedureLink.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureReference") && ProcedureReference != null)
			{
				writer.WriteElementString(elementName, ProcedureReference.ToString());
				return;
			}
			if (string.Equals(fieldName, "ProcedureUniqueIdentifier") && ProcedureUniqueIdentifier != null)
			{
				writer.WriteElementString(elementName, ProcedureUniqueIdentifier.ToString());
				return;
			}

        	if (string.Equals(fieldName, "Questions") && Questions != null && Questions.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Questions.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

        	if (string.Equals(fieldName, "Readers") && Readers != null && Readers.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Readers.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}

        	if (string.Equals(fieldName, "Recipients") && Recipients != null && Recipients.Count > 0)
        	{
				writer.WriteStartElement(elementName);
				Recipients.ToXml(writer, elemConfig);
				writer.WriteEndElement();
				return;
			}
			
			if (string.Equals(fieldName, "SendOptions"))
			{
				writer.WriteElementString(elementName, SendOptions.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByCompanyCode") && SentByCompanyCode != null)
			{
				writer.WriteElementString(elementName, SentByCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SentByUserCode") && SentByUserCode != null)
			{
				writer.WriteElementString(elementName, SentByUserCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "ShouldCreateReceipt") && ShouldCreateReceipt != null)
			{
				writer.WriteElementString(elementName, ShouldCreateReceipt.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "ShouldValidateQuestionsFields") && ShouldValidateQuestionsFields != null)
			{
				writer.WriteElementString(elementName, ShouldValidateQuestionsFields.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignatureKey") && SignatureKey != null)
			{
				writer.WriteElementString(elementName, SignatureKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedByUserCode") && SignedByUserCode != null)
			{
				writer.WriteElementString(elementName, SignedByUserCode.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "SignedMessage") && SignedMessage != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig signedMessageConfig = null;
				elemConfig.GetConfig(SignedMessage.GetSerializationTypeCode(), out signedMessageConfig);
				SignedMessage.SerializeToXml(writer, signedMessageConfig);
				writer.WriteEndElement();
				return;
			}
			if (string.Equals(fieldName, "SignedMessageFilename") && SignedMessageFilename != null)
			{
				writer.WriteElementString(elementName, SignedMessageFilename.ToString());
				return;
			}
			if (string.Equals(fieldName, "SignedMessageKey") && SignedMessageKey != null)
			{
				writer.WriteElementString(elementName, SignedMessageKey.ToString());
				return;
			}
			if (string.Equals(fieldName, "Subject") && Subject != null)
			{
				writer.WriteElementString(elementName, Subject.ToString());
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI") && SupplierPPI != null)
			{
				writer.WriteElementString(elementName, SupplierPPI.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
				writer.WriteElementString(elementName, UniqueIdentifier.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isPublic") && isPublic != null)
			{
				writer.WriteElementString(elementName, isPublic.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isRead"))
			{
				writer.WriteElementString(elementName, isRead.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isReply"))
			{
				writer.WriteElementString(elementName, isReply.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSent"))
			{
				writer.WriteElementString(elementName, isSent.ToString());
				return;
			}
			
			if (string.Equals(fieldName, "isSigned"))
			{
				writer.WriteElementString(elementName, isSigned.ToString());
			}		
		}
		#endregion
		#region Deserialize Field from Xml Element
		/// <summary>
        /// Deserializes the current instance of an object with data from XmlReader
        /// </summary>
        /// <param name="reader">XmlReader that contains serialized object data</param>
        /// <param name="serializationInfo">configuration info for current field serialization</param>
        /// <param name="fieldName">field to set the value from xml</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            
            // The branches expect the reader on the field's start element. The first Read moves to
            // the text, Value supplies the string, and the second Read moves past it. Each branch
            // returns after one field, so an element name with no branch is left unread.
            if (string.Equals(fieldName, "AddQuestions"))
			{
			    reader.Read();
				// Convert.ToBoolean accepts True or False in any letter case, which matches what
				// the writers emit. Any other text throws FormatException.
				AddQuestions = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "AditionalInfo"))
			{
			    reader.Read();
				// Strings are taken verbatim and assigned through the tracked setter, so a
				// different value is recorded as a change.
				AditionalInfo = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "AmendmentUniqueIdentifier"))
			{
			    reader.Read();
				AmendmentUniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}

		    if (string.Equals(fieldName, "AsynchronousDocument"))
            {
                reader.Read();
				XmlSerializationConfig asynchronousDocumentConfig = null;
				// The writer looks up the document's configuration by type code, but the reader
				// looks it up by the child element's name, which is where the Read above has left
				// the reader.
				elemConfig.GetConfig(reader.Name, out asynchronousDocumentConfig);
				AsynchronousDocument = BaseEntityDeserializer.DeserializeFromXml<DocumentAsync>(reader, asynchronousDocumentConfig);
				reader.Read();
				return;
			}
        	
			if (string.Equals(fieldName, "Attachments"))
			{
				// The list constructor reads its own items from the reader, so no Read calls
				// surround it. The setter then links each item back to this message.
				Attachments = new EntityList<Document>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
			    reader.Read();
				BuyerPPI = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "CopiedFromContractNotice"))
			{
			    reader.Read();
				CopiedFromContractNotice = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DeadlineToReplyDate"))
			{
			    reader.Read();
				// Parsed with the invariant culture, month first as written, then stamped Utc by
				// SpecifyKind. SpecifyKind relabels the value without converting it, so the clock
				// value is kept as written.
				DeadlineToReplyDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "DisableReply"))
			{
			    reader.Read();
				DisableReply = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DocumentRefID"))
			{
			    reader.Read();
				DocumentRefID = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "EnableAttachments"))
			{
			    reader.Read();
				EnableAttachments = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "FirstViewerDate"))
			{
			    reader.Read();
				FirstViewerDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "FirstViewerUserCode"))
			{
			    reader.Read();
				FirstViewerUserCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "From"))
			{
			    reader.Read();
				From = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "FromFriendlyname"))
			{
			    reader.Read();
				FromFriendlyname = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "HasAttachments"))
			{
			    reader.Read();
				HasAttachments = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Market"))
			{
			    reader.Read();
				Market = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MessageBody"))
			{
			    reader.Read();
				MessageBody = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MessageDate"))
			{
			    reader.Read();
				MessageDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MessageRecipientsGroup"))
			{
			    reader.Read();
				// Enum.Parse accepts the member name the writer emits and is case-sensitive by
				// default. An unknown name throws ArgumentException.
				MessageRecipientsGroup = (MessageRecipientsGroupEnum)Enum.Parse(typeof(MessageRecipientsGroupEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MessageSide"))
			{
			    reader.Read();
				MessageSide = (MessageOriginSideEnum)Enum.Parse(typeof(MessageOriginSideEnum), reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "MessageState"))
			{
			    reader.Read();
				MessageState = (MessageStateEnum)Enum.Parse(typeof(MessageStateEnum), reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "MessageType"))
			{
			    reader.Read();
				MessageType = (MessageTypeEnum)Enum.Parse(typeof(MessageTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ObjectReference"))
			{
			    reader.Read();
				ObjectReference = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "OriginalMessage"))
			{
				// Like the scalar branches, Read moves onto the text node and past it. The Id is
				// applied through the tracked OriginalMessageId setter.
			    reader.Read();
				OriginalMessageId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureDescrition"))
			{
			    reader.Read();
				ProcedureDescrition = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ProcedureLink"))
			{
			    reader.Read();
				ProcedureLink = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ProcedureReference"))
			{
			    reader.Read();
				ProcedureReference = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ProcedureUniqueIdentifier"))
			{
			    reader.Read();
				ProcedureUniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Questions"))
			{
				// The list constructor consumes the Questions element and its items. The setter
				// then wires handlers and back-references.
				Questions = new EntityList<MessageQuestion>(reader, elemConfig);
				return;
			}

			if (string.Equals(fieldName, "Readers"))
			{
				Readers = new EntityList<MessageReader>(reader, elemConfig);
				return;
			}

			if (string.Equals(fieldName, "Recipients"))
			{
				Recipients = new EntityList<MessageRecipient>(reader, elemConfig);
				return;
			}
			
			if (string.Equals(fieldName, "SendOptions"))
			{
			    reader.Read();
				SendOptions = (SendOptionsEnum)Enum.Parse(typeof(SendOptionsEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SentByCompanyCode"))
			{
			    reader.Read();
				SentByCompanyCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SentByUserCode"))
			{
			    reader.Read();
				SentByUserCode = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ShouldCreateReceipt"))
			{
			    reader.Read();
				ShouldCreateReceipt = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ShouldValidateQuestionsFields"))
			{
			    reader.Read();
				ShouldValidateQuestionsFields = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SignatureKey"))
			{
			    reader.Read();
				SignatureKey = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SignedByUserCode"))
			{
			    reader.Read();
				SignedByUserCode = reader.Value;
				reader.Read();
				return;
			}

		    if (string.Equals(fieldName, "SignedMessage"))
            {
                reader.Read();
				XmlSerializationConfig signedMessageConfig = null;
				elemConfig.GetConfig(reader.Name, out signedMessageConfig);
				SignedMessage = BaseEntityDeserializer.DeserializeFromXml<Document>(reader, signedMessageConfig);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SignedMessageFilename"))
			{
			    reader.Read();
				SignedMessageFilename = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SignedMessageKey"))
			{
			    reader.Read();
				SignedMessageKey = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Subject"))
			{
			    reader.Read();
				Subject = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
			    reader.Read();
				SupplierPPI = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "UniqueIdentifier"))
			{
			    reader.Read();
				// new Guid(string) throws FormatException for text that is not a recognised Guid
				// format.
				UniqueIdentifier = new Guid(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "isPublic"))
			{
			    reader.Read();
				isPublic = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "isRead"))
			{
			    reader.Read();
				isRead = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "isReply"))
			{
			    reader.Read();
				isReply = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "isSent"))
			{
			    reader.Read();
				isSent = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "isSigned"))
			{
			    reader.Read();
				isSigned = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
        }
        #endregion
        #endregion
        #region Generic Setter
        /// <summary>
        /// Sets the value of property/composition in a generic mode using field name and the value to assign
        /// </summary>
        /// <param name="fieldName">the name of the property or composition to set the value for</param>
        /// <param name="fieldValue">the value to set</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            
            // The generic setter writes backing fields directly, so no persistence value is
            // recorded and AutoMergeIsPossible does not see these changes. A null fieldValue
            // leaves the nullable fields null.
            if (string.Equals(fieldName, "AddQuestions"))
            {
               	_AddQuestions = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "AditionalInfo"))
            {
               	_AditionalInfo = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "AmendmentUniqueIdentifier"))
            {
               	_AmendmentUniqueIdentifier = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "AsynchronousDocument"))
            {
               	// A composition cannot be built from a single string, so each document or list
               	// name throws NotSupportedException instead of being ignored.
               	throw new NotSupportedException(String.Format("Cannot set the value of the composition field named \"AsynchronousDocument\" from a String because its not supported!"));
            }
        	
            if (string.Equals(fieldName, "Attachments"))
            {
               	throw new NotSupportedException(String.Format("Cannot set the value of the composition field named \"Attachments\" from a String because its not supported!"));
            }
        	
            if (string.Equals(fieldName, "BuyerPPI"))
            {
               	_BuyerPPI = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "CopiedFromContractNotice"))
            {
               	_CopiedFromContractNotice = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "DeadlineToReplyDate"))
            {
               	// Convert.ToDateTime returns DateTime.MinValue for a null string, so a null
               	// fieldValue stores MinValue stamped Utc here, not null.
               	_DeadlineToReplyDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
               	return;
            }
        	
            if (string.Equals(fieldName, "DisableReply"))
            {
               	// Convert.ToBoolean returns false for a null string, so a null fieldValue clears
               	// the flag.
               	_DisableReply = Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "DocumentRefID"))
            {
               	_DocumentRefID = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "EnableAttachments"))
            {
               	_EnableAttachments = Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "FirstViewerDate"))
            {
               	_FirstViewerDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
               	return;
            }
        	
            if (string.Equals(fieldName, "FirstViewerUserCode"))
            {
               	_FirstViewerUserCode = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "From"))
            {
               	_From = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "FromFriendlyname"))
            {
               	_FromFriendlyname = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "HasAttachments"))
            {
               	_HasAttachments = Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "Market"))
            {
               	_Market = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "MessageBody"))
            {
               	_MessageBody = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "MessageDate"))
            {
               	_MessageDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
               	return;
            }
        	
            if (string.Equals(fieldName, "MessageRecipientsGroup"))
            {
               	// Enum.Parse throws ArgumentNullException for null and ArgumentException for an
               	// unknown name, and the field keeps its old value.
               	_MessageRecipientsGroup = (MessageRecipientsGroupEnum)Enum.Parse(typeof(MessageRecipientsGroupEnum), fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "MessageSide"))
            {
               	_MessageSide = (MessageOriginSideEnum)Enum.Parse(typeof(MessageOriginSideEnum), fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "MessageState"))
            {
               	_MessageState = (MessageStateEnum)Enum.Parse(typeof(MessageStateEnum), fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "MessageType"))
            {
               	_MessageType = (MessageTypeEnum)Enum.Parse(typeof(MessageTypeEnum), fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "ObjectReference"))
            {
               	_ObjectReference = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "OriginalMessage"))
            {
               	// Unlike the other branches, this one goes through the tracked OriginalMessageId
               	// setter, so the change is recorded and a loaded OriginalMessage with a different
               	// Id is dropped. Convert.ToInt64 turns a null string into 0.
               	OriginalMessageId = Convert.ToInt64(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "ProcedureDescrition"))
            {
               	_ProcedureDescrition = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "ProcedureLink"))
            {
               	_ProcedureLink = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "ProcedureReference"))
            {
               	_ProcedureReference = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "ProcedureUniqueIdentifier"))
            {
               	_ProcedureUniqueIdentifier = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "Questions"))
            {
               	throw new NotSupportedException(String.Format("Cannot set the value of the composition field named \"Questions\" from a String because its not supported!"));
            }
        	
            if (string.Equals(fieldName, "Readers"))
            {
               	throw new NotSupportedException(String.Format("Cannot set the value of the composition field named \"Readers\" from a String because its not supported!"));
            }
        	
            if (string.Equals(fieldName, "Recipients"))
            {
               	throw new NotSupportedException(String.Format("Cannot set the value of the composition field named \"Recipients\" from a String because its not supported!"));
            }
        	
            if (string.Equals(fieldName, "SendOptions"))
            {
               	_SendOptions = (SendOptionsEnum)Enum.Parse(typeof(SendOptionsEnum), fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "SentByCompanyCode"))
            {
               	_SentByCompanyCode = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "SentByUserCode"))
            {
               	_SentByUserCode = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "ShouldCreateReceipt"))
            {
               	_ShouldCreateReceipt = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "ShouldValidateQuestionsFields"))
            {
               	_ShouldValidateQuestionsFields = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "SignatureKey"))
            {
               	_SignatureKey = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "SignedByUserCode"))
            {
               	_SignedByUserCode = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "SignedMessage"))
            {
               	throw new NotSupportedException(String.Format("Cannot set the value of the composition field named \"SignedMessage\" from a String because its not supported!"));
            }
        	
            if (string.Equals(fieldName, "SignedMessageFilename"))
            {
               	_SignedMessageFilename = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "SignedMessageKey"))
            {
               	_SignedMessageKey = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "Subject"))
            {
               	_Subject = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "SupplierPPI"))
            {
               	_SupplierPPI = fieldValue;
               	return;
            }
        	
            if (string.Equals(fieldName, "UniqueIdentifier"))
            {
               	// The Guid(string) constructor throws on null or malformed text, leaving the old
               	// value in place.
               	_UniqueIdentifier = new Guid(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "isPublic"))
            {
               	_isPublic = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "isRead"))
            {
               	_isRead = Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "isReply"))
            {
               	_isReply = Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            if (string.Equals(fieldName, "isSent"))
            {
               	_isSent = Convert.ToBoolean(fieldValue);
               	return;
            }
        	
            // Last branch. A field name that matches none of the branches falls out of the method
            // with no change and no error, unlike SetAggregationValue.
            if (string.Equals(fieldName, "isSigned"))
            {
               	_isSigned = Convert.ToBoolean(fieldValue);
               	return;
            }
        }
        #endregion
        #region Generic Setter for Aggregation Values

        /// <summary>
        /// Sets the value of aggregated property in a generic mode simulating aggregations into current entity
        /// </summary>
        /// <param name="fieldName">the name of the property or composition to set the value for</param>
        /// <param name="value">the value to set</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            
            // OriginalMessage is the only aggregation this entity accepts from outside. The cast
            // throws InvalidCastException for an entity of another type, and a null value clears
            // both the object and the Id through the setter.
            if (string.Equals(fieldName, "OriginalMessage"))
            {
               	OriginalMessage = (Message) value;
               	return;
            }
            
        	// Any other name throws, so a caller passing an unknown aggregation gets an exception
        	// instead of a silently ignored value.
        	throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets the list of aggregated types and their identifiers as key value pairs
        /// </summary>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            // Reports only the OriginalMessage reference, and only when its Id is set, so the list
            // has zero entries or one.
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();

            if (OriginalMessageId != null)
            {
                // Reading OriginalMessageId may first take the Id from a loaded message.
                // CLASS_NAME is reported as the Namespace of the owning entity.
                result.Add(new AggregationPropertyInformation() { EntityId = OriginalMessageId, PropertyName = "OriginalMessage", Namespace = CLASS_NAME });
            }
            return result;
        }

        #endregion
        #region Marking new

        /// <summary>
        /// Marks all owned objects (collections, objects contained as compositions) of current object as new
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        	
			// Only owned data is marked new: the two documents and the four child lists, each with
			// the same deep flag. The original message and the message box are references and are
			// left alone.
			if (AsynchronousDocument != null)
			{
				AsynchronousDocument.MarkNew(deep);
			}
			
			// The property getter builds or loads the list, so for a saved message this can query
			// the repository before marking.
			foreach (Document var in Attachments)
			   var.MarkNew(deep);
        	
        	foreach (MessageQuestion var in Questions)
			   var.MarkNew(deep);
        	
        	foreach (MessageReader var in Readers)
			   var.MarkNew(deep);
        	
        	foreach (MessageRecipient var in Recipients)
			   var.MarkNew(deep);
        	
			if (SignedMessage != null)
			{
				SignedMessage.MarkNew(deep);
			}
		}
		
		/// <summary>
		/// Gets the default xml serialization configuration of the current instance
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
		   // Built once per process and shared by all instances. The same object is returned every
		   // time, so changing it affects every Message serialized with the default configuration.
		   if (_defaultXmlConfig == null)
		   {
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						// Filled completely in a local and published to the static field only at
						// the end, so a thread that passes the unlocked null check never sees a
						// half-filled configuration.
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrRule = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemRule = new ElementXmlSerializationConfig();

						// Id and VersionNumber belong to the base entity and are listed first, as
						// attributes.
						config.AddFieldSerialization("Id", attrRule);
						config.AddFieldSerialization("VersionNumber", attrRule);

						config.AddFieldSerialization("AddQuestions", attrRule);
						config.AddFieldSerialization("AditionalInfo", attrRule);
						config.AddFieldSerialization("AmendmentUniqueIdentifier", attrRule);
						// Documents and child lists use the element rule because only the element
						// writers serialize them in full. Every scalar, and the OriginalMessage
						// Id, uses the attribute rule.
						config.AddFieldSerialization("AsynchronousDocument", elemRule);
						config.AddFieldSerialization("Attachments", elemRule);
						config.AddFieldSerialization("BuyerPPI", attrRule);
						config.AddFieldSerialization("CopiedFromContractNotice", attrRule);
						config.AddFieldSerialization("DeadlineToReplyDate", attrRule);
						config.AddFieldSerialization("DisableReply", attrRule);
						config.AddFieldSerialization("DocumentRefID", attrRule);
						config.AddFieldSerialization("EnableAttachments", attrRule);
						config.AddFieldSerialization("FirstViewerDate", attrRule);
						config.AddFieldSerialization("FirstViewerUserCode", attrRule);
						config.AddFieldSerialization("From", attrRule);
						config.AddFieldSerialization("FromFriendlyname", attrRule);
						config.AddFieldSerialization("HasAttachments", attrRule);
						config.AddFieldSerialization("Market", attrRule);
						config.AddFieldSerialization("MessageBody", attrRule);
						config.AddFieldSerialization("MessageDate", attrRule);
						config.AddFieldSerialization("MessageRecipientsGroup", attrRule);
						config.AddFieldSerialization("MessageSide", attrRule);
						config.AddFieldSerialization("MessageState", attrRule);
						config.AddFieldSerialization("MessageType", attrRule);
						config.AddFieldSerialization("ObjectReference", attrRule);
						// Listed under the relationship name. The writers emit only the Id for it.
						config.AddFieldSerialization("OriginalMessage", attrRule);
						config.AddFieldSerialization("ProcedureDescrition", attrRule);
						config.AddFieldSerialization("ProcedureLink", attrRule);
						config.AddFieldSerialization("ProcedureReference", attrRule);
						config.AddFieldSerialization("ProcedureUniqueIdentifier", attrRule);
						config.AddFieldSerialization("Questions", elemRule);
						config.AddFieldSerialization("Readers", elemRule);
						config.AddFieldSerialization("Recipients", elemRule);
						config.AddFieldSerialization("SendOptions", attrRule);
						config.AddFieldSerialization("SentByCompanyCode", attrRule);
						config.AddFieldSerialization("SentByUserCode", attrRule);
						config.AddFieldSerialization("ShouldCreateReceipt", attrRule);
						config.AddFieldSerialization("ShouldValidateQuestionsFields", attrRule);
						config.AddFieldSerialization("SignatureKey", attrRule);
						config.AddFieldSerialization("SignedByUserCode", attrRule);
						config.AddFieldSerialization("SignedMessage", elemRule);
						config.AddFieldSerialization("SignedMessageFilename", attrRule);
						config.AddFieldSerialization("SignedMessageKey", attrRule);
						config.AddFieldSerialization("Subject", attrRule);
						config.AddFieldSerialization("SupplierPPI", attrRule);
						config.AddFieldSerialization("UniqueIdentifier", attrRule);
						config.AddFieldSerialization("isPublic", attrRule);
						config.AddFieldSerialization("isRead", attrRule);
						config.AddFieldSerialization("isReply", attrRule);
						config.AddFieldSerialization("isSent", attrRule);
						config.AddFieldSerialization("isSigned", attrRule);
						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}
		#endregion
		#region Equals
        /// <summary>
        /// Default implementation of Equals operator
        /// </summary>
        /// <param name="other">other object compare with</param>
        public override bool Equals(object other)
        {
			// Calls the detailed overload with no options and no handler, so every field,
			// including Id, is compared, and child lists and documents are compared item by item.
			// Any object that is not a Message, including null, is unequal.
			if (other is Message && Equals((Message)other, null))
				return true;
			return false;
        }

        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Implements equals operator to identify if two objects are the same
        /// </summary>
        public bool Equals(Message other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
         	// Passes no compare handler, so every object pair reached in the tree is compared.
         	return Equals(other, compareOptionsList, null);
        }
        
		/// <summary>
        /// Implements equals operator to identify if two objects are the same - this variant receives a
        /// compare handler that is called to check if two objects should be compared
        /// </summary>
        /// <param name="compareHandler">a handler that receives two object instances. If it returns true, comparison continues to other fields. 
        /// If it returns false comparison between any other fields are skipped and returns true which means the two objects are the same.
        /// If it is null, it's ignored</param>
        public bool Equals(Message other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            // The result starts true, and each field block runs only while it is still true, so
            // the first difference ends all further comparison. A handler returning false skips
            // every field and leaves true. A null other gives false.
            bool result = true;
            
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
		        // Options are looked up for the runtime type. With no options, every field is
		        // compared. CompareAllValues false in the options excludes only Id.
		        BaseEntityComparisonOptions comparison = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                bool compareAllField = comparison == null || comparison.CompareAllValues;

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("AddQuestions"))
                    {
					    // Nullable pattern used for most fields: both null is equal, exactly one
					    // null is unequal, and two values are compared with Equals. Example:
					    // this.AddQuestions true and other.AddQuestions null set result to false,
					    // and every later block is skipped.
					    if (other.AddQuestions != null || this.AddQuestions != null)
					    {
						    if (this.AddQuestions != null && other.AddQuestions != null)
						    {
						   		result = this.AddQuestions.Equals(other.AddQuestions);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("AditionalInfo"))
                    {
					    if (other.AditionalInfo != null || this.AditionalInfo != null)
					    {
						    if (this.AditionalInfo != null && other.AditionalInfo != null)
						    {
						   		result = this.AditionalInfo.Equals(other.AditionalInfo);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("AmendmentUniqueIdentifier"))
                    {
					    if (other.AmendmentUniqueIdentifier != null || this.AmendmentUniqueIdentifier != null)
					    {
						    if (this.AmendmentUniqueIdentifier != null && other.AmendmentUniqueIdentifier != null)
						    {
						   		result = this.AmendmentUniqueIdentifier.Equals(other.AmendmentUniqueIdentifier);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("AsynchronousDocument"))
                    {
					    if (other.AsynchronousDocument != null || this.AsynchronousDocument != null)
					    {
						    if (this.AsynchronousDocument != null && other.AsynchronousDocument != null)
						    {
						   		// Documents are compared recursively with the same options and
						   		// handler, so their own field options apply inside them.
						   		result = this.AsynchronousDocument.Equals(other.AsynchronousDocument, compareOptionsList, compareHandler);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("Attachments"))
                    {
					    if (other.Attachments != null || this.Attachments != null)
					    {
						    if (this.Attachments != null && other.Attachments != null)
						    {
					            // Lists must have the same count and are compared position by
					            // position, so the same items in another order are unequal: [A, B]
					            // against [B, A] fails at index 0. Reading Attachments on both
					            // objects may load them from the repository first.
					            if (this.Attachments.Count == other.Attachments.Count)
					            {
							   		for (int i = 0; result && i < this.Attachments.Count; i++)
							   		{
							   			// Two null entries at the same position count as equal,
							   			// and a null against a non-null entry ends the comparison
							   			// with false.
							   			if (this.Attachments[i] == null && other.Attachments[i] == null)
								   		{
								   			result = true;
								   		}
								   		else 
								   			if (this.Attachments[i] != null && other.Attachments[i] != null)
								   				{
							   				result = this.Attachments[i].Equals(other.Attachments[i], compareOptionsList, compareHandler);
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
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("BuyerPPI"))
                    {
					    if (other.BuyerPPI != null || this.BuyerPPI != null)
					    {
						    if (this.BuyerPPI != null && other.BuyerPPI != null)
						    {
						   		result = this.BuyerPPI.Equals(other.BuyerPPI);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("CopiedFromContractNotice"))
                    {
					    if (other.CopiedFromContractNotice != null || this.CopiedFromContractNotice != null)
					    {
						    if (this.CopiedFromContractNotice != null && other.CopiedFromContractNotice != null)
						    {
						   		result = this.CopiedFromContractNotice.Equals(other.CopiedFromContractNotice);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("DeadlineToReplyDate"))
                    {
					    if (other.DeadlineToReplyDate != null || this.DeadlineToReplyDate != null)
					    {
						    if (this.DeadlineToReplyDate != null && other.DeadlineToReplyDate != null)
						    {
						   		result = this.DeadlineToReplyDate.Equals(other.DeadlineToReplyDate);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("DisableReply"))
                    {
						result = this.DisableReply.Equals(other.DisableReply);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("DocumentRefID"))
                    {
					    if (other.DocumentRefID != null || this.DocumentRefID != null)
					    {
						    if (this.DocumentRefID != null && other.DocumentRefID != null)
						    {
						   		result = this.DocumentRefID.Equals(other.DocumentRefID);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("EnableAttachments"))
                    {
						result = this.EnableAttachments.Equals(other.EnableAttachments);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("FirstViewerDate"))
                    {
					    if (other.FirstViewerDate != null || this.FirstViewerDate != null)
					    {
						    if (this.FirstViewerDate != null && other.FirstViewerDate != null)
						    {
						   		result = this.FirstViewerDate.Equals(other.FirstViewerDate);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("FirstViewerUserCode"))
                    {
					    if (other.FirstViewerUserCode != null || this.FirstViewerUserCode != null)
					    {
						    if (this.FirstViewerUserCode != null && other.FirstViewerUserCode != null)
						    {
						   		result = this.FirstViewerUserCode.Equals(other.FirstViewerUserCode);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("From"))
                    {
					    if (other.From != null || this.From != null)
					    {
						    if (this.From != null && other.From != null)
						    {
						   		result = this.From.Equals(other.From);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("FromFriendlyname"))
                    {
					    if (other.FromFriendlyname != null || this.FromFriendlyname != null)
					    {
						    if (this.FromFriendlyname != null && other.FromFriendlyname != null)
						    {
						   		result = this.FromFriendlyname.Equals(other.FromFriendlyname);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("HasAttachments"))
                    {
						result = this.HasAttachments.Equals(other.HasAttachments);
					}					
				}					

                
                // Id is the only field gated by compareAllField, so with CompareAllValues false,
                // two copies that differ only in Id compare equal.
                if (result && compareAllField)
                {
                    if(comparison == null || comparison.ShouldCompare("Id"))
                    {
						result = this.Id.Equals(other.Id);
					}					
				}					
                

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("Market"))
                    {
					    if (other.Market != null || this.Market != null)
					    {
						    if (this.Market != null && other.Market != null)
						    {
						   		result = this.Market.Equals(other.Market);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageBody"))
                    {
					    if (other.MessageBody != null || this.MessageBody != null)
					    {
						    if (this.MessageBody != null && other.MessageBody != null)
						    {
						   		result = this.MessageBody.Equals(other.MessageBody);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageBoxMessages"))
                    {
					    // The message box is compared by Id only, never by loading the MessageBox.
					    if (other.MessageBoxMessagesId != null || this.MessageBoxMessagesId != null)
					    {
						    if (this.MessageBoxMessagesId != null && other.MessageBoxMessagesId != null)
						    {
						   		result = this.MessageBoxMessagesId.Equals(other.MessageBoxMessagesId);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageDate"))
                    {
					    if (other.MessageDate != null || this.MessageDate != null)
					    {
						    if (this.MessageDate != null && other.MessageDate != null)
						    {
						   		result = this.MessageDate.Equals(other.MessageDate);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageRecipientsGroup"))
                    {
					    if (other.MessageRecipientsGroup != null || this.MessageRecipientsGroup != null)
					    {
						    if (this.MessageRecipientsGroup != null && other.MessageRecipientsGroup != null)
						    {
						   		result = this.MessageRecipientsGroup.Equals(other.MessageRecipientsGroup);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageSide"))
                    {
					    if (other.MessageSide != null || this.MessageSide != null)
					    {
						    if (this.MessageSide != null && other.MessageSide != null)
						    {
						   		result = this.MessageSide.Equals(other.MessageSide);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageState"))
                    {
						result = this.MessageState.Equals(other.MessageState);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("MessageType"))
                    {
						result = this.MessageType.Equals(other.MessageType);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ObjectReference"))
                    {
					    if (other.ObjectReference != null || this.ObjectReference != null)
					    {
						    if (this.ObjectReference != null && other.ObjectReference != null)
						    {
						   		result = this.ObjectReference.Equals(other.ObjectReference);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("OriginalMessage"))
                    {
					    if (other.OriginalMessageId != null || this.OriginalMessageId != null)
					    {
						    if (this.OriginalMessageId != null && other.OriginalMessageId != null)
						    {
						   		// The original message is likewise compared by Id, the value that
						   		// is stored and serialized.
						   		result = this.OriginalMessageId.Equals(other.OriginalMessageId);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ProcedureDescrition"))
                    {
					    if (other.ProcedureDescrition != null || this.ProcedureDescrition != null)
					    {
						    if (this.ProcedureDescrition != null && other.ProcedureDescrition != null)
						    {
						   		result = this.ProcedureDescrition.Equals(other.ProcedureDescrition);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ProcedureLink"))
                    {
					    if (other.ProcedureLink != null || this.ProcedureLink != null)
					    {
						    if (this.ProcedureLink != null && other.ProcedureLink != null)
						    {
						   		result = this.ProcedureLink.Equals(other.ProcedureLink);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ProcedureReference"))
                    {
					    if (other.ProcedureReference != null || this.ProcedureReference != null)
					    {
						    if (this.ProcedureReference != null && other.ProcedureReference != null)
						    {
						   		result = this.ProcedureReference.Equals(other.ProcedureReference);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ProcedureUniqueIdentifier"))
                    {
					    if (other.ProcedureUniqueIdentifier != null || this.ProcedureUniqueIdentifier != null)
					    {
						    if (this.ProcedureUniqueIdentifier != null && other.ProcedureUniqueIdentifier != null)
						    {
						   		result = this.ProcedureUniqueIdentifier.Equals(other.ProcedureUniqueIdentifier);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("Questions"))
                    {
					    if (other.Questions != null || this.Questions != null)
					    {
						    if (this.Questions != null && other.Questions != null)
						    {
					            if (this.Questions.Count == other.Questions.Count)
					            {
							   		for (int i = 0; result && i < this.Questions.Count; i++)
							   		{
							   			if (this.Questions[i] == null && other.Questions[i] == null)
								   		{
								   			result = true;
								   		}
								   		else 
								   			if (this.Questions[i] != null && other.Questions[i] != null)
								   				{
							   				result = this.Questions[i].Equals(other.Questions[i], compareOptionsList, compareHandler);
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
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("Readers"))
                    {
					    if (other.Readers != null || this.Readers != null)
					    {
						    if (this.Readers != null && other.Readers != null)
						    {
					            if (this.Readers.Count == other.Readers.Count)
					            {
							   		for (int i = 0; result && i < this.Readers.Count; i++)
							   		{
							   			if (this.Readers[i] == null && other.Readers[i] == null)
								   		{
								   			result = true;
								   		}
								   		else 
								   			if (this.Readers[i] != null && other.Readers[i] != null)
								   				{
							   				result = this.Readers[i].Equals(other.Readers[i], compareOptionsList, compareHandler);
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
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("Recipients"))
                    {
					    if (other.Recipients != null || this.Recipients != null)
					    {
						    if (this.Recipients != null && other.Recipients != null)
						    {
					            if (this.Recipients.Count == other.Recipients.Count)
					            {
							   		for (int i = 0; result && i < this.Recipients.Count; i++)
							   		{
							   			if (this.Recipients[i] == null && other.Recipients[i] == null)
								   		{
								   			result = true;
								   		}
								   		else 
								   			if (this.Recipients[i] != null && other.Recipients[i] != null)
								   				{
							   				result = this.Recipients[i].Equals(other.Recipients[i], compareOptionsList, compareHandler);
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
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SendOptions"))
                    {
						result = this.SendOptions.Equals(other.SendOptions);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SentByCompanyCode"))
                    {
					    if (other.SentByCompanyCode != null || this.SentByCompanyCode != null)
					    {
						    if (this.SentByCompanyCode != null && other.SentByCompanyCode != null)
						    {
						   		result = this.SentByCompanyCode.Equals(other.SentByCompanyCode);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SentByUserCode"))
                    {
					    if (other.SentByUserCode != null || this.SentByUserCode != null)
					    {
						    if (this.SentByUserCode != null && other.SentByUserCode != null)
						    {
						   		result = this.SentByUserCode.Equals(other.SentByUserCode);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ShouldCreateReceipt"))
                    {
					    if (other.ShouldCreateReceipt != null || this.ShouldCreateReceipt != null)
					    {
						    if (this.ShouldCreateReceipt != null && other.ShouldCreateReceipt != null)
						    {
						   		result = this.ShouldCreateReceipt.Equals(other.ShouldCreateReceipt);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("ShouldValidateQuestionsFields"))
                    {
					    if (other.ShouldValidateQuestionsFields != null || this.ShouldValidateQuestionsFields != null)
					    {
						    if (this.ShouldValidateQuestionsFields != null && other.ShouldValidateQuestionsFields != null)
						    {
						   		result = this.ShouldValidateQuestionsFields.Equals(other.ShouldValidateQuestionsFields);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SignatureKey"))
                    {
					    if (other.SignatureKey != null || this.SignatureKey != null)
					    {
						    if (this.SignatureKey != null && other.SignatureKey != null)
						    {
						   		result = this.SignatureKey.Equals(other.SignatureKey);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SignedByUserCode"))
                    {
					    if (other.SignedByUserCode != null || this.SignedByUserCode != null)
					    {
						    if (this.SignedByUserCode != null && other.SignedByUserCode != null)
						    {
						   		result = this.SignedByUserCode.Equals(other.SignedByUserCode);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SignedMessage"))
                    {
					    if (other.SignedMessage != null || this.SignedMessage != null)
					    {
						    if (this.SignedMessage != null && other.SignedMessage != null)
						    {
						   		result = this.SignedMessage.Equals(other.SignedMessage, compareOptionsList, compareHandler);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SignedMessageFilename"))
                    {
					    if (other.SignedMessageFilename != null || this.SignedMessageFilename != null)
					    {
						    if (this.SignedMessageFilename != null && other.SignedMessageFilename != null)
						    {
						   		result = this.SignedMessageFilename.Equals(other.SignedMessageFilename);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SignedMessageKey"))
                    {
					    if (other.SignedMessageKey != null || this.SignedMessageKey != null)
					    {
						    if (this.SignedMessageKey != null && other.SignedMessageKey != null)
						    {
						   		result = this.SignedMessageKey.Equals(other.SignedMessageKey);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("Subject"))
                    {
					    if (other.Subject != null || this.Subject != null)
					    {
						    if (this.Subject != null && other.Subject != null)
						    {
						   		result = this.Subject.Equals(other.Subject);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("SupplierPPI"))
                    {
					    if (other.SupplierPPI != null || this.SupplierPPI != null)
					    {
						    if (this.SupplierPPI != null && other.SupplierPPI != null)
						    {
						   		result = this.SupplierPPI.Equals(other.SupplierPPI);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("UniqueIdentifier"))
                    {
						// UniqueIdentifier is a non-null Guid, so it is compared directly without
						// the null pattern.
						result = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
					}					
				}					
                

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("isPublic"))
                    {
					    if (other.isPublic != null || this.isPublic != null)
					    {
						    if (this.isPublic != null && other.isPublic != null)
						    {
						   		result = this.isPublic.Equals(other.isPublic);
						    }
						    else
						    {
						    	result = false;
						    }
					    }
					}				
				}				

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("isRead"))
                    {
						result = this.isRead.Equals(other.isRead);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("isReply"))
                    {
						result = this.isReply.Equals(other.isReply);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("isSent"))
                    {
						result = this.isSent.Equals(other.isSent);
					}					
				}					

                
                if (result)
                {
                    if(comparison == null || comparison.ShouldCompare("isSigned"))
                    {
						result = this.isSigned.Equals(other.isSigned);
					}					
				}					
                }
                else
                {
                    // Reached only when other is null and the handler did not stop the comparison.
                    result = false;
                }    
            }

            return result;
        }
		#endregion
		#region GetRepository
        
        /// <summary>
        /// Gets the object that is responsible with current entity serialization (persistence)
        /// </summary>
        public override Repository GetRepository()
        {
            // Returns the shared static repository, building it on first use.
            return Repository;
        }
        #endregion
        #region GetNickName

        /// <summary>
        /// Implementation of abstract method
        /// </summary>
        public override string GetNickName()
        {
            // The subject serves as the display name and may be null.
            return Subject;
        }

        #endregion       
        #region AutoMergeIsPossible
		/// <summary>
        /// See base class comments
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
        	// The cast throws InvalidCastException if the server entity is not a Message.
        	Message serverEntity = (Message)entity;
        	
            // With no dirty properties there is nothing that can conflict, so the method returns
            // true.
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string key in this.DirtyProperties.Keys)
                {
                    // For each locally changed field, the value the setter recorded before the
                    // change is compared with the server's current value. If they differ, the
                    // server's value has moved and merging is refused. Example: loaded Subject X,
                    // set locally to Y (recording X); the server now holds Z, so X differs from Z
                    // and false is returned.
                    switch (key)
                    {
                    
                        case "AddQuestions":
                            // object.Equals treats two nulls as equal and compares boxed values by
                            // value, so a nullable recorded as null matches a null on the server.
                            if (!object.Equals(this.GetPersistenceValue("AddQuestions"), serverEntity.AddQuestions))
							{
								return false;
							}
							break;
                    
                        case "AditionalInfo":
                            if (!object.Equals(this.GetPersistenceValue("AditionalInfo"), serverEntity.AditionalInfo))
							{
								return false;
							}
							break;
                    
                        case "AmendmentUniqueIdentifier":
                            if (!object.Equals(this.GetPersistenceValue("AmendmentUniqueIdentifier"), serverEntity.AmendmentUniqueIdentifier))
							{
								return false;
							}
							break;
                    
                        case "BuyerPPI":
                            if (!object.Equals(this.GetPersistenceValue("BuyerPPI"), serverEntity.BuyerPPI))
							{
								return false;
							}
							break;
                    
                        case "CopiedFromContractNotice":
                            if (!object.Equals(this.GetPersistenceValue("CopiedFromContractNotice"), serverEntity.CopiedFromContractNotice))
							{
								return false;
							}
							break;
                    
                        case "DeadlineToReplyDate":
                            if (!object.Equals(this.GetPersistenceValue("DeadlineToReplyDate"), serverEntity.DeadlineToReplyDate))
							{
								return false;
							}
							break;
                    
                        case "DisableReply":
                            if (!object.Equals(this.GetPersistenceValue("DisableReply"), serverEntity.DisableReply))
							{
								return false;
							}
							break;
                    
                        case "DocumentRefID":
                            if (!object.Equals(this.GetPersistenceValue("DocumentRefID"), serverEntity.DocumentRefID))
							{
								return false;
							}
							break;
                    
                        case "EnableAttachments":
                            if (!object.Equals(this.GetPersistenceValue("EnableAttachments"), serverEntity.EnableAttachments))
							{
								return false;
							}
							break;
                    
                        case "FirstViewerDate":
                            if (!object.Equals(this.GetPersistenceValue("FirstViewerDate"), serverEntity.FirstViewerDate))
							{
								return false;
							}
							break;
                    
                        case "FirstViewerUserCode":
                            if (!object.Equals(this.GetPersistenceValue("FirstViewerUserCode"), serverEntity.FirstViewerUserCode))
							{
								return false;
							}
							break;
                    
                        case "From":
                            if (!object.Equals(this.GetPersistenceValue("From"), serverEntity.From))
							{
								return false;
							}
							break;
                    
                        case "FromFriendlyname":
                            if (!object.Equals(this.GetPersistenceValue("FromFriendlyname"), serverEntity.FromFriendlyname))
							{
								return false;
							}
							break;
                    
                        case "HasAttachments":
                            if (!object.Equals(this.GetPersistenceValue("HasAttachments"), serverEntity.HasAttachments))
							{
								return false;
							}
							break;
                    
                        case "Market":
                            if (!object.Equals(this.GetPersistenceValue("Market"), serverEntity.Market))
							{
								return false;
							}
							break;
                    
                        case "MessageBody":
                            if (!object.Equals(this.GetPersistenceValue("MessageBody"), serverEntity.MessageBody))
							{
								return false;
							}
							break;
                    
                        case "MessageDate":
                            if (!object.Equals(this.GetPersistenceValue("MessageDate"), serverEntity.MessageDate))
							{
								return false;
							}
							break;
                    
                        case "MessageRecipientsGroup":
                            if (!object.Equals(this.GetPersistenceValue("MessageRecipientsGroup"), serverEntity.MessageRecipientsGroup))
							{
								return false;
							}
							break;
                    
                        case "MessageSide":
                            if (!object.Equals(this.GetPersistenceValue("MessageSide"), serverEntity.MessageSide))
							{
								return false;
							}
							break;
                    
                        case "MessageState":
                            if (!object.Equals(this.GetPersistenceValue("MessageState"), serverEntity.MessageState))
							{
								return false;
							}
							break;
                    
                        case "MessageType":
                            if (!object.Equals(this.GetPersistenceValue("MessageType"), serverEntity.MessageType))
							{
								return false;
							}
							break;
                    
                        case "ObjectReference":
                            if (!object.Equals(this.GetPersistenceValue("ObjectReference"), serverEntity.ObjectReference))
							{
								return false;
							}
							break;
                    
                        case "ProcedureDescrition":
                            if (!object.Equals(this.GetPersistenceValue("ProcedureDescrition"), serverEntity.ProcedureDescrition))
							{
								return false;
							}
							break;
                    
                        case "ProcedureLink":
                            if (!object.Equals(this.GetPersistenceValue("ProcedureLink"), serverEntity.ProcedureLink))
							{
								return false;
							}
							break;
                    
                        case "ProcedureReference":
                            if (!object.Equals(this.GetPersistenceValue("ProcedureReference"), serverEntity.ProcedureReference))
							{
								return false;
							}
							break;
                    
                        case "ProcedureUniqueIdentifier":
                            if (!object.Equals(this.GetPersistenceValue("ProcedureUniqueIdentifier"), serverEntity.ProcedureUniqueIdentifier))
							{
								return false;
							}
							break;
                    
                        case "SendOptions":
                            if (!object.Equals(this.GetPersistenceValue("SendOptions"), serverEntity.SendOptions))
							{
								return false;
							}
							break;
                    
                        case "SentByCompanyCode":
                            if (!object.Equals(this.GetPersistenceValue("SentByCompanyCode"), serverEntity.SentByCompanyCode))
							{
								return false;
							}
							break;
                    
                        case "SentByUserCode":
                            if (!object.Equals(this.GetPersistenceValue("SentByUserCode"), serverEntity.SentByUserCode))
							{
								return false;
							}
							break;
                    
                        case "ShouldCreateReceipt":
                            if (!object.Equals(this.GetPersistenceValue("ShouldCreateReceipt"), serverEntity.ShouldCreateReceipt))
							{
								return false;
							}
							break;
                    
                        case "ShouldValidateQuestionsFields":
                            if (!object.Equals(this.GetPersistenceValue("ShouldValidateQuestionsFields"), serverEntity.ShouldValidateQuestionsFields))
							{
								return false;
							}
							break;
                    
                        case "SignatureKey":
                            if (!object.Equals(this.GetPersistenceValue("SignatureKey"), serverEntity.SignatureKey))
							{
								return false;
							}
							break;
                    
                        case "SignedByUserCode":
                            if (!object.Equals(this.GetPersistenceValue("SignedByUserCode"), serverEntity.SignedByUserCode))
							{
								return false;
							}
							break;
                    
                        case "SignedMessageFilename":
                            if (!object.Equals(this.GetPersistenceValue("SignedMessageFilename"), serverEntity.SignedMessageFilename))
							{
								return false;
							}
							break;
                    
                        case "SignedMessageKey":
                            if (!object.Equals(this.GetPersistenceValue("SignedMessageKey"), serverEntity.SignedMessageKey))
							{
								return false;
							}
							break;
                    
                        case "Subject":
                            if (!object.Equals(this.GetPersistenceValue("Subject"), serverEntity.Subject))
							{
								return false;
							}
							break;
                    
                        case "SupplierPPI":
                            if (!object.Equals(this.GetPersistenceValue("SupplierPPI"), serverEntity.SupplierPPI))
							{
								return false;
							}
							break;
                    
                        case "UniqueIdentifier":
                            if (!object.Equals(this.GetPersistenceValue("UniqueIdentifier"), serverEntity.UniqueIdentifier))
							{
								return false;
							}
							break;
                    
                        case "isPublic":
                            if (!object.Equals(this.GetPersistenceValue("isPublic"), serverEntity.isPublic))
							{
								return false;
							}
							break;
                    
                        case "isRead":
                            if (!object.Equals(this.GetPersistenceValue("isRead"), serverEntity.isRead))
							{
								return false;
							}
							break;
                    
                        case "isReply":
                            if (!object.Equals(this.GetPersistenceValue("isReply"), serverEntity.isReply))
							{
								return false;
							}
							break;
                    
                        case "isSent":
                            if (!object.Equals(this.GetPersistenceValue("isSent"), serverEntity.isSent))
							{
								return false;
							}
							break;
                    
                        case "isSigned":
                            if (!object.Equals(this.GetPersistenceValue("isSigned"), serverEntity.isSigned))
							{
								return false;
							}
							break;
                    
                    }
                }
            }

            // Dirty keys with no case here fall through the switch and never block a merge.
            return true;
        }

		/// <summary>
        /// See base class comments
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
        	// Overwrites every scalar field not changed locally and the version with the server's values through the
        	// tracked setters. Children, lists and parent ids are left unchanged.
        	Message serverEntity = (Message)entity;
        	// Because IsDirtyProperty is checked field by field, a local edit to one field is kept
        	// while the other fields are refreshed. AutoMergeIsPossible is the check that the
        	// server has not also changed a field kept here.
        	if (!IsDirtyProperty("AddQuestions")) AddQuestions = serverEntity.AddQuestions;
        	if (!IsDirtyProperty("AditionalInfo")) AditionalInfo = serverEntity.AditionalInfo;
        	if (!IsDirtyProperty("AmendmentUniqueIdentifier")) AmendmentUniqueIdentifier = serverEntity.AmendmentUniqueIdentifier;
        	if (!IsDirtyProperty("BuyerPPI")) BuyerPPI = serverEntity.BuyerPPI;
        	if (!IsDirtyProperty("CopiedFromContractNotice")) CopiedFromContractNotice = serverEntity.CopiedFromContractNotice;
        	if (!IsDirtyProperty("DeadlineToReplyDate")) DeadlineToReplyDate = serverEntity.DeadlineToReplyDate;
        	if (!IsDirtyProperty("DisableReply")) DisableReply = serverEntity.DisableReply;
        	if (!IsDirtyProperty("DocumentRefID")) DocumentRefID = serverEntity.DocumentRefID;
        	if (!IsDirtyProperty("EnableAttachments")) EnableAttachments = serverEntity.EnableAttachments;
        	if (!IsDirtyProperty("FirstViewerDate")) FirstViewerDate = serverEntity.FirstViewerDate;
        	if (!IsDirtyProperty("FirstViewerUserCode")) FirstViewerUserCode = serverEntity.FirstViewerUserCode;
        	if (!IsDirtyProperty("From")) From = serverEntity.From;
        	if (!IsDirtyProperty("FromFriendlyname")) FromFriendlyname = serverEntity.FromFriendlyname;
        	if (!IsDirtyProperty("HasAttachments")) HasAttachments = serverEntity.HasAttachments;
        	if (!IsDirtyProperty("Market")) Market = serverEntity.Market;
        	if (!IsDirtyProperty("MessageBody")) MessageBody = serverEntity.MessageBody;
        	if (!IsDirtyProperty("MessageDate")) MessageDate = serverEntity.MessageDate;
        	if (!IsDirtyProperty("MessageRecipientsGroup")) MessageRecipientsGroup = serverEntity.MessageRecipientsGroup;
        	if (!IsDirtyProperty("MessageSide")) MessageSide = serverEntity.MessageSide;
        	if (!IsDirtyProperty("MessageState")) MessageState = serverEntity.MessageState;
        	if (!IsDirtyProperty("MessageType")) MessageType = serverEntity.MessageType;
        	if (!IsDirtyProperty("ObjectReference")) ObjectReference = serverEntity.ObjectReference;
        	if (!IsDirtyProperty("ProcedureDescrition")) ProcedureDescrition = serverEntity.ProcedureDescrition;
        	if (!IsDirtyProperty("ProcedureLink")) ProcedureLink = serverEntity.ProcedureLink;
        	if (!IsDirtyProperty("ProcedureReference")) ProcedureReference = serverEntity.ProcedureReference;
        	if (!IsDirtyProperty("ProcedureUniqueIdentifier")) ProcedureUniqueIdentifier = serverEntity.ProcedureUniqueIdentifier;
        	if (!IsDirtyProperty("SendOptions")) SendOptions = serverEntity.SendOptions;
        	if (!IsDirtyProperty("SentByCompanyCode")) SentByCompanyCode = serverEntity.SentByCompanyCode;
        	if (!IsDirtyProperty("SentByUserCode")) SentByUserCode = serverEntity.SentByUserCode;
        	if (!IsDirtyProperty("ShouldCreateReceipt")) ShouldCreateReceipt = serverEntity.ShouldCreateReceipt;
        	if (!IsDirtyProperty("ShouldValidateQuestionsFields")) ShouldValidateQuestionsFields = serverEntity.ShouldValidateQuestionsFields;
        	if (!IsDirtyProperty("SignatureKey")) SignatureKey = serverEntity.SignatureKey;
        	if (!IsDirtyProperty("SignedByUserCode")) SignedByUserCode = serverEntity.SignedByUserCode;
        	if (!IsDirtyProperty("SignedMessageFilename")) SignedMessageFilename = serverEntity.SignedMessageFilename;
        	if (!IsDirtyProperty("SignedMessageKey")) SignedMessageKey = serverEntity.SignedMessageKey;
        	if (!IsDirtyProperty("Subject")) Subject = serverEntity.Subject;
        	if (!IsDirtyProperty("SupplierPPI")) SupplierPPI = serverEntity.SupplierPPI;
        	if (!IsDirtyProperty("UniqueIdentifier")) UniqueIdentifier = serverEntity.UniqueIdentifier;
        	if (!IsDirtyProperty("isPublic")) isPublic = serverEntity.isPublic;
        	if (!IsDirtyProperty("isRead")) isRead = serverEntity.isRead;
        	if (!IsDirtyProperty("isReply")) isReply = serverEntity.isReply;
        	if (!IsDirtyProperty("isSent")) isSent = serverEntity.isSent;
        	if (!IsDirtyProperty("isSigned")) isSigned = serverEntity.isSigned;
        	// VersionNumber is copied unconditionally, even when every other field is dirty.
        	VersionNumber = serverEntity.VersionNumber;
        }
        #endregion

        #region OnAfterPersist
        
 	    /// <summary>
        /// Called when an entity was persisted successfully - is a place to clean any temporary values marked as dirty. 
        /// If you override this method you MUST call it's base method at the end of your persistor!
        /// </summary>
        protected override void OnAfterPersist()
        {
        	// The base cleanup runs first, then each loaded child list is walked. Lists that were
        	// never read are skipped, because the Filled checks use the backing fields.
        	base.OnAfterPersist();

			if (AttachmentsFilled)
			{
				foreach (Document obj in Attachments)
				{
					// Each persisted child is marked clean and given its own AfterPersist call.
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			// Removed Ids are cleared once persisted, so the next binary write or save no longer
			// carries them.
			if (AttachmentsRemovedIdsFilled && Attachments.RemovedIds != null)
				Attachments.RemovedIds.Clear();

			if (QuestionsFilled)
			{
				foreach (MessageQuestion obj in Questions)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			if (QuestionsRemovedIdsFilled && Questions.RemovedIds != null)
				Questions.RemovedIds.Clear();

			if (ReadersFilled)
			{
				foreach (MessageReader obj in Readers)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			if (ReadersRemovedIdsFilled && Readers.RemovedIds != null)
				Readers.RemovedIds.Clear();

			if (RecipientsFilled)
			{
				foreach (MessageRecipient obj in Recipients)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				}
			}
			if (RecipientsRemovedIdsFilled && Recipients.RemovedIds != null)
				Recipients.RemovedIds.Clear();
		}        
        #endregion
        #region Data Retrieval

        /// <summary>
        /// Copies one data-reader row into the backing fields, bypassing the setters, so nothing is
        /// recorded as changed. A column is read only when it is not DBNull, so a NULL leaves the
        /// field at its current value, which for a fresh instance is its default. GetOrdinal throws
        /// IndexOutOfRangeException when a column is missing from the result set.
        /// </summary>
        protected override void FillInternal(IDataReader dr)
        {
        	// Base fields are filled first.
        	base.FillInternal(dr);
            // Each check looks up the ordinal again by name, and the typed helper then reads the
            // same column by name.
            if (dr.IsDBNull(dr.GetOrdinal("AddQuestions")) == false)
			{
  				_AddQuestions = GetBoolean(dr, "AddQuestions");
			}
            if (dr.IsDBNull(dr.GetOrdinal("AditionalInfo")) == false)
			{
  				_AditionalInfo = GetString(dr, "AditionalInfo");
			}
            if (dr.IsDBNull(dr.GetOrdinal("AmendmentUniqueIdentifier")) == false)
			{
  				_AmendmentUniqueIdentifier = GetString(dr, "AmendmentUniqueIdentifier");
			}
            if (dr.IsDBNull(dr.GetOrdinal("BuyerPPI")) == false)
			{
  				_BuyerPPI = GetString(dr, "BuyerPPI");
			}
            if (dr.IsDBNull(dr.GetOrdinal("CopiedFromContractNotice")) == false)
			{
  				_CopiedFromContractNotice = GetBoolean(dr, "CopiedFromContractNotice");
			}
            if (dr.IsDBNull(dr.GetOrdinal("DeadlineToReplyDate")) == false)
			{
  				_DeadlineToReplyDate = GetDateTime(dr, "DeadlineToReplyDate");
			}
            if (dr.IsDBNull(dr.GetOrdinal("DisableReply")) == false)
			{
  				_DisableReply = GetBoolean(dr, "DisableReply");
			}
            if (dr.IsDBNull(dr.GetOrdinal("DocumentRefID")) == false)
			{
  				_DocumentRefID = GetString(dr, "DocumentRefID");
			}
            if (dr.IsDBNull(dr.GetOrdinal("EnableAttachments")) == false)
			{
  				_EnableAttachments = GetBoolean(dr, "EnableAttachments");
			}
            if (dr.IsDBNull(dr.GetOrdinal("FirstViewerDate")) == false)
			{
  				_FirstViewerDate = GetDateTime(dr, "FirstViewerDate");
			}
            if (dr.IsDBNull(dr.GetOrdinal("FirstViewerUserCode")) == false)
			{
  				_FirstViewerUserCode = GetString(dr, "FirstViewerUserCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("From")) == false)
			{
  				_From = GetString(dr, "From");
			}
            if (dr.IsDBNull(dr.GetOrdinal("FromFriendlyname")) == false)
			{
  				_FromFriendlyname = GetString(dr, "FromFriendlyname");
			}
            if (dr.IsDBNull(dr.GetOrdinal("HasAttachments")) == false)
			{
  				_HasAttachments = GetBoolean(dr, "HasAttachments");
			}
            if (dr.IsDBNull(dr.GetOrdinal("Market")) == false)
			{
  				_Market = GetString(dr, "Market");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageBody")) == false)
			{
  				_MessageBody = GetString(dr, "MessageBody");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageBoxMessages")) == false)
			{
  				// The column is named after the relationship but holds the Id. Only the Id is set;
  				// the MessageBox is fetched later by the property getter.
  				_MessageBoxMessagesId = GetInt64(dr, "MessageBoxMessages");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageDate")) == false)
			{
  				_MessageDate = GetDateTime(dr, "MessageDate");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageRecipientsGroup")) == false)
			{
  				// Enum columns are read as Int32 and cast, the same integer form the binary format
  				// uses.
  				_MessageRecipientsGroup = (MessageRecipientsGroupEnum)GetInt32(dr, "MessageRecipientsGroup");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageSide")) == false)
			{
  				_MessageSide = (MessageOriginSideEnum)GetInt32(dr, "MessageSide");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageState")) == false)
			{
  				_MessageState = (MessageStateEnum)GetInt32(dr, "MessageState");
			}
            if (dr.IsDBNull(dr.GetOrdinal("MessageType")) == false)
			{
  				_MessageType = (MessageTypeEnum)GetInt32(dr, "MessageType");
			}
            if (dr.IsDBNull(dr.GetOrdinal("ObjectReference")) == false)
			{
  				_ObjectReference = GetString(dr, "ObjectReference");
			}
            if (dr.IsDBNull(dr.GetOrdinal("OriginalMessage")) == false)
			{
  				// The OriginalMessage column likewise holds the Id, which the OriginalMessage
  				// getter later uses to load the message.
  				_OriginalMessageId = GetInt64(dr, "OriginalMessage");
			}
            if (dr.IsDBNull(dr.GetOrdinal("ProcedureDescrition")) == false)
			{
  				_ProcedureDescrition = GetString(dr, "ProcedureDescrition");
			}
            if (dr.IsDBNull(dr.GetOrdinal("ProcedureLink")) == false)
			{
  				_ProcedureLink = GetString(dr, "ProcedureLink");
			}
            if (dr.IsDBNull(dr.GetOrdinal("ProcedureReference")) == false)
			{
  				_ProcedureReference = GetString(dr, "ProcedureReference");
			}
            if (dr.IsDBNull(dr.GetOrdinal("ProcedureUniqueIdentifier")) == false)
			{
  				_ProcedureUniqueIdentifier = GetString(dr, "ProcedureUniqueIdentifier");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SendOptions")) == false)
			{
  				_SendOptions = (SendOptionsEnum)GetInt32(dr, "SendOptions");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SentByCompanyCode")) == false)
			{
  				_SentByCompanyCode = GetString(dr, "SentByCompanyCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SentByUserCode")) == false)
			{
  				_SentByUserCode = GetString(dr, "SentByUserCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SignatureKey")) == false)
			{
  				_SignatureKey = GetString(dr, "SignatureKey");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SignedByUserCode")) == false)
			{
  				_SignedByUserCode = GetString(dr, "SignedByUserCode");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SignedMessageFilename")) == false)
			{
  				_SignedMessageFilename = GetString(dr, "SignedMessageFilename");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SignedMessageKey")) == false)
			{
  				_SignedMessageKey = GetString(dr, "SignedMessageKey");
			}
            if (dr.IsDBNull(dr.GetOrdinal("Subject")) == false)
			{
  				_Subject = GetString(dr, "Subject");
			}
            if (dr.IsDBNull(dr.GetOrdinal("SupplierPPI")) == false)
			{
  				_SupplierPPI = GetString(dr, "SupplierPPI");
			}
            // Read as a Guid column. A NULL leaves the Guid at its default.
            if (dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")) == false)
			{
  				_UniqueIdentifier = GetGuid(dr, "UniqueIdentifier");
			}
            if (dr.IsDBNull(dr.GetOrdinal("isPublic")) == false)
			{
  				_isPublic = GetBoolean(dr, "isPublic");
			}
            if (dr.IsDBNull(dr.GetOrdinal("isRead")) == false)
			{
  				_isRead = GetBoolean(dr, "isRead");
			}
            if (dr.IsDBNull(dr.GetOrdinal("isReply")) == false)
			{
  				_isReply = GetBoolean(dr, "isReply");
			}
            if (dr.IsDBNull(dr.GetOrdinal("isSent")) == false)
			{
  				_isSent = GetBoolean(dr, "isSent");
			}
            if (dr.IsDBNull(dr.GetOrdinal("isSigned")) == false)
			{
  				_isSigned = GetBoolean(dr, "isSigned");
			}

        }

        #endregion
        #region Index Rule

		/// <summary>
		/// The "IsIndexable" static property is used in order to :
		/// 1) Display or not the model to the Advanced Search Grid.
		/// 2) Create or not the index entries.
		/// On Re-generating the entity, our metamodel checks if "IsIndexable"
		/// already exists and does not override it.
		/// </summary>
		public static bool IsIndexable
		{
			get		
			{
				// Static and fixed at true. It does not depend on instance state.
				return true;
			}	
		}
		
		/// <summary>
		/// Index raw data builder called during indexing process
		/// </summary>
        public override string GetIndexRawData()
        {
	        // Only the subject is indexed. StringBuilder.Append with a null string appends
	        // nothing, so a null Subject yields an empty string.
	        StringBuilder sb = new StringBuilder();
        	sb.Append(Subject);
			// Trim removes surrounding whitespace, so "  Bid  " becomes "Bid".
			return sb.ToString().Trim();
		}


        #endregion
        #region Validation

		/// <summary>
		/// Adds a validation message for each required field that is missing
		/// </summary>
		public virtual void Validate()
		{
			// A field is checked only when the current validation context lists it in Nodes, so a
			// caller can validate Subject alone, ObjectReference alone, or both. Only null fails,
			// and an empty string passes. Messages are added to BaseValidationContext.Current
			// rather than returned, so a current context must already exist.
			if (BaseValidationContext.Current.Nodes.Contains("Subject"))
				if (Subject == null)
					BaseValidationContext.Current.AddValidationMessage("Subject", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = "Subject is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });

			// Same rule for ObjectReference: checked only when listed, and failing only on null.
			if (BaseValidationContext.Current.Nodes.Contains("ObjectReference"))
				if (ObjectReference == null)
					BaseValidationContext.Current.AddValidationMessage("ObjectReference", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = "ObjectReference is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });

		}

        #endregion
    #endregion
    }
}
