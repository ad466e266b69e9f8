/*
 * Static helpers that turn the read-side contracts for sentence groups, sentence values,
 * languages, sentences, sentence extractions and horizontal languages into the create and update
 * contracts used for writes. Each entity has two overloads of the same name, one for a single
 * contract and one for a CustomList. The list overload builds its items by calling the single
 * overload, which the compiler picks by element type. Every update variant copies what its create
 * variant copies plus VersionNumber. No method keeps state, so the calls may come in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    public static class CoreServiceContractsAdapter
    {
        /// <summary>
        /// Returns null for a null source. Otherwise it returns a new create contract with
        /// InternalUID, Code, Description, GroupType, CreatedFromImport and Id copied one at a
        /// time, so a property added to either class stays uncopied until it is listed here.
        /// </summary>
        public static SentenceGroupCreateDataContract TransformToCreateAttributeGroup(SentenceGroupDataContract ent)
        {
            SentenceGroupCreateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceGroupCreateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.Description = ent.Description;
                o.GroupType = ent.GroupType;
                o.CreatedFromImport = ent.CreatedFromImport;
                // Id is copied into the create contract as well, so the source's Id goes along
                // with the new entity.
                o.Id = ent.Id;
            }

            return o;
        }

        /// <summary>
        /// Null or empty input yields null, not an empty list: a CustomList with Count 0 returns
        /// null, so callers must check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<SentenceGroupCreateDataContract> TransformToCreateAttributeGroup(CustomList<SentenceGroupDataContract> ents)
        {
            CustomListDataContract<SentenceGroupCreateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceGroupCreateDataContract>();
                o.Items = new CustomList<SentenceGroupCreateDataContract>();
                // HasMoreEntities is carried over so a paged source keeps its flag. For example,
                // three groups with HasMoreEntities true give Items of three create contracts and
                // HasMoreEntities true.
                o.HasMoreEntities = ents.HasMoreEntities;
                // A null element maps to null through the single overload and is still added, so
                // Items keeps the source's length and order: [a, null, b] becomes [A, null, B].
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToCreateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// The same copy as the create overload for sentence groups, plus VersionNumber, which only
        /// the update contracts carry.
        /// </summary>
        public static SentenceGroupUpdateDataContract TransformToUpdateAttributeGroup(SentenceGroupDataContract ent)
        {
            SentenceGroupUpdateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceGroupUpdateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.Description = ent.Description;
                o.GroupType = ent.GroupType;
                o.CreatedFromImport = ent.CreatedFromImport;
                o.Id = ent.Id;
                o.VersionNumber = ent.VersionNumber;
            }

            return o;
        }

        /// <summary>
        /// Null or empty input returns null. Otherwise each group is converted in source order and
        /// HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<SentenceGroupUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SentenceGroupDataContract> ents)
        {
            CustomListDataContract<SentenceGroupUpdateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceGroupUpdateDataContract>();
                o.Items = new CustomList<SentenceGroupUpdateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToUpdateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Sentence value form of the create copy. Null in gives null out; otherwise InternalUID,
        /// Value, CreatedFromImport, Id, LanguageId and SentenceId are copied.
        /// </summary>
        public static SentenceValueCreateDataContract TransformToCreateAttributeGroup(SentenceValueDataContract ent)
        {
            SentenceValueCreateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceValueCreateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Value = ent.Value;
                o.CreatedFromImport = ent.CreatedFromImport;
                o.Id = ent.Id;
                // LanguageId and SentenceId are copied as they stand; nothing here checks what
                // they refer to.
                o.LanguageId = ent.LanguageId;
                o.SentenceId = ent.SentenceId;
            }

            return o;
        }

        /// <summary>
        /// A list with Count 0 returns null. A list of two values returns two create contracts in
        /// the same order, with HasMoreEntities taken from the source.
        /// </summary>
        public static CustomListDataContract<SentenceValueCreateDataContract> TransformToCreateAttributeGroup(CustomList<SentenceValueDataContract> ents)
        {
            CustomListDataContract<SentenceValueCreateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceValueCreateDataContract>();
                o.Items = new CustomList<SentenceValueCreateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToCreateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Adds VersionNumber to the sentence value copy; a null source still gives null.
        /// </summary>
        public static SentenceValueUpdateDataContract TransformToUpdateAttributeGroup(SentenceValueDataContract ent)
        {
            SentenceValueUpdateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceValueUpdateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Value = ent.Value;
                o.CreatedFromImport = ent.CreatedFromImport;
                o.Id = ent.Id;
                o.LanguageId = ent.LanguageId;
                o.SentenceId = ent.SentenceId;
                o.VersionNumber = ent.VersionNumber;
            }

            return o;
        }

        /// <summary>
        /// Follows the same list rule as the other update overloads: null or empty input gives
        /// null, and a null element gives a null item.
        /// </summary>
        public static CustomListDataContract<SentenceValueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SentenceValueDataContract> ents)
        {
            CustomListDataContract<SentenceValueUpdateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceValueUpdateDataContract>();
                o.Items = new CustomList<SentenceValueUpdateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToUpdateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Language create copy, which includes FallBackLanguageId, ParentLanguageId,
        /// FlagImageHash, IsHorizontal and ActivationState; null input gives null.
        /// </summary>
        public static LanguageCreateDataContract TransformToCreateAttributeGroup(LanguageDataContract ent)
        {
            LanguageCreateDataContract o = null;
            if (ent != null)
            {
                o = new LanguageCreateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.Name = ent.Name;
                o.Description = ent.Description;
                // The fallback and parent ids are copied as values only; nothing here looks them
                // up.
                o.FallBackLanguageId = ent.FallBackLanguageId;
                o.FlagImageHash = ent.FlagImageHash;
                o.IsHorizontal = ent.IsHorizontal;
                o.ParentLanguageId = ent.ParentLanguageId;
                o.Id = ent.Id;
                o.ActivationState = ent.ActivationState;
            }

            return o;
        }

        /// <summary>
        /// Converts a language list element by element; an empty list returns null rather than an
        /// empty CustomListDataContract.
        /// </summary>
        public static CustomListDataContract<LanguageCreateDataContract> TransformToCreateAttributeGroup(CustomList<LanguageDataContract> ents)
        {
            CustomListDataContract<LanguageCreateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<LanguageCreateDataContract>();
                o.Items = new CustomList<LanguageCreateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToCreateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Language update copy: every field of the create copy plus VersionNumber.
        /// </summary>
        public static LanguageUpdateDataContract TransformToUpdateAttributeGroup(LanguageDataContract ent)
        {
            LanguageUpdateDataContract o = null;
            if (ent != null)
            {
                o = new LanguageUpdateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.Name = ent.Name;
                o.Description = ent.Description;
                o.FallBackLanguageId = ent.FallBackLanguageId;
                o.FlagImageHash = ent.FlagImageHash;
                o.IsHorizontal = ent.IsHorizontal;
                o.ParentLanguageId = ent.ParentLanguageId;
                o.Id = ent.Id;
                o.ActivationState = ent.ActivationState;
                o.VersionNumber = ent.VersionNumber;
            }

            return o;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise it returns HasMoreEntities and each converted
        /// language, in order.
        /// </summary>
        public static CustomListDataContract<LanguageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LanguageDataContract> ents)
        {
            CustomListDataContract<LanguageUpdateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<LanguageUpdateDataContract>();
                o.Items = new CustomList<LanguageUpdateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToUpdateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Sentence create copy, the widest in this class. Besides code, state and type, it copies
        /// DeployPackageVersion, FallBackSentenceId, MvcValue, the Mig fields, Id and GroupId.
        /// </summary>
        public static SentenceCreateDataContract TransformToCreateAttributeGroup(SentenceDataContract ent)
        {
            SentenceCreateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceCreateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.DeployPackageVersion = ent.DeployPackageVersion;
                o.Description = ent.Description;
                o.State = ent.State;
                o.SentenceType = ent.SentenceType;
                o.CreatedFromImport = ent.CreatedFromImport;
                o.FallBackSentenceId = ent.FallBackSentenceId;
                o.MvcValue = ent.MvcValue;
                // Values is assigned straight from the source and is not passed through the
                // sentence value transforms above.
                o.Values = ent.Values;
                o.MigNewCode = ent.MigNewCode;
                o.MigOldCode = ent.MigOldCode;
                o.MigFriendlyId = ent.MigFriendlyId;
                o.MigRealFullPath = ent.MigRealFullPath;
                o.MigMvcFilePath = ent.MigMvcFilePath;
                o.MigAdditionalInfo = ent.MigAdditionalInfo;
                o.Id = ent.Id;
                o.GroupId = ent.GroupId;
            }

            return o;
        }

        /// <summary>
        /// Null or empty input returns null; each sentence is converted in order, and null elements
        /// stay null.
        /// </summary>
        public static CustomListDataContract<SentenceCreateDataContract> TransformToCreateAttributeGroup(CustomList<SentenceDataContract> ents)
        {
            CustomListDataContract<SentenceCreateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceCreateDataContract>();
                o.Items = new CustomList<SentenceCreateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToCreateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Sentence update copy: the same fields as the create copy plus VersionNumber.
        /// </summary>
        public static SentenceUpdateDataContract TransformToUpdateAttributeGroup(SentenceDataContract ent)
        {
            SentenceUpdateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceUpdateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.DeployPackageVersion = ent.DeployPackageVersion;
                o.Description = ent.Description;
                o.State = ent.State;
                o.SentenceType = ent.SentenceType;
                o.CreatedFromImport = ent.CreatedFromImport;
                o.FallBackSentenceId = ent.FallBackSentenceId;
                o.MvcValue = ent.MvcValue;
                // As in the create copy, Values is assigned directly rather than converted item by
                // item.
                o.Values = ent.Values;
                o.MigNewCode = ent.MigNewCode;
                o.MigOldCode = ent.MigOldCode;
                o.MigFriendlyId = ent.MigFriendlyId;
                o.MigRealFullPath = ent.MigRealFullPath;
                o.MigMvcFilePath = ent.MigMvcFilePath;
                o.MigAdditionalInfo = ent.MigAdditionalInfo;
                o.Id = ent.Id;
                o.GroupId = ent.GroupId;
                o.VersionNumber = ent.VersionNumber;
            }

            return o;
        }

        /// <summary>
        /// Same list rule as the sentence create overload, with update contracts as the items.
        /// </summary>
        public static CustomListDataContract<SentenceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SentenceDataContract> ents)
        {
            CustomListDataContract<SentenceUpdateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceUpdateDataContract>();
                o.Items = new CustomList<SentenceUpdateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToUpdateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Extraction create copy covering the screen, sentence and language codes, the Lov, label,
        /// help text, placeholder and tooltip fields, ValidationMessages, ProcedureProfileElement
        /// and Id. A null source gives null.
        /// </summary>
        public static SentenceExtractionCreateDataContract TransformToCreateAttributeGroup(SentenceExtractionDataContract ent)
        {
            SentenceExtractionCreateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceExtractionCreateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.ScreenCode = ent.ScreenCode;
                o.SentenceCode = ent.SentenceCode;
                o.LanguageCode = ent.LanguageCode;
                o.LovLabel = ent.LovLabel;
                o.LovHelpText = ent.LovHelpText;
                o.LovItemLabel = ent.LovItemLabel;
                o.LovItemHelpText = ent.LovItemHelpText;
                o.ElementLabel = ent.ElementLabel;
                o.HelpText = ent.HelpText;
                o.PerspectivePlaceholderLabel = ent.PerspectivePlaceholderLabel;
                o.PerspectivePlaceholderHelpText = ent.PerspectivePlaceholderHelpText;
                o.Tooltip = ent.Tooltip;
                // ValidationMessages is assigned as it stands, with no conversion per item.
                o.ValidationMessages = ent.ValidationMessages;
                o.ProcedureProfileElement = ent.ProcedureProfileElement;
                o.Id = ent.Id;
            }

            return o;
        }

        /// <summary>
        /// A null or empty extraction list returns null. Otherwise it returns one create contract
        /// per element, with HasMoreEntities copied.
        /// </summary>
        public static CustomListDataContract<SentenceExtractionCreateDataContract> TransformToCreateAttributeGroup(CustomList<SentenceExtractionDataContract> ents)
        {
            CustomListDataContract<SentenceExtractionCreateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceExtractionCreateDataContract>();
                o.Items = new CustomList<SentenceExtractionCreateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToCreateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Extraction update copy: every create field plus VersionNumber.
        /// </summary>
        public static SentenceExtractionUpdateDataContract TransformToUpdateAttributeGroup(SentenceExtractionDataContract ent)
        {
            SentenceExtractionUpdateDataContract o = null;
            if (ent != null)
            {
                o = new SentenceExtractionUpdateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.ScreenCode = ent.ScreenCode;
                o.SentenceCode = ent.SentenceCode;
                o.LanguageCode = ent.LanguageCode;
                o.LovLabel = ent.LovLabel;
                o.LovHelpText = ent.LovHelpText;
                o.LovItemLabel = ent.LovItemLabel;
                o.LovItemHelpText = ent.LovItemHelpText;
                o.ElementLabel = ent.ElementLabel;
                o.HelpText = ent.HelpText;
                o.PerspectivePlaceholderLabel = ent.PerspectivePlaceholderLabel;
                o.PerspectivePlaceholderHelpText = ent.PerspectivePlaceholderHelpText;
                o.Tooltip = ent.Tooltip;
                o.ValidationMessages = ent.ValidationMessages;
                o.ProcedureProfileElement = ent.ProcedureProfileElement;
                o.Id = ent.Id;
                o.VersionNumber = ent.VersionNumber;
            }

            return o;
        }

        /// <summary>
        /// Same list rule: null or Count 0 gives null, and element order and nulls are kept.
        /// </summary>
        public static CustomListDataContract<SentenceExtractionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SentenceExtractionDataContract> ents)
        {
            CustomListDataContract<SentenceExtractionUpdateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<SentenceExtractionUpdateDataContract>();
                o.Items = new CustomList<SentenceExtractionUpdateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToUpdateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Horizontal language create copy: InternalUID, Code, Name, Description, Id and
        /// ActivationState. Unlike the Language copy, it has no fallback, parent, flag or
        /// IsHorizontal fields.
        /// </summary>
        public static HorizontalLanguageCreateDataContract TransformToCreateAttributeGroup(HorizontalLanguageDataContract ent)
        {
            HorizontalLanguageCreateDataContract o = null;
            if (ent != null)
            {
                o = new HorizontalLanguageCreateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.Name = ent.Name;
                o.Description = ent.Description;
                o.Id = ent.Id;
                o.ActivationState = ent.ActivationState;
            }

            return o;
        }

        /// <summary>
        /// The result has the type that EntitiesToCreate takes on the horizontal-language request.
        /// Null or empty input gives null, which leaves that batch unset.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageCreateDataContract> TransformToCreateAttributeGroup(CustomList<HorizontalLanguageDataContract> ents)
        {
            CustomListDataContract<HorizontalLanguageCreateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<HorizontalLanguageCreateDataContract>();
                o.Items = new CustomList<HorizontalLanguageCreateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToCreateAttributeGroup(nxEnt));
            }

            return o;
        }

        /// <summary>
        /// Horizontal language update copy: the create fields plus VersionNumber.
        /// </summary>
        public static HorizontalLanguageUpdateDataContract TransformToUpdateAttributeGroup(HorizontalLanguageDataContract ent)
        {
            HorizontalLanguageUpdateDataContract o = null;
            if (ent != null)
            {
                o = new HorizontalLanguageUpdateDataContract();
                if (ent != null)
                    o.InternalUID = ent.InternalUID;
                o.Code = ent.Code;
                o.Name = ent.Name;
                o.Description = ent.Description;
                o.Id = ent.Id;
                o.ActivationState = ent.ActivationState;
                o.VersionNumber = ent.VersionNumber;
            }

            return o;
        }

        /// <summary>
        /// Returns the type that EntitiesToUpdate takes. Null or empty input gives null, not an
        /// empty batch.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HorizontalLanguageDataContract> ents)
        {
            CustomListDataContract<HorizontalLanguageUpdateDataContract> o = null;
            if (ents != null && ents.Count > 0)
            {
                o = new CustomListDataContract<HorizontalLanguageUpdateDataContract>();
                o.Items = new CustomList<HorizontalLanguageUpdateDataContract>();
                o.HasMoreEntities = ents.HasMoreEntities;
                foreach (var nxEnt in ents)
                    o.Items.Add(TransformToUpdateAttributeGroup(nxEnt));
            }

            return o;
        }
    }
}
