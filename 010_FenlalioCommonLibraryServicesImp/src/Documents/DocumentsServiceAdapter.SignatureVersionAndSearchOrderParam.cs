/*
 * Converts between the Documents entity enums and their data contract counterparts. Signature
 * versions and search ordering convert in both directions, and folder structure types convert from
 * entity to contract. Every conversion matches members by name through a chain of equality checks,
 * so the underlying integer values of the two enums never need to agree. Nullable overloads pass
 * null through and otherwise repeat the scalar mapping, while list overloads call the scalar
 * overload once per element. A value with no matching branch raises NotSupportedException, which
 * also aborts any list conversion in progress.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Maps an entity folder structure type to the data contract member of the same name by
		/// testing each known member in turn and returning on the first match. For example,
		/// Receipts fails the first five comparisons and returns
		/// FolderStructureTypeDataContract.Receipts on the sixth. Adding a member to either enum
		/// requires a new branch here and in the nullable overload below.
		/// </summary>
		public static FolderStructureTypeDataContract Transform(FolderStructureTypeEnum enumValue)
        {
			// Each branch compares by member, not by numeric value, so reordering or renumbering
			// either enum leaves the mapping correct as long as the names stay paired.
			if(enumValue == FolderStructureTypeEnum.ContractNotice)
            {
                return FolderStructureTypeDataContract.ContractNotice;
            }
			if(enumValue == FolderStructureTypeEnum.Replies)
            {
                return FolderStructureTypeDataContract.Replies;
            }
			if(enumValue == FolderStructureTypeEnum.Messages)
            {
                return FolderStructureTypeDataContract.Messages;
            }
			if(enumValue == FolderStructureTypeEnum.ErrorsAndOmissions)
            {
                return FolderStructureTypeDataContract.ErrorsAndOmissions;
            }
			if(enumValue == FolderStructureTypeEnum.Clarifications)
            {
                return FolderStructureTypeDataContract.Clarifications;
            }
			if(enumValue == FolderStructureTypeEnum.Receipts)
            {
                return FolderStructureTypeDataContract.Receipts;
            }
			if(enumValue == FolderStructureTypeEnum.PreliminaryReport)
            {
                return FolderStructureTypeDataContract.PreliminaryReport;
            }
			if(enumValue == FolderStructureTypeEnum.Objections)
            {
                return FolderStructureTypeDataContract.Objections;
            }
			if(enumValue == FolderStructureTypeEnum.FinalReport)
            {
                return FolderStructureTypeDataContract.FinalReport;
            }
			if(enumValue == FolderStructureTypeEnum.AttestationDocuments)
            {
                return FolderStructureTypeDataContract.AttestationDocuments;
            }
            // Reached for any value outside the ten mapped members, such as an integer cast to the
            // enum type or a member added to the enum without a branch above.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Nullable form of the folder structure mapping; it repeats the scalar chain rather than
        /// calling it, so both chains must be changed together.
        /// </summary>
        public static FolderStructureTypeDataContract? Transform(FolderStructureTypeEnum? enumValue)
        {
            // A null input short-circuits to a null result, so callers can pass optional fields
            // straight through without checking them first.
            if (enumValue != null)
            {
                if(enumValue.Value == FolderStructureTypeEnum.ContractNotice)
                {
                    return FolderStructureTypeDataContract.ContractNotice;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Replies)
                {
                    return FolderStructureTypeDataContract.Replies;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Messages)
                {
                    return FolderStructureTypeDataContract.Messages;
                }
                if(enumValue.Value == FolderStructureTypeEnum.ErrorsAndOmissions)
                {
                    return FolderStructureTypeDataContract.ErrorsAndOmissions;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Clarifications)
                {
                    return FolderStructureTypeDataContract.Clarifications;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Receipts)
                {
                    return FolderStructureTypeDataContract.Receipts;
                }
                if(enumValue.Value == FolderStructureTypeEnum.PreliminaryReport)
                {
                    return FolderStructureTypeDataContract.PreliminaryReport;
                }
                if(enumValue.Value == FolderStructureTypeEnum.Objections)
                {
                    return FolderStructureTypeDataContract.Objections;
                }
                if(enumValue.Value == FolderStructureTypeEnum.FinalReport)
                {
                    return FolderStructureTypeDataContract.FinalReport;
                }
                if(enumValue.Value == FolderStructureTypeEnum.AttestationDocuments)
                {
                    return FolderStructureTypeDataContract.AttestationDocuments;
                }
                // A non-null value that matches no branch fails the same way as in the scalar
                // overload, instead of being turned into null.
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Builds a data contract list from an entity list, carrying over the HasMoreEntities
        /// paging flag and mapping each element with the scalar overload.
        /// </summary>
        public static CustomListDataContract<FolderStructureTypeDataContract> Transform(CustomList<FolderStructureTypeEnum> enumList)
        {
            CustomListDataContract<FolderStructureTypeDataContract> enumListDataContract = null;          
            // Both a null list and an empty list yield null rather than an empty contract, so an
            // empty page that had HasMoreEntities set loses that flag here.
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
                    // The loop variable is non-nullable, so overload resolution picks the scalar
                    // Transform; one unsupported element throws, and no partial list is returned.
                    enumListDataContract.Items.Add(Transform(enumValue));
                }
            }          
            // Elements keep their input order, e.g. [Replies, Messages] with HasMoreEntities true
            // becomes Items [Replies, Messages] with HasMoreEntities true.
            return enumListDataContract;
        }
		/// <summary>
		/// Turns an incoming signature version contract value back into the entity enum, the
		/// reverse of the mapping further down; its four branches must stay paired with those in
		/// that method.
		/// </summary>
		public static SignatureVersionEnum Transform(SignatureVersionDataContract enumDcValue)
        {
			if(enumDcValue == SignatureVersionDataContract.PAdES)
            {
                return SignatureVersionEnum.PAdES;
            }
			if(enumDcValue == SignatureVersionDataContract.XAdES)
            {
                return SignatureVersionEnum.XAdES;
            }
			if(enumDcValue == SignatureVersionDataContract.PDFXAdES)
            {
                return SignatureVersionEnum.PDFXAdES;
            }
			if(enumDcValue == SignatureVersionDataContract.PAdESMobileHS)
            {
                return SignatureVersionEnum.PAdESMobileHS;
            }
            // Any contract value without a branch ends here, including one deserialized from an
            // integer that the enum does not define.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Null passes through as null, and non-null values follow the same four branches as the
        /// scalar overload.
        /// </summary>
        public static SignatureVersionEnum? Transform(SignatureVersionDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if(enumDcValue.Value == SignatureVersionDataContract.PAdES)
                {
                    return SignatureVersionEnum.PAdES;
                }
                if(enumDcValue.Value == SignatureVersionDataContract.XAdES)
                {
                    return SignatureVersionEnum.XAdES;
                }
                if(enumDcValue.Value == SignatureVersionDataContract.PDFXAdES)
                {
                    return SignatureVersionEnum.PDFXAdES;
                }
                if(enumDcValue.Value == SignatureVersionDataContract.PAdESMobileHS)
                {
                    return SignatureVersionEnum.PAdESMobileHS;
                }
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Builds an entity list from a signature version contract list. Unlike the
        /// entity-to-contract direction, the elements are added straight to the returned CustomList
        /// rather than to a separate Items collection.
        /// </summary>
        public static CustomList<SignatureVersionEnum> Transform(CustomListDataContract<SignatureVersionDataContract> enumDcListValue)
        {
            CustomList<SignatureVersionEnum> customList = null;
            
            // A null or empty contract yields null, so callers must treat a null result as "no
            // versions" and not expect an empty list.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                //create a new entity object to return
                customList = new CustomList<SignatureVersionEnum>();
                customList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                //Convert the list of enum data contract objects to list of enums
                foreach(SignatureVersionDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Each element goes through the scalar contract-to-entity overload, e.g.
                    // [XAdES, PAdESMobileHS] becomes the entity list [XAdES, PAdESMobileHS]; an
                    // unmapped element throws before the list is returned.
                    customList.Add(Transform(enumDcValue));
                }
            }
            return customList;
        }
		/// <summary>
		/// Entity-to-contract signature version mapping, the inverse of the contract-to-entity
		/// overload above; a round trip through both returns the starting member for each of the
		/// four mapped values.
		/// </summary>
		public static SignatureVersionDataContract Transform(SignatureVersionEnum enumValue)
        {
			if(enumValue == SignatureVersionEnum.PAdES)
            {
                return SignatureVersionDataContract.PAdES;
            }
			if(enumValue == SignatureVersionEnum.XAdES)
            {
                return SignatureVersionDataContract.XAdES;
            }
			if(enumValue == SignatureVersionEnum.PDFXAdES)
            {
                return SignatureVersionDataContract.PDFXAdES;
            }
			if(enumValue == SignatureVersionEnum.PAdESMobileHS)
            {
                return SignatureVersionDataContract.PAdESMobileHS;
            }
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Nullable wrapper written out in full: null yields null, and a non-null unmapped value
        /// throws NotSupportedException.
        /// </summary>
        public static SignatureVersionDataContract? Transform(SignatureVersionEnum? enumValue)
        {
            if (enumValue != null)
            {
                if(enumValue.Value == SignatureVersionEnum.PAdES)
                {
                    return SignatureVersionDataContract.PAdES;
                }
                if(enumValue.Value == SignatureVersionEnum.XAdES)
                {
                    return SignatureVersionDataContract.XAdES;
                }
                if(enumValue.Value == SignatureVersionEnum.PDFXAdES)
                {
                    return SignatureVersionDataContract.PDFXAdES;
                }
                if(enumValue.Value == SignatureVersionEnum.PAdESMobileHS)
                {
                    return SignatureVersionDataContract.PAdESMobileHS;
                }
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Same shape as the folder structure list conversion: null or empty input gives null,
        /// otherwise a new contract with its own Items list and the copied HasMoreEntities flag.
        /// </summary>
        public static CustomListDataContract<SignatureVersionDataContract> Transform(CustomList<SignatureVersionEnum> enumList)
        {
            CustomListDataContract<SignatureVersionDataContract> enumListDataContract = null;          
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
                    // Calls the non-nullable scalar overload. Because all Transform methods share
                    // one name, a bare null argument anywhere in this class would be ambiguous
                    // between overloads, so callers pass typed values.
                    enumListDataContract.Items.Add(Transform(enumValue));
                }
            }          
            return enumListDataContract;
        }
		/// <summary>
		/// Maps a requested document search ordering from the contract to the entity enum across
		/// twelve members: six fields, each with an ascending and a descending form. For instance,
		/// NameDESC fails the IdASC, IdDESC and NameASC checks and returns on the fourth.
		/// </summary>
		public static DocumentSearchOrderParamEnum Transform(DocumentSearchOrderParamDataContract enumDcValue)
        {
			if(enumDcValue == DocumentSearchOrderParamDataContract.IdASC)
            {
                return DocumentSearchOrderParamEnum.IdASC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.IdDESC)
            {
                return DocumentSearchOrderParamEnum.IdDESC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.NameASC)
            {
                return DocumentSearchOrderParamEnum.NameASC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.NameDESC)
            {
                return DocumentSearchOrderParamEnum.NameDESC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.DescriptionASC)
            {
                return DocumentSearchOrderParamEnum.DescriptionASC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.DescriptionDESC)
            {
                return DocumentSearchOrderParamEnum.DescriptionDESC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.CodeASC)
            {
                return DocumentSearchOrderParamEnum.CodeASC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.CodeDESC)
            {
                return DocumentSearchOrderParamEnum.CodeDESC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.UploadedDateTimeASC)
            {
                return DocumentSearchOrderParamEnum.UploadedDateTimeASC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.UploadedDateTimeDESC)
            {
                return DocumentSearchOrderParamEnum.UploadedDateTimeDESC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.VersionDateASC)
            {
                return DocumentSearchOrderParamEnum.VersionDateASC;
            }
			if(enumDcValue == DocumentSearchOrderParamDataContract.VersionDateDESC)
            {
                return DocumentSearchOrderParamEnum.VersionDateDESC;
            }
            // An ordering outside the twelve mapped members is rejected rather than defaulted, so
            // a caller sending an unknown sort key gets an exception instead of an arbitrary
            // order.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Null means no ordering was supplied and is returned as null; choosing a default order is
        /// left to whoever consumes the result.
        /// </summary>
        public static DocumentSearchOrderParamEnum? Transform(DocumentSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.IdASC)
                {
                    return DocumentSearchOrderParamEnum.IdASC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.IdDESC)
                {
                    return DocumentSearchOrderParamEnum.IdDESC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.NameASC)
                {
                    return DocumentSearchOrderParamEnum.NameASC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.NameDESC)
                {
                    return DocumentSearchOrderParamEnum.NameDESC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.DescriptionASC)
                {
                    return DocumentSearchOrderParamEnum.DescriptionASC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.DescriptionDESC)
                {
                    return DocumentSearchOrderParamEnum.DescriptionDESC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.CodeASC)
                {
                    return DocumentSearchOrderParamEnum.CodeASC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.CodeDESC)
                {
                    return DocumentSearchOrderParamEnum.CodeDESC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.UploadedDateTimeASC)
                {
                    return DocumentSearchOrderParamEnum.UploadedDateTimeASC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.UploadedDateTimeDESC)
                {
                    return DocumentSearchOrderParamEnum.UploadedDateTimeDESC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.VersionDateASC)
                {
                    return DocumentSearchOrderParamEnum.VersionDateASC;
                }
                if(enumDcValue.Value == DocumentSearchOrderParamDataContract.VersionDateDESC)
                {
                    return DocumentSearchOrderParamEnum.VersionDateDESC;
                }
                throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Contract-to-entity list conversion for search orderings, built the same way as the
        /// signature version one. A null or empty input gives null; otherwise the flag and the
        /// elements are copied into a new CustomList.
        /// </summary>
        public static CustomList<DocumentSearchOrderParamEnum> Transform(CustomListDataContract<DocumentSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<DocumentSearchOrderParamEnum> customList = null;
            
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                //create a new entity object to return
                customList = new CustomList<DocumentSearchOrderParamEnum>();
                customList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                //Convert the list of enum data contract objects to list of enums
                foreach(DocumentSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Elements are converted one at a time in input order, so a list such as
                    // [NameASC, IdDESC] keeps its order in the entity list.
                    customList.Add(Transform(enumDcValue));
                }
            }
            // Returns null when the guard above was not passed.
            return customList;
        }
		/// <summary>
		/// Entity-to-contract form of the search order mapping. Each of the twelve branches mirrors
		/// one in the contract-to-entity overload, so adding an ordering needs a branch in both.
		/// </summary>
		public static DocumentSearchOrderParamDataContract Transform(DocumentSearchOrderParamEnum enumValue)
        {
			if(enumValue == DocumentSearchOrderParamEnum.IdASC)
            {
                return DocumentSearchOrderParamDataContract.IdASC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.IdDESC)
            {
                return DocumentSearchOrderParamDataContract.IdDESC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.NameASC)
            {
                return DocumentSearchOrderParamDataContract.NameASC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.NameDESC)
            {
                return DocumentSearchOrderParamDataContract.NameDESC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.DescriptionASC)
            {
                return DocumentSearchOrderParamDataContract.DescriptionASC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.DescriptionDESC)
            {
                return DocumentSearchOrderParamDataContract.DescriptionDESC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.CodeASC)
            {
                return DocumentSearchOrderParamDataContract.CodeASC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.CodeDESC)
            {
                return DocumentSearchOrderParamDataContract.CodeDESC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.UploadedDateTimeASC)
            {
                return DocumentSearchOrderParamDataContract.UploadedDateTimeASC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.UploadedDateTimeDESC)
            {
                return DocumentSearchOrderParamDataContract.UploadedDateTimeDESC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.VersionDateASC)
            {
                return DocumentSearchOrderParamDataContract.VersionDateASC;
            }
			if(enumValue == DocumentSearchOrderParamEnum.VersionDateDESC)
            {
                return DocumentSearchOrderParamDataContract.VersionDateDESC;
            }
            // Any entity value not covered above throws, matching the behaviour of every other
            // scalar mapping in this class.
            throw new System.NotSupportedException();
        }
    }
}
