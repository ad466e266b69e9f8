/*
 * Converts document-area entities to and from their service data contracts for business units,
 * users, questionnaire document items and asynchronous documents. Each single-object Transform
 * returns null for null input; otherwise it builds a fresh target object and copies the fields
 * across. The list overloads pass the matching single-object Transform as a delegate to the
 * generic list helpers inherited from ServiceAdapterBase, so the per-item rules below also apply
 * inside lists. Nested values such as Signatures, DocumentType and DocumentGenerated are converted
 * through other Transform overloads, chosen by C# overload resolution from the argument's type.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using EntDocuments = Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using global::System;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        
        /// <summary>
        /// Copies a business unit entry into a new contract. Identifier, UniqueIdentifier, Name and
        /// Description are assigned only when the entity has a value, so an unset source field
        /// leaves whatever the new contract's constructor put there. Id is always copied.
        /// </summary>
        public static BusinessUnitEntryDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry ent)
        {
            BusinessUnitEntryDataContract dc = null;
            
            if (null != ent)
            {
                dc = new BusinessUnitEntryDataContract();
                
                dc.InternalUID = ent.InternalUID;
                // The audit fields are copied by the shared SOAAdapter helper rather than field by
                // field here, so any change to which audit fields travel belongs in that helper.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
				if (ent.Identifier.HasValue)
				{
					dc.Identifier = ent.Identifier;
				}
				
				if (null != ent.UniqueIdentifier)
				{
					dc.UniqueIdentifier = ent.UniqueIdentifier;
				}
				
				if (null != ent.Name)
				{
					dc.Name = ent.Name;
				}
				
				if (null != ent.Description)
				{
					dc.Description = ent.Description;
				}
				
				
				dc.Id = ent.Id;
            }
            
            return dc;
        }

        /// <summary>
        /// The explicit Func type makes the method group bind to the entity-to-contract overload.
        /// Without it, the call would have to pick among the several Transform overloads in this
        /// class.
        /// </summary>
        public static SOA.CustomListDataContract< BusinessUnitEntryDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry> ents)
        {
            return TransformEntityListToDataContractList<BusinessUnitEntryDataContract, Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry>(ents, new Func<Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry, BusinessUnitEntryDataContract>(Transform));
        }

        /// <summary>
        /// Builds a new entity from a business unit contract, using the same set-only-when-present
        /// rule as the forward direction. It also derives the entity's persistence state from the
        /// contract's Id.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry Transform(BusinessUnitEntryDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry ent = null;
            
            if (null != dc)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry();
                
                ent.InternalUID = dc.InternalUID;
                // A positive Id triggers MarkOld. For example, Id 42 calls MarkOld, while Id 0 or
                // -1 leaves the entity in the state its constructor gave it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                
				if (dc.Identifier.HasValue)
				{
					ent.Identifier = dc.Identifier;
				}
				
				if (null != dc.UniqueIdentifier)
				{
					ent.UniqueIdentifier = dc.UniqueIdentifier;
				}
				
				if (null != dc.Name)
				{
					ent.Name = dc.Name;
				}
				
				if (null != dc.Description)
				{
					ent.Description = dc.Description;
				}
				
				
				ent.Id = dc.Id;
				// VersionNumber is copied only in this direction; the entity-to-contract Transform
				// above has no explicit line for it.
				ent.VersionNumber = dc.VersionNumber;
            }
            
            return ent;
        }

        /// <summary>
        /// Converts a contract list into an EntityList by running the contract-to-entity overload
        /// on each item through the base helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry> Transform(SOA.CustomListDataContract<BusinessUnitEntryDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry, BusinessUnitEntryDataContract>(dcs, new Func<BusinessUnitEntryDataContract, Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry>(Transform));
        }

        /// <summary>
        /// Follows the same pattern as the business unit mapping: Code, DisplayName and
        /// EmailAddress are copied only when non-null, and Identifier only when it has a value.
        /// </summary>
        public static UserEntryDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.UserEntry ent)
        {
            UserEntryDataContract dc = null;
            
            if (null != ent)
            {
                dc = new UserEntryDataContract();
                
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
				if (ent.Identifier.HasValue)
				{
					dc.Identifier = ent.Identifier;
				}
				
				if (null != ent.Code)
				{
					dc.Code = ent.Code;
				}
				
				if (null != ent.DisplayName)
				{
					dc.DisplayName = ent.DisplayName;
				}
				
				if (null != ent.EmailAddress)
				{
					dc.EmailAddress = ent.EmailAddress;
				}
				
				
				dc.Id = ent.Id;
            }
            
            return dc;
        }

        public static SOA.CustomListDataContract< UserEntryDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Documents.UserEntry> ents)
        {
            return TransformEntityListToDataContractList<UserEntryDataContract, Fenlalio.CommonLibrary.Entities.Documents.UserEntry>(ents, new Func<Fenlalio.CommonLibrary.Entities.Documents.UserEntry, UserEntryDataContract>(Transform));
        }

        /// <summary>
        /// Reverse user mapping; here the Id both drives MarkOld and is stored on the entity.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Documents.UserEntry Transform(UserEntryDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.UserEntry ent = null;
            
            if (null != dc)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Documents.UserEntry();
                
                ent.InternalUID = dc.InternalUID;
                // Same rule as for business units: only a contract Id above zero calls MarkOld.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                
				if (dc.Identifier.HasValue)
				{
					ent.Identifier = dc.Identifier;
				}
				
				if (null != dc.Code)
				{
					ent.Code = dc.Code;
				}
				
				if (null != dc.DisplayName)
				{
					ent.DisplayName = dc.DisplayName;
				}
				
				if (null != dc.EmailAddress)
				{
					ent.EmailAddress = dc.EmailAddress;
				}
				
				
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
            }
            
            return ent;
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.UserEntry> Transform(SOA.CustomListDataContract<UserEntryDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Documents.UserEntry, UserEntryDataContract>(dcs, new Func<UserEntryDataContract, Fenlalio.CommonLibrary.Entities.Documents.UserEntry>(Transform));
        }

        /// <summary>
        /// Maps a questionnaire document item. Unlike the entries above, most scalar fields here
        /// are copied unconditionally, so null values pass straight through. The null guards apply
        /// only to Signatures and DivisionIdentifier.
        /// </summary>
        public static QuestionnaireDocumentsItemDataContract Transform(EntDocuments.QuestionnaireDocumentsItem ent)
        {
            QuestionnaireDocumentsItemDataContract dc = null;
            
            if (null != ent)
            {
                dc = new QuestionnaireDocumentsItemDataContract();
                
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
				if (null != ent.Signatures)
				{
					// Signatures are converted by whichever Transform overload matches their type,
					// which keeps the nested items under the same mapping rules.
					dc.Signatures = Transform(ent.Signatures);
				}
				
				// BusinessItemLineId through IsSigned are assigned without checks, so a null
				// Question, Reference or Name on the entity reaches the contract as null.
				dc.BusinessItemLineId = ent.BusinessItemLineId;
				
				dc.Question = ent.Question;
				
				dc.Reference = ent.Reference;
				
				dc.DocumentId = ent.DocumentId;
				
				dc.IsEncrypted = ent.IsEncrypted;
				
				dc.Name = ent.Name;
				
				dc.IsSigned = ent.IsSigned;
				
				if (null != ent.DivisionIdentifier)
				{
					dc.DivisionIdentifier = ent.DivisionIdentifier;
				}
				
				
				dc.Id = ent.Id;
            }
            
            return dc;
        }

        public static SOA.CustomListDataContract< QuestionnaireDocumentsItemDataContract> Transform(CustomList<EntDocuments.QuestionnaireDocumentsItem> ents)
        {
            return TransformEntityListToDataContractList<QuestionnaireDocumentsItemDataContract, EntDocuments.QuestionnaireDocumentsItem>(ents, new Func<EntDocuments.QuestionnaireDocumentsItem, QuestionnaireDocumentsItemDataContract>(Transform));
        }

        /// <summary>
        /// Reverse questionnaire mapping, mirroring the forward field set plus MarkOld and
        /// VersionNumber handling.
        /// </summary>
        public static EntDocuments.QuestionnaireDocumentsItem Transform(QuestionnaireDocumentsItemDataContract dc)
        {
            EntDocuments.QuestionnaireDocumentsItem ent = null;
            
            if (null != dc)
            {
                ent = new EntDocuments.QuestionnaireDocumentsItem();
                
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                
				// A null Signatures value on the contract leaves the new entity's default in place
				// instead of overwriting it with null.
				if (null != dc.Signatures)
				{
					ent.Signatures = Transform(dc.Signatures);
				}
				
				
				ent.BusinessItemLineId = dc.BusinessItemLineId;
				
				ent.Question = dc.Question;
				
				ent.Reference = dc.Reference;
				
				ent.DocumentId = dc.DocumentId;
				
				ent.IsEncrypted = dc.IsEncrypted;
				
				ent.Name = dc.Name;
				
				ent.IsSigned = dc.IsSigned;
				
				// DivisionIdentifier is the only other guarded field, so an absent value keeps the
				// entity's default.
				if (null != dc.DivisionIdentifier)
				{
					ent.DivisionIdentifier = dc.DivisionIdentifier;
				}
				
				
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
            }
            
            return ent;
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<EntDocuments.QuestionnaireDocumentsItem> Transform(SOA.CustomListDataContract<QuestionnaireDocumentsItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EntDocuments.QuestionnaireDocumentsItem, QuestionnaireDocumentsItemDataContract>(dcs, new Func<QuestionnaireDocumentsItemDataContract, EntDocuments.QuestionnaireDocumentsItem>(Transform));
        }

        /// <summary>
        /// Maps an asynchronous document entity into its contract. Name, GenerateDate,
        /// ExpirationDate, DocumentGenerated, ToDelete and MessageAsynchronousDocumentId are copied
        /// only when present; every other field is copied as is.
        /// </summary>
        public static DocumentAsyncDataContract Transform(EntDocuments.DocumentAsync ent)
        {
            DocumentAsyncDataContract dc = null;
            
            if (null != ent)
            {
                dc = new DocumentAsyncDataContract();
                
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
				dc.Reference = ent.Reference;
				
				if (null != ent.Name)
				{
					dc.Name = ent.Name;
				}
				
				dc.ProcessingFinished = ent.ProcessingFinished;
				
				// DocumentType is passed to the Transform overload for its type on every call,
				// with no guard in this method.
				dc.DocumentType = Transform(ent.DocumentType);
				
                // The local holds GenerateDate only for the HasValue test; the assignment reads
                // ent.GenerateDate again.
                var _GenerateDate = ent.GenerateDate;
                if (_GenerateDate.HasValue)
                {
					dc.GenerateDate = ent.GenerateDate;
				}
				
				if (ent.ExpirationDate.HasValue)
				{
					dc.ExpirationDate = ent.ExpirationDate;
				}
				
				dc.OwnerUserCode = ent.OwnerUserCode;
				
				dc.DocumentUniqueIdentifier = ent.DocumentUniqueIdentifier;
				
				dc.OwnerCompanyCode = ent.OwnerCompanyCode;
				
				// DocumentGenerated goes through its own Transform overload, so its nested mapping
				// follows that overload's rules.
				if (null != ent.DocumentGenerated)
				{
					dc.DocumentGenerated = Transform(ent.DocumentGenerated);
				}
				
				if (ent.ToDelete.HasValue)
				{
					dc.ToDelete = ent.ToDelete;
				}
				
				
				dc.Id = ent.Id;
				// MessageAsynchronousDocumentId is copied after Id, and only when the entity has a
				// value for it.
				if (ent.MessageAsynchronousDocumentId.HasValue)
				{
					dc.MessageAsynchronousDocumentId = ent.MessageAsynchronousDocumentId;
				}
				
            }
            
            return dc;
        }

        /// <summary>
        /// List form of the asynchronous document mapping, built on the entity-to-contract overload
        /// above via the base helper.
        /// </summary>
        public static SOA.CustomListDataContract< DocumentAsyncDataContract> Transform(CustomList<EntDocuments.DocumentAsync> ents)
        {
            return TransformEntityListToDataContractList<DocumentAsyncDataContract, EntDocuments.DocumentAsync>(ents, new Func<EntDocuments.DocumentAsync, DocumentAsyncDataContract>(Transform));
        }
    }
}
