/*
 * Converts between document entities and the service's wire types: an async document entity is
 * mapped to and from its update data contract, and request messages are turned into business
 * transaction inputs. Each request Transform returns null for a null message; otherwise it creates
 * an empty input and passes it to the Fill overload for that type, which copies the message's
 * fields. The Fill overloads shown do no null check on the message, so they rely on the Transform
 * wrappers for that. Nested values go through other Transform overloads, chosen by parameter type.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Entities;
    using Entities.Documents;
    using Entities.Documents.BusinessTransactions;
    using SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;

    public partial class DocumentsServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
		/// <summary>
		/// Maps an entity to its update contract, returning null when the entity is null. Optional
		/// values (Name, the two dates, ToDelete and the message id) are copied only when set, so
		/// an empty value on the entity leaves the contract's own default in place rather than
		/// overwriting it with null.
		/// </summary>
		public static DocumentAsyncUpdateDataContract TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync ent)
		{
			DocumentAsyncUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new DocumentAsyncUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared SOA helper rather than one by one here, so
				// any change to them belongs in that helper.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Reference = ent.Reference;
				if (ent.Name != null)
					dc.Name = ent.Name;
				dc.ProcessingFinished = ent.ProcessingFinished;
				// DocumentType is always passed to its Transform overload, unlike
				// DocumentGenerated below, which is converted only when present.
				dc.DocumentType = Transform(ent.DocumentType);
				if (ent.GenerateDate.HasValue)
					dc.GenerateDate = ent.GenerateDate;
				if (ent.ExpirationDate.HasValue)
					dc.ExpirationDate = ent.ExpirationDate;
				dc.OwnerUserCode = ent.OwnerUserCode;
				dc.DocumentUniqueIdentifier = ent.DocumentUniqueIdentifier;
				dc.OwnerCompanyCode = ent.OwnerCompanyCode;
				if (ent.DocumentGenerated != null)
					dc.DocumentGenerated = Transform(ent.DocumentGenerated);
				if (ent.ToDelete.HasValue)
					dc.ToDelete = ent.ToDelete;
				dc.Id = ent.Id;
				if (ent.MessageAsynchronousDocumentId.HasValue)
					dc.MessageAsynchronousDocumentId = ent.MessageAsynchronousDocumentId;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		/// Maps a whole list by applying the single-entity overload above to each item through the
		/// base class helper.
		/// </summary>
		public static CustomListDataContract<DocumentAsyncUpdateDataContract> TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync> ents)
		{
			return TransformEntityListToDataContractList<DocumentAsyncUpdateDataContract, global::Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync>(ents, e => TransformToUpdateAttributeGroup(e));
		}

		/// <summary>
		/// Reverse mapping from update contract to entity, with null in giving null out, and the
		/// same copy-only-when-set rule for optional values.
		/// </summary>
		public static DocumentAsync Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract dc)
		{
			DocumentAsync ent = null;
			if (dc != null)
			{
				ent = new DocumentAsync();
				ent.InternalUID = dc.InternalUID;
				// A positive Id flags the entity through MarkOld before any field is set: Id 42
				// calls it, while Id 0 or a negative Id leaves the freshly created entity
				// unchanged. Id itself is assigned further down.
				if (dc.Id > 0)
					ent.MarkOld();
				ent.Reference = dc.Reference;
				if (dc.Name != null)
					ent.Name = dc.Name;
				ent.ProcessingFinished = dc.ProcessingFinished;
				ent.DocumentType = Transform(dc.DocumentType);
				if (dc.GenerateDate.HasValue)
					ent.GenerateDate = dc.GenerateDate;
				if (dc.ExpirationDate.HasValue)
					ent.ExpirationDate = dc.ExpirationDate;
				ent.OwnerUserCode = dc.OwnerUserCode;
				ent.DocumentUniqueIdentifier = dc.DocumentUniqueIdentifier;
				ent.OwnerCompanyCode = dc.OwnerCompanyCode;
				if (dc.DocumentGenerated != null)
					ent.DocumentGenerated = Transform(dc.DocumentGenerated);
				if (dc.ToDelete.HasValue)
					ent.ToDelete = dc.ToDelete;
				ent.Id = dc.Id;
				if (dc.MessageAsynchronousDocumentId.HasValue)
					ent.MessageAsynchronousDocumentId = dc.MessageAsynchronousDocumentId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// List version of the contract-to-entity mapping; each item goes through the overload
		/// above, so every positive-Id item is flagged with MarkOld.
		/// </summary>
		public static EntityList<DocumentAsync> Transform(CustomListDataContract<DocumentAsyncUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DocumentAsync, DocumentAsyncUpdateDataContract>(dcs, dc => Transform(dc));
		}

		/// <summary>
		/// Same pattern as the other request Transforms: null message gives null input, otherwise a
		/// new input is filled by the matching Fill.
		/// </summary>
		public static GetAsynchronousDocumentByMessageIdBusinessTransactionInput Transform(GetAsynchronousDocumentByMessageIdRequestMessage dc)
		{
			GetAsynchronousDocumentByMessageIdBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new GetAsynchronousDocumentByMessageIdBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(GetAsynchronousDocumentByMessageIdBusinessTransactionInput btInput, GetAsynchronousDocumentByMessageIdRequestMessage dc)
		{
			// The message id is copied as is, with no check for an empty or default value.
			btInput.MessageId = dc.MessageId;
		}

		public static FileExtensionSearchBusinessTransactionInput Transform(FileExtensionSearchRequestMessage dc)
		{
			FileExtensionSearchBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new FileExtensionSearchBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(FileExtensionSearchBusinessTransactionInput btInput, FileExtensionSearchRequestMessage dc)
		{
			// The query parameters are converted by another Transform overload; dc must not be
			// null here.
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}

		public static InitSelectDocClassificationModelBusinessTransactionInput Transform(InitSelectDocClassificationModelRequestMessage dc)
		{
			InitSelectDocClassificationModelBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new InitSelectDocClassificationModelBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(InitSelectDocClassificationModelBusinessTransactionInput btInput, InitSelectDocClassificationModelRequestMessage dc)
		{
			// A null action name is skipped, so the input keeps whatever value its constructor
			// gives.
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
		}

		public static GetDocumentByIdBusinessTransactionInput Transform(GetDocumentByIdRequestMessage dc)
		{
			GetDocumentByIdBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new GetDocumentByIdBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(GetDocumentByIdBusinessTransactionInput btInput, GetDocumentByIdRequestMessage dc)
		{
			// Either id, both or neither may be set; only those with values are copied. For
			// example, a message with only FenlalioReceiptAttachmentId = 7 leaves DocumentId at
			// the input's default.
			if (dc.DocumentId.HasValue)
				btInput.DocumentId = dc.DocumentId;
			if (dc.FenlalioReceiptAttachmentId.HasValue)
				btInput.FenlalioReceiptAttachmentId = dc.FenlalioReceiptAttachmentId;
		}

		public static CreateTempDocumentBusinessTransactionInput Transform(CreateTempDocumentRequestMessage dc)
		{
			CreateTempDocumentBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CreateTempDocumentBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(CreateTempDocumentBusinessTransactionInput btInput, CreateTempDocumentRequestMessage dc)
		{
			btInput.FileName = dc.FileName;
			btInput.FileId = dc.FileId;
			btInput.FileSize = dc.FileSize;
			// Owners are converted through the common adapter's Transform rather than one of this
			// class's overloads.
			btInput.Owners = CommonServiceAdapter.Transform(dc.Owners);
		}

		public static GetDocumentsByIdBusinessTransactionInput Transform(GetDocumentsByIdRequestMessage dc)
		{
			GetDocumentsByIdBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new GetDocumentsByIdBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(GetDocumentsByIdBusinessTransactionInput btInput, GetDocumentsByIdRequestMessage dc)
		{
			// GetAuditFields is copied only when the message gives a value; otherwise the input
			// keeps its default.
			btInput.IdList = dc.IdList;
			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;
		}

		public static CanAccessDocumentBusinessTransactionInput Transform(CanAccessDocumentRequestMessage dc)
		{
			CanAccessDocumentBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CanAccessDocumentBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(CanAccessDocumentBusinessTransactionInput btInput, CanAccessDocumentRequestMessage dc)
		{
			btInput.FileId = dc.FileId;
			// The null-conditional reads mean a missing Owners or OwnerTypes list yields null on
			// the input instead of throwing; otherwise the lists' items are passed through
			// unconverted.
			btInput.Owners = dc.Owners?.Items;
			btInput.OwnerTypes = dc.OwnerTypes?.Items;
		}

		public static GetDocumentTypeBusinessTransactionInput Transform(GetDocumentTypeRequestMessage dc)
		{
			GetDocumentTypeBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new GetDocumentTypeBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(GetDocumentTypeBusinessTransactionInput btInput, GetDocumentTypeRequestMessage dc)
		{
			// Only the file id is needed for this lookup; nothing else on the message is read.
			btInput.DocumentFileId = dc.DocumentFileId;
		}

		public static VSAGetContractNoticeDocumentsBusinessTransactionInput Transform(VSAGetContractNoticeDocumentsRequestMessage dc)
		{
			VSAGetContractNoticeDocumentsBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new VSAGetContractNoticeDocumentsBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(VSAGetContractNoticeDocumentsBusinessTransactionInput btInput, VSAGetContractNoticeDocumentsRequestMessage dc)
		{
			// Same conversion of query parameters as the file extension search above.
			btInput.QueryParameters = Transform(dc.QueryParameters);
		}

		public static CUDDocumentBusinessTransactionInput Transform(CUDDocumentRequestMessage dc)
		{
			CUDDocumentBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CUDDocumentBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		public static void Fill(CUDDocumentBusinessTransactionInput btInput, CUDDocumentRequestMessage dc)
		{
			// Create and update lists are converted to entities by the list overload matching
			// their type; a null list leaves the input's property untouched.
			if (dc.EntitiesToCreate != null)
				btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
			if (dc.EntitiesToUpdate != null)
				btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
			// Deletions pass only the raw items, with no entity conversion.
			if (dc.EntitiesToDelete != null)
				btInput.EntitiesToDelete = dc.EntitiesToDelete?.Items;
		}

		/// <summary>
		/// Follows the same null-guarded create-then-Fill pattern, with the Fill overload picked by
		/// the input and message types.
		/// </summary>
		public static InitUserImageUploaderModelBusinessTransactionInput Transform(InitUserImageUploaderModelRequestMessage dc)
		{
            InitUserImageUploaderModelBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new InitUserImageUploaderModelBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}
    }
}
