using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Maps document enumerations between business entities and service data contracts by member
    /// name, never by underlying integer, so the two enums may number their members differently.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Maps a folder type entity value to its contract value, comparing member by member; an
		/// integer cast into the enum that matches no named member falls through to the exception.
		/// </summary>
		public static FolderStructureTypeDataContract Transform(FolderStructureTypeEnum enumValue)
        {
			if(enumValue == FolderStructureTypeEnum.Unknown)
            {
                return FolderStructureTypeDataContract.Unknown;
            }
			if(enumValue == FolderStructureTypeEnum.Document0To2)
            {
                return FolderStructureTypeDataContract.Document0To2;
            }
			if(enumValue == FolderStructureTypeEnum.EvaluationsAndRankings)
            {
                return FolderStructureTypeDataContract.EvaluationsAndRankings;
            }
			if(enumValue == FolderStructureTypeEnum.EvaluationAttachments)
            {
                return FolderStructureTypeDataContract.EvaluationAttachments;
            }
			if(enumValue == FolderStructureTypeEnum.SupplierUploads)
            {
                return FolderStructureTypeDataContract.SupplierUploads;
            }
			if(enumValue == FolderStructureTypeEnum.BuyerUploads)
            {
                return FolderStructureTypeDataContract.BuyerUploads;
            }
			if(enumValue == FolderStructureTypeEnum.SupplierSignedDocuments)
            {
                return FolderStructureTypeDataContract.SupplierSignedDocuments;
            }
			if(enumValue == FolderStructureTypeEnum.CatalogueUpload)
            {
                return FolderStructureTypeDataContract.CatalogueUpload;
            }
			if(enumValue == FolderStructureTypeEnum.Document0To1)
            {
                return FolderStructureTypeDataContract.Document0To1;
            }
			if(enumValue == FolderStructureTypeEnum.Document)
            {
                return FolderStructureTypeDataContract.Document;
            }
            // Reached for any value not listed above, including a member added to the entity enum
            // without a matching branch here.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// A null input gives null; a non-null input follows the same mapping as the non-nullable
        /// overload and throws for the same unlisted values.
        /// </summary>
        public static FolderStructureTypeDataContract? Transform(FolderStructureTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if(enumValue.Value == FolderStructureTypeEnum.Unknown)
                {
                    return FolderStructureTypeDataContract.Unknown;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Document0To2)
                {
                    return FolderStructureTypeDataContract.Document0To2;
                }
                if(enumValue.Value == FolderStructureTypeEnum.EvaluationsAndRankings)
                {
                    return FolderStructureTypeDataContract.EvaluationsAndRankings;
                }
                if(enumValue.Value == FolderStructureTypeEnum.EvaluationAttachments)
                {
                    return FolderStructureTypeDataContract.EvaluationAttachments;
                }
                if(enumValue.Value == FolderStructureTypeEnum.SupplierUploads)
                {
                    return FolderStructureTypeDataContract.SupplierUploads;
                }
                if(enumValue.Value == FolderStructureTypeEnum.BuyerUploads)
                {
                    return FolderStructureTypeDataContract.BuyerUploads;
                }
                if(enumValue.Value == FolderStructureTypeEnum.SupplierSignedDocuments)
                {
                    return FolderStructureTypeDataContract.SupplierSignedDocuments;
                }
                if(enumValue.Value == FolderStructureTypeEnum.CatalogueUpload)
                {
                    return FolderStructureTypeDataContract.CatalogueUpload;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Document0To1)
                {
                    return FolderStructureTypeDataContract.Document0To1;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Document)
                {
                    return FolderStructureTypeDataContract.Document;
                }
                // A value that is present but unmapped is rejected; only a missing value is
                // allowed through as null.
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Converts a folder type entity list to a contract list, keeping element order and
        /// duplicates.
        /// </summary>
        public static CustomListDataContract<FolderStructureTypeDataContract> Transform(CustomList<FolderStructureTypeEnum> enumList)
        {
            CustomListDataContract<FolderStructureTypeDataContract> enumListDataContract = null;          
            // An empty list and a null list both produce null rather than an empty contract, so
            // callers must treat a null result as "no folder types", not as a failure.
            if(enumList != null && enumList.Count > 0)
            {
                //create a new datacontract object to return
                enumListDataContract = new CustomListDataContract<FolderStructureTypeDataContract>();
                //create a new list
                enumListDataContract.Items = new CustomList<FolderStructureTypeDataContract>();
                //copy the properties from the entity object
		        enumListDataContract.HasMoreEntities = enumList.HasMoreEntities;
                //Convert the list of entities to list of data contract objects
                foreach(FolderStructureTypeEnum enumValue in enumList)
                {
                    // Each element goes through the single-value overload, so one unrecognised
                    // value throws NotSupportedException and no partial list is returned.
                    enumListDataContract.Items.Add(Transform(enumValue));
                }
            }          
            return enumListDataContract;
        }
		/// <summary>
		/// Maps a signature version received from a service call to the entity enum; None is a real
		/// member here and maps to None, it is not treated as missing.
		/// </summary>
		public static SignatureVersionEnum Transform(SignatureVersionDataContract enumDcValue)
        {
			if(enumDcValue == SignatureVersionDataContract.None)
            {
                return SignatureVersionEnum.None;
            }
			if(enumDcValue == SignatureVersionDataContract.V1)
            {
                return SignatureVersionEnum.V1;
            }
			if(enumDcValue == SignatureVersionDataContract.QSign)
            {
                return SignatureVersionEnum.QSign;
            }
			if(enumDcValue == SignatureVersionDataContract.EU)
            {
                return SignatureVersionEnum.EU;
            }
            // Reached for any incoming contract value outside the four listed members, such as an
            // integer that matches no member.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// A null contract value gives null, which stays distinct from None; a non-null value that
        /// is not listed throws.
        /// </summary>
        public static SignatureVersionEnum? Transform(SignatureVersionDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if(enumDcValue.Value == SignatureVersionDataContract.None)
                {
                    return SignatureVersionEnum.None;
                }
                if(enumDcValue.Value == SignatureVersionDataContract.V1)
                {
                    return SignatureVersionEnum.V1;
                }
                if(enumDcValue.Value == SignatureVersionDataContract.QSign)
                {
                    return SignatureVersionEnum.QSign;
                }
                if(enumDcValue.Value == SignatureVersionDataContract.EU)
                {
                    return SignatureVersionEnum.EU;
                }
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Converts a contract list of signature versions to an entity list, keeping element order
        /// and duplicates.
        /// </summary>
        public static CustomList<SignatureVersionEnum> Transform(CustomListDataContract<SignatureVersionDataContract> enumDcListValue)
        {
            CustomList<SignatureVersionEnum> customList = null;
            
            // Both a null contract and one with a Count of zero give back null, so an empty
            // request and an absent one look the same to the business layer.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                //create a new entity object to return
                customList = new CustomList<SignatureVersionEnum>();
                // The paging flag is carried across so the business layer still knows whether more
                // entries exist beyond this page.
                customList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                //Convert the list of enum data contract objects to list of enums
                foreach(SignatureVersionDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Conversion is element by element through the single-value overload; the
                    // first unknown value aborts the whole list with NotSupportedException.
                    customList.Add(Transform(enumDcValue));
                }
            }
            return customList;
        }
		/// <summary>
		/// Maps an entity signature version to its contract value; this must stay in step with the
		/// reverse overload so a value survives a round trip unchanged.
		/// </summary>
		public static SignatureVersionDataContract Transform(SignatureVersionEnum enumValue)
        {
			if(enumValue == SignatureVersionEnum.None)
            {
                return SignatureVersionDataContract.None;
            }
			if(enumValue == SignatureVersionEnum.V1)
            {
                return SignatureVersionDataContract.V1;
            }
			if(enumValue == SignatureVersionEnum.QSign)
            {
                return SignatureVersionDataContract.QSign;
            }
			if(enumValue == SignatureVersionEnum.EU)
            {
                return SignatureVersionDataContract.EU;
            }
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// A null entity value gives null, and None maps to None rather than to null.
        /// </summary>
        public static SignatureVersionDataContract? Transform(SignatureVersionEnum? enumValue)
        {
            if (enumValue != null)
            {
                if(enumValue.Value == SignatureVersionEnum.None)
                {
                    return SignatureVersionDataContract.None;
                }
                if(enumValue.Value == SignatureVersionEnum.V1)
                {
                    return SignatureVersionDataContract.V1;
                }
                if(enumValue.Value == SignatureVersionEnum.QSign)
                {
                    return SignatureVersionDataContract.QSign;
                }
                if(enumValue.Value == SignatureVersionEnum.EU)
                {
                    return SignatureVersionDataContract.EU;
                }
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Converts an entity list of signature versions to a contract list for sending, keeping
        /// element order.
        /// </summary>
        public static CustomListDataContract<SignatureVersionDataContract> Transform(CustomList<SignatureVersionEnum> enumList)
        {
            CustomListDataContract<SignatureVersionDataContract> enumListDataContract = null;          
            // As with the folder type list, an empty input yields null, not a contract with zero
            // items; a caller that needs an empty collection has to create it itself.
            if(enumList != null && enumList.Count > 0)
            {
                //create a new datacontract object to return
                enumListDataContract = new CustomListDataContract<SignatureVersionDataContract>();
                //create a new list
                enumListDataContract.Items = new CustomList<SignatureVersionDataContract>();
                //copy the properties from the entity object
		        enumListDataContract.HasMoreEntities = enumList.HasMoreEntities;
                //Convert the list of entities to list of data contract objects
                foreach(SignatureVersionEnum enumValue in enumList)
                {
                    // One unmapped signature version anywhere in the list makes the whole
                    // conversion throw, and nothing is returned.
                    enumListDataContract.Items.Add(Transform(enumValue));
                }
            }          
            return enumListDataContract;
        }
		/// <summary>
		/// Maps a sort parameter received from a service call to the entity enum; every contract
		/// member needs its own branch or it is rejected.
		/// </summary>
		public static DocumentSearchOrderParamEnum Transform(DocumentSearchOrderParamDataContract enumDcValue)
        {
			if(enumDcValue == DocumentSearchOrderParamDataContract.DocumentType)
            {
                return DocumentSearchOrderParamEnum.DocumentType;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.SupplierName)
            {
                return DocumentSearchOrderParamEnum.SupplierName;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.BuyerName)
            {
                return DocumentSearchOrderParamEnum.BuyerName;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.DocumentName)
            {
                return DocumentSearchOrderParamEnum.DocumentName;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.DocumentStatus)
            {
                return DocumentSearchOrderParamEnum.DocumentStatus;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.UploadDate)
            {
                return DocumentSearchOrderParamEnum.UploadDate;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.DocRef)
            {
                return DocumentSearchOrderParamEnum.DocRef;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.SupplierRef)
            {
                return DocumentSearchOrderParamEnum.SupplierRef;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.SupplierOrgID)
            {
                return DocumentSearchOrderParamEnum.SupplierOrgID;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.BuyerRef)
            {
                return DocumentSearchOrderParamEnum.BuyerRef;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.LastUpdateBy)
            {
                return DocumentSearchOrderParamEnum.LastUpdateBy;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.LastUpdateDate)
            {
                return DocumentSearchOrderParamEnum.LastUpdateDate;
            }
            // Reached when a client sends a sort parameter with no branch above.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// A null sort parameter gives null; a non-null value that is not listed throws instead of
        /// falling back to a default order.
        /// </summary>
        public static DocumentSearchOrderParamEnum? Transform(DocumentSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.DocumentType)
                {
                    return DocumentSearchOrderParamEnum.DocumentType;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.SupplierName)
                {
                    return DocumentSearchOrderParamEnum.SupplierName;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.BuyerName)
                {
                    return DocumentSearchOrderParamEnum.BuyerName;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.DocumentName)
                {
                    return DocumentSearchOrderParamEnum.DocumentName;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.DocumentStatus)
                {
                    return DocumentSearchOrderParamEnum.DocumentStatus;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.UploadDate)
                {
                    return DocumentSearchOrderParamEnum.UploadDate;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.DocRef)
                {
                    return DocumentSearchOrderParamEnum.DocRef;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.SupplierRef)
                {
                    return DocumentSearchOrderParamEnum.SupplierRef;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.SupplierOrgID)
                {
                    return DocumentSearchOrderParamEnum.SupplierOrgID;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.BuyerRef)
                {
                    return DocumentSearchOrderParamEnum.BuyerRef;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.LastUpdateBy)
                {
                    return DocumentSearchOrderParamEnum.LastUpdateBy;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.LastUpdateDate)
                {
                    return DocumentSearchOrderParamEnum.LastUpdateDate;
                }
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Converts a contract list of sort parameters to an entity list; order is kept, which
        /// matters if earlier entries take priority when sorting.
        /// </summary>
        public static CustomList<DocumentSearchOrderParamEnum> Transform(CustomListDataContract<DocumentSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<DocumentSearchOrderParamEnum> customList = null;
            
            // A null or empty sort list becomes null, so downstream search code sees "no ordering
            // requested" in both cases.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                //create a new entity object to return
                customList = new CustomList<DocumentSearchOrderParamEnum>();
                // The paging flag is kept so a partial page of sort parameters is not mistaken for
                // the complete set.
                customList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                //Convert the list of enum data contract objects to list of enums
                foreach(DocumentSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // An unknown sort parameter aborts the whole list conversion, so no partially
                    // translated ordering reaches the search.
                    customList.Add(Transform(enumDcValue));
                }
            }
            return customList;
        }
		/// <summary>
		/// Maps an entity sort parameter back to its contract value; the listed members mirror the
		/// reverse overload one for one.
		/// </summary>
		public static DocumentSearchOrderParamDataContract Transform(DocumentSearchOrderParamEnum enumValue)
        {
			if(enumValue == DocumentSearchOrderParamEnum.DocumentType)
            {
                return DocumentSearchOrderParamDataContract.DocumentType;
            }
			if(enumValue == DocumentSearchOrderParamEnum.SupplierName)
            {
                return DocumentSearchOrderParamDataContract.SupplierName;
            }
			if(enumValue == DocumentSearchOrderParamEnum.BuyerName)
            {
                return DocumentSearchOrderParamDataContract.BuyerName;
            }
			if(enumValue == DocumentSearchOrderParamEnum.DocumentName)
            {
                return DocumentSearchOrderParamDataContract.DocumentName;
            }
			if(enumValue == DocumentSearchOrderParamEnum.DocumentStatus)
            {
                return DocumentSearchOrderParamDataContract.DocumentStatus;
            }
			if(enumValue == DocumentSearchOrderParamEnum.UploadDate)
            {
                return DocumentSearchOrderParamDataContract.UploadDate;
            }
			if(enumValue == DocumentSearchOrderParamEnum.DocRef)
            {
                return DocumentSearchOrderParamDataContract.DocRef;
            }
			if(enumValue == DocumentSearchOrderParamEnum.SupplierRef)
            {
                return DocumentSearchOrderParamDataContract.SupplierRef;
            }
			if(enumValue == DocumentSearchOrderParamEnum.SupplierOrgID)
            {
                return DocumentSearchOrderParamDataContract.SupplierOrgID;
            }
			if(enumValue == DocumentSearchOrderParamEnum.BuyerRef)
            {
                return DocumentSearchOrderParamDataContract.BuyerRef;
            }
			if(enumValue == DocumentSearchOrderParamEnum.LastUpdateBy)
            {
                return DocumentSearchOrderParamDataContract.LastUpdateBy;
            }
			if(enumValue == DocumentSearchOrderParamEnum.LastUpdateDate)
            {
                return DocumentSearchOrderParamDataContract.LastUpdateDate;
            }
            // Reached for any entity value without a branch above, so a new sort member must be
            // added here and in the reverse mapping.
            throw new System.NotSupportedException();
        }
    }
}
