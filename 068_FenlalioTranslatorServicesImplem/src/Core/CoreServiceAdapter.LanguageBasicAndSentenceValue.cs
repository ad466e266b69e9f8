/*
 * Converts between translator entities (sentence extractions, languages, sentence values) and
 * their data contracts, and turns request messages into business-transaction inputs. Every
 * single-item converter returns null for a null argument. Otherwise it creates a new target,
 * copies InternalUID first, then copies the other fields. In the contract-to-entity direction, a
 * positive Id calls MarkOld on the new entity. Each list overload hands its single-item overload,
 * as a method group, to a ServiceAdapterBase helper that converts every element. Each request
 * message is split into a Transform that creates the input object and a Fill that copies the
 * fields into it.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region SentenceExtractionUpdateDataContract Transforms


        /// <summary>
        /// Transform a `SentenceExtractionUpdateDataContract` to a `SentenceExtraction`.
        /// </summary>
        public static SentenceExtraction Transform(SentenceExtractionUpdateDataContract dc)
        {
            // Starting from null means a null contract yields null instead of throwing.
            SentenceExtraction ent = null;

            if (dc != null)
            {
                ent = new SentenceExtraction();
                // InternalUID is copied unconditionally, before any other field, so the entity
                // carries the same value as the contract.
                ent.InternalUID = dc.InternalUID;

                // Only a positive Id calls MarkOld. With Id 0 or a negative Id, the entity keeps
                // whatever state its constructor gave it. For example, Id 42 marks the entity old,
                // while Id 0 does not.
                if (dc.Id > 0)
                    ent.MarkOld();

                // Each text field below is assigned only when the contract value is non-null. A
                // null ScreenCode therefore never calls the setter and leaves the entity's own
                // default in place, rather than writing null over it.
                if (dc.ScreenCode != null)
                    ent.ScreenCode = dc.ScreenCode;
                if (dc.SentenceCode != null)
                    ent.SentenceCode = dc.SentenceCode;
                if (dc.LanguageCode != null)
                    ent.LanguageCode = dc.LanguageCode;
                if (dc.LovLabel != null)
                    ent.LovLabel = dc.LovLabel;
                if (dc.LovHelpText != null)
                    ent.LovHelpText = dc.LovHelpText;
                if (dc.LovItemLabel != null)
                    ent.LovItemLabel = dc.LovItemLabel;
                if (dc.LovItemHelpText != null)
                    ent.LovItemHelpText = dc.LovItemHelpText;
                if (dc.ElementLabel != null)
                    ent.ElementLabel = dc.ElementLabel;
                if (dc.HelpText != null)
                    ent.HelpText = dc.HelpText;
                if (dc.PerspectivePlaceholderLabel != null)
                    ent.PerspectivePlaceholderLabel = dc.PerspectivePlaceholderLabel;
                if (dc.PerspectivePlaceholderHelpText != null)
                    ent.PerspectivePlaceholderHelpText = dc.PerspectivePlaceholderHelpText;
                if (dc.Tooltip != null)
                    ent.Tooltip = dc.Tooltip;
                if (dc.ValidationMessages != null)
                    ent.ValidationMessages = dc.ValidationMessages;
                if (dc.ProcedureProfileElement != null)
                    ent.ProcedureProfileElement = dc.ProcedureProfileElement;
                // Id and VersionNumber are copied without a check, so an Id of 0 is carried over
                // as 0. Both assignments come after the MarkOld decision, which reads dc.Id
                // directly.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }


        /// <summary>
        /// Transform a list of `SentenceExtractionUpdateDataContract` to a list of `SentenceExtraction`.
        /// </summary>
        public static EntityList<SentenceExtraction> Transform(CustomListDataContract<SentenceExtractionUpdateDataContract> dcs)
        {
            // The compiler picks the Transform overload taking
            // SentenceExtractionUpdateDataContract from the delegate type the helper expects. What
            // happens to a null or empty list depends on the helper.
            return TransformDataContractListToEntityList
            (
                dcs,
                Transform
            );
        }
        #endregion

        #region LanguageBasicDataContract Transforms


        /// <summary>
        /// Transform a `Language` entity to a `LanguageBasicDataContract`.
        /// </summary>
        public static LanguageBasicDataContract TransformToBasicAttributeGroup(Language ent)
        {
            // The result stays null when the entity is null, so callers get null rather than an
            // exception.
            LanguageBasicDataContract dc = null;

            if (ent != null)
            {
                dc = new LanguageBasicDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set only in this entity-to-contract direction.
                // Transform(LanguageBasicDataContract) does not read them back into the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
                // Name, Description and Code are copied even when null, unlike the two guarded
                // fields that follow.
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Code = ent.Code;
                // FallBackLanguageId and FlagImageHash are assigned only when non-null, so a null
                // leaves the contract's own default untouched.
                if (ent.FallBackLanguageId != null)
                    dc.FallBackLanguageId = ent.FallBackLanguageId;
                if (ent.FlagImageHash != null)
                    dc.FlagImageHash = ent.FlagImageHash;
                dc.VersionNumber = ent.VersionNumber;
                // ActivationState is converted through CommonServiceAdapter.Transform rather than
                // assigned directly.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
            }
            return dc;
        }


        /// <summary>
        /// Transform a list of `Language` entity to a list of `LanguageBasicDataContract`.
        /// </summary>
        public static CustomListDataContract<LanguageBasicDataContract> TransformToBasicAttributeGroup(CustomList<Language> ents)
        {
            // TransformToBasicAttributeGroup is passed as a method group. The helper calls it once
            // per entity in the list.
            return TransformEntityListToDataContractList
            (
                ents,
                TransformToBasicAttributeGroup
            );
        }


        /// <summary>
        /// Transform a `LanguageBasicDataContract` to a `Language`.
        /// </summary>
        public static Language Transform(LanguageBasicDataContract dc)
        {
            // A null contract returns null. A non-null one produces a new Language built from the
            // contract's fields.
            Language ent = null;

            if (dc != null)
            {
                ent = new Language();
                ent.InternalUID = dc.InternalUID;

                // A positive Id calls MarkOld, the same rule the other contract-to-entity
                // converters use.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Id = dc.Id;
                ent.Name = dc.Name;
                ent.Description = dc.Description;
                ent.Code = dc.Code;
                if (dc.FallBackLanguageId != null)
                    ent.FallBackLanguageId = dc.FallBackLanguageId;
                if (dc.FlagImageHash != null)
                    ent.FlagImageHash = dc.FlagImageHash;
                ent.VersionNumber = dc.VersionNumber;
                // This is the reverse ActivationState conversion, the counterpart of the call in
                // TransformToBasicAttributeGroup.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
            }
            return ent;
        }


        /// <summary>
        /// Transform a list of `LanguageBasicDataContract` to a list of `Language`.
        /// </summary>
        public static EntityList<Language> Transform(CustomListDataContract<LanguageBasicDataContract> dcs)
        {
            // The single-item Transform for LanguageBasicDataContract is picked by the delegate's
            // parameter type.
            return TransformDataContractListToEntityList
            (
                dcs,
                Transform
            );
        }
        #endregion

        #region SentenceValueCreateDataContract Transforms


        /// <summary>
        /// Transform a `SentenceValue` entity to a `SentenceValueCreateDataContract`.
        /// </summary>
        public static SentenceValueCreateDataContract TransformToCreateAttributeGroup(SentenceValue ent)
        {
            // The create contract has no VersionNumber, unlike the update contract built in
            // TransformToUpdateAttributeGroup.
            SentenceValueCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new SentenceValueCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied from the entity, as in the Language conversion.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Value != null)
                    dc.Value = ent.Value;
                // CreatedFromImport and Id are copied unconditionally, while Value is copied only
                // when non-null.
                dc.CreatedFromImport = ent.CreatedFromImport;
                dc.Id = ent.Id;

                if (ent.LanguageId != null)
                {
                    // Inside the null check, the ?? only unwraps the nullable and its 0 fallback
                    // is never reached. A null LanguageId therefore leaves the contract field at
                    // its default instead of assigning 0.
                    dc.LanguageId = ent.LanguageId ?? default(long);
                }

                // SentenceId follows the same guarded unwrap as LanguageId.
                if (ent.SentenceId != null)
                {
                    dc.SentenceId = ent.SentenceId ?? default(long);
                }
            }
            return dc;
        }


        /// <summary>
        /// Transform a list of `SentenceValue` entity to a list of `SentenceValueCreateDataContract`.
        /// </summary>
        public static CustomListDataContract<SentenceValueCreateDataContract> TransformToCreateAttributeGroup(CustomList<SentenceValue> ents)
        {
            // TransformToCreateAttributeGroup is applied to every entity in the list through the
            // base-class helper.
            return TransformEntityListToDataContractList
            (
                ents,
                TransformToCreateAttributeGroup
            );
        }


        /// <summary>
        /// Transform a `SentenceValueCreateDataContract` to a `SentenceValue`.
        /// </summary>
        public static SentenceValue Transform(SentenceValueCreateDataContract dc)
        {
            SentenceValue ent = null;

            if (dc != null)
            {
                ent = new SentenceValue();
                ent.InternalUID = dc.InternalUID;

                // A positive Id calls MarkOld. Otherwise the entity is left as the constructor
                // created it.
                if (dc.Id > 0)
                    ent.MarkOld();

                if (dc.Value != null)
                    ent.Value = dc.Value;
                ent.CreatedFromImport = dc.CreatedFromImport;
                ent.Id = dc.Id;

                if (dc.LanguageId != null)
                {
                    // This is the same guarded unwrap as in the entity-to-contract direction: a
                    // null LanguageId skips the assignment entirely.
                    ent.LanguageId = dc.LanguageId ?? default(long);
                }

                if (dc.SentenceId != null)
                {
                    // A null SentenceId likewise leaves the entity's SentenceId as the constructor
                    // set it.
                    ent.SentenceId = dc.SentenceId ?? default(long);
                }
            }
            return ent;
        }


        /// <summary>
        /// Transform a list of `SentenceValueCreateDataContract` to a list of `SentenceValue`.
        /// </summary>
        public static EntityList<SentenceValue> Transform(CustomListDataContract<SentenceValueCreateDataContract> dcs)
        {
            // Overload resolution on the delegate type selects
            // Transform(SentenceValueCreateDataContract).
            return TransformDataContractListToEntityList
            (
                dcs,
                Transform
            );
        }
        #endregion

        #region SentenceValueUpdateDataContract Transforms


        /// <summary>
        /// Transform a `SentenceValue` entity to a `SentenceValueUpdateDataContract`.
        /// </summary>
        public static SentenceValueUpdateDataContract TransformToUpdateAttributeGroup(SentenceValue ent)
        {
            // This matches the create conversion except that VersionNumber is also copied at the
            // end.
            SentenceValueUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new SentenceValueUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Value != null)
                    dc.Value = ent.Value;
                dc.CreatedFromImport = ent.CreatedFromImport;
                dc.Id = ent.Id;

                if (ent.LanguageId != null)
                {
                    // The ?? fallback cannot apply inside this check. It only turns the nullable
                    // into a plain long.
                    dc.LanguageId = ent.LanguageId ?? default(long);
                }

                if (ent.SentenceId != null)
                {
                    dc.SentenceId = ent.SentenceId ?? default(long);
                }
                // VersionNumber is the only field the update contract carries beyond the create
                // contract.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }


        /// <summary>
        /// Transform a list of `SentenceValue` entity to a list of `SentenceValueUpdateDataContract`.
        /// </summary>
        public static CustomListDataContract<SentenceValueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SentenceValue> ents)
        {
            // The list conversion delegates each element to TransformToUpdateAttributeGroup.
            return TransformEntityListToDataContractList
            (
                ents,
                TransformToUpdateAttributeGroup
            );
        }


        /// <summary>
        /// Transform a `SentenceValueUpdateDataContract` to a `SentenceValue`.
        /// </summary>
        public static SentenceValue Transform(SentenceValueUpdateDataContract dc)
        {
            SentenceValue ent = null;

            if (dc != null)
            {
                ent = new SentenceValue();
                ent.InternalUID = dc.InternalUID;

                // A positive Id calls MarkOld before any field is copied.
                if (dc.Id > 0)
                    ent.MarkOld();

                if (dc.Value != null)
                    ent.Value = dc.Value;
                ent.CreatedFromImport = dc.CreatedFromImport;
                ent.Id = dc.Id;

                if (dc.LanguageId != null)
                {
                    // The value is assigned only when LanguageId is non-null, so the entity's
                    // default survives a null.
                    ent.LanguageId = dc.LanguageId ?? default(long);
                }

                if (dc.SentenceId != null)
                {
                    ent.SentenceId = dc.SentenceId ?? default(long);
                }
                // VersionNumber is copied unconditionally, including a value of 0.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }


        /// <summary>
        /// Transform a list of `SentenceValueUpdateDataContract` to a list of `SentenceValue`.
        /// </summary>
        public static EntityList<SentenceValue> Transform(CustomListDataContract<SentenceValueUpdateDataContract> dcs)
        {
            // The single-item overload for SentenceValueUpdateDataContract is chosen by the
            // delegate's parameter type.
            return TransformDataContractListToEntityList
            (
                dcs,
                Transform
            );
        }
        #endregion



        #region InitLanguageManagementBulkActionModelRequestMessage Transforms
        /// <summary>
        /// A null request returns null. A non-null request gets a new input object, which Fill then
        /// populates.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.BusinessTransactions.InitLanguageManagementBulkActionModelBusinessTransactionInput Transform(Fenlalio.Translator.Services.Contracts.Core.InitLanguageManagementBulkActionModelRequestMessage dc)
        {
            var btInput = (Fenlalio.Translator.Entities.Core.BusinessTransactions.InitLanguageManagementBulkActionModelBusinessTransactionInput)null;
            if (dc != null)
            {
                btInput = new Fenlalio.Translator.Entities.Core.BusinessTransactions.InitLanguageManagementBulkActionModelBusinessTransactionInput();
                // Fill needs both arguments to be non-null, because it dereferences both directly,
                // so it is called only inside the null check.
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fill dereferences dc and btInput directly, so a null for either throws a
        /// NullReferenceException. Both are non-null when Fill is called from the Transform above.
        /// </summary>
        public static void Fill(Fenlalio.Translator.Entities.Core.BusinessTransactions.InitLanguageManagementBulkActionModelBusinessTransactionInput btInput, Fenlalio.Translator.Services.Contracts.Core.InitLanguageManagementBulkActionModelRequestMessage dc)
        {
            // InitialSearchParameters goes through whichever Transform overload matches its type,
            // so it is converted, not copied by reference.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            // PerpectiveName, LoggedUserCode and ControllerScreenCode are copied even when null.
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            // Only ControllerInitActionName is guarded, so a null keeps the input's own default.
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }

        #endregion


        #region DeleteDuplicatesRequestMessage Transforms
        /// <summary>
        /// As with the other request messages, a null request gives null and a non-null one is
        /// filled through the matching Fill.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.BusinessTransactions.DeleteDuplicatesBusinessTransactionInput Transform(Fenlalio.Translator.Services.Contracts.Core.DeleteDuplicatesRequestMessage dc)
        {
            var btInput = (Fenlalio.Translator.Entities.Core.BusinessTransactions.DeleteDuplicatesBusinessTransactionInput)null;
            if (dc != null)
            {
                btInput = new Fenlalio.Translator.Entities.Core.BusinessTransactions.DeleteDuplicatesBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(Fenlalio.Translator.Entities.Core.BusinessTransactions.DeleteDuplicatesBusinessTransactionInput btInput, Fenlalio.Translator.Services.Contracts.Core.DeleteDuplicatesRequestMessage dc)
        {
            // LanguageId is copied as-is. GetAuditFields is assigned only when the request
            // supplies a non-null value.
            btInput.LanguageId = dc.LanguageId;
            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        #endregion


        #region InitSentenceEditModelRequestMessage Transforms
        /// <summary>
        /// A null request returns null. Otherwise a new input is created and filled.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceEditModelBusinessTransactionInput Transform(Fenlalio.Translator.Services.Contracts.Core.InitSentenceEditModelRequestMessage dc)
        {
            var btInput = (Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceEditModelBusinessTransactionInput)null;
            if (dc != null)
            {
                btInput = new Fenlalio.Translator.Entities.Core.BusinessTransactions.InitSentenceEditModelBusinessTransactionInput();
                // The compiler selects the Fill overload whose parameter types match this input
                // and this request message.
                Fill(btInput, dc);
            }
            return btInput;
        }

        #endregion
    }
}
