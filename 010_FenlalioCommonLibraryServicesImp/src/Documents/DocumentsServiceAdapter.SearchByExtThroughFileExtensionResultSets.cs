/*
 * Converts document and file-extension query result sets between the entity types used inside the
 * service and the data-contract types sent across the service boundary, in both directions. Each
 * kind of result set has two per-item Transform overloads that copy fields one by one, plus two
 * list overloads built on them. The compiler picks the overload from the static type of the
 * argument. Lists coming in as data contracts go through the inherited
 * TransformDataContractListToCustomList helper with a per-item lambda, while outgoing lists are
 * built inline here. Every method is static and builds new objects, so no state is shared between
 * calls.
 */
#region using directives

using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities.Documents;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        #region Transform DocumentGetByIdsOwnersModelCustomResultSetList

        /// <summary>
        /// Builds an outgoing list for the owner-model result sets. Each item is converted by the
        /// single-item Transform overload that takes a
        /// DocumentGetByIdsOwnerModelListQueryResultSet.
        /// </summary>
        public static CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> Transform(CustomList<DocumentGetByIdsOwnerModelListQueryResultSet> customResultSets)
        {
            CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> _customListDataContract = null;
            // A null list and an empty list both return null rather than an empty contract.
            // Callers must therefore null-check the result even when the query simply found
            // nothing.
            if (!ReferenceEquals(null, customResultSets) && customResultSets.Count > 0)
            {
                // HasMoreEntities is copied from the source list so the receiver still knows
                // whether further pages exist. For example, 3 items with HasMoreEntities true give
                // a contract holding 3 items and true.
                _customListDataContract = new CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract>{
                    Items = new CustomList<DocumentGetByIdsOwnerModelListQueryResultSetDataContract>(),
                    HasMoreEntities = customResultSets.HasMoreEntities
			    };
                // Each item keeps its position. The per-item Transform overloads in this file
                // return null for a null entry, so the output count always equals the input count.
                foreach (DocumentGetByIdsOwnerModelListQueryResultSet customResultSet in customResultSets)
                    _customListDataContract.Items.Add(Transform(customResultSet));
            }
            return _customListDataContract;
        }
        #endregion

        #region Transform DocumentSearchByExtResultSets

        /// <summary>
        /// Maps an incoming extension-search data contract to its entity by copying all seven shown
        /// fields. A null contract yields null instead of an empty entity.
        /// </summary>
        public static DocumentSearchByExtQueryResultSet Transform(DocumentSearchByExtQueryResultSetDataContract dc)
        {
            DocumentSearchByExtQueryResultSet documentSearchByExtQueryResultSet = null;
            if (!ReferenceEquals(null, dc))
            {
                documentSearchByExtQueryResultSet = new DocumentSearchByExtQueryResultSet();
                documentSearchByExtQueryResultSet.Id = dc.Id;
                documentSearchByExtQueryResultSet.Description = dc.Description;
                documentSearchByExtQueryResultSet.FileId = dc.FileId;
                documentSearchByExtQueryResultSet.Name = dc.Name;
                documentSearchByExtQueryResultSet.UploadedDateTime = dc.UploadedDateTime;
                documentSearchByExtQueryResultSet.IsSigned = dc.IsSigned;
                documentSearchByExtQueryResultSet.Type = dc.Type;
            }
            return documentSearchByExtQueryResultSet;
        }

        /// <summary>
        /// Converts a whole incoming contract list. In the lambda, s is typed as
        /// DocumentSearchByExtQueryResultSetDataContract, so overload resolution binds it to the
        /// per-item method above and not to the reverse one.
        /// </summary>
        public static CustomList<DocumentSearchByExtQueryResultSet> Transform(CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<DocumentSearchByExtQueryResultSet, DocumentSearchByExtQueryResultSetDataContract>(dcs, (s) => Transform(s));
        }

        /// <summary>
        /// Mirror of the incoming mapping above, copying the same seven fields in the opposite
        /// direction. If a field is added to one method, the other must gain it too, or values will
        /// be dropped on a round trip.
        /// </summary>
        public static DocumentSearchByExtQueryResultSetDataContract Transform(DocumentSearchByExtQueryResultSet customResultSet)
        {
            DocumentSearchByExtQueryResultSetDataContract documentSearchByExtQueryResultSetDataContract = null;
            if (!ReferenceEquals(null, customResultSet))
            {
                documentSearchByExtQueryResultSetDataContract = new DocumentSearchByExtQueryResultSetDataContract();
                documentSearchByExtQueryResultSetDataContract.Id = customResultSet.Id;
                documentSearchByExtQueryResultSetDataContract.Description = customResultSet.Description;
                documentSearchByExtQueryResultSetDataContract.FileId = customResultSet.FileId;
                documentSearchByExtQueryResultSetDataContract.Name = customResultSet.Name;
                documentSearchByExtQueryResultSetDataContract.UploadedDateTime = customResultSet.UploadedDateTime;
                documentSearchByExtQueryResultSetDataContract.IsSigned = customResultSet.IsSigned;
                documentSearchByExtQueryResultSetDataContract.Type = customResultSet.Type;
            }
            return documentSearchByExtQueryResultSetDataContract;
        }

        public static CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> Transform(CustomList<DocumentSearchByExtQueryResultSet> customResultSets)
        {
            CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> _customListDataContract = null;
            // Same rule as the other outgoing lists: null or zero items produce null, and only a
            // non-empty list produces a contract.
            if (!ReferenceEquals(null, customResultSets) && customResultSets.Count > 0)
            {
                _customListDataContract = new CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract>{
                    Items = new CustomList<DocumentSearchByExtQueryResultSetDataContract>(),
                    HasMoreEntities = customResultSets.HasMoreEntities
			    };
                // Per-item conversion goes through the overload taking
                // DocumentSearchByExtQueryResultSet. A null element becomes a null element in
                // Items.
                foreach (DocumentSearchByExtQueryResultSet customResultSet in customResultSets)
                    _customListDataContract.Items.Add(Transform(customResultSet));
            }
            return _customListDataContract;
        }
        #endregion
        #region Transform DocumentAsyncSearchResultSets

        /// <summary>
        /// Maps an asynchronous-search data contract to its entity. Plain fields are copied
        /// directly, the nested DocumentType goes through its own Transform overload, and three
        /// nullable fields are copied only when set.
        /// </summary>
        public static DocumentAsyncSearchQueryResultSet Transform(DocumentAsyncSearchQueryResultSetDataContract dc)
        {
            DocumentAsyncSearchQueryResultSet documentAsyncSearchQueryResultSet = null;
            if (!ReferenceEquals(null, dc))
            {
                documentAsyncSearchQueryResultSet = new DocumentAsyncSearchQueryResultSet();
                documentAsyncSearchQueryResultSet.Reference = dc.Reference;
                documentAsyncSearchQueryResultSet.Name = dc.Name;
                // DocumentType is a nested object, so it is converted by the Transform overload
                // for its type rather than assigned directly; this keeps entity and contract types
                // from mixing.
                documentAsyncSearchQueryResultSet.DocumentType = Transform(dc.DocumentType);
                // The assignment is skipped when ProcessingFinished has no value. The new object
                // then keeps whatever its constructor left in that property, instead of having it
                // overwritten with null.
                if (dc.ProcessingFinished.HasValue)
                    documentAsyncSearchQueryResultSet.ProcessingFinished = dc.ProcessingFinished;
                documentAsyncSearchQueryResultSet.Id = dc.Id;
                documentAsyncSearchQueryResultSet.DocumentUniqueIdentifier = dc.DocumentUniqueIdentifier;
                // Same guard as ProcessingFinished: DocumentId is written only when the contract
                // carries a value.
                if (dc.DocumentId.HasValue)
                    documentAsyncSearchQueryResultSet.DocumentId = dc.DocumentId;
                // MessageAsynchronousDocument follows the same conditional copy. The date fields
                // below are assigned unconditionally, whatever they hold.
                if (dc.MessageAsynchronousDocument.HasValue)
                    documentAsyncSearchQueryResultSet.MessageAsynchronousDocument = dc.MessageAsynchronousDocument;
                documentAsyncSearchQueryResultSet.GenerateDate = dc.GenerateDate;
                documentAsyncSearchQueryResultSet.ExpirationDate = dc.ExpirationDate;
                documentAsyncSearchQueryResultSet.VersionDate = dc.VersionDate;

            }
            return documentAsyncSearchQueryResultSet;
        }

        /// <summary>
        /// The lambda's parameter has the data-contract type, so it binds to the per-item incoming
        /// overload for asynchronous-search results.
        /// </summary>
        public static CustomList<DocumentAsyncSearchQueryResultSet> Transform(CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<DocumentAsyncSearchQueryResultSet, DocumentAsyncSearchQueryResultSetDataContract>(dcs, (s) => Transform(s));
        }

        /// <summary>
        /// Outgoing mirror of the asynchronous-search mapping, with the same conditional copies, so
        /// a round trip keeps the same set of fields.
        /// </summary>
        public static DocumentAsyncSearchQueryResultSetDataContract Transform(DocumentAsyncSearchQueryResultSet customResultSet)
        {
            DocumentAsyncSearchQueryResultSetDataContract documentAsyncSearchQueryResultSetDataContract = null;
            if (!ReferenceEquals(null, customResultSet))
            {
                documentAsyncSearchQueryResultSetDataContract = new DocumentAsyncSearchQueryResultSetDataContract();
                documentAsyncSearchQueryResultSetDataContract.Reference = customResultSet.Reference;
                documentAsyncSearchQueryResultSetDataContract.Name = customResultSet.Name;
                // The nested DocumentType is converted in the outgoing direction by the overload
                // matching the entity's DocumentType property type.
                documentAsyncSearchQueryResultSetDataContract.DocumentType = Transform(customResultSet.DocumentType);
                // When the entity's nullable fields are unset, the contract's properties are left
                // untouched rather than explicitly set to null.
                if (customResultSet.ProcessingFinished.HasValue)
                    documentAsyncSearchQueryResultSetDataContract.ProcessingFinished = customResultSet.ProcessingFinished;
                documentAsyncSearchQueryResultSetDataContract.Id = customResultSet.Id;
                documentAsyncSearchQueryResultSetDataContract.DocumentUniqueIdentifier = customResultSet.DocumentUniqueIdentifier;
                if (customResultSet.DocumentId.HasValue)
                    documentAsyncSearchQueryResultSetDataContract.DocumentId = customResultSet.DocumentId;
                if (customResultSet.MessageAsynchronousDocument.HasValue)
                    documentAsyncSearchQueryResultSetDataContract.MessageAsynchronousDocument = customResultSet.MessageAsynchronousDocument;
                documentAsyncSearchQueryResultSetDataContract.GenerateDate = customResultSet.GenerateDate;
                documentAsyncSearchQueryResultSetDataContract.ExpirationDate = customResultSet.ExpirationDate;
                documentAsyncSearchQueryResultSetDataContract.VersionDate = customResultSet.VersionDate;

            }
            return documentAsyncSearchQueryResultSetDataContract;
        }

        public static CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> Transform(CustomList<DocumentAsyncSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> _customListDataContract = null;
            // Returns null for a null or empty list of asynchronous-search results, matching the
            // other outgoing list overloads.
            if (!ReferenceEquals(null, customResultSets) && customResultSets.Count > 0)
            {
                _customListDataContract = new CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract>{
                    Items = new CustomList<DocumentAsyncSearchQueryResultSetDataContract>(),
                    HasMoreEntities = customResultSets.HasMoreEntities
			    };
                // Items are converted one by one in order, and HasMoreEntities has already been
                // carried over during construction above.
                foreach (DocumentAsyncSearchQueryResultSet customResultSet in customResultSets)
                    _customListDataContract.Items.Add(Transform(customResultSet));
            }
            return _customListDataContract;
        }
        #endregion

        #region Transform FileExtensionResultSets

        /// <summary>
        /// Maps a file-extension lookup contract to its entity by copying Code, Name and Extension.
        /// A null input gives null.
        /// </summary>
        public static GetFileExtensionByCodeInMarketplaceQueryResultSet Transform(GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            GetFileExtensionByCodeInMarketplaceQueryResultSet getFileExtensionByCodeInMarketplaceQueryResultSet = null;
            if (!ReferenceEquals(null, dc))
            {
                getFileExtensionByCodeInMarketplaceQueryResultSet = new GetFileExtensionByCodeInMarketplaceQueryResultSet();
                getFileExtensionByCodeInMarketplaceQueryResultSet.Code = dc.Code;
                getFileExtensionByCodeInMarketplaceQueryResultSet.Name = dc.Name;
                getFileExtensionByCodeInMarketplaceQueryResultSet.Extension = dc.Extension;
            }
            return getFileExtensionByCodeInMarketplaceQueryResultSet;
        }

        /// <summary>
        /// Incoming list conversion for file-extension lookups. The helper receives the per-item
        /// overload through the lambda, selected by the contract element type.
        /// </summary>
        public static CustomList<GetFileExtensionByCodeInMarketplaceQueryResultSet> Transform(CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetFileExtensionByCodeInMarketplaceQueryResultSet, GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract>(dcs, (s) => Transform(s));
        }

        /// <summary>
        /// Reverse of the file-extension lookup mapping, copying the same three fields, so both
        /// sides must change together.
        /// </summary>
        public static GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract Transform(GetFileExtensionByCodeInMarketplaceQueryResultSet customResultSet)
        {
            GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract getFileExtensionByCodeInMarketplaceQueryResultSetDataContract = null;
            if (!ReferenceEquals(null, customResultSet))
            {
                getFileExtensionByCodeInMarketplaceQueryResultSetDataContract = new GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract();
                getFileExtensionByCodeInMarketplaceQueryResultSetDataContract.Code = customResultSet.Code;
                getFileExtensionByCodeInMarketplaceQueryResultSetDataContract.Name = customResultSet.Name;
                getFileExtensionByCodeInMarketplaceQueryResultSetDataContract.Extension = customResultSet.Extension;
            }
            return getFileExtensionByCodeInMarketplaceQueryResultSetDataContract;
        }

        public static CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> Transform(CustomList<GetFileExtensionByCodeInMarketplaceQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> _customListDataContract = null;
            // A null or empty file-extension list returns null, so an empty lookup reaches callers
            // as null and not as an empty contract.
            if (!ReferenceEquals(null, customResultSets) && customResultSets.Count > 0)
            {
                _customListDataContract = new CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract>{
                    Items = new CustomList<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract>(),
                    HasMoreEntities = customResultSets.HasMoreEntities
			    };
                foreach (GetFileExtensionByCodeInMarketplaceQueryResultSet customResultSet in customResultSets)
                    _customListDataContract.Items.Add(Transform(customResultSet));
            }
            return _customListDataContract;
        }
        #endregion

        #region Transform FileExtensionSearchQueryResultSets

        /// <summary>
        /// Maps a file-extension search contract to its entity. Icon is copied only when it is
        /// non-null, and Restricted is copied last.
        /// </summary>
        public static FileExtensionSearchQueryResultSet Transform(FileExtensionSearchQueryResultSetDataContract dc)
        {
            FileExtensionSearchQueryResultSet fileExtensionSearchQueryResultSet = null;
            if (!ReferenceEquals(null, dc))
            {
                fileExtensionSearchQueryResultSet = new FileExtensionSearchQueryResultSet();
                fileExtensionSearchQueryResultSet.Id = dc.Id;
                fileExtensionSearchQueryResultSet.Name = dc.Name;
                fileExtensionSearchQueryResultSet.Extension = dc.Extension;
                // A null Icon is not assigned, which leaves the value the new entity already holds
                // in place instead of replacing it with null.
                if (!ReferenceEquals(null, dc.Icon))
                    fileExtensionSearchQueryResultSet.Icon = dc.Icon;
                fileExtensionSearchQueryResultSet.Restricted = dc.Restricted;
            }
            return fileExtensionSearchQueryResultSet;
        }

        /// <summary>
        /// Incoming list conversion for file-extension search results. The lambda binds to the
        /// contract-to-entity overload above.
        /// </summary>
        public static CustomList<FileExtensionSearchQueryResultSet> Transform(CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<FileExtensionSearchQueryResultSet, FileExtensionSearchQueryResultSetDataContract>(dcs, (s) => Transform(s));
        }

        /// <summary>
        /// Outgoing counterpart of the search mapping, keeping the same conditional handling of
        /// Icon.
        /// </summary>
        public static FileExtensionSearchQueryResultSetDataContract Transform(FileExtensionSearchQueryResultSet customResultSet)
        {
            FileExtensionSearchQueryResultSetDataContract fileExtensionSearchQueryResultSetDataContract = null;
            if (!ReferenceEquals(null, customResultSet))
            {
                fileExtensionSearchQueryResultSetDataContract = new FileExtensionSearchQueryResultSetDataContract();
                fileExtensionSearchQueryResultSetDataContract.Id = customResultSet.Id;
                fileExtensionSearchQueryResultSetDataContract.Name = customResultSet.Name;
                fileExtensionSearchQueryResultSetDataContract.Extension = customResultSet.Extension;
                // As in the incoming direction, Icon is written only when present, so a null Icon
                // leaves the contract's own value in place.
                if (!ReferenceEquals(null, customResultSet.Icon))
                    fileExtensionSearchQueryResultSetDataContract.Icon = customResultSet.Icon;
                fileExtensionSearchQueryResultSetDataContract.Restricted = customResultSet.Restricted;
            }
            return fileExtensionSearchQueryResultSetDataContract;
        }

        public static CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> Transform(CustomList<FileExtensionSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> _customListDataContract = null;
            // The final outgoing list overload follows the same rule: null or no items give null,
            // otherwise a contract carrying HasMoreEntities.
            if (!ReferenceEquals(null, customResultSets) && customResultSets.Count > 0)
            {
                _customListDataContract = new CustomListDataContract<FileExtensionSearchQueryResultSetDataContract>{
                    Items = new CustomList<FileExtensionSearchQueryResultSetDataContract>(),
                    HasMoreEntities = customResultSets.HasMoreEntities
			    };
                // Each search result passes through the per-item outgoing overload. A null element
                // stays null, so positions line up with the source list.
                foreach (FileExtensionSearchQueryResultSet customResultSet in customResultSets)
                    _customListDataContract.Items.Add(Transform(customResultSet));
            }
            return _customListDataContract;
        }
        #endregion
    }
}
