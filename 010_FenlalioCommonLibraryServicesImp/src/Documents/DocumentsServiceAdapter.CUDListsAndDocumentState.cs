using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using System;

// This is generated code. Please do not touch!
// Changes will be lost whenever the Fenlalio Generation Tool executes.

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Entity/Data Contract transformations and adapters.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms a UserEntryCUDListDataContract to a list of UserEntry
        /// </summary>
        /// <param name="dc">the UserEntryCUDListDataContract to transform</param>
        /// <returns>the list of transformed UserEntry</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.UserEntry> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCUDListDataContract dc)
        {
            // The same Transform method group is passed twice. Overload resolution picks the
            // create-contract converter for the first delegate and the update-contract converter
            // for the second, based on the delegate types the generic helper expects. The order of
            // these arguments decides which converter handles which part of the CUD list.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.UserEntry>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of UserEntry to an UserEntryCUDListDataContract
        /// </summary>
        /// <param name="list">the list of UserEntry to transform</param>
        /// <returns>the transformed UserEntryCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.UserEntry> list)
        {
            // Only one converter is passed in this direction: every entity is turned into its
            // update attribute group. How the helper sorts entries into create, update or delete
            // sections happens inside the base class.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.UserEntryUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.UserEntry>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DocumentAsyncCUDListDataContract to a list of DocumentAsync
        /// </summary>
        /// <param name="dc">the DocumentAsyncCUDListDataContract to transform</param>
        /// <returns>the list of transformed DocumentAsync</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCUDListDataContract dc)
        {
            // The first Transform resolves to the create-contract converter and the second to the
            // update-contract converter, through the helper's delegate parameter types.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of DocumentAsync to an DocumentAsyncCUDListDataContract
        /// </summary>
        /// <param name="list">the list of DocumentAsync to transform</param>
        /// <returns>the transformed DocumentAsyncCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync> list)
        {
            // Entities are converted through TransformToUpdateAttributeGroup. Placing each entry
            // in the CUD sections is left to the base helper.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DocumentCUDListDataContract to a list of Document
        /// </summary>
        /// <param name="dc">the DocumentCUDListDataContract to transform</param>
        /// <returns>the list of transformed Document</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract dc)
        {
            // The two Transform arguments bind to the Document create and update converters by
            // delegate type, and their order matches the helper's parameter order.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.Document>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of Document to an DocumentCUDListDataContract
        /// </summary>
        /// <param name="list">the list of Document to transform</param>
        /// <returns>the transformed DocumentCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document> list)
        {
            // Only the update-attribute-group conversion is supplied for Document entities.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.Document>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a BusinessUnitEntryCUDListDataContract to a list of BusinessUnitEntry
        /// </summary>
        /// <param name="dc">the BusinessUnitEntryCUDListDataContract to transform</param>
        /// <returns>the list of transformed BusinessUnitEntry</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCUDListDataContract dc)
        {
            // The create and update converters are chosen by overload resolution against the
            // helper's delegate types.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of BusinessUnitEntry to an BusinessUnitEntryCUDListDataContract
        /// </summary>
        /// <param name="list">the list of BusinessUnitEntry to transform</param>
        /// <returns>the transformed BusinessUnitEntryCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry> list)
        {
            // Business unit entries go through TransformToUpdateAttributeGroup, and the CUD split
            // is done in the base helper.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a TagCUDListDataContract to a list of Tag
        /// </summary>
        /// <param name="dc">the TagCUDListDataContract to transform</param>
        /// <returns>the list of transformed Tag</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCUDListDataContract dc)
        {
            // The first Transform binds to the tag create converter and the second to the tag
            // update converter.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.Tag>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of Tag to an TagCUDListDataContract
        /// </summary>
        /// <param name="list">the list of Tag to transform</param>
        /// <returns>the transformed TagCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag> list)
        {
            // Tags are converted only through their update attribute group.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.Tag>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a QuestionnaireDocumentsItemCUDListDataContract to a list of QuestionnaireDocumentsItem
        /// </summary>
        /// <param name="dc">the QuestionnaireDocumentsItemCUDListDataContract to transform</param>
        /// <returns>the list of transformed QuestionnaireDocumentsItem</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.QuestionnaireDocumentsItem> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemCUDListDataContract dc)
        {
            // Both converters resolve from the same method group, one for create items and one for
            // update items.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.QuestionnaireDocumentsItem>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of QuestionnaireDocumentsItem to an QuestionnaireDocumentsItemCUDListDataContract
        /// </summary>
        /// <param name="list">the list of QuestionnaireDocumentsItem to transform</param>
        /// <returns>the transformed QuestionnaireDocumentsItemCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.QuestionnaireDocumentsItem> list)
        {
            // Questionnaire items go through TransformToUpdateAttributeGroup.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.QuestionnaireDocumentsItem>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DocClassificationEntryCUDListDataContract to a list of DocClassificationEntry
        /// </summary>
        /// <param name="dc">the DocClassificationEntryCUDListDataContract to transform</param>
        /// <returns>the list of transformed DocClassificationEntry</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryCUDListDataContract dc)
        {
            // The create and update converters for classification entries are picked by delegate
            // type, in the helper's parameter order.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of DocClassificationEntry to an DocClassificationEntryCUDListDataContract
        /// </summary>
        /// <param name="list">the list of DocClassificationEntry to transform</param>
        /// <returns>the transformed DocClassificationEntryCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry> list)
        {
            // Classification entries are converted only through their update attribute group.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.DocClassificationEntryUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.DocClassificationEntry>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a FileCUDListDataContract to a list of File
        /// </summary>
        /// <param name="dc">the FileCUDListDataContract to transform</param>
        /// <returns>the list of transformed File</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.File> Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.FileCUDListDataContract dc)
        {
            // File here is the document entity type named in full, not System.IO.File. The two
            // Transform arguments resolve to its create and update converters.
            return TransformCUDDataContractListToEntityList<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.File>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms a list of File to an FileCUDListDataContract
        /// </summary>
        /// <param name="list">the list of File to transform</param>
        /// <returns>the transformed FileCUDListDataContract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.FileCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.File> list)
        {
            // Files go through TransformToUpdateAttributeGroup, and the CUD split is left to the
            // base helper.
            return TransformEntityListToCUDDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileUpdateDataContract, Fenlalio.CommonLibrary.Entities.Documents.File>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a Contract "DocumentSearchForMigrationOrderParam"(enum) data contract to a "DocumentSearchForMigrationOrderParam"(enum) business entity.
        /// </summary>
        /// <param name="enumDcValue">the enum data contract to be transformed</param>
        /// <returns>the transformed DocumentSearchForMigrationOrderParam</returns>
        public static Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract enumDcValue)
        {
            // The value is compared against named members, not cast, so any number outside the
            // members listed here throws NotSupportedException instead of passing through. For
            // example, (DocumentSearchForMigrationOrderParamDataContract)99 is rejected. A member
            // added to either enum must get a branch here and in the reverse switch, or it will
            // throw at runtime.
            if (enumDcValue == DocumentSearchForMigrationOrderParamDataContract.IdASC)
                return Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdASC;
            if (enumDcValue == DocumentSearchForMigrationOrderParamDataContract.IdDESC)
                return Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdDESC;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a Contract "DocumentSearchForMigrationOrderParam"(enum) data contract to a "DocumentSearchForMigrationOrderParam"(enum) business entity.
        /// </summary>
        /// <param name="enumDcValue">the enum data contract to be transformed</param>
        /// <returns>the transformed DocumentSearchForMigrationOrderParam</returns>
        public static Nullable<Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum> Transform(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract> enumDcValue)
        {
            // A missing value maps to null without raising an error. A present but unlisted value
            // still throws, exactly as in the non-nullable overload.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == DocumentSearchForMigrationOrderParamDataContract.IdASC)
                    return Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdASC;
                if (enumDcValue.Value == DocumentSearchForMigrationOrderParamDataContract.IdDESC)
                    return Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdDESC;
                else
                    throw new NotSupportedException();
            }

            // Only reached when the input had no value. Every present value either returns a
            // member above or throws.
            return null;
        }

        /// <summary>
        /// Transforms a CustomList of '"DocumentSearchForMigrationOrderParam"(enum)' data contracts to a CustomList of '"DocumentSearchForMigrationOrderParam"(enum)'. Preserves the '.HasMoreEntities' property.
        /// </summary>
        /// <param name="enumDcListValue">the enum data contract to be transformed</param>
        /// <returns>the transformed Fenlalio.CommonLibrary.Collections.CustomList&lt;Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum&gt;</returns>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract> enumDcListValue)
        {
            // The result stays null unless the contract list has at least one entry.
            CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum> enumList = null;

            // Null and empty input both yield null rather than an empty list, so callers must
            // null-check the result before enumerating it. The paging flag is read only inside
            // this branch, so an empty source list with HasMoreEntities set to true still comes
            // back as null and the flag is dropped.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum>();
                // HasMoreEntities is copied over so the receiving side can tell whether this page
                // is only part of a larger result.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are converted one at a time in source order, so the result keeps the
                // caller's ordering. A single unsupported value aborts the whole list with
                // NotSupportedException, and no partial list is returned.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract item in enumDcListValue.Items)
                    enumList.Add(Transform(item));
            }

            return enumList;
        }

        /// <summary>
        /// Transforms a Contract "DocumentSearchForMigrationOrderParam"(enum) business entity to a "DocumentSearchForMigrationOrderParam"(enum) data contract.
        /// </summary>
        /// <param name="enumValue">the DocumentSearchForMigrationOrderParam enum business entity to transform</param>
        /// <returns>the transformed DocumentSearchForMigrationOrderParam</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum enumValue)
        {
            // This is the reverse of the data-contract-to-entity mapping and must list the same
            // members. A member present only on one side makes a value convertible in one
            // direction only.
            switch (enumValue)
            {
                case Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdASC:
                    return DocumentSearchForMigrationOrderParamDataContract.IdASC;
                case Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdDESC:
                    return DocumentSearchForMigrationOrderParamDataContract.IdDESC;
                // This branch catches entity values with no matching contract member, including
                // undefined numbers cast to the enum.
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Transforms a Contract "DocumentSearchForMigrationOrderParam"(enum) business entity to a "DocumentSearchForMigrationOrderParam"(enum) data contract.
        /// </summary>
        /// <param name="enumValue">the DocumentSearchForMigrationOrderParam enum business entity to transform</param>
        /// <returns>the transformed DocumentSearchForMigrationOrderParam</returns>
        public static Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract> Transform(Nullable<Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum> enumValue)
        {
            // A missing value maps to null. A present value uses the same switch as the
            // non-nullable overload.
            if (enumValue.HasValue)
            {
                // This duplicates the switch in the non-nullable overload, so a new member must be
                // added to both.
                switch (enumValue.Value)
                {
                    case Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdASC:
                        return DocumentSearchForMigrationOrderParamDataContract.IdASC;
                    case Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum.IdDESC:
                        return DocumentSearchForMigrationOrderParamDataContract.IdDESC;
                    default:
                        throw new NotSupportedException();
                }
            }

            // Only reached for a missing value. Present values return a member or throw above.
            return null;
        }

        /// <summary>
        /// Transforms a CustomList of '"DocumentSearchForMigrationOrderParam"(enum)' business entities to a CustomList of '"DocumentSearchForMigrationOrderParam"(enum)' data contracts.
        /// </summary>
        /// <param name="enumList">the DocumentSearchForMigrationOrderParam enum business entity list to transform</param>
        /// <returns>the transformed CustomListDataContract&lt;Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract&gt;</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum> enumList)
        {
            // The result stays null unless the input has at least one entry.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract> enumDataContractList = null;

            // Null and empty input both yield null rather than an empty data contract. A caller
            // that sends an empty list therefore puts no list at all on the wire, and an empty
            // list with HasMoreEntities set loses that flag.
            if (enumList != null && enumList.Count > 0)
            {
                enumDataContractList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract>();
                // Items must be assigned before the loop adds to it; the new data contract is not
                // shown to create its own Items collection.
                enumDataContractList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchForMigrationOrderParamDataContract>();
                // The paging flag is carried into the contract so the caller can request further
                // results.
                enumDataContractList.HasMoreEntities = enumList.HasMoreEntities;
                // Entries are converted in list order. An unknown entity value throws partway
                // through, and the partly filled data contract is discarded.
                foreach (Fenlalio.CommonLibrary.Entities.Documents.DocumentSearchForMigrationOrderParamEnum item in enumList)
                    enumDataContractList.Items.Add(Transform(item));
            }

            return enumDataContractList;
        }
        /// <summary>
        /// Transforms a Contract "DocumentState"(enum) data contract to a "DocumentState"(enum) business entity.
        /// </summary>
        /// <param name="enumDcValue">the enum data contract to be transformed</param>
        /// <returns>the transformed DocumentState</returns>
        public static Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract enumDcValue)
        {
            // Members are matched one by one by name, so the two enums may differ in their numeric
            // values without harm. Any value not listed, including an undefined number cast to the
            // enum, throws NotSupportedException. Adding a state means adding a branch here, in
            // the nullable overload and in the reverse switch.
            if (enumDcValue == DocumentStateDataContract.Pending)
                return Entities.Documents.DocumentStateEnum.Pending;
            if (enumDcValue == DocumentStateDataContract.Available)
                return Entities.Documents.DocumentStateEnum.Available;
            if (enumDcValue == DocumentStateDataContract.Archived)
                return Entities.Documents.DocumentStateEnum.Archived;
            if (enumDcValue == DocumentStateDataContract.Error)
                return Entities.Documents.DocumentStateEnum.Error;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a Contract "DocumentState"(enum) data contract to a "DocumentState"(enum) business entity.
        /// </summary>
        /// <param name="enumDcValue">the enum data contract to be transformed</param>
        /// <returns>the transformed DocumentState</returns>
        public static Nullable<Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum> Transform(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract> enumDcValue)
        {
            // A missing value maps to null without raising an error. A present value goes through
            // the same four checks as the non-nullable overload and throws on anything else. The
            // two copies must be kept in step.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == DocumentStateDataContract.Pending)
                    return Entities.Documents.DocumentStateEnum.Pending;
                if (enumDcValue.Value == DocumentStateDataContract.Available)
                    return Entities.Documents.DocumentStateEnum.Available;
                if (enumDcValue.Value == DocumentStateDataContract.Archived)
                    return Entities.Documents.DocumentStateEnum.Archived;
                if (enumDcValue.Value == DocumentStateDataContract.Error)
                    return Entities.Documents.DocumentStateEnum.Error;
                else
                    throw new NotSupportedException();
            }

            // Only reached when the input had no value. Present values either matched a state or
            // threw above.
            return null;
        }

        /// <summary>
        /// Transforms a CustomList of '"DocumentState"(enum)' data contracts to a CustomList of '"DocumentState"(enum)'. Preserves the '.HasMoreEntities' property.
        /// </summary>
        /// <param name="enumDcListValue">the enum data contract to be transformed</param>
        /// <returns>the transformed Fenlalio.CommonLibrary.Collections.CustomList&lt;Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum&gt;</returns>
        public static CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract> enumDcListValue)
        {
            // The result stays null unless the contract list has at least one entry.
            CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum>();
                // HasMoreEntities is copied over so a partial page stays marked as partial after
                // conversion.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Source order is kept. One unsupported state anywhere in the list throws, and the
                // caller gets no list at all.
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract item in enumDcListValue.Items)
                    enumList.Add(Transform(item));
            }

            return enumList;
        }

        /// <summary>
        /// Transforms a Contract "DocumentState"(enum) business entity to a "DocumentState"(enum) data contract.
        /// </summary>
        /// <param name="enumValue">the DocumentState enum business entity to transform</param>
        /// <returns>the transformed DocumentState</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract Transform(Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum enumValue)
        {
            // Each state maps to the contract member of the same name. An unlisted or undefined
            // value reaches the default branch and throws, so the entity enum and this switch must
            // change together.
            switch (enumValue)
            {
                case Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum.Pending:
                    return DocumentStateDataContract.Pending;
                case Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum.Available:
                    return DocumentStateDataContract.Available;
                case Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum.Archived:
                    return DocumentStateDataContract.Archived;
                case Fenlalio.CommonLibrary.Entities.Documents.DocumentStateEnum.Error:
                    return DocumentStateDataContract.Error;
                // This branch is reached for any state value not named above.
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
