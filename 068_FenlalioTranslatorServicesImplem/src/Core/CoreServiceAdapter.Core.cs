/*
 * Converts between the translator's service data contracts and its domain entities, in both
 * directions, for sentences, sentence extractions and sentence groups. Each single-item method
 * returns null for null input; otherwise it builds a new object, assigns InternalUID and then the
 * remaining fields. Inbound conversions (contract to entity) call MarkOld when the contract's Id
 * is positive. Outbound conversions (entity to contract) fill audit fields through
 * SOAAdapter.SetAuditFieldsInDataContract. Each list overload hands its collection to a generic
 * ServiceAdapterBase helper, with a lambda that calls the matching single-item overload.
 */
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;
using CL_CT = Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a Sentence entity from an update contract. Code, State, SentenceType,
        /// CreatedFromImport, Id and VersionNumber are always assigned. Every other field is
        /// assigned only when the contract value is non-null, so a null in the contract leaves the
        /// new entity's initial value in place rather than overwriting it.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.Sentence Transform(SentenceUpdateDataContract dc)
        {
            // Stays null when dc is null, so a null contract gives a null entity without any
            // exception here.
            Fenlalio.Translator.Entities.Core.Sentence ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.Translator.Entities.Core.Sentence();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as already existing; for example, Id 42 triggers
                // MarkOld, while Id 0 or a negative Id leaves the entity in its freshly
                // constructed state.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                // This null guard, and the ones below, skip the assignment entirely when the
                // contract has no value, instead of writing null into the entity.
                if (dc.DeployPackageVersion != null)
            	{
					ent.DeployPackageVersion = dc.DeployPackageVersion;
            	}
            	if (dc.Description != null)
            	{
					ent.Description = dc.Description;
            	}
				// State and SentenceType are passed to the Transform overloads for their own
				// contract types without a null check, so how a null value is handled depends on
				// those overloads.
				ent.State = Transform(dc.State);
				ent.SentenceType = Transform(dc.SentenceType);
				ent.CreatedFromImport = dc.CreatedFromImport;
				if (dc.FallBackSentenceId != null)
				{
					ent.FallBackSentenceId = dc.FallBackSentenceId;
				}
				if (dc.MvcValue != null)
				{
					ent.MvcValue = dc.MvcValue;
				}
				// Values is converted through the Transform overload for its collection type, and
				// only when present; otherwise the entity's Values is left as constructed.
				if (dc.Values != null)
				{
					ent.Values = Transform(dc.Values);
				}
				if (dc.MigNewCode != null)
				{
					ent.MigNewCode = dc.MigNewCode;
				}
				if (dc.MigOldCode != null)
				{
					ent.MigOldCode = dc.MigOldCode;
				}
				if (dc.MigFriendlyId != null)
				{
					ent.MigFriendlyId = dc.MigFriendlyId;
				}
				if (dc.MigRealFullPath != null)
				{
					ent.MigRealFullPath = dc.MigRealFullPath;
				}
				if (dc.MigMvcFilePath != null)
				{
					ent.MigMvcFilePath = dc.MigMvcFilePath;
				}
				if (dc.MigAdditionalInfo != null)
				{
					ent.MigAdditionalInfo = dc.MigAdditionalInfo;
				}
                // The MarkOld decision above reads dc.Id rather than ent.Id, so assigning Id here,
                // after that decision, does not change which path was taken.
                ent.Id = dc.Id;
                // GroupId is null-guarded like the optional fields above, while VersionNumber is
                // always carried from the update contract into the entity.
                if(dc.GroupId != null) ent.GroupId =dc.GroupId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Converts a list of sentence update contracts. Each element is passed through the
        /// single-item Transform above via the lambda, so every element follows that method's null
        /// and MarkOld rules.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.Sentence> Transform(CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceUpdateDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.Translator.Entities.Core.Sentence, Fenlalio.Translator.Services.Contracts.Core.SentenceUpdateDataContract>(dcs, (dc) => { return Transform(dc); });
        }

        /// <summary>
        /// Builds a create contract from a SentenceExtraction entity. Audit fields are set first,
        /// then each text field is assigned only when the entity value is non-null. Unlike the
        /// update variant further down, this one does not assign VersionNumber.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract TransformToCreateAttributeGroup(Fenlalio.Translator.Entities.Core.SentenceExtraction ent)
        {
            Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Fills the contract's audit fields from the entity before the field-by-field
                // assignments.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Null guards here leave the contract's own initial value in place when the entity
                // has no value for a field.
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
                // Id is always assigned, whatever its value, after the optional fields.
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Converts a list of SentenceExtraction entities into create contracts, applying the
        /// single-item TransformToCreateAttributeGroup to each element.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceExtraction> ents)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract, Fenlalio.Translator.Entities.Core.SentenceExtraction>(ents, (ent) => { return TransformToCreateAttributeGroup(ent); });
        }

        /// <summary>
        /// Reverses TransformToCreateAttributeGroup, turning a create contract back into a
        /// SentenceExtraction entity. Audit fields are not read back from the contract. The same
        /// null guards keep entity initial values where the contract field is null.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceExtraction Transform(Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract dc)
        {
            Fenlalio.Translator.Entities.Core.SentenceExtraction ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.Translator.Entities.Core.SentenceExtraction();
                ent.InternalUID = dc.InternalUID;
                // Same rule as for sentences: only a positive Id calls MarkOld; for example, Id 5
                // marks the entity as existing, while Id 0 leaves it as new.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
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
                // Id is always assigned, after the MarkOld check, which reads dc.Id.
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Converts a list of extraction create contracts, applying the single-item Transform above
        /// to each element.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceExtraction> Transform(CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.Translator.Entities.Core.SentenceExtraction, Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract>(dcs, (dc) => { return Transform(dc); });
        }

        /// <summary>
        /// Builds a code-only contract for a SentenceGroup. After the audit fields, Id, Code and
        /// GroupType are all assigned without null checks; there are no optional fields here.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract TransformToCodeAttributeGroup(Fenlalio.Translator.Entities.Core.SentenceGroup ent)
        {
            Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
                dc.Code = ent.Code;
                // GroupType goes through the Transform overload for its entity type, with no null
                // check here.
                dc.GroupType = Transform(ent.GroupType);
            }
            return dc;
        }

        /// <summary>
        /// Converts a list of SentenceGroup entities, applying TransformToCodeAttributeGroup to
        /// each element.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract> TransformToCodeAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceGroup> ents)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract, Fenlalio.Translator.Entities.Core.SentenceGroup>(ents, (ent) => { return TransformToCodeAttributeGroup(ent); });
        }

        /// <summary>
        /// Rebuilds a SentenceGroup entity from its code contract, with the same positive-Id
        /// MarkOld rule as the other inbound conversions.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceGroup Transform(Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract dc)
        {
            Fenlalio.Translator.Entities.Core.SentenceGroup ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.Translator.Entities.Core.SentenceGroup();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Id = dc.Id;
				ent.Code = dc.Code;
				// The contract's GroupType is converted through the Transform overload for its
				// type; the result is assigned even when it is null.
				ent.GroupType = Transform(dc.GroupType);
            }
            return ent;
        }

        /// <summary>
        /// Converts a list of group code contracts, applying the single-item Transform above to
        /// each element.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceGroup> Transform(CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.Translator.Entities.Core.SentenceGroup, Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCodeDataContract>(dcs, (dc) => { return Transform(dc); });
        }

        /// <summary>
        /// Builds an update contract from a SentenceExtraction entity. It follows the same steps as
        /// TransformToCreateAttributeGroup and differs only in also assigning VersionNumber.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.Translator.Entities.Core.SentenceExtraction ent)
        {
            Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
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
                dc.Id = ent.Id;
                // VersionNumber is the only field this update variant assigns that the create
                // variant does not.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts a list of SentenceExtraction entities into update contracts, applying
        /// TransformToUpdateAttributeGroup to each element.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceExtraction> ents)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionUpdateDataContract, Fenlalio.Translator.Entities.Core.SentenceExtraction>(ents, (ent) => { return TransformToUpdateAttributeGroup(ent); });
        }
    }
}
