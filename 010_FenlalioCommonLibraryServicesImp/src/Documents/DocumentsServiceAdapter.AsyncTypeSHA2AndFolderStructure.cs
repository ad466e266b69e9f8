using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Static converters between the internal document enums and their service contract forms,
    /// grouped by enum in regions. Each mapping matches members by name, one by one, so the numeric
    /// values of the two enums need not agree. Every unknown value throws NotSupportedException
    /// rather than falling back to a default. When a member is added to either side of an enum
    /// pair, add it to every overload in that region, or the new value fails at run time.
    /// DocumentState only converts from the internal form to the contract form here, and
    /// FolderStructureType only from the contract form to the internal form.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {

        #region - Enumerate object mapping function pairs - DocumentStateEnum

        /// <summary>
        /// Transforms the value of given enum to its corresponding data contract value.
        /// </summary>
        /// <param name="enumValue">The enum value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value.</returns>
        public static DocumentStateDataContract? Transform(DocumentStateEnum? enumValue)
        {
            // A null input gives a null result. A value that is present but not one of the four
            // known states throws NotSupportedException and is never turned into null.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DocumentStateEnum.Pending)
                {
                    return DocumentStateDataContract.Pending;
                }
                if (enumValue.Value == DocumentStateEnum.Available)
                {
                    return DocumentStateDataContract.Available;
                }
                if (enumValue.Value == DocumentStateEnum.Archived)
                {
                    return DocumentStateDataContract.Archived;
                }
                if (enumValue.Value == DocumentStateEnum.Error)
                {
                    return DocumentStateDataContract.Error;
                }
                // Reached only for a state value with no branch above, such as a newly added
                // member or a number cast to the enum.
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms the given list enum into a list of enum data contracts.
        /// </summary>
        /// <param name="enumList">The list filled with DocumentState instances.</param>
        /// <returns>List of propertly transported data contracts.</returns>
        public static CustomListDataContract<DocumentStateDataContract> Transform(CustomList<DocumentStateEnum> enumList)
        {
            CustomListDataContract<DocumentStateDataContract> result = null;
            // A null list and an empty list both give null, not an empty contract, so callers must
            // check for null. One known value gives a contract whose Items holds one entry.
            if (enumList != null && enumList.Count > 0)
            {
                // The contract is created only when there is at least one item to carry.
                result = new CustomListDataContract<DocumentStateDataContract>();
                // The new contract gets its own Items list before anything is added to it.
                result.Items = new CustomList<DocumentStateDataContract>();
                // Copies the paging flag so the caller still knows more results exist beyond this
                // page. The flag is lost when the input is empty, because the result is then null.
                result.HasMoreEntities = enumList.HasMoreEntities;
                // Items keep their input order. If any item is unknown, the exception ends the
                // whole conversion and no partial list is returned.
                foreach (DocumentStateEnum enumUnit in enumList)
                {
                    result.Items.Add(Transform(enumUnit));
                }
            }
            return result;
        }

        #endregion

        #region - Enumerate object mapping function pairs - FileSearchForMigrationOrderParamEnum

        /// <summary>
        /// Transforms the value of given enum data contract to its corresponding enumeration value.
        /// </summary>
        /// <param name="enumDcValue">The enum data contract value to be converted.</param>
        /// <returns>Enum members corresponding to the given enum data contract value.</returns>
        public static FileSearchForMigrationOrderParamEnum Transform(FileSearchForMigrationOrderParamDataContract enumDcValue)
        {
            // The contract value comes from the wire, so any number outside the two known orders
            // reaches the throw below.
            if (enumDcValue == FileSearchForMigrationOrderParamDataContract.IdASC)
            {
                return FileSearchForMigrationOrderParamEnum.IdASC;
            }
            if (enumDcValue == FileSearchForMigrationOrderParamDataContract.IdDESC)
            {
                return FileSearchForMigrationOrderParamEnum.IdDESC;
            }
            // No default order is assumed. An unknown search order fails the call instead of
            // quietly choosing one.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms the value of given nullable enum data contract to its corresponding enumeration value.
        /// </summary>
        /// <param name="enumDcValue">The nullable enum data contract value to be trasformed into enumeration value.</param>
        /// <returns>Enum members corresponding to the given enum data contract value, nullable if null given as enum data contract value.</returns>
        public static FileSearchForMigrationOrderParamEnum? Transform(FileSearchForMigrationOrderParamDataContract? enumDcValue)
        {
            // Null passes through as null. A present but unknown value still throws, just as the
            // non-nullable overload does.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == FileSearchForMigrationOrderParamDataContract.IdASC)
                {
                    return FileSearchForMigrationOrderParamEnum.IdASC;
                }
                if (enumDcValue.Value == FileSearchForMigrationOrderParamDataContract.IdDESC)
                {
                    return FileSearchForMigrationOrderParamEnum.IdDESC;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms the given list enum data contract into a list of enumeration values.
        /// </summary>
        /// <param name="enumDcListValue">The list of enum data contracts filled with FileSearchForMigrationOrderParam instances.</param>
        /// <returns>List of correctly transported enumeration values.</returns>
        public static CustomList<FileSearchForMigrationOrderParamEnum> Transform(CustomListDataContract<FileSearchForMigrationOrderParamDataContract> enumDcListValue)
        {
            CustomList<FileSearchForMigrationOrderParamEnum> result = null;
            // Null and empty contracts both give null. The emptiness test uses the contract's
            // Count, while the loop reads Items, so the two must describe the same entries.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<FileSearchForMigrationOrderParamEnum>();
                // Keeps the "more results" flag from the contract on the internal list.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each element goes through the non-nullable overload. The first unknown element
                // throws, and nothing converted before it is returned.
                foreach (FileSearchForMigrationOrderParamDataContract enumDcUnit in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcUnit));
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the value of given enum to its corresponding data contract value.
        /// </summary>
        /// <param name="enumValue">The enum value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value.</returns>
        public static FileSearchForMigrationOrderParamDataContract Transform(FileSearchForMigrationOrderParamEnum enumValue)
        {
            // The reverse of the contract-to-enum mapping above. Both directions must list the
            // same members.
            if (enumValue == FileSearchForMigrationOrderParamEnum.IdASC)
            {
                return FileSearchForMigrationOrderParamDataContract.IdASC;
            }
            if (enumValue == FileSearchForMigrationOrderParamEnum.IdDESC)
            {
                return FileSearchForMigrationOrderParamDataContract.IdDESC;
            }
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms the value of given nullable enumeration to its corresponding enum data contract value.
        /// </summary>
        /// <param name="enumValue">The nullable enumeration value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value, nullable if null given as enum.</returns>
        public static FileSearchForMigrationOrderParamDataContract? Transform(FileSearchForMigrationOrderParamEnum? enumValue)
        {
            // Null maps to null. Unknown values throw instead of becoming null.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == FileSearchForMigrationOrderParamEnum.IdASC)
                {
                    return FileSearchForMigrationOrderParamDataContract.IdASC;
                }
                if (enumValue.Value == FileSearchForMigrationOrderParamEnum.IdDESC)
                {
                    return FileSearchForMigrationOrderParamDataContract.IdDESC;
                }
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms the given list enumaration into a list of enum data contracts.
        /// </summary>
        /// <param name="enumList">The list filled with FileSearchForMigrationOrderParam instances.</param>
        /// <returns>List of properly transported data contracts.</returns>
        public static CustomListDataContract<FileSearchForMigrationOrderParamDataContract> Transform(CustomList<FileSearchForMigrationOrderParamEnum> enumList)
        {
            CustomListDataContract<FileSearchForMigrationOrderParamDataContract> result = null;
            // Null or empty input gives a null contract, not an empty one.
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<FileSearchForMigrationOrderParamDataContract>();
                // The contract's Items list is created here before elements are added.
                result.Items = new CustomList<FileSearchForMigrationOrderParamDataContract>();
                // Keeps the paging flag when crossing to the contract form.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (FileSearchForMigrationOrderParamEnum enumUnit in enumList)
                {
                    result.Items.Add(Transform(enumUnit));
                }
            }
            return result;
        }

        #endregion

        #region - Enumerate object mapping function pairs - DocumentAsyncTypeEnum

        /// <summary>
        /// Transforms the value of given enum data contract to its corresponding enumeration value.
        /// </summary>
        /// <param name="enumDcValue">The enum data contract value to be converted.</param>
        /// <returns>Enum members corresponding to the given enum data contracts value.</returns>
        public static DocumentAsyncTypeEnum Transform(DocumentAsyncTypeDataContract enumDcValue)
        {
            // Covers exactly three background job kinds. Any other contract value throws.
            if (enumDcValue == DocumentAsyncTypeDataContract.Message)
            {
                return DocumentAsyncTypeEnum.Message;
            }
            if (enumDcValue == DocumentAsyncTypeDataContract.BuyerDossier)
            {
                return DocumentAsyncTypeEnum.BuyerDossier;
            }
            if (enumDcValue == DocumentAsyncTypeDataContract.OpportunityDossier)
            {
                return DocumentAsyncTypeEnum.OpportunityDossier;
            }
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms the value of given nullable data contract value to its corresponding enumaration value.
        /// </summary>
        /// <param name="enumDcValue">The nullable enum data contract value to be trasformed into enumeration value.</param>
        /// <returns>Enum members corresponding to the given enum data contracts value, nullable if null given as enum data contracts value.</returns>
        public static DocumentAsyncTypeEnum? Transform(DocumentAsyncTypeDataContract? enumDcValue)
        {
            // Null in, null out. A present value outside the three kinds throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == DocumentAsyncTypeDataContract.Message)
                {
                    return DocumentAsyncTypeEnum.Message;
                }
                if (enumDcValue.Value == DocumentAsyncTypeDataContract.BuyerDossier)
                {
                    return DocumentAsyncTypeEnum.BuyerDossier;
                }
                if (enumDcValue.Value == DocumentAsyncTypeDataContract.OpportunityDossier)
                {
                    return DocumentAsyncTypeEnum.OpportunityDossier;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms the given list of enum data contracts into a list of enumeration values.
        /// </summary>
        /// <param name="enumDcListValue">The list of enum data contracts filled with DocumentAsyncType instances.</param>
        /// <returns>List of correctly transported enumeration values.</returns>
        public static CustomList<DocumentAsyncTypeEnum> Transform(CustomListDataContract<DocumentAsyncTypeDataContract> enumDcListValue)
        {
            CustomList<DocumentAsyncTypeEnum> result = null;
            // Null or empty input yields null. For example, a contract holding Migrator and
            // Verifier with HasMoreEntities set gives a two-item list with the flag still set.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<DocumentAsyncTypeEnum>();
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Any unknown kind aborts the whole list conversion.
                foreach (DocumentAsyncTypeDataContract enumDcUnit in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcUnit));
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the value of given enumeration value to its corresponding data contract value.
        /// </summary>
        /// <param name="enumValue">The enum value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value.</returns>
        public static DocumentAsyncTypeDataContract Transform(DocumentAsyncTypeEnum enumValue)
        {
            // Must stay the mirror image of the contract-to-enum overload for this type.
            if (enumValue == DocumentAsyncTypeEnum.Message)
            {
                return DocumentAsyncTypeDataContract.Message;
            }
            if (enumValue == DocumentAsyncTypeEnum.BuyerDossier)
            {
                return DocumentAsyncTypeDataContract.BuyerDossier;
            }
            if (enumValue == DocumentAsyncTypeEnum.OpportunityDossier)
            {
                return DocumentAsyncTypeDataContract.OpportunityDossier;
            }
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms a nullable enumeration value to its corresponding enum data contract value.
        /// </summary>
        /// <param name="enumValue">The nullable enumeration value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value, nullable if null given as enum.</returns>
        public static DocumentAsyncTypeDataContract? Transform(DocumentAsyncTypeEnum? enumValue)
        {
            // Null maps to null. Unknown kinds throw.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DocumentAsyncTypeEnum.Message)
                {
                    return DocumentAsyncTypeDataContract.Message;
                }
                if (enumValue.Value == DocumentAsyncTypeEnum.BuyerDossier)
                {
                    return DocumentAsyncTypeDataContract.BuyerDossier;
                }
                if (enumValue.Value == DocumentAsyncTypeEnum.OpportunityDossier)
                {
                    return DocumentAsyncTypeDataContract.OpportunityDossier;
                }
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms the given list enumaration into a list of enum data contracts.
        /// </summary>
        /// <param name="enumList">The list filled with DocumentAsyncType instances.</param>
        /// <returns>List of properly transported data contracts.</returns>
        public static CustomListDataContract<DocumentAsyncTypeDataContract> Transform(CustomList<DocumentAsyncTypeEnum> enumList)
        {
            CustomListDataContract<DocumentAsyncTypeDataContract> result = null;
            // Null or empty lists give null, so an empty selection and no selection cannot be told
            // apart by the receiver.
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<DocumentAsyncTypeDataContract>();
                // Items is created before the loop adds converted entries.
                result.Items = new CustomList<DocumentAsyncTypeDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (DocumentAsyncTypeEnum enumUnit in enumList)
                {
                    result.Items.Add(Transform(enumUnit));
                }
            }
            return result;
        }

        #endregion

        #region - Enumerate object mapping function pairs - SHA2TypeEnum

        /// <summary>
        /// Transforms the value of given enum data contract to its corresponding enumeration value.
        /// </summary>
        /// <param name="enumDcValue">The enum data contract value to be converted.</param>
        /// <returns>Enum members corresponding to the given enum data contracts value.</returns>
        public static SHA2TypeEnum Transform(SHA2TypeDataContract enumDcValue)
        {
            // Only the three listed hash variants are accepted. Any other contract value throws,
            // so no hash variant is ever picked silently.
            if (enumDcValue == SHA2TypeDataContract.SHA256)
            {
                return SHA2TypeEnum.SHA256;
            }
            if (enumDcValue == SHA2TypeDataContract.SHA384)
            {
                return SHA2TypeEnum.SHA384;
            }
            if (enumDcValue == SHA2TypeDataContract.SHA512)
            {
                return SHA2TypeEnum.SHA512;
            }
            // Reached for any hash variant with no branch above.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms the value of given nullable data contract value to its corresponding enumaration value.
        /// </summary>
        /// <param name="enumDcValue">The nullable enum data contract value to be trasformed into enumeration value.</param>
        /// <returns>Enum members corresponding to the given enum data contracts value, nullable if null given as enum data contracts value.</returns>
        public static SHA2TypeEnum? Transform(SHA2TypeDataContract? enumDcValue)
        {
            // Null means no hash variant was given and stays null. An unknown value throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == SHA2TypeDataContract.SHA256)
                {
                    return SHA2TypeEnum.SHA256;
                }
                if (enumDcValue.Value == SHA2TypeDataContract.SHA384)
                {
                    return SHA2TypeEnum.SHA384;
                }
                if (enumDcValue.Value == SHA2TypeDataContract.SHA512)
                {
                    return SHA2TypeEnum.SHA512;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms the given list of enum data contracts into a list of enumeration values.
        /// </summary>
        /// <param name="enumDcListValue">The list of enum data contracts filled with SHA2Type instances.</param>
        /// <returns>List of correctly transported enumeration values.</returns>
        public static CustomList<SHA2TypeEnum> Transform(CustomListDataContract<SHA2TypeDataContract> enumDcListValue)
        {
            CustomList<SHA2TypeEnum> result = null;
            // Null or empty input returns null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<SHA2TypeEnum>();
                // Keeps the paging flag from the contract.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The first unsupported hash variant stops the conversion with an exception.
                foreach (SHA2TypeDataContract enumDcUnit in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcUnit));
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the value of given enumeration value to its corresponding data contract value.
        /// </summary>
        /// <param name="enumValue">The enum value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value.</returns>
        public static SHA2TypeDataContract Transform(SHA2TypeEnum enumValue)
        {
            // Must list the same variants as the contract-to-enum overload, or a round trip fails.
            if (enumValue == SHA2TypeEnum.SHA256)
            {
                return SHA2TypeDataContract.SHA256;
            }
            if (enumValue == SHA2TypeEnum.SHA384)
            {
                return SHA2TypeDataContract.SHA384;
            }
            if (enumValue == SHA2TypeEnum.SHA512)
            {
                return SHA2TypeDataContract.SHA512;
            }
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms a nullable enumeration value to its corresponding enum data contract value.
        /// </summary>
        /// <param name="enumValue">The nullable enumeration value to be converted.</param>
        /// <returns>Enum data contract members corresponding to the given enum value, nullable if null given as enum.</returns>
        public static SHA2TypeDataContract? Transform(SHA2TypeEnum? enumValue)
        {
            // Null stays null. An unknown variant throws.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == SHA2TypeEnum.SHA256)
                {
                    return SHA2TypeDataContract.SHA256;
                }
                if (enumValue.Value == SHA2TypeEnum.SHA384)
                {
                    return SHA2TypeDataContract.SHA384;
                }
                if (enumValue.Value == SHA2TypeEnum.SHA512)
                {
                    return SHA2TypeDataContract.SHA512;
                }
                throw new NotSupportedException();
            }
            return null;
        }


        /// <summary>
        /// Transforms the given list enumaration into a list of enum data contracts.
        /// </summary>
        /// <param name="enumList">The list filled with SHA2Type instances.</param>
        /// <returns>List of properly transported data contracts.</returns>
        public static CustomListDataContract<SHA2TypeDataContract> Transform(CustomList<SHA2TypeEnum> enumList)
        {
            CustomListDataContract<SHA2TypeDataContract> result = null;
            // Null or empty input gives a null contract.
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<SHA2TypeDataContract>();
                // Items is created here because elements are added to it below.
                result.Items = new CustomList<SHA2TypeDataContract>();
                // Keeps the "more results" flag on the contract.
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (SHA2TypeEnum enumUnit in enumList)
                {
                    result.Items.Add(Transform(enumUnit));
                }
            }
            return result;
        }

        #endregion

        #region - Enumerate object mapping function pairs - FolderStructureTypeEnum

        /// <summary>
        /// Transforms the value of given enum data contract to its corresponding enumeration value.
        /// </summary>
        /// <param name="enumDcValue">The enum data contract value to be converted.</param>
        /// <returns>Enum members corresponding to the given enum data contract value.</returns>
        public static FolderStructureTypeEnum Transform(FolderStructureTypeDataContract enumDcValue)
        {
            // Ten layout kinds are mapped one by one, by name. A layout kind added to the contract
            // must get its own branch here and in the nullable overload.
            if (enumDcValue == FolderStructureTypeDataContract.ContractNotice)
            {
                return FolderStructureTypeEnum.ContractNotice;
            }
            if (enumDcValue == FolderStructureTypeDataContract.Replies)
            {
                return FolderStructureTypeEnum.Replies;
            }
            if (enumDcValue == FolderStructureTypeDataContract.Messages)
            {
                return FolderStructureTypeEnum.Messages;
            }
            if (enumDcValue == FolderStructureTypeDataContract.ErrorsAndOmissions)
            {
                return FolderStructureTypeEnum.ErrorsAndOmissions;
            }
            if (enumDcValue == FolderStructureTypeDataContract.Clarifications)
            {
                return FolderStructureTypeEnum.Clarifications;
            }
            if (enumDcValue == FolderStructureTypeDataContract.Receipts)
            {
                return FolderStructureTypeEnum.Receipts;
            }
            if (enumDcValue == FolderStructureTypeDataContract.PreliminaryReport)
            {
                return FolderStructureTypeEnum.PreliminaryReport;
            }
            if (enumDcValue == FolderStructureTypeDataContract.Objections)
            {
                return FolderStructureTypeEnum.Objections;
            }
            if (enumDcValue == FolderStructureTypeDataContract.FinalReport)
            {
                return FolderStructureTypeEnum.FinalReport;
            }
            if (enumDcValue == FolderStructureTypeDataContract.AttestationDocuments)
            {
                return FolderStructureTypeEnum.AttestationDocuments;
            }
            // Reached for any layout kind with no branch above. The call fails instead of guessing
            // a layout.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Transforms the value of given nullable enum data contract to its corresponding enumeration value.
        /// </summary>
        /// <param name="enumDcValue">The nullable enum data contract value to be trasformed into enumeration value.</param>
        /// <returns>Enum members corresponding to the given enum data contract value, nullable if null given as enum data contract value.</returns>
        public static FolderStructureTypeEnum? Transform(FolderStructureTypeDataContract? enumDcValue)
        {
            // Null passes through as null. A present but unknown kind throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == FolderStructureTypeDataContract.ContractNotice)
                {
                    return FolderStructureTypeEnum.ContractNotice;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.Replies)
                {
                    return FolderStructureTypeEnum.Replies;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.Messages)
                {
                    return FolderStructureTypeEnum.Messages;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.ErrorsAndOmissions)
                {
                    return FolderStructureTypeEnum.ErrorsAndOmissions;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.Clarifications)
                {
                    return FolderStructureTypeEnum.Clarifications;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.Receipts)
                {
                    return FolderStructureTypeEnum.Receipts;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.PreliminaryReport)
                {
                    return FolderStructureTypeEnum.PreliminaryReport;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.Objections)
                {
                    return FolderStructureTypeEnum.Objections;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.FinalReport)
                {
                    return FolderStructureTypeEnum.FinalReport;
                }
                if (enumDcValue.Value == FolderStructureTypeDataContract.AttestationDocuments)
                {
                    return FolderStructureTypeEnum.AttestationDocuments;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Transforms the given list enum data contract into a list of enumeration values.
        /// </summary>
        /// <param name="enumDcListValue">The list of enum data contracts filled with FolderStructureType instances.</param>
        /// <returns>List of correctly transported enumeration values.</returns>
        public static CustomList<FolderStructureTypeEnum> Transform(CustomListDataContract<FolderStructureTypeDataContract> enumDcListValue)
        {
            CustomList<FolderStructureTypeEnum> result = null;
            // Null or empty contracts give null rather than an empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<FolderStructureTypeEnum>();
                // Keeps the paging flag on the internal list.
                result.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Converts each element in order. One unknown kind aborts the whole list.
                foreach (FolderStructureTypeDataContract enumDcUnit in enumDcListValue.Items)
                {
                    result.Add(Transform(enumDcUnit));
                }
            }
            return result;
        }

        #endregion
    }
}
