/*
 * Converts full communication data contracts into their matching create and update contracts, with
 * one group of four static overloads for each entity type. In each group, the single-item methods
 * build a new target object and assign each listed property from the source. The list methods run
 * every element through the matching single-item overload and wrap the results in a
 * CustomListDataContract. A null source gives null back, and so does a null or empty list. The
 * class keeps no fields, so calls share no state and can run in any order. In each pair, the
 * update form copies everything the create form copies and also copies VersionNumber.
 */
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// The methods are told apart only by parameter type, so the compiler picks the overload from
	/// the static type of the argument. A call with a bare null literal would be ambiguous between
	/// overloads and would not compile, so callers pass a typed variable. Nothing here is
	/// instance-based, and no method changes its argument.
	/// </summary>
	public static class CommunicationsServiceContractsAdapter
	{
		#region Agent: MailMessageServiceContractAgent

		/// <summary>
		/// Maps one mail message to its create form. Returns null for a null input; otherwise
		/// returns a new object holding InternalUID plus nine message properties, and leaves
		/// VersionNumber out.
		/// </summary>
		public static MailMessageCreateDataContract TransformToCreateAttributeGroup(MailMessageDataContract ent)
		{
			// The result starts as null, so a null ent skips the block and reaches the return
			// unchanged.
			MailMessageCreateDataContract cnt = null;
			
			// This outer test is the only guard against a null source; every property read below
			// depends on it.
			if(ent != null)
			{
				cnt = new MailMessageCreateDataContract();

				// This repeats the outer test, so InternalUID is set for every ent that reaches
				// this point.
				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Each remaining property is assigned straight across with no conversion, default
				// or validation, so a null Subject or Body in the source stays null in the result.
				cnt.Id = ent.Id;
				cnt.Sender = ent.Sender;
				cnt.Subject = ent.Subject;
				cnt.Body = ent.Body;
				cnt.SignedMessage = ent.SignedMessage;
				cnt.AddDispositionNotification = ent.AddDispositionNotification;
				cnt.Priority = ent.Priority;
				cnt.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
				cnt.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
			}
			
			// Returns either null (null input) or a fully populated new contract; there is no
			// partially filled outcome.
			return cnt;
		}
		
		/// <summary>
		/// List form of the create mapping for mail messages. Each element goes through the
		/// single-item overload above, so a change to that method's field list is picked up here
		/// with no further edits.
		/// </summary>
		public static CustomListDataContract<MailMessageCreateDataContract> TransformToCreateAttributeGroup(CustomList<MailMessageDataContract> ents)
		{
			// Stays null unless the list has at least one element, which is the value returned for
			// null or empty input.
			CustomListDataContract<MailMessageCreateDataContract> cnts = null;
			
			// Because of the Count > 0 test, an empty list gives null, not an empty container.
			// Callers must check for null even after passing a non-null list; for example, a list
			// with Count 0 returns null.
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<MailMessageCreateDataContract>();
				cnts.Items = new CustomList<MailMessageCreateDataContract>();
				// The flag is carried over as is and does not depend on how many elements are
				// converted below.
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				// Elements are converted in the order the list enumerates them. A null element
				// becomes a null entry, so the output count matches the input; for [a, null, b]
				// the Items hold [A, null, B].
				foreach(MailMessageDataContract ent in ents)
				{
					// Overload resolution binds to the single-item create method because ent is
					// declared as MailMessageDataContract.
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			// On success the wrapper always holds a non-null Items list with one entry for each
			// input element.
			return cnts;
		}
		
		/// <summary>
		/// Maps one mail message to its update form. It copies the same properties as the create
		/// mapping, in the same order, and also VersionNumber; a null ent gives null.
		/// </summary>
		public static MailMessageUpdateDataContract TransformToUpdateAttributeGroup(MailMessageDataContract ent)
		{
			MailMessageUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new MailMessageUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.Id = ent.Id;
				cnt.Sender = ent.Sender;
				cnt.Subject = ent.Subject;
				cnt.Body = ent.Body;
				cnt.SignedMessage = ent.SignedMessage;
				cnt.AddDispositionNotification = ent.AddDispositionNotification;
				cnt.Priority = ent.Priority;
				cnt.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
				cnt.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
				// VersionNumber is the one property the update form adds over the create form for
				// this entity.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			// If ent was null, no object is built and null is returned.
			return cnt;
		}

		/// <summary>
		/// List form of the update mapping for mail messages. It follows the same null and empty
		/// rules as the create list, so an empty input gives null.
		/// </summary>
		public static CustomListDataContract<MailMessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MailMessageDataContract> ents)
		{
			CustomListDataContract<MailMessageUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<MailMessageUpdateDataContract>();
				cnts.Items = new CustomList<MailMessageUpdateDataContract>();
				// HasMoreEntities is copied even though the element type changes from the full
				// contract to the update contract.
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(MailMessageDataContract ent in ents)
				{
					// Each element is passed to the single-item update overload; null elements
					// stay in place as null entries.
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			// Callers get null for null or empty input, and a populated wrapper otherwise.
			return cnts;
		}
		
		#endregion

		#region Agent: SMSMessageServiceContractAgent

		/// <summary>
		/// Maps one SMS message to its create form: InternalUID, Sender, Receivers, Body and Id.
		/// Null in gives null out. Unlike the mail mapping, it copies no subject, priority or
		/// signature properties.
		/// </summary>
		public static SMSMessageCreateDataContract TransformToCreateAttributeGroup(SMSMessageDataContract ent)
		{
			SMSMessageCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new SMSMessageCreateDataContract();

				// Repeats the outer null test, so InternalUID is always assigned for a non-null
				// source.
				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The properties are assigned one to one; Receivers is assigned as one property,
				// not walked element by element.
				cnt.Sender = ent.Sender;
				cnt.Receivers = ent.Receivers;
				cnt.Body = ent.Body;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the SMS create mapping. It returns null for a null or empty list; otherwise
		/// it returns one converted entry for each input element, including a null entry for each
		/// null element.
		/// </summary>
		public static CustomListDataContract<SMSMessageCreateDataContract> TransformToCreateAttributeGroup(CustomList<SMSMessageDataContract> ents)
		{
			CustomListDataContract<SMSMessageCreateDataContract> cnts = null;
			
			// Two SMS messages in, two create contracts out; zero in, null out.
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<SMSMessageCreateDataContract>();
				cnts.Items = new CustomList<SMSMessageCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(SMSMessageDataContract ent in ents)
				{
					// Delegates to the single-item SMS create overload, chosen from the declared
					// element type.
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the SMS mapping: the same five properties as the create form plus
		/// VersionNumber, or null for a null source.
		/// </summary>
		public static SMSMessageUpdateDataContract TransformToUpdateAttributeGroup(SMSMessageDataContract ent)
		{
			SMSMessageUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new SMSMessageUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.Sender = ent.Sender;
				cnt.Receivers = ent.Receivers;
				cnt.Body = ent.Body;
				cnt.Id = ent.Id;
				// VersionNumber is read from the source only in the update path; the create
				// contract never receives it.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the SMS update mapping, with the same rule that an empty input gives null
		/// rather than an empty wrapper.
		/// </summary>
		public static CustomListDataContract<SMSMessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SMSMessageDataContract> ents)
		{
			CustomListDataContract<SMSMessageUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<SMSMessageUpdateDataContract>();
				cnts.Items = new CustomList<SMSMessageUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(SMSMessageDataContract ent in ents)
				{
					// Each element keeps its position; a null element gives a null entry.
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: NoticeCompanyServiceContractAgent

		/// <summary>
		/// Maps one notice company to its create form, copying InternalUID, CompanyCode,
		/// Identifier, InterestScope, LanguageCode, HasAccess and Id. Null in gives null out.
		/// </summary>
		public static NoticeCompanyCreateDataContract TransformToCreateAttributeGroup(NoticeCompanyDataContract ent)
		{
			NoticeCompanyCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new NoticeCompanyCreateDataContract();

				// The nested test repeats the outer check, so InternalUID is set whenever ent is
				// non-null.
				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Values are passed through unchanged; HasAccess, for example, keeps whatever
				// value the source holds.
				cnt.CompanyCode = ent.CompanyCode;
				cnt.Identifier = ent.Identifier;
				cnt.InterestScope = ent.InterestScope;
				cnt.LanguageCode = ent.LanguageCode;
				cnt.HasAccess = ent.HasAccess;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the notice company create mapping. It builds a new wrapper and list only
		/// when the input holds at least one element.
		/// </summary>
		public static CustomListDataContract<NoticeCompanyCreateDataContract> TransformToCreateAttributeGroup(CustomList<NoticeCompanyDataContract> ents)
		{
			CustomListDataContract<NoticeCompanyCreateDataContract> cnts = null;
			
			// A null list and an empty list both give null here, so a caller cannot tell the two
			// apart from the result.
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<NoticeCompanyCreateDataContract>();
				cnts.Items = new CustomList<NoticeCompanyCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(NoticeCompanyDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the notice company mapping: the create properties plus VersionNumber.
		/// </summary>
		public static NoticeCompanyUpdateDataContract TransformToUpdateAttributeGroup(NoticeCompanyDataContract ent)
		{
			NoticeCompanyUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new NoticeCompanyUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.CompanyCode = ent.CompanyCode;
				cnt.Identifier = ent.Identifier;
				cnt.InterestScope = ent.InterestScope;
				cnt.LanguageCode = ent.LanguageCode;
				cnt.HasAccess = ent.HasAccess;
				cnt.Id = ent.Id;
				// Adds VersionNumber, which is the only difference from the create mapping for
				// notice companies.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the notice company update mapping; it carries HasMoreEntities and converts
		/// elements one by one.
		/// </summary>
		public static CustomListDataContract<NoticeCompanyUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NoticeCompanyDataContract> ents)
		{
			CustomListDataContract<NoticeCompanyUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<NoticeCompanyUpdateDataContract>();
				cnts.Items = new CustomList<NoticeCompanyUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(NoticeCompanyDataContract ent in ents)
				{
					// Calls the single-item update overload for each element, so the output holds
					// exactly as many entries as the input.
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: InboxItemServiceContractAgent

		/// <summary>
		/// Maps one inbox item to its create form. This is one of the widest mappings here,
		/// covering state, retry, addressing, content and event properties plus InternalUID. Null
		/// in gives null out.
		/// </summary>
		public static InboxItemCreateDataContract TransformToCreateAttributeGroup(InboxItemDataContract ent)
		{
			InboxItemCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new InboxItemCreateDataContract();

				// Repeats the outer null test, so InternalUID is always copied for a real source.
				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Every property is assigned directly. Recipients and Sender are each assigned as
				// a single property here; no per-address mapping is done.
				cnt.State = ent.State;
				cnt.Timestamp = ent.Timestamp;
				cnt.AcknowledgeType = ent.AcknowledgeType;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Recipients = ent.Recipients;
				cnt.Sender = ent.Sender;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.ContentType = ent.ContentType;
				cnt.OriginalContentType = ent.OriginalContentType;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.ContentData = ent.ContentData;
				cnt.IsExternalTransaction = ent.IsExternalTransaction;
				cnt.ObjectUniqueId = ent.ObjectUniqueId;
				cnt.ExternalId = ent.ExternalId;
				cnt.InternalId = ent.InternalId;
				cnt.EventDescription = ent.EventDescription;
				cnt.EventType = ent.EventType;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Priority = ent.Priority;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the inbox item create mapping. It returns null for null or empty input, and
		/// otherwise returns a wrapper with one entry for each element.
		/// </summary>
		public static CustomListDataContract<InboxItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<InboxItemDataContract> ents)
		{
			CustomListDataContract<InboxItemCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<InboxItemCreateDataContract>();
				cnts.Items = new CustomList<InboxItemCreateDataContract>();
				// HasMoreEntities is copied before any element is converted; the order does not
				// matter, because the two steps touch different properties.
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(InboxItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the inbox item mapping: the full create property set plus VersionNumber.
		/// </summary>
		public static InboxItemUpdateDataContract TransformToUpdateAttributeGroup(InboxItemDataContract ent)
		{
			InboxItemUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new InboxItemUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.State = ent.State;
				cnt.Timestamp = ent.Timestamp;
				cnt.AcknowledgeType = ent.AcknowledgeType;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Recipients = ent.Recipients;
				cnt.Sender = ent.Sender;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.ContentType = ent.ContentType;
				cnt.OriginalContentType = ent.OriginalContentType;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.ContentData = ent.ContentData;
				cnt.IsExternalTransaction = ent.IsExternalTransaction;
				cnt.ObjectUniqueId = ent.ObjectUniqueId;
				cnt.ExternalId = ent.ExternalId;
				cnt.InternalId = ent.InternalId;
				cnt.EventDescription = ent.EventDescription;
				cnt.EventType = ent.EventType;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Priority = ent.Priority;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				// VersionNumber is appended after the fields shared with the create mapping; it is
				// the only addition.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the inbox item update mapping. An empty list gives null, a list of n
		/// elements gives n entries, and null elements become null entries.
		/// </summary>
		public static CustomListDataContract<InboxItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<InboxItemDataContract> ents)
		{
			CustomListDataContract<InboxItemUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<InboxItemUpdateDataContract>();
				cnts.Items = new CustomList<InboxItemUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(InboxItemDataContract ent in ents)
				{
					// Binds to the single-item inbox update overload because ent is declared as
					// InboxItemDataContract.
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: MailAttachmentServiceContractAgent

		/// <summary>
		/// Maps one mail attachment to its create form: Name, FileId, owner, temp file, user and
		/// company codes, Id, and the parent link MailMessageAttachmentsId. Null in gives null out.
		/// </summary>
		public static MailAttachmentCreateDataContract TransformToCreateAttributeGroup(MailAttachmentDataContract ent)
		{
			MailAttachmentCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new MailAttachmentCreateDataContract();

				// Repeats the outer check, so InternalUID is assigned whenever ent is non-null.
				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// FileId and TempFile are assigned as they are; no file is opened or read here.
				cnt.Name = ent.Name;
				cnt.FileId = ent.FileId;
				cnt.OwnerCode = ent.OwnerCode;
				cnt.OwnerType = ent.OwnerType;
				cnt.TempFile = ent.TempFile;
				cnt.UserCode = ent.UserCode;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.Id = ent.Id;
				// MailMessageAttachmentsId is copied along with the rest, so the created contract
				// keeps the same parent value as the source.
				cnt.MailMessageAttachmentsId = ent.MailMessageAttachmentsId;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the mail attachment create mapping. Null or empty input gives null.
		/// </summary>
		public static CustomListDataContract<MailAttachmentCreateDataContract> TransformToCreateAttributeGroup(CustomList<MailAttachmentDataContract> ents)
		{
			CustomListDataContract<MailAttachmentCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<MailAttachmentCreateDataContract>();
				cnts.Items = new CustomList<MailAttachmentCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(MailAttachmentDataContract ent in ents)
				{
					// Each attachment goes through the single-item create overload in enumeration
					// order; null elements stay null.
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the mail attachment mapping: the create properties plus VersionNumber.
		/// </summary>
		public static MailAttachmentUpdateDataContract TransformToUpdateAttributeGroup(MailAttachmentDataContract ent)
		{
			MailAttachmentUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new MailAttachmentUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.Name = ent.Name;
				cnt.FileId = ent.FileId;
				cnt.OwnerCode = ent.OwnerCode;
				cnt.OwnerType = ent.OwnerType;
				cnt.TempFile = ent.TempFile;
				cnt.UserCode = ent.UserCode;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.Id = ent.Id;
				cnt.MailMessageAttachmentsId = ent.MailMessageAttachmentsId;
				// VersionNumber is the only property this update mapping adds over the create
				// mapping.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the mail attachment update mapping, following the same null, empty and
		/// ordering rules as the other list overloads.
		/// </summary>
		public static CustomListDataContract<MailAttachmentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MailAttachmentDataContract> ents)
		{
			CustomListDataContract<MailAttachmentUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<MailAttachmentUpdateDataContract>();
				cnts.Items = new CustomList<MailAttachmentUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(MailAttachmentDataContract ent in ents)
				{
					// A list with three attachments gives a wrapper with three update contracts in
					// the same order.
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: OpportunitiesDigestServiceContractAgent

		/// <summary>
		/// Maps one opportunities digest to its create form: OwnerCompanyCode, the invite and
		/// opportunity counts, TotalOpportunities and Id. Null in gives null out.
		/// </summary>
		public static OpportunitiesDigestCreateDataContract TransformToCreateAttributeGroup(OpportunitiesDigestDataContract ent)
		{
			OpportunitiesDigestCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new OpportunitiesDigestCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The counts are assigned as they are; nothing here checks that
				// NumberOfOpportunitiesWithAccess fits within TotalOpportunities.
				cnt.OwnerCompanyCode = ent.OwnerCompanyCode;
				cnt.NumberOfInvites = ent.NumberOfInvites;
				cnt.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				cnt.TotalOpportunities = ent.TotalOpportunities;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the opportunities digest create mapping; it returns null unless the list
		/// holds at least one element.
		/// </summary>
		public static CustomListDataContract<OpportunitiesDigestCreateDataContract> TransformToCreateAttributeGroup(CustomList<OpportunitiesDigestDataContract> ents)
		{
			CustomListDataContract<OpportunitiesDigestCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<OpportunitiesDigestCreateDataContract>();
				cnts.Items = new CustomList<OpportunitiesDigestCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(OpportunitiesDigestDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the opportunities digest mapping: the same counts and codes plus
		/// VersionNumber.
		/// </summary>
		public static OpportunitiesDigestUpdateDataContract TransformToUpdateAttributeGroup(OpportunitiesDigestDataContract ent)
		{
			OpportunitiesDigestUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new OpportunitiesDigestUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.OwnerCompanyCode = ent.OwnerCompanyCode;
				cnt.NumberOfInvites = ent.NumberOfInvites;
				cnt.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				cnt.TotalOpportunities = ent.TotalOpportunities;
				cnt.Id = ent.Id;
				// Adds VersionNumber, the only difference from the create mapping here.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the opportunities digest update mapping; it converts each element with the
		/// single-item overload and copies HasMoreEntities.
		/// </summary>
		public static CustomListDataContract<OpportunitiesDigestUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OpportunitiesDigestDataContract> ents)
		{
			CustomListDataContract<OpportunitiesDigestUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<OpportunitiesDigestUpdateDataContract>();
				cnts.Items = new CustomList<OpportunitiesDigestUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(OpportunitiesDigestDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: ResumeDigestItemServiceContractAgent

		/// <summary>
		/// Maps one resume digest item to its create form, copying the managing authority,
		/// procedure and request properties, location, publishing and expiration dates, and Id.
		/// Null in gives null out.
		/// </summary>
		public static ResumeDigestItemCreateDataContract TransformToCreateAttributeGroup(ResumeDigestItemDataContract ent)
		{
			ResumeDigestItemCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new ResumeDigestItemCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The opportunities digest item mapping copies this same set of properties in the
				// same order.
				cnt.ManagingAuthorityCompanyCode = ent.ManagingAuthorityCompanyCode;
				cnt.ManagingAuthorityName = ent.ManagingAuthorityName;
				cnt.ProcedureType = ent.ProcedureType;
				cnt.RequestUniqueIdentifier = ent.RequestUniqueIdentifier;
				cnt.RequestReference = ent.RequestReference;
				cnt.RequestDescription = ent.RequestDescription;
				cnt.FullLocation = ent.FullLocation;
				cnt.PublishingDate = ent.PublishingDate;
				cnt.ExpirationDate = ent.ExpirationDate;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the resume digest item create mapping. An empty list gives null, not an
		/// empty wrapper.
		/// </summary>
		public static CustomListDataContract<ResumeDigestItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<ResumeDigestItemDataContract> ents)
		{
			CustomListDataContract<ResumeDigestItemCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<ResumeDigestItemCreateDataContract>();
				cnts.Items = new CustomList<ResumeDigestItemCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(ResumeDigestItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the resume digest item mapping: the create properties plus VersionNumber.
		/// </summary>
		public static ResumeDigestItemUpdateDataContract TransformToUpdateAttributeGroup(ResumeDigestItemDataContract ent)
		{
			ResumeDigestItemUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new ResumeDigestItemUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.ManagingAuthorityCompanyCode = ent.ManagingAuthorityCompanyCode;
				cnt.ManagingAuthorityName = ent.ManagingAuthorityName;
				cnt.ProcedureType = ent.ProcedureType;
				cnt.RequestUniqueIdentifier = ent.RequestUniqueIdentifier;
				cnt.RequestReference = ent.RequestReference;
				cnt.RequestDescription = ent.RequestDescription;
				cnt.FullLocation = ent.FullLocation;
				cnt.PublishingDate = ent.PublishingDate;
				cnt.ExpirationDate = ent.ExpirationDate;
				cnt.Id = ent.Id;
				// VersionNumber is copied only here, not in the create form above.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the resume digest item update mapping; each element keeps its position, and
		/// a null element gives a null entry.
		/// </summary>
		public static CustomListDataContract<ResumeDigestItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ResumeDigestItemDataContract> ents)
		{
			CustomListDataContract<ResumeDigestItemUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<ResumeDigestItemUpdateDataContract>();
				cnts.Items = new CustomList<ResumeDigestItemUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(ResumeDigestItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: DigestParametersServiceContractAgent

		/// <summary>
		/// Maps one digest parameters record to its create form. It copies titles, logo, header and
		/// body texts, the totals with their descriptions, the see-more messages, the award
		/// properties and Id. Null in gives null out.
		/// </summary>
		public static DigestParametersCreateDataContract TransformToCreateAttributeGroup(DigestParametersDataContract ent)
		{
			DigestParametersCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new DigestParametersCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Every text and total is assigned as it is; no formatting or string building
				// happens in this mapping.
				cnt.TopTitle = ent.TopTitle;
				cnt.MarketLogo = ent.MarketLogo;
				cnt.HeaderTitle = ent.HeaderTitle;
				cnt.HeaderSecondTitle = ent.HeaderSecondTitle;
				cnt.MessageSense = ent.MessageSense;
				cnt.OpportunitiesAccessTotal = ent.OpportunitiesAccessTotal;
				cnt.OpportunitiesAccessDesc = ent.OpportunitiesAccessDesc;
				cnt.OpportunitiesTotal = ent.OpportunitiesTotal;
				cnt.OpportunitiesTotalDesc = ent.OpportunitiesTotalDesc;
				cnt.InvitationsHeader = ent.InvitationsHeader;
				cnt.InvitesTotal = ent.InvitesTotal;
				cnt.InvitesDesc = ent.InvitesDesc;
				cnt.InvitationsBody = ent.InvitationsBody;
				cnt.OpportunitiesInCategoriesHeader = ent.OpportunitiesInCategoriesHeader;
				cnt.OpportunitiesInCategoriesBody = ent.OpportunitiesInCategoriesBody;
				cnt.OthersOpportunitiesHeader = ent.OthersOpportunitiesHeader;
				cnt.OthersOpportunitiesBody = ent.OthersOpportunitiesBody;
				cnt.FooterInfo = ent.FooterInfo;
				cnt.SeeMoreMessageInvitations = ent.SeeMoreMessageInvitations;
				cnt.SeeMoreMessageInCategories = ent.SeeMoreMessageInCategories;
				cnt.SeeMoreMessageOpportunities = ent.SeeMoreMessageOpportunities;
				cnt.AwardsTotal = ent.AwardsTotal;
				cnt.AwardsTotalDesc = ent.AwardsTotalDesc;
				cnt.AwardsHeader = ent.AwardsHeader;
				cnt.AwardsBody = ent.AwardsBody;
				cnt.SeeMoreAwards = ent.SeeMoreAwards;
				cnt.OpportunitiesInEditionTotal = ent.OpportunitiesInEditionTotal;
				cnt.OpportunitiesInEditionTotalDesc = ent.OpportunitiesInEditionTotalDesc;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the digest parameters create mapping. It returns null for null or empty
		/// input, and otherwise one create contract for each element.
		/// </summary>
		public static CustomListDataContract<DigestParametersCreateDataContract> TransformToCreateAttributeGroup(CustomList<DigestParametersDataContract> ents)
		{
			CustomListDataContract<DigestParametersCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<DigestParametersCreateDataContract>();
				cnts.Items = new CustomList<DigestParametersCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(DigestParametersDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the digest parameters mapping: the same long property list as the create
		/// form plus VersionNumber.
		/// </summary>
		public static DigestParametersUpdateDataContract TransformToUpdateAttributeGroup(DigestParametersDataContract ent)
		{
			DigestParametersUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new DigestParametersUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.TopTitle = ent.TopTitle;
				cnt.MarketLogo = ent.MarketLogo;
				cnt.HeaderTitle = ent.HeaderTitle;
				cnt.HeaderSecondTitle = ent.HeaderSecondTitle;
				cnt.MessageSense = ent.MessageSense;
				cnt.OpportunitiesAccessTotal = ent.OpportunitiesAccessTotal;
				cnt.OpportunitiesAccessDesc = ent.OpportunitiesAccessDesc;
				cnt.OpportunitiesTotal = ent.OpportunitiesTotal;
				cnt.OpportunitiesTotalDesc = ent.OpportunitiesTotalDesc;
				cnt.InvitationsHeader = ent.InvitationsHeader;
				cnt.InvitesTotal = ent.InvitesTotal;
				cnt.InvitesDesc = ent.InvitesDesc;
				cnt.InvitationsBody = ent.InvitationsBody;
				cnt.OpportunitiesInCategoriesHeader = ent.OpportunitiesInCategoriesHeader;
				cnt.OpportunitiesInCategoriesBody = ent.OpportunitiesInCategoriesBody;
				cnt.OthersOpportunitiesHeader = ent.OthersOpportunitiesHeader;
				cnt.OthersOpportunitiesBody = ent.OthersOpportunitiesBody;
				cnt.FooterInfo = ent.FooterInfo;
				cnt.SeeMoreMessageInvitations = ent.SeeMoreMessageInvitations;
				cnt.SeeMoreMessageInCategories = ent.SeeMoreMessageInCategories;
				cnt.SeeMoreMessageOpportunities = ent.SeeMoreMessageOpportunities;
				cnt.AwardsTotal = ent.AwardsTotal;
				cnt.AwardsTotalDesc = ent.AwardsTotalDesc;
				cnt.AwardsHeader = ent.AwardsHeader;
				cnt.AwardsBody = ent.AwardsBody;
				cnt.SeeMoreAwards = ent.SeeMoreAwards;
				cnt.OpportunitiesInEditionTotal = ent.OpportunitiesInEditionTotal;
				cnt.OpportunitiesInEditionTotalDesc = ent.OpportunitiesInEditionTotalDesc;
				cnt.Id = ent.Id;
				// VersionNumber is the only property the update form adds for digest parameters.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the digest parameters update mapping, carrying HasMoreEntities and
		/// converting elements in enumeration order.
		/// </summary>
		public static CustomListDataContract<DigestParametersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DigestParametersDataContract> ents)
		{
			CustomListDataContract<DigestParametersUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<DigestParametersUpdateDataContract>();
				cnts.Items = new CustomList<DigestParametersUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(DigestParametersDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: CommunicationEnvelopeServiceContractAgent

		/// <summary>
		/// Maps one communication envelope to its create form. It copies identifiers, sender,
		/// company and user codes, the content properties, Priority, Id and UniqueIdentifier. Null
		/// in gives null out.
		/// </summary>
		public static CommunicationEnvelopeCreateDataContract TransformToCreateAttributeGroup(CommunicationEnvelopeDataContract ent)
		{
			CommunicationEnvelopeCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CommunicationEnvelopeCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// This is a subset of the inbox and outbox item properties: state, retry,
				// recipient and event properties are not part of the envelope mapping.
				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Sender = ent.Sender;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.ContentType = ent.ContentType;
				cnt.OriginalContentType = ent.OriginalContentType;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.ContentData = ent.ContentData;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Priority = ent.Priority;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the communication envelope create mapping; it returns null for a null or
		/// empty list.
		/// </summary>
		public static CustomListDataContract<CommunicationEnvelopeCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommunicationEnvelopeDataContract> ents)
		{
			CustomListDataContract<CommunicationEnvelopeCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CommunicationEnvelopeCreateDataContract>();
				cnts.Items = new CustomList<CommunicationEnvelopeCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CommunicationEnvelopeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the communication envelope mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static CommunicationEnvelopeUpdateDataContract TransformToUpdateAttributeGroup(CommunicationEnvelopeDataContract ent)
		{
			CommunicationEnvelopeUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CommunicationEnvelopeUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Sender = ent.Sender;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.ContentType = ent.ContentType;
				cnt.OriginalContentType = ent.OriginalContentType;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.ContentData = ent.ContentData;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Priority = ent.Priority;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				// VersionNumber is added last and is the only extra property compared with the
				// envelope create form.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the communication envelope update mapping. For example, two envelopes give
		/// a wrapper with two update contracts and the source HasMoreEntities flag.
		/// </summary>
		public static CustomListDataContract<CommunicationEnvelopeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommunicationEnvelopeDataContract> ents)
		{
			CustomListDataContract<CommunicationEnvelopeUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CommunicationEnvelopeUpdateDataContract>();
				cnts.Items = new CustomList<CommunicationEnvelopeUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CommunicationEnvelopeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: DigestNotificationItemServiceContractAgent

		/// <summary>
		/// Maps one digest notification item to its create form. It copies state, timestamp, retry
		/// and error properties, company and user email, content and interest properties,
		/// Periciodity, the alert group properties, ResumeDigestOnly, Id and UniqueIdentifier. Null
		/// in gives null out.
		/// </summary>
		public static DigestNotificationItemCreateDataContract TransformToCreateAttributeGroup(DigestNotificationItemDataContract ent)
		{
			DigestNotificationItemCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new DigestNotificationItemCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Periciodity and the other properties are assigned under their existing names,
				// with no conversion between source and target.
				cnt.State = ent.State;
				cnt.Timestamp = ent.Timestamp;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserEmail = ent.UserEmail;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.InterestTitle = ent.InterestTitle;
				cnt.ContentData = ent.ContentData;
				cnt.EventDescription = ent.EventDescription;
				cnt.Periciodity = ent.Periciodity;
				cnt.AlertGroupId = ent.AlertGroupId;
				cnt.ResumeDigestOnly = ent.ResumeDigestOnly;
				cnt.AlertGroupCode = ent.AlertGroupCode;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the digest notification item create mapping; an empty list gives null.
		/// </summary>
		public static CustomListDataContract<DigestNotificationItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<DigestNotificationItemDataContract> ents)
		{
			CustomListDataContract<DigestNotificationItemCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<DigestNotificationItemCreateDataContract>();
				cnts.Items = new CustomList<DigestNotificationItemCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(DigestNotificationItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the digest notification item mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static DigestNotificationItemUpdateDataContract TransformToUpdateAttributeGroup(DigestNotificationItemDataContract ent)
		{
			DigestNotificationItemUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new DigestNotificationItemUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.State = ent.State;
				cnt.Timestamp = ent.Timestamp;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserEmail = ent.UserEmail;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.InterestTitle = ent.InterestTitle;
				cnt.ContentData = ent.ContentData;
				cnt.EventDescription = ent.EventDescription;
				cnt.Periciodity = ent.Periciodity;
				cnt.AlertGroupId = ent.AlertGroupId;
				cnt.ResumeDigestOnly = ent.ResumeDigestOnly;
				cnt.AlertGroupCode = ent.AlertGroupCode;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				// VersionNumber is read only in this update form.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the digest notification item update mapping; null elements become null
		/// entries, so the counts match.
		/// </summary>
		public static CustomListDataContract<DigestNotificationItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DigestNotificationItemDataContract> ents)
		{
			CustomListDataContract<DigestNotificationItemUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<DigestNotificationItemUpdateDataContract>();
				cnts.Items = new CustomList<DigestNotificationItemUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(DigestNotificationItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: InterestNoticeServiceContractAgent

		/// <summary>
		/// Maps one interest notice to its create form. It copies identifiers, PPI and procedure
		/// profile properties, request name, description and reference, buyer codes,
		/// MessageBoxRequestAddress, RequestMarket, ContractNoticeUniqueName and Id. Null in gives
		/// null out.
		/// </summary>
		public static InterestNoticeCreateDataContract TransformToCreateAttributeGroup(InterestNoticeDataContract ent)
		{
			InterestNoticeCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new InterestNoticeCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The first five properties after InternalUID match those the invitation notice
				// mapping copies; the rest are specific to this entity.
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.ContractIdentifier = ent.ContractIdentifier;
				cnt.PPI = ent.PPI;
				cnt.ProcedureProfileName = ent.ProcedureProfileName;
				cnt.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				cnt.RequestName = ent.RequestName;
				cnt.RequestDescription = ent.RequestDescription;
				cnt.RequestReference = ent.RequestReference;
				cnt.BuyerCompanyCode = ent.BuyerCompanyCode;
				cnt.BuyerResponsibleUserCode = ent.BuyerResponsibleUserCode;
				cnt.MessageBoxRequestAddress = ent.MessageBoxRequestAddress;
				cnt.RequestMarket = ent.RequestMarket;
				cnt.ContractNoticeUniqueName = ent.ContractNoticeUniqueName;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the interest notice create mapping; it returns null for null or empty
		/// input.
		/// </summary>
		public static CustomListDataContract<InterestNoticeCreateDataContract> TransformToCreateAttributeGroup(CustomList<InterestNoticeDataContract> ents)
		{
			CustomListDataContract<InterestNoticeCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<InterestNoticeCreateDataContract>();
				cnts.Items = new CustomList<InterestNoticeCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(InterestNoticeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the interest notice mapping: the create properties plus VersionNumber.
		/// </summary>
		public static InterestNoticeUpdateDataContract TransformToUpdateAttributeGroup(InterestNoticeDataContract ent)
		{
			InterestNoticeUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new InterestNoticeUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.ContractIdentifier = ent.ContractIdentifier;
				cnt.PPI = ent.PPI;
				cnt.ProcedureProfileName = ent.ProcedureProfileName;
				cnt.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				cnt.RequestName = ent.RequestName;
				cnt.RequestDescription = ent.RequestDescription;
				cnt.RequestReference = ent.RequestReference;
				cnt.BuyerCompanyCode = ent.BuyerCompanyCode;
				cnt.BuyerResponsibleUserCode = ent.BuyerResponsibleUserCode;
				cnt.MessageBoxRequestAddress = ent.MessageBoxRequestAddress;
				cnt.RequestMarket = ent.RequestMarket;
				cnt.ContractNoticeUniqueName = ent.ContractNoticeUniqueName;
				cnt.Id = ent.Id;
				// VersionNumber is the only property added over the interest notice create
				// mapping.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the interest notice update mapping, delegating each element to the
		/// single-item update overload.
		/// </summary>
		public static CustomListDataContract<InterestNoticeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<InterestNoticeDataContract> ents)
		{
			CustomListDataContract<InterestNoticeUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<InterestNoticeUpdateDataContract>();
				cnts.Items = new CustomList<InterestNoticeUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(InterestNoticeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion
		
		#region Agent: OutboxItemServiceContractAgent

		/// <summary>
		/// Maps one outbox item to its create form. It assigns the same properties, in the same
		/// order, as the inbox item create mapping, with InternalUID first. Null in gives null out.
		/// </summary>
		public static OutboxItemCreateDataContract TransformToCreateAttributeGroup(OutboxItemDataContract ent)
		{
			OutboxItemCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new OutboxItemCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// A change to the inbox item property list is not mirrored here on its own; the
				// two mappings are kept separately.
				cnt.State = ent.State;
				cnt.Timestamp = ent.Timestamp;
				cnt.AcknowledgeType = ent.AcknowledgeType;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Recipients = ent.Recipients;
				cnt.Sender = ent.Sender;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.ContentType = ent.ContentType;
				cnt.OriginalContentType = ent.OriginalContentType;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.ContentData = ent.ContentData;
				cnt.IsExternalTransaction = ent.IsExternalTransaction;
				cnt.ObjectUniqueId = ent.ObjectUniqueId;
				cnt.ExternalId = ent.ExternalId;
				cnt.InternalId = ent.InternalId;
				cnt.EventDescription = ent.EventDescription;
				cnt.EventType = ent.EventType;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Priority = ent.Priority;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the outbox item create mapping. A null or empty list gives null; otherwise
		/// there is one entry for each element.
		/// </summary>
		public static CustomListDataContract<OutboxItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<OutboxItemDataContract> ents)
		{
			CustomListDataContract<OutboxItemCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<OutboxItemCreateDataContract>();
				cnts.Items = new CustomList<OutboxItemCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(OutboxItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the outbox item mapping: the create properties plus VersionNumber.
		/// </summary>
		public static OutboxItemUpdateDataContract TransformToUpdateAttributeGroup(OutboxItemDataContract ent)
		{
			OutboxItemUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new OutboxItemUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.State = ent.State;
				cnt.Timestamp = ent.Timestamp;
				cnt.AcknowledgeType = ent.AcknowledgeType;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Recipients = ent.Recipients;
				cnt.Sender = ent.Sender;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.ContentType = ent.ContentType;
				cnt.OriginalContentType = ent.OriginalContentType;
				cnt.ContentClassName = ent.ContentClassName;
				cnt.ContentData = ent.ContentData;
				cnt.IsExternalTransaction = ent.IsExternalTransaction;
				cnt.ObjectUniqueId = ent.ObjectUniqueId;
				cnt.ExternalId = ent.ExternalId;
				cnt.InternalId = ent.InternalId;
				cnt.EventDescription = ent.EventDescription;
				cnt.EventType = ent.EventType;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Priority = ent.Priority;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				// VersionNumber is appended after the properties shared with the create form.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the outbox item update mapping, keeping element order and null entries.
		/// </summary>
		public static CustomListDataContract<OutboxItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OutboxItemDataContract> ents)
		{
			CustomListDataContract<OutboxItemUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<OutboxItemUpdateDataContract>();
				cnts.Items = new CustomList<OutboxItemUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(OutboxItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: PlatformExternalItemIntegrationErrorsServiceContractAgent

		/// <summary>
		/// Maps one platform external item integration error to its create form:
		/// PlatformExternalItemId, ErrorSentenceCode, ErrorMessage and Id, plus InternalUID. Null
		/// in gives null out.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsCreateDataContract TransformToCreateAttributeGroup(PlatformExternalItemIntegrationErrorsDataContract ent)
		{
			PlatformExternalItemIntegrationErrorsCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new PlatformExternalItemIntegrationErrorsCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// PlatformExternalItemId is copied as a plain value; the mapping does not look up
				// the referenced item.
				cnt.PlatformExternalItemId = ent.PlatformExternalItemId;
				cnt.ErrorSentenceCode = ent.ErrorSentenceCode;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the integration error create mapping; it returns null for null or empty
		/// input.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformExternalItemIntegrationErrorsDataContract> ents)
		{
			CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract>();
				cnts.Items = new CustomList<PlatformExternalItemIntegrationErrorsCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(PlatformExternalItemIntegrationErrorsDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the integration error mapping: the create properties plus VersionNumber.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsUpdateDataContract TransformToUpdateAttributeGroup(PlatformExternalItemIntegrationErrorsDataContract ent)
		{
			PlatformExternalItemIntegrationErrorsUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new PlatformExternalItemIntegrationErrorsUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.PlatformExternalItemId = ent.PlatformExternalItemId;
				cnt.ErrorSentenceCode = ent.ErrorSentenceCode;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.Id = ent.Id;
				// VersionNumber is the only property the update form adds for integration errors.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the integration error update mapping, converting each element through the
		/// single-item overload.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PlatformExternalItemIntegrationErrorsDataContract> ents)
		{
			CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
				cnts.Items = new CustomList<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(PlatformExternalItemIntegrationErrorsDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: CommunicationAddressFieldServiceContractAgent

		/// <summary>
		/// Maps one communication address field to its create form: Name, Value, ContentFilename,
		/// Updated, Id and the parent value CommunicationAddressFieldsId. Null in gives null out.
		/// </summary>
		public static CommunicationAddressFieldCreateDataContract TransformToCreateAttributeGroup(CommunicationAddressFieldDataContract ent)
		{
			CommunicationAddressFieldCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CommunicationAddressFieldCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Name and Value are copied as a pair, with no check for empty or duplicate names.
				cnt.Name = ent.Name;
				cnt.Value = ent.Value;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Updated = ent.Updated;
				cnt.Id = ent.Id;
				// The parent value is copied last; the create contract receives it even when it is
				// a default value.
				cnt.CommunicationAddressFieldsId = ent.CommunicationAddressFieldsId;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the communication address field create mapping; it returns null for a null
		/// or empty list.
		/// </summary>
		public static CustomListDataContract<CommunicationAddressFieldCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommunicationAddressFieldDataContract> ents)
		{
			CustomListDataContract<CommunicationAddressFieldCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CommunicationAddressFieldCreateDataContract>();
				cnts.Items = new CustomList<CommunicationAddressFieldCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CommunicationAddressFieldDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the communication address field mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static CommunicationAddressFieldUpdateDataContract TransformToUpdateAttributeGroup(CommunicationAddressFieldDataContract ent)
		{
			CommunicationAddressFieldUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CommunicationAddressFieldUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.Name = ent.Name;
				cnt.Value = ent.Value;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Updated = ent.Updated;
				cnt.Id = ent.Id;
				cnt.CommunicationAddressFieldsId = ent.CommunicationAddressFieldsId;
				// VersionNumber is the only addition over the create mapping for address fields.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the communication address field update mapping; each entry lines up with
		/// its source element by position.
		/// </summary>
		public static CustomListDataContract<CommunicationAddressFieldUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommunicationAddressFieldDataContract> ents)
		{
			CustomListDataContract<CommunicationAddressFieldUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CommunicationAddressFieldUpdateDataContract>();
				cnts.Items = new CustomList<CommunicationAddressFieldUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CommunicationAddressFieldDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: NegotiationNoticeServiceContractAgent

		/// <summary>
		/// Maps one negotiation notice to its create form: UniqueIdentifier, RoundNoticeIdentifier,
		/// ProcedureRequestUniqueIdentifier, PPI, the procedure profile name and version,
		/// RequestDocUniqueName and Id. Null in gives null out.
		/// </summary>
		public static NegotiationNoticeCreateDataContract TransformToCreateAttributeGroup(NegotiationNoticeDataContract ent)
		{
			NegotiationNoticeCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new NegotiationNoticeCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The identifiers are copied as they are; nothing here checks that they are unique
				// or present.
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.RoundNoticeIdentifier = ent.RoundNoticeIdentifier;
				cnt.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
				cnt.PPI = ent.PPI;
				cnt.ProcedureProfileName = ent.ProcedureProfileName;
				cnt.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				cnt.RequestDocUniqueName = ent.RequestDocUniqueName;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the negotiation notice create mapping; it returns null for a null or empty
		/// list.
		/// </summary>
		public static CustomListDataContract<NegotiationNoticeCreateDataContract> TransformToCreateAttributeGroup(CustomList<NegotiationNoticeDataContract> ents)
		{
			CustomListDataContract<NegotiationNoticeCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<NegotiationNoticeCreateDataContract>();
				cnts.Items = new CustomList<NegotiationNoticeCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(NegotiationNoticeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the negotiation notice mapping: the create properties plus VersionNumber.
		/// </summary>
		public static NegotiationNoticeUpdateDataContract TransformToUpdateAttributeGroup(NegotiationNoticeDataContract ent)
		{
			NegotiationNoticeUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new NegotiationNoticeUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.RoundNoticeIdentifier = ent.RoundNoticeIdentifier;
				cnt.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
				cnt.PPI = ent.PPI;
				cnt.ProcedureProfileName = ent.ProcedureProfileName;
				cnt.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				cnt.RequestDocUniqueName = ent.RequestDocUniqueName;
				cnt.Id = ent.Id;
				// VersionNumber is copied only in the update path for negotiation notices.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the negotiation notice update mapping, carrying HasMoreEntities across.
		/// </summary>
		public static CustomListDataContract<NegotiationNoticeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NegotiationNoticeDataContract> ents)
		{
			CustomListDataContract<NegotiationNoticeUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<NegotiationNoticeUpdateDataContract>();
				cnts.Items = new CustomList<NegotiationNoticeUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(NegotiationNoticeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: CustomMailContactServiceContractAgent

		/// <summary>
		/// Maps one custom mail contact to its create form: Code, OwnerType, OwnerSide and Id, plus
		/// InternalUID. Null in gives null out.
		/// </summary>
		public static CustomMailContactCreateDataContract TransformToCreateAttributeGroup(CustomMailContactDataContract ent)
		{
			CustomMailContactCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CustomMailContactCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Code, OwnerType and OwnerSide are assigned as they are; no owner lookup happens
				// here.
				cnt.Code = ent.Code;
				cnt.OwnerType = ent.OwnerType;
				cnt.OwnerSide = ent.OwnerSide;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the custom mail contact create mapping; an empty list gives null.
		/// </summary>
		public static CustomListDataContract<CustomMailContactCreateDataContract> TransformToCreateAttributeGroup(CustomList<CustomMailContactDataContract> ents)
		{
			CustomListDataContract<CustomMailContactCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CustomMailContactCreateDataContract>();
				cnts.Items = new CustomList<CustomMailContactCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CustomMailContactDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the custom mail contact mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static CustomMailContactUpdateDataContract TransformToUpdateAttributeGroup(CustomMailContactDataContract ent)
		{
			CustomMailContactUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CustomMailContactUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.Code = ent.Code;
				cnt.OwnerType = ent.OwnerType;
				cnt.OwnerSide = ent.OwnerSide;
				cnt.Id = ent.Id;
				// VersionNumber is the only property this update form adds.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the custom mail contact update mapping, converting elements in enumeration
		/// order.
		/// </summary>
		public static CustomListDataContract<CustomMailContactUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomMailContactDataContract> ents)
		{
			CustomListDataContract<CustomMailContactUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CustomMailContactUpdateDataContract>();
				cnts.Items = new CustomList<CustomMailContactUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CustomMailContactDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: CommunicationAddressServiceContractAgent

		/// <summary>
		/// Maps one communication address to its create form. It copies the identifiers, Type,
		/// State, retry and error properties, AcknowledgeTimestamp, ContentFilename, Updated, Id
		/// and four parent values tied to inbox and outbox items. Null in gives null out.
		/// </summary>
		public static CommunicationAddressCreateDataContract TransformToCreateAttributeGroup(CommunicationAddressDataContract ent)
		{
			CommunicationAddressCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CommunicationAddressCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// State, RetryCounter and ErrorMessage are copied as they are, so the new contract
				// starts from the source's current values.
				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Type = ent.Type;
				cnt.State = ent.State;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.AcknowledgeTimestamp = ent.AcknowledgeTimestamp;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Updated = ent.Updated;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				// All four parent values are copied, whichever of them the source has set; the
				// mapping does not choose between them.
				cnt.OutboxItemRecipientsId = ent.OutboxItemRecipientsId;
				cnt.OutboxItemSenderId = ent.OutboxItemSenderId;
				cnt.InboxItemRecipientsId = ent.InboxItemRecipientsId;
				cnt.InboxItemSenderId = ent.InboxItemSenderId;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the communication address create mapping; it returns null for a null or
		/// empty list.
		/// </summary>
		public static CustomListDataContract<CommunicationAddressCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommunicationAddressDataContract> ents)
		{
			CustomListDataContract<CommunicationAddressCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CommunicationAddressCreateDataContract>();
				cnts.Items = new CustomList<CommunicationAddressCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CommunicationAddressDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the communication address mapping: the create properties, including all
		/// four parent values, plus VersionNumber.
		/// </summary>
		public static CommunicationAddressUpdateDataContract TransformToUpdateAttributeGroup(CommunicationAddressDataContract ent)
		{
			CommunicationAddressUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CommunicationAddressUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.GlobalIdentifier = ent.GlobalIdentifier;
				cnt.Type = ent.Type;
				cnt.State = ent.State;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.AcknowledgeTimestamp = ent.AcknowledgeTimestamp;
				cnt.ContentFilename = ent.ContentFilename;
				cnt.Updated = ent.Updated;
				cnt.Id = ent.Id;
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.OutboxItemRecipientsId = ent.OutboxItemRecipientsId;
				cnt.OutboxItemSenderId = ent.OutboxItemSenderId;
				cnt.InboxItemRecipientsId = ent.InboxItemRecipientsId;
				cnt.InboxItemSenderId = ent.InboxItemSenderId;
				// VersionNumber is appended after the four parent values and is the only addition
				// over the create form.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the communication address update mapping; a null element gives a null entry
		/// in the same position.
		/// </summary>
		public static CustomListDataContract<CommunicationAddressUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommunicationAddressDataContract> ents)
		{
			CustomListDataContract<CommunicationAddressUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CommunicationAddressUpdateDataContract>();
				cnts.Items = new CustomList<CommunicationAddressUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CommunicationAddressDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: MailContactServiceContractAgent

		/// <summary>
		/// Maps one mail contact to its create form: EmailAddress, DisplayName, Id,
		/// MailMessageReceiversId and MailMessageSenderId, plus InternalUID. Null in gives null
		/// out.
		/// </summary>
		public static MailContactCreateDataContract TransformToCreateAttributeGroup(MailContactDataContract ent)
		{
			MailContactCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new MailContactCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The address is copied without any format check.
				cnt.EmailAddress = ent.EmailAddress;
				cnt.DisplayName = ent.DisplayName;
				cnt.Id = ent.Id;
				// Both parent values are copied, whichever is set; the mapping does not pick one.
				cnt.MailMessageReceiversId = ent.MailMessageReceiversId;
				cnt.MailMessageSenderId = ent.MailMessageSenderId;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the mail contact create mapping; it returns null for a null or empty list.
		/// </summary>
		public static CustomListDataContract<MailContactCreateDataContract> TransformToCreateAttributeGroup(CustomList<MailContactDataContract> ents)
		{
			CustomListDataContract<MailContactCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<MailContactCreateDataContract>();
				cnts.Items = new CustomList<MailContactCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(MailContactDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the mail contact mapping: the create properties plus VersionNumber.
		/// </summary>
		public static MailContactUpdateDataContract TransformToUpdateAttributeGroup(MailContactDataContract ent)
		{
			MailContactUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new MailContactUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.EmailAddress = ent.EmailAddress;
				cnt.DisplayName = ent.DisplayName;
				cnt.Id = ent.Id;
				cnt.MailMessageReceiversId = ent.MailMessageReceiversId;
				cnt.MailMessageSenderId = ent.MailMessageSenderId;
				// VersionNumber is the only property the mail contact update form adds.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the mail contact update mapping. For example, a list of four contacts gives
		/// a wrapper holding four update contracts.
		/// </summary>
		public static CustomListDataContract<MailContactUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MailContactDataContract> ents)
		{
			CustomListDataContract<MailContactUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<MailContactUpdateDataContract>();
				cnts.Items = new CustomList<MailContactUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(MailContactDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: OpportunitiesDigestItemServiceContractAgent

		/// <summary>
		/// Maps one opportunities digest item to its create form. It copies the same properties, in
		/// the same order, as the resume digest item mapping. Null in gives null out.
		/// </summary>
		public static OpportunitiesDigestItemCreateDataContract TransformToCreateAttributeGroup(OpportunitiesDigestItemDataContract ent)
		{
			OpportunitiesDigestItemCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new OpportunitiesDigestItemCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The managing authority, request and date properties are assigned unchanged;
				// PublishingDate and ExpirationDate are not compared or adjusted.
				cnt.ManagingAuthorityCompanyCode = ent.ManagingAuthorityCompanyCode;
				cnt.ManagingAuthorityName = ent.ManagingAuthorityName;
				cnt.ProcedureType = ent.ProcedureType;
				cnt.RequestUniqueIdentifier = ent.RequestUniqueIdentifier;
				cnt.RequestReference = ent.RequestReference;
				cnt.RequestDescription = ent.RequestDescription;
				cnt.FullLocation = ent.FullLocation;
				cnt.PublishingDate = ent.PublishingDate;
				cnt.ExpirationDate = ent.ExpirationDate;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the opportunities digest item create mapping; an empty list gives null.
		/// </summary>
		public static CustomListDataContract<OpportunitiesDigestItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<OpportunitiesDigestItemDataContract> ents)
		{
			CustomListDataContract<OpportunitiesDigestItemCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<OpportunitiesDigestItemCreateDataContract>();
				cnts.Items = new CustomList<OpportunitiesDigestItemCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(OpportunitiesDigestItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the opportunities digest item mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static OpportunitiesDigestItemUpdateDataContract TransformToUpdateAttributeGroup(OpportunitiesDigestItemDataContract ent)
		{
			OpportunitiesDigestItemUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new OpportunitiesDigestItemUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.ManagingAuthorityCompanyCode = ent.ManagingAuthorityCompanyCode;
				cnt.ManagingAuthorityName = ent.ManagingAuthorityName;
				cnt.ProcedureType = ent.ProcedureType;
				cnt.RequestUniqueIdentifier = ent.RequestUniqueIdentifier;
				cnt.RequestReference = ent.RequestReference;
				cnt.RequestDescription = ent.RequestDescription;
				cnt.FullLocation = ent.FullLocation;
				cnt.PublishingDate = ent.PublishingDate;
				cnt.ExpirationDate = ent.ExpirationDate;
				cnt.Id = ent.Id;
				// VersionNumber is added only in this update form.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the opportunities digest item update mapping, delegating each element and
		/// keeping order.
		/// </summary>
		public static CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OpportunitiesDigestItemDataContract> ents)
		{
			CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<OpportunitiesDigestItemUpdateDataContract>();
				cnts.Items = new CustomList<OpportunitiesDigestItemUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(OpportunitiesDigestItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: PlatformExternalItemDataServiceContractAgent

		/// <summary>
		/// Maps one platform external item data record to its create form: PlatformExternalId,
		/// ExternalAction, PreviousOperationUniqueName and Id, plus InternalUID. Null in gives null
		/// out.
		/// </summary>
		public static PlatformExternalItemDataCreateDataContract TransformToCreateAttributeGroup(PlatformExternalItemDataDataContract ent)
		{
			PlatformExternalItemDataCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new PlatformExternalItemDataCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// ExternalAction is copied as it is; this mapping does not act on it.
				cnt.PlatformExternalId = ent.PlatformExternalId;
				cnt.ExternalAction = ent.ExternalAction;
				cnt.PreviousOperationUniqueName = ent.PreviousOperationUniqueName;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the platform external item data create mapping; it returns null for null or
		/// empty input.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformExternalItemDataDataContract> ents)
		{
			CustomListDataContract<PlatformExternalItemDataCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<PlatformExternalItemDataCreateDataContract>();
				cnts.Items = new CustomList<PlatformExternalItemDataCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(PlatformExternalItemDataDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the platform external item data mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static PlatformExternalItemDataUpdateDataContract TransformToUpdateAttributeGroup(PlatformExternalItemDataDataContract ent)
		{
			PlatformExternalItemDataUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new PlatformExternalItemDataUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.PlatformExternalId = ent.PlatformExternalId;
				cnt.ExternalAction = ent.ExternalAction;
				cnt.PreviousOperationUniqueName = ent.PreviousOperationUniqueName;
				cnt.Id = ent.Id;
				// VersionNumber is the only addition over the create form for this entity.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the platform external item data update mapping, carrying HasMoreEntities
		/// and keeping null entries.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PlatformExternalItemDataDataContract> ents)
		{
			CustomListDataContract<PlatformExternalItemDataUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<PlatformExternalItemDataUpdateDataContract>();
				cnts.Items = new CustomList<PlatformExternalItemDataUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(PlatformExternalItemDataDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: InvitationNoticeServiceContractAgent

		/// <summary>
		/// Maps one invitation notice to its create form: UniqueIdentifier, ContractIdentifier,
		/// PPI, the procedure profile name and version, NotificationMessage, ExtraInfo and Id. Null
		/// in gives null out.
		/// </summary>
		public static InvitationNoticeCreateDataContract TransformToCreateAttributeGroup(InvitationNoticeDataContract ent)
		{
			InvitationNoticeCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new InvitationNoticeCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The first five properties match those in the interest notice mapping;
				// NotificationMessage and ExtraInfo are specific to invitations.
				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.ContractIdentifier = ent.ContractIdentifier;
				cnt.PPI = ent.PPI;
				cnt.ProcedureProfileName = ent.ProcedureProfileName;
				cnt.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				// NotificationMessage and ExtraInfo are copied unchanged, with no length or
				// content check.
				cnt.NotificationMessage = ent.NotificationMessage;
				cnt.ExtraInfo = ent.ExtraInfo;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the invitation notice create mapping; it returns null for a null or empty
		/// list.
		/// </summary>
		public static CustomListDataContract<InvitationNoticeCreateDataContract> TransformToCreateAttributeGroup(CustomList<InvitationNoticeDataContract> ents)
		{
			CustomListDataContract<InvitationNoticeCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<InvitationNoticeCreateDataContract>();
				cnts.Items = new CustomList<InvitationNoticeCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(InvitationNoticeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the invitation notice mapping: the create properties plus VersionNumber.
		/// </summary>
		public static InvitationNoticeUpdateDataContract TransformToUpdateAttributeGroup(InvitationNoticeDataContract ent)
		{
			InvitationNoticeUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new InvitationNoticeUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.UniqueIdentifier = ent.UniqueIdentifier;
				cnt.ContractIdentifier = ent.ContractIdentifier;
				cnt.PPI = ent.PPI;
				cnt.ProcedureProfileName = ent.ProcedureProfileName;
				cnt.ProcedureProfileVersion = ent.ProcedureProfileVersion;
				cnt.NotificationMessage = ent.NotificationMessage;
				cnt.ExtraInfo = ent.ExtraInfo;
				cnt.Id = ent.Id;
				// VersionNumber is the only property the invitation notice update form adds.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the invitation notice update mapping; each entry matches its source element
		/// by position.
		/// </summary>
		public static CustomListDataContract<InvitationNoticeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<InvitationNoticeDataContract> ents)
		{
			CustomListDataContract<InvitationNoticeUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<InvitationNoticeUpdateDataContract>();
				cnts.Items = new CustomList<InvitationNoticeUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(InvitationNoticeDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion
		
		#region Agent: PlatformExternalItemServiceContractAgent

		/// <summary>
		/// Maps one platform external item to its create form. It copies identifiers, integration
		/// and operation names, State, From and To, the sent, response, retry and request dates,
		/// internal, context and setting data, Message and Response, the codes, retry and error
		/// properties, ExecutedBy, the catalog properties, PPI, DocumentType, VisibleInManager and
		/// Id. Null in gives null out.
		/// </summary>
		public static PlatformExternalItemCreateDataContract TransformToCreateAttributeGroup(PlatformExternalItemDataContract ent)
		{
			PlatformExternalItemCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new PlatformExternalItemCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// Every property is assigned directly; the dates keep their source values, and
				// ResponseDate and RetryDate are not derived from SentDate.
				cnt.InternalIdentifier = ent.InternalIdentifier;
				cnt.ExternalIdentifier = ent.ExternalIdentifier;
				cnt.IntegrationName = ent.IntegrationName;
				cnt.OperationUniqueName = ent.OperationUniqueName;
				cnt.State = ent.State;
				cnt.From = ent.From;
				cnt.SentDate = ent.SentDate;
				cnt.InternalData = ent.InternalData;
				cnt.ExternalIntegrationSetting = ent.ExternalIntegrationSetting;
				cnt.ContextData = ent.ContextData;
				cnt.Message = ent.Message;
				cnt.To = ent.To;
				cnt.ResponseDate = ent.ResponseDate;
				cnt.Response = ent.Response;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.RetryDate = ent.RetryDate;
				cnt.ExecutedBy = ent.ExecutedBy;
				cnt.CatalogName = ent.CatalogName;
				cnt.CatalogVersion = ent.CatalogVersion;
				cnt.PPI = ent.PPI;
				cnt.DocumentType = ent.DocumentType;
				cnt.IntegrationRequestDate = ent.IntegrationRequestDate;
				cnt.VisibleInManager = ent.VisibleInManager;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the platform external item create mapping; it returns null for a null or
		/// empty list.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformExternalItemDataContract> ents)
		{
			CustomListDataContract<PlatformExternalItemCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<PlatformExternalItemCreateDataContract>();
				cnts.Items = new CustomList<PlatformExternalItemCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(PlatformExternalItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the platform external item mapping: the full create property set plus
		/// VersionNumber.
		/// </summary>
		public static PlatformExternalItemUpdateDataContract TransformToUpdateAttributeGroup(PlatformExternalItemDataContract ent)
		{
			PlatformExternalItemUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new PlatformExternalItemUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.InternalIdentifier = ent.InternalIdentifier;
				cnt.ExternalIdentifier = ent.ExternalIdentifier;
				cnt.IntegrationName = ent.IntegrationName;
				cnt.OperationUniqueName = ent.OperationUniqueName;
				cnt.State = ent.State;
				cnt.From = ent.From;
				cnt.SentDate = ent.SentDate;
				cnt.InternalData = ent.InternalData;
				cnt.ExternalIntegrationSetting = ent.ExternalIntegrationSetting;
				cnt.ContextData = ent.ContextData;
				cnt.Message = ent.Message;
				cnt.To = ent.To;
				cnt.ResponseDate = ent.ResponseDate;
				cnt.Response = ent.Response;
				cnt.CompanyCode = ent.CompanyCode;
				cnt.UserCode = ent.UserCode;
				cnt.RetryCounter = ent.RetryCounter;
				cnt.ErrorMessage = ent.ErrorMessage;
				cnt.RetryDate = ent.RetryDate;
				cnt.ExecutedBy = ent.ExecutedBy;
				cnt.CatalogName = ent.CatalogName;
				cnt.CatalogVersion = ent.CatalogVersion;
				cnt.PPI = ent.PPI;
				cnt.DocumentType = ent.DocumentType;
				cnt.IntegrationRequestDate = ent.IntegrationRequestDate;
				cnt.VisibleInManager = ent.VisibleInManager;
				cnt.Id = ent.Id;
				// VersionNumber comes last and is the only property added over the create form.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the platform external item update mapping. For example, two items give two
		/// update contracts, and the source HasMoreEntities value is kept.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PlatformExternalItemDataContract> ents)
		{
			CustomListDataContract<PlatformExternalItemUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<PlatformExternalItemUpdateDataContract>();
				cnts.Items = new CustomList<PlatformExternalItemUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(PlatformExternalItemDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: CustomMailMessageServiceContractAgent

		/// <summary>
		/// Maps one custom mail message to its create form. It copies the same nine message
		/// properties as the mail message mapping, plus OwnerSide and CustomEmailEventType. Null in
		/// gives null out.
		/// </summary>
		public static CustomMailMessageCreateDataContract TransformToCreateAttributeGroup(CustomMailMessageDataContract ent)
		{
			CustomMailMessageCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CustomMailMessageCreateDataContract();

				// Repeats the outer null test, so InternalUID is set for every non-null source.
				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}
				// OwnerSide and CustomEmailEventType are assigned first here; this order has no
				// effect, since each assignment sets a separate property.
				cnt.OwnerSide = ent.OwnerSide;
				cnt.CustomEmailEventType = ent.CustomEmailEventType;
				cnt.Id = ent.Id;
				cnt.Sender = ent.Sender;
				cnt.Subject = ent.Subject;
				cnt.Body = ent.Body;
				cnt.SignedMessage = ent.SignedMessage;
				cnt.AddDispositionNotification = ent.AddDispositionNotification;
				cnt.Priority = ent.Priority;
				cnt.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
				cnt.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the custom mail message create mapping; an empty list gives null rather
		/// than an empty wrapper.
		/// </summary>
		public static CustomListDataContract<CustomMailMessageCreateDataContract> TransformToCreateAttributeGroup(CustomList<CustomMailMessageDataContract> ents)
		{
			CustomListDataContract<CustomMailMessageCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CustomMailMessageCreateDataContract>();
				cnts.Items = new CustomList<CustomMailMessageCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CustomMailMessageDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the custom mail message mapping: the create properties plus
		/// VersionNumber.
		/// </summary>
		public static CustomMailMessageUpdateDataContract TransformToUpdateAttributeGroup(CustomMailMessageDataContract ent)
		{
			CustomMailMessageUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new CustomMailMessageUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}
				cnt.OwnerSide = ent.OwnerSide;
				cnt.CustomEmailEventType = ent.CustomEmailEventType;
				cnt.Id = ent.Id;
				cnt.Sender = ent.Sender;
				cnt.Subject = ent.Subject;
				cnt.Body = ent.Body;
				cnt.SignedMessage = ent.SignedMessage;
				cnt.AddDispositionNotification = ent.AddDispositionNotification;
				cnt.Priority = ent.Priority;
				cnt.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
				cnt.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
				// VersionNumber is the only property this update form adds.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the custom mail message update mapping, delegating each element to the
		/// single-item update overload.
		/// </summary>
		public static CustomListDataContract<CustomMailMessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomMailMessageDataContract> ents)
		{
			CustomListDataContract<CustomMailMessageUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<CustomMailMessageUpdateDataContract>();
				cnts.Items = new CustomList<CustomMailMessageUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(CustomMailMessageDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		#endregion

		#region Agent: ResumeDigestServiceContractAgent

		/// <summary>
		/// Maps one resume digest to its create form. It copies the opportunities digest properties
		/// plus NumberOfOpportunitiesAllMarkets, NumberOfAwards and NumberOfProposalsInEdition.
		/// Null in gives null out.
		/// </summary>
		public static ResumeDigestCreateDataContract TransformToCreateAttributeGroup(ResumeDigestDataContract ent)
		{
			ResumeDigestCreateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new ResumeDigestCreateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				// The counts are assigned as they are; TotalOpportunities is copied from the
				// source, not summed from the other counts.
				cnt.OwnerCompanyCode = ent.OwnerCompanyCode;
				cnt.NumberOfInvites = ent.NumberOfInvites;
				cnt.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				// These three counts are the properties this mapping has beyond the opportunities
				// digest mapping.
				cnt.NumberOfOpportunitiesAllMarkets = ent.NumberOfOpportunitiesAllMarkets;
				cnt.NumberOfAwards = ent.NumberOfAwards;
				cnt.NumberOfProposalsInEdition = ent.NumberOfProposalsInEdition;
				cnt.TotalOpportunities = ent.TotalOpportunities;
				cnt.Id = ent.Id;
			}
			
			return cnt;
		}
		
		/// <summary>
		/// List form of the resume digest create mapping; it returns null for a null or empty list.
		/// </summary>
		public static CustomListDataContract<ResumeDigestCreateDataContract> TransformToCreateAttributeGroup(CustomList<ResumeDigestDataContract> ents)
		{
			CustomListDataContract<ResumeDigestCreateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<ResumeDigestCreateDataContract>();
				cnts.Items = new CustomList<ResumeDigestCreateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(ResumeDigestDataContract ent in ents)
				{
					cnts.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			
			return cnts;
		}
		
		/// <summary>
		/// Update form of the resume digest mapping: the create properties plus VersionNumber.
		/// </summary>
		public static ResumeDigestUpdateDataContract TransformToUpdateAttributeGroup(ResumeDigestDataContract ent)
		{
			ResumeDigestUpdateDataContract cnt = null;
			
			if(ent != null)
			{
				cnt = new ResumeDigestUpdateDataContract();

				if(ent != null)
				{
					cnt.InternalUID = ent.InternalUID;

				}

				cnt.OwnerCompanyCode = ent.OwnerCompanyCode;
				cnt.NumberOfInvites = ent.NumberOfInvites;
				cnt.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
				cnt.NumberOfOpportunitiesAllMarkets = ent.NumberOfOpportunitiesAllMarkets;
				cnt.NumberOfAwards = ent.NumberOfAwards;
				cnt.NumberOfProposalsInEdition = ent.NumberOfProposalsInEdition;
				cnt.TotalOpportunities = ent.TotalOpportunities;
				cnt.Id = ent.Id;
				// VersionNumber is added only in the update path for resume digests.
				cnt.VersionNumber = ent.VersionNumber;
			}
			
			return cnt;
		}

		/// <summary>
		/// List form of the resume digest update mapping. As with every list overload here, it
		/// converts each element and keeps HasMoreEntities.
		/// </summary>
		public static CustomListDataContract<ResumeDigestUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ResumeDigestDataContract> ents)
		{
			CustomListDataContract<ResumeDigestUpdateDataContract> cnts = null;
			
			if(ents != null && ents.Count > 0)
			{
				cnts = new CustomListDataContract<ResumeDigestUpdateDataContract>();
				cnts.Items = new CustomList<ResumeDigestUpdateDataContract>();
				cnts.HasMoreEntities = ents.HasMoreEntities;
				
				foreach(ResumeDigestDataContract ent in ents)
				{
					cnts.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			
			// Returns null for a null or empty list; otherwise the wrapper holds one entry for
			// each source element, with null entries where the source had nulls.
			return cnts;
		}
		
		#endregion
	}
}
