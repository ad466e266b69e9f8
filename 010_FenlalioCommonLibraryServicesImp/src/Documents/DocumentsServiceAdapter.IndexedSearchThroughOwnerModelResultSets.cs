/*
 * Converts document query results between service entities and data contracts, one-to-one and
 * field by field, in both directions. Overloads all named Transform are told apart by their
 * parameter type. The list overloads reuse the single-item overloads for each element. Every
 * method is static, holds no state, and can be called in any order.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a contract list into an entity list through the shared base-class helper.
        /// </summary>
        public static CustomList<DocumentIndexedSearchQueryResultSet> Transform(CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> dcs)
        {
            // The Transform method group is passed as the per-item converter; the C# compiler
            // picks the overload whose signature fits the delegate, taking this contract type and
            // returning this entity type.
            return TransformDataContractListToCustomList<DocumentIndexedSearchQueryResultSet, DocumentIndexedSearchQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a contract from one indexed-search entity. A null input gives a null result, so
        /// the list overloads can pass every element through without checking it first.
        /// </summary>
        public static DocumentIndexedSearchQueryResultSetDataContract Transform(DocumentIndexedSearchQueryResultSet customResultSet)
        {
            DocumentIndexedSearchQueryResultSetDataContract dc = null;

            // Null in gives null out, with no exception; callers must expect a null return.
            if (customResultSet != null)
            {
                dc = new DocumentIndexedSearchQueryResultSetDataContract();
				dc.Id = customResultSet.Id;
				dc.Description = customResultSet.Description;
				dc.FileId = customResultSet.FileId;
				dc.Name = customResultSet.Name;
				dc.UserCode = customResultSet.UserCode;
				dc.UploadedDateTime = customResultSet.UploadedDateTime;
				dc.IsSigned = customResultSet.IsSigned;
				dc.CountSignature = customResultSet.CountSignature;
				dc.ImageType = customResultSet.ImageType;
				dc.Type = customResultSet.Type;
				// Unlike the plain search result set further down, the indexed set also carries
				// the two classification fields, so they are copied only here.
				dc.DocClassificationUI = customResultSet.DocClassificationUI;
				dc.DocClassificationDesc = customResultSet.DocClassificationDesc;
            }
            return dc;
        }

        /// <summary>
        /// Wraps an entity list in a list contract. A null or empty input returns null rather than
        /// an empty contract, so callers must test the result for null before reading Items.
        /// </summary>
        public static CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> Transform(CustomList<DocumentIndexedSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> dc = null;

            // The Count check means a list with zero items and HasMoreEntities set to true also
            // returns null, so the paging flag is not passed on in that case.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract>();
                dc.Items = new CustomList<DocumentIndexedSearchQueryResultSetDataContract>();
                // Copies the paging flag so the receiver can tell whether more results exist
                // beyond this page.
                dc.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (DocumentIndexedSearchQueryResultSet entityObject in customResultSets)
                {
                    // Each element goes through the single-item overload. A null element therefore
                    // adds a null entry, keeping the same count and order as the source list.
                    dc.Items.Add(Transform(entityObject));
                }
            }
            return dc;
        }
    }

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a plain search entity from its contract. It copies the same ten fields as the
        /// indexed variant but has no classification fields; null in gives null out.
        /// </summary>
        public static DocumentSearchQueryResultSet Transform(DocumentSearchQueryResultSetDataContract dc)
        {
            DocumentSearchQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new DocumentSearchQueryResultSet();
				customResultSet.Id = dc.Id;
				customResultSet.Description = dc.Description;
				customResultSet.FileId = dc.FileId;
				customResultSet.Name = dc.Name;
				customResultSet.UserCode = dc.UserCode;
				customResultSet.UploadedDateTime = dc.UploadedDateTime;
				customResultSet.IsSigned = dc.IsSigned;
				customResultSet.CountSignature = dc.CountSignature;
				customResultSet.ImageType = dc.ImageType;
				customResultSet.Type = dc.Type;
            }
            return customResultSet;
        }

        /// <summary>
        /// The element converter is picked by overload resolution and is the contract-to-entity
        /// Transform defined just above.
        /// </summary>
        public static CustomList<DocumentSearchQueryResultSet> Transform(CustomListDataContract<DocumentSearchQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<DocumentSearchQueryResultSet, DocumentSearchQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity overload above; a field added to either side must be
        /// added in both directions to survive a round trip.
        /// </summary>
        public static DocumentSearchQueryResultSetDataContract Transform(DocumentSearchQueryResultSet customResultSet)
        {
            DocumentSearchQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new DocumentSearchQueryResultSetDataContract();
				dc.Id = customResultSet.Id;
				dc.Description = customResultSet.Description;
				dc.FileId = customResultSet.FileId;
				dc.Name = customResultSet.Name;
				dc.UserCode = customResultSet.UserCode;
				dc.UploadedDateTime = customResultSet.UploadedDateTime;
				dc.IsSigned = customResultSet.IsSigned;
				dc.CountSignature = customResultSet.CountSignature;
				dc.ImageType = customResultSet.ImageType;
				dc.Type = customResultSet.Type;
            }
            return dc;
        }

        /// <summary>
        /// A null or empty list gives null; otherwise the paging flag is copied and the elements
        /// are converted one by one in order, with null elements kept as null entries.
        /// </summary>
        public static CustomListDataContract<DocumentSearchQueryResultSetDataContract> Transform(CustomList<DocumentSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<DocumentSearchQueryResultSetDataContract> dc = null;

            // An empty list is treated the same as a null list here.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new CustomListDataContract<DocumentSearchQueryResultSetDataContract>();
                dc.Items = new CustomList<DocumentSearchQueryResultSetDataContract>();
                dc.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (DocumentSearchQueryResultSet entityObject in customResultSets)
                {
                    dc.Items.Add(Transform(entityObject));
                }
            }
            return dc;
        }
    }

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Copies the six fields of a company-registry field-document row into an entity. A null
        /// contract returns null.
        /// </summary>
        public static GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet Transform(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract dc)
        {
            GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet();
				customResultSet.Id = dc.Id;
				customResultSet.Name = dc.Name;
				customResultSet.Description = dc.Description;
				customResultSet.UploadedDateTime = dc.UploadedDateTime;
				customResultSet.FieldDocId = dc.FieldDocId;
				customResultSet.TemplateId = dc.TemplateId;
            }
            return customResultSet;
        }

        /// <summary>
        /// Hands the contract-to-entity overload above to the base-class list helper as the
        /// per-item converter.
        /// </summary>
        public static CustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet> Transform(CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet, GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the contract-to-entity overload, copying the same six fields. Null in gives
        /// null out.
        /// </summary>
        public static GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract Transform(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet customResultSet)
        {
            GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract();
				dc.Id = customResultSet.Id;
				dc.Name = customResultSet.Name;
				dc.Description = customResultSet.Description;
				dc.UploadedDateTime = customResultSet.UploadedDateTime;
				dc.FieldDocId = customResultSet.FieldDocId;
				dc.TemplateId = customResultSet.TemplateId;
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or empty list. Otherwise it carries over HasMoreEntities and
        /// converts each element with the overload above, keeping their order.
        /// </summary>
        public static CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> Transform(CustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> dc = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract>();
                dc.Items = new CustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract>();
                dc.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet entityObject in customResultSets)
                {
                    dc.Items.Add(Transform(entityObject));
                }
            }
            return dc;
        }
    }

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// This result set has a single field, Type, so converting it means copying that one value.
        /// A null contract gives null.
        /// </summary>
        public static GetDocumentTypeQueryResultSet Transform(GetDocumentTypeQueryResultSetDataContract dc)
        {
            GetDocumentTypeQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetDocumentTypeQueryResultSet();
				customResultSet.Type = dc.Type;
            }
            return customResultSet;
        }

        /// <summary>
        /// The per-item converter passed to the helper is the single-contract overload directly
        /// above.
        /// </summary>
        public static CustomList<GetDocumentTypeQueryResultSet> Transform(CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetDocumentTypeQueryResultSet, GetDocumentTypeQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The only field copied is Type; a null entity returns null.
        /// </summary>
        public static GetDocumentTypeQueryResultSetDataContract Transform(GetDocumentTypeQueryResultSet customResultSet)
        {
            GetDocumentTypeQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetDocumentTypeQueryResultSetDataContract();
				dc.Type = customResultSet.Type;
            }
            return dc;
        }

        /// <summary>
        /// Same list rules as the other list overloads: null or empty input gives null, and
        /// otherwise the paging flag is kept and each element is converted in place order.
        /// </summary>
        public static CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> Transform(CustomList<GetDocumentTypeQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> dc = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new CustomListDataContract<GetDocumentTypeQueryResultSetDataContract>();
                dc.Items = new CustomList<GetDocumentTypeQueryResultSetDataContract>();
                dc.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetDocumentTypeQueryResultSet entityObject in customResultSets)
                {
                    dc.Items.Add(Transform(entityObject));
                }
            }
            return dc;
        }
    }

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a document-to-owner link row, made of the document, owner id, code and owner type,
        /// from its contract. A null input returns null.
        /// </summary>
        public static DocumentGetByIdsOwnerModelListQueryResultSet Transform(DocumentGetByIdsOwnerModelListQueryResultSetDataContract dc)
        {
            DocumentGetByIdsOwnerModelListQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new DocumentGetByIdsOwnerModelListQueryResultSet();
				customResultSet.DocumentId = dc.DocumentId;
				customResultSet.OwnerId = dc.OwnerId;
				customResultSet.Code = dc.Code;
				customResultSet.OwnerType = dc.OwnerType;
            }
            return customResultSet;
        }

        /// <summary>
        /// Converts a list of owner-link contracts, using the overload above for each item.
        /// </summary>
        public static CustomList<DocumentGetByIdsOwnerModelListQueryResultSet> Transform(CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<DocumentGetByIdsOwnerModelListQueryResultSet, DocumentGetByIdsOwnerModelListQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity owner-link overload, copying the same four fields. Null
        /// in gives null out.
        /// </summary>
        public static DocumentGetByIdsOwnerModelListQueryResultSetDataContract Transform(DocumentGetByIdsOwnerModelListQueryResultSet customResultSet)
        {
            DocumentGetByIdsOwnerModelListQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new DocumentGetByIdsOwnerModelListQueryResultSetDataContract();
				dc.DocumentId = customResultSet.DocumentId;
				dc.OwnerId = customResultSet.OwnerId;
				dc.Code = customResultSet.Code;
				dc.OwnerType = customResultSet.OwnerType;
            }
            return dc;
        }
    }
}
