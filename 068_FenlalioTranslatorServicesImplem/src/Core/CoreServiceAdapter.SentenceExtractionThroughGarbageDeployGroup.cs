/*
 * Converts the translator's core entities to and from their service data contracts for
 * SentenceExtraction, HorizontalLanguage and SentenceGroup, and converts a
 * SentenceGarbageDeployGroupDataContract into its entity. Each single-object converter returns
 * null for null input and otherwise builds a fresh target object. Each list overload passes its
 * single-object converter as a delegate to a base-class helper, which applies it to each element.
 * Entity-to-contract converters copy audit fields through SOAAdapter. Contract-to-entity
 * converters call MarkOld when the incoming Id is positive. Nested values such as GroupType,
 * SentenceType and ActivationState go through other Transform overloads chosen by parameter type.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region SentenceExtraction Transformations

        /// <summary>
        /// Maps an entity to a new contract, copying InternalUID and audit fields first, then the
        /// text fields, then Id; a null entity yields null rather than an empty contract.
        /// </summary>
        public static SentenceExtractionDataContract Transform(SentenceExtraction ent)
        {
            SentenceExtractionDataContract dc = null;
            if (ent != null)
            {
                dc = new SentenceExtractionDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Each text field is assigned only when the source value is non-null, so a null
                // source leaves the new contract's property at whatever its constructor sets
                // instead of writing null explicitly.
                if (ent.ScreenCode != null)
                {
                    dc.ScreenCode = ent.ScreenCode;
                }
                if (ent.SentenceCode != null)
                {
                    dc.SentenceCode = ent.SentenceCode;
                }
                if (ent.LanguageCode != null)
                {
                    dc.LanguageCode = ent.LanguageCode;
                }
                if (ent.LovLabel != null)
                {
                    dc.LovLabel = ent.LovLabel;
                }
                if (ent.LovHelpText != null)
                {
                    dc.LovHelpText = ent.LovHelpText;
                }
                if (ent.LovItemLabel != null)
                {
                    dc.LovItemLabel = ent.LovItemLabel;
                }
                if (ent.LovItemHelpText != null)
                {
                    dc.LovItemHelpText = ent.LovItemHelpText;
                }
                if (ent.ElementLabel != null)
                {
                    dc.ElementLabel = ent.ElementLabel;
                }
                if (ent.HelpText != null)
                {
                    dc.HelpText = ent.HelpText;
                }
                if (ent.PerspectivePlaceholderLabel != null)
                {
                    dc.PerspectivePlaceholderLabel = ent.PerspectivePlaceholderLabel;
                }
                if (ent.PerspectivePlaceholderHelpText != null)
                {
                    dc.PerspectivePlaceholderHelpText = ent.PerspectivePlaceholderHelpText;
                }
                if (ent.Tooltip != null)
                {
                    dc.Tooltip = ent.Tooltip;
                }
                if (ent.ValidationMessages != null)
                {
                    dc.ValidationMessages = ent.ValidationMessages;
                }
                if (ent.ProcedureProfileElement != null)
                {
                    dc.ProcedureProfileElement = ent.ProcedureProfileElement;
                }
                // Unlike the reverse converter below, this one assigns no VersionNumber of its
                // own; the contract receives only what SetAuditFieldsInDataContract sets.
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// The method group Transform is bound by delegate signature, so the compiler picks the
        /// SentenceExtraction-to-contract overload out of the many Transform overloads in this
        /// class.
        /// </summary>
        public static CustomListDataContract<SentenceExtractionDataContract> Transform(CommonLibrary.Collections.CustomList<SentenceExtraction> ents)
        {
            return TransformEntityListToDataContractList<SentenceExtractionDataContract, SentenceExtraction>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an entity from a contract; null contract gives null, otherwise a new
        /// SentenceExtraction with the same guarded copying used in the opposite direction.
        /// </summary>
        public static SentenceExtraction Transform(SentenceExtractionDataContract dc)
        {
            SentenceExtraction ent = null;
            if (dc != null)
            {
                ent = new SentenceExtraction();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as already stored (MarkOld); for example Id 42
                // triggers the call, while Id 0 or a negative Id leaves the freshly constructed
                // entity untouched.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // As in the forward direction, null contract values are skipped, so the new entity
                // keeps its own initial values for those properties.
                if (dc.ScreenCode != null)
                {
                    ent.ScreenCode = dc.ScreenCode;
                }
                if (dc.SentenceCode != null)
                {
                    ent.SentenceCode = dc.SentenceCode;
                }
                if (dc.LanguageCode != null)
                {
                    ent.LanguageCode = dc.LanguageCode;
                }
                if (dc.LovLabel != null)
                {
                    ent.LovLabel = dc.LovLabel;
                }
                if (dc.LovHelpText != null)
                {
                    ent.LovHelpText = dc.LovHelpText;
                }
                if (dc.LovItemLabel != null)
                {
                    ent.LovItemLabel = dc.LovItemLabel;
                }
                if (dc.LovItemHelpText != null)
                {
                    ent.LovItemHelpText = dc.LovItemHelpText;
                }
                if (dc.ElementLabel != null)
                {
                    ent.ElementLabel = dc.ElementLabel;
                }
                if (dc.HelpText != null)
                {
                    ent.HelpText = dc.HelpText;
                }
                if (dc.PerspectivePlaceholderLabel != null)
                {
                    ent.PerspectivePlaceholderLabel = dc.PerspectivePlaceholderLabel;
                }
                if (dc.PerspectivePlaceholderHelpText != null)
                {
                    ent.PerspectivePlaceholderHelpText = dc.PerspectivePlaceholderHelpText;
                }
                if (dc.Tooltip != null)
                {
                    ent.Tooltip = dc.Tooltip;
                }
                if (dc.ValidationMessages != null)
                {
                    ent.ValidationMessages = dc.ValidationMessages;
                }
                if (dc.ProcedureProfileElement != null)
                {
                    ent.ProcedureProfileElement = dc.ProcedureProfileElement;
                }
                // Id and VersionNumber are always copied, including 0, after the MarkOld decision
                // that reads dc.Id directly.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<SentenceExtraction> Transform(CustomListDataContract<SentenceExtractionDataContract> dcs)
        {
            // Same delegate mechanism as the forward list overload; here the parameter type
            // selects the contract-to-SentenceExtraction overload.
            return TransformDataContractListToEntityList<SentenceExtraction, SentenceExtractionDataContract>(dcs, Transform);
        }

        #endregion

        #region HorizontalLanguage Transformations

        /// <summary>
        /// Copies Code, Name and Description without null checks, so nulls pass through as nulls,
        /// unlike the guarded copying for SentenceExtraction.
        /// </summary>
        public static HorizontalLanguageDataContract Transform(HorizontalLanguage ent)
        {
            HorizontalLanguageDataContract dc = null;
            if (ent != null)
            {
                dc = new HorizontalLanguageDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Id = ent.Id;
                // ActivationState goes through the common library's own adapter rather than a
                // local overload, since that type belongs to the shared library.
                dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
            }
            return dc;
        }

        public static CustomListDataContract<HorizontalLanguageDataContract> Transform(CommonLibrary.Collections.CustomList<HorizontalLanguage> ents)
        {
            return TransformEntityListToDataContractList<HorizontalLanguageDataContract, HorizontalLanguage>(ents, Transform);
        }

        /// <summary>
        /// Reverse of the HorizontalLanguage mapping; it marks the entity old for a positive Id
        /// and, unlike the forward direction, also copies VersionNumber.
        /// </summary>
        public static HorizontalLanguage Transform(HorizontalLanguageDataContract dc)
        {
            HorizontalLanguage ent = null;
            if (dc != null)
            {
                ent = new HorizontalLanguage();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.Name = dc.Name;
                ent.Description = dc.Description;
                ent.Id = dc.Id;
                // Uses the common adapter overload that turns the contract's ActivationState back
                // into the entity's type.
                ent.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<HorizontalLanguage> Transform(CustomListDataContract<HorizontalLanguageDataContract> dcs)
        {
            return TransformDataContractListToEntityList<HorizontalLanguage, HorizontalLanguageDataContract>(dcs, Transform);
        }

        #endregion

        #region SentenceGroupCreateDataContract Transformations

        /// <summary>
        /// Builds the create-shaped contract for a SentenceGroup; unlike
        /// TransformToUpdateAttributeGroup it copies no VersionNumber, so only what
        /// SetAuditFieldsInDataContract sets reaches the contract.
        /// </summary>
        public static SentenceGroupCreateDataContract TransformToCreateAttributeGroup(SentenceGroup ent)
        {
            SentenceGroupCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new SentenceGroupCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.Description = ent.Description;
                // GroupType is converted by another Transform overload in this class, resolved by
                // the type of ent.GroupType.
                dc.GroupType = Transform(ent.GroupType);
                dc.CreatedFromImport = ent.CreatedFromImport;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Passes TransformToCreateAttributeGroup explicitly because the method has a distinct
        /// name, so no overload resolution on Transform is involved.
        /// </summary>
        public static CustomListDataContract<SentenceGroupCreateDataContract> TransformToCreateAttributeGroup(CommonLibrary.Collections.CustomList<SentenceGroup> ents)
        {
            return TransformEntityListToDataContractList<SentenceGroupCreateDataContract, SentenceGroup>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a SentenceGroup from the create contract; VersionNumber is not assigned, so the
        /// entity keeps its default, while a positive Id still triggers MarkOld.
        /// </summary>
        public static SentenceGroup Transform(SentenceGroupCreateDataContract dc)
        {
            SentenceGroup ent = null;
            if (dc != null)
            {
                ent = new SentenceGroup();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.Description = dc.Description;
                // The nested GroupType is converted back through the matching contract-to-entity
                // Transform overload.
                ent.GroupType = Transform(dc.GroupType);
                ent.CreatedFromImport = dc.CreatedFromImport;
                ent.Id = dc.Id;
            }
            return ent;
        }

        public static EntityList<SentenceGroup> Transform(CustomListDataContract<SentenceGroupCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<SentenceGroup, SentenceGroupCreateDataContract>(dcs, Transform);
        }

        #endregion

        #region SentenceGroupUpdateDataContract Transformations

        /// <summary>
        /// Update-shaped counterpart of the create converter; the only mapped difference is that
        /// VersionNumber is copied onto the contract.
        /// </summary>
        public static SentenceGroupUpdateDataContract TransformToUpdateAttributeGroup(SentenceGroup ent)
        {
            SentenceGroupUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new SentenceGroupUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.Description = ent.Description;
                dc.GroupType = Transform(ent.GroupType);
                dc.CreatedFromImport = ent.CreatedFromImport;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Same list helper as the create path, given the update converter as the per-element
        /// delegate.
        /// </summary>
        public static CustomListDataContract<SentenceGroupUpdateDataContract> TransformToUpdateAttributeGroup(CommonLibrary.Collections.CustomList<SentenceGroup> ents)
        {
            return TransformEntityListToDataContractList<SentenceGroupUpdateDataContract, SentenceGroup>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a SentenceGroup from the update contract, carrying VersionNumber across along
        /// with Id, with MarkOld applied when Id is positive.
        /// </summary>
        public static SentenceGroup Transform(SentenceGroupUpdateDataContract dc)
        {
            SentenceGroup ent = null;
            if (dc != null)
            {
                ent = new SentenceGroup();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.Description = dc.Description;
                ent.GroupType = Transform(dc.GroupType);
                ent.CreatedFromImport = dc.CreatedFromImport;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// The parameter type, CustomListDataContract of the update contract, selects the update
        /// contract's Transform overload as the delegate.
        /// </summary>
        public static EntityList<SentenceGroup> Transform(CustomListDataContract<SentenceGroupUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<SentenceGroup, SentenceGroupUpdateDataContract>(dcs, Transform);
        }

        #endregion

        #region SentenceGarbageDeployGroup Transformations

        /// <summary>
        /// One-way conversion from contract to entity; unlike the other contract-to-entity
        /// converters it never calls MarkOld and copies no audit fields, whatever the Id.
        /// </summary>
        public static SentenceGarbageDeployGroup TransformToSentenceGarbageDeployGroupAttributeGroup(SentenceGarbageDeployGroupDataContract dc)
        {
            SentenceGarbageDeployGroup result = null;
            if (dc != null)
            {
                result = new SentenceGarbageDeployGroup();

                result.InternalUID = dc.InternalUID;
                result.Id = dc.Id;

                // DeployPackageVersion is assigned only when non-null, so a null contract value
                // leaves the entity's initial value in place.
                if (dc.DeployPackageVersion != null)
                {
                    result.DeployPackageVersion = dc.DeployPackageVersion;
                }

                result.Code = dc.Code;
                // SentenceType is converted through another Transform overload chosen by the type
                // of dc.SentenceType.
                result.SentenceType = Transform(dc.SentenceType);
                result.VersionNumber = dc.VersionNumber;
            }

            return result;
        }

        #endregion
    }

}
