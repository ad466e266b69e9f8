using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Implementation.Core { 
    public partial class CoreServiceAdapter : ServiceAdapterBase { 
        /// <summary>
        /// Converts a paged list of sentence search-order values from the wire shape to the
        /// internal list. A null or empty input gives null, not an empty list. So a page with no
        /// items but HasMoreEntities set to true also comes back as null, and the flag is lost.
        /// Callers must check for null before reading HasMoreEntities.
        /// </summary>
        public static CustomList<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum> Transform(CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract> enumDcListValue) {
            CustomList<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum> returnValue = null; 
            // The check reads Count on the data contract, but the loop below walks its Items. Both
            // have to agree for every item to be converted.
            if (enumDcListValue != null && enumDcListValue.Count > 0) 
            { 
                returnValue = new CustomList<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum>();
                // The "more results" flag is copied before any element is converted. If an element
                // throws, the exception still propagates and no partial list reaches the caller.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                foreach (Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract enumDataContract in enumDcListValue.Items) 
                { 
                    // Each element goes through the single-value overload, which the compiler
                    // picks from the element type. An unmapped value throws NotSupportedException
                    // and ends the whole list conversion. Item order is kept, and duplicates are
                    // copied as they are.
                    returnValue.Add(Transform(enumDataContract)); 
                } 
            } 
            return returnValue; 
        } 
 
        /// <summary>
        /// Maps an internal sentence search-order value to its wire value by member name, not by
        /// number. Changing the numeric value of a member on either side is safe. Adding a member
        /// to the internal enum needs a new case here and in the nullable overload, or that value
        /// throws.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract Transform(Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum enumValue) { 
            switch (enumValue) { 
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.NotSpecified: 
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.NotSpecified; 
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.RelationshipsCount: 
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.RelationshipsCount; 
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.Languages: 
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.Languages; 
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.EntityType: 
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.EntityType; 
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.CreatedOn: 
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.CreatedOn; 
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.Score: 
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.Score; 
                // Also reached by numbers cast into the enum that match no named member, e.g.
                // (SentenceSearchOrderParamEnum)999.
                default: 
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable form of the mapping above. A missing value passes through as null, while
        /// NotSpecified is a real value and maps to NotSpecified. Keep the cases in step with the
        /// non-nullable overload, because the two switches are separate copies.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract> Transform(Nullable<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum> enumValue) { 
            if (enumValue.HasValue) { 
                switch (enumValue.Value) { 
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.NotSpecified: 
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.NotSpecified; 
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.RelationshipsCount: 
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.RelationshipsCount; 
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.Languages: 
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.Languages; 
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.EntityType: 
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.EntityType; 
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.CreatedOn: 
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.CreatedOn; 
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.Score: 
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.Score; 
                    default: 
                        throw new System.NotSupportedException(); 
                } 
            } else 
                return null; 
        } 
        /// <summary>
        /// Converts an internal paged list to its wire shape. It follows the same rules as the
        /// reverse direction: null or empty gives null, and HasMoreEntities is copied only when at
        /// least one item exists.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract> Transform(CustomList<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum> enumList) { 
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract> returnValue = null; 
            if (enumList != null && enumList.Count > 0) { 
                returnValue = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract>();
                // A new data contract is given its Items list here so the Add calls below have a
                // list to fill.
                returnValue.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities; 
                foreach (Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum enumValue in enumList) { 
                    // An unmapped value throws here, and the partly built result is discarded with
                    // it.
                    returnValue.Items.Add(Transform(enumValue)); 
                } 
            } 
            return returnValue; 
        } 
        /// <summary>
        /// Maps a wire horizontal-language search-order value to the internal enum by member name.
        /// The wire value comes from the caller, so a number outside the named members falls to the
        /// default and throws. It is never converted silently.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum Transform(Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract enumDcValue) { 
            switch (enumDcValue) { 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NotSpecified: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NotSpecified; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.RelationshipsCount: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.RelationshipsCount; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Sentences: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Sentences; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Translators: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Translators; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywords: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywords; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.ForSearchPowerMultiplier: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.ForSearchPowerMultiplier; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywordLength: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywordLength; 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Score: 
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Score; 
                default: 
                    // NotSupportedException is the only sign of an unknown value. The caller sees
                    // it as a fault, not as a validation result.
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable form. Null stays null, and every present value follows the same table as the
        /// non-nullable overload. Both switches must be edited together when a member is added.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> Transform(Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> enumDcValue) { 
            if (enumDcValue.HasValue) { 
                switch (enumDcValue.Value) { 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NotSpecified: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NotSpecified; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.RelationshipsCount: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.RelationshipsCount; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Sentences: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Sentences; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Translators: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Translators; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywords: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywords; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.ForSearchPowerMultiplier: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.ForSearchPowerMultiplier; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywordLength: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywordLength; 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Score: 
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Score; 
                    default: 
                        throw new System.NotSupportedException(); 
                } 
            } else 
                return null; 
        } 
        /// <summary>
        /// Converts a wire paged list of horizontal-language search-order values. A null or empty
        /// input gives null, so HasMoreEntities is dropped for empty pages.
        /// </summary>
        public static CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> Transform(CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> enumDcListValue) {
            CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> returnValue = null; 
            if (enumDcListValue != null && enumDcListValue.Count > 0) 
            { 
                returnValue = new CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum>();
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                // Iterates Items while the guard above checked Count on the container. Items is
                // assumed to be non-null whenever Count is above zero.
                foreach (Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract enumDataContract in enumDcListValue.Items) 
                { 
                    // One unknown element aborts the whole list with NotSupportedException.
                    // Otherwise, order and duplicates are kept.
                    returnValue.Add(Transform(enumDataContract)); 
                } 
            } 
            return returnValue; 
        } 
 
        /// <summary>
        /// Reverse mapping, internal to wire, with the same eight members matched by name. A member
        /// added to the internal enum must be added here too, or sending it throws.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract Transform(Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum enumValue) { 
            switch (enumValue) { 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NotSpecified: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NotSpecified; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.RelationshipsCount: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.RelationshipsCount; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Sentences: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Sentences; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Translators: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Translators; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywords: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywords; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.ForSearchPowerMultiplier: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.ForSearchPowerMultiplier; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywordLength: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywordLength; 
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Score: 
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Score; 
                default: 
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable reverse mapping. Null in gives null out, and a present value follows the table
        /// above.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> Transform(Nullable<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> enumValue) { 
            if (enumValue.HasValue) { 
                switch (enumValue.Value) { 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NotSpecified: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NotSpecified; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.RelationshipsCount: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.RelationshipsCount; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Sentences: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Sentences; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Translators: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Translators; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywords: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywords; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.ForSearchPowerMultiplier: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.ForSearchPowerMultiplier; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DetectionKeywordLength: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DetectionKeywordLength; 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.Score: 
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.Score; 
                    default: 
                        throw new System.NotSupportedException(); 
                } 
            } else 
                return null; 
        } 
        /// <summary>
        /// Wire form of an internal paged list. It returns null for null or empty input and copies
        /// HasMoreEntities only when items exist.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> Transform(CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> enumList) { 
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> returnValue = null; 
            if (enumList != null && enumList.Count > 0) { 
                returnValue = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
                // Items must exist before the loop adds to it. The container is created without
                // one here.
                returnValue.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities; 
                foreach (Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum enumValue in enumList) { 
                    returnValue.Items.Add(Transform(enumValue)); 
                } 
            } 
            return returnValue; 
        } 
        /// <summary>
        /// Maps a wire sentence type to the internal enum by member name. The member names are
        /// matched exactly as spelled on both sides, so renaming one side breaks compilation of
        /// this switch rather than the mapping. A wire value with no named member throws
        /// NotSupportedException.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceTypeEnum Transform(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract enumDcValue) { 
            switch (enumDcValue) { 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NotSpecified: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NotSpecified; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Declarative: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Declarative; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ImperativeOrder: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ImperativeOrder; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ImperativeWish: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ImperativeWish; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.InterogativePoly: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.InterogativePoly; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.InterogativeDual: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.InterogativeDual; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Adverbial: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Adverbial; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Parible: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Parible; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Exclamation: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Exclamation; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationIsOrAre: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationIsOrAre; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationHasOrHave: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationHasOrHave; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationDoesOrDo: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationDoesOrDo; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationDidOrDid: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationDidOrDid; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationWillOrShall: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationWillOrShall; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationCansOrAreThereOrIs: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationCansOrAreThereOrIs; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationMustOrHaveTo: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationMustOrHaveTo; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationWereOrWas: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationWereOrWas; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationList: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationList; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationPreference: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationPreference; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationInvitation: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationInvitation; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationCouldOrWould: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationCouldOrWould; 
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationMayOrMight: 
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationMayOrMight; 
                // Reached for any number outside the named members, including values sent by a
                // caller whose contract has members this switch does not list.
                default: 
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable form of the sentence-type mapping. A missing value stays null, and NotSpecified
        /// is a present value that maps to NotSpecified. This switch repeats the non-nullable one,
        /// so a new member must be added to both.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Entities.Core.SentenceTypeEnum> Transform(Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> enumDcValue) { 
            if (enumDcValue.HasValue) { 
                switch (enumDcValue.Value) { 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NotSpecified: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NotSpecified; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Declarative: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Declarative; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ImperativeOrder: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ImperativeOrder; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ImperativeWish: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ImperativeWish; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.InterogativePoly: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.InterogativePoly; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.InterogativeDual: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.InterogativeDual; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Adverbial: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Adverbial; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Parible: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Parible; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Exclamation: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Exclamation; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationIsOrAre: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationIsOrAre; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationHasOrHave: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationHasOrHave; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationDoesOrDo: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationDoesOrDo; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationDidOrDid: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationDidOrDid; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationWillOrShall: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationWillOrShall; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationCansOrAreThereOrIs: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationCansOrAreThereOrIs; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationMustOrHaveTo: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationMustOrHaveTo; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationWereOrWas: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationWereOrWas; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationList: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationList; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationPreference: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationPreference; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationInvitation: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationInvitation; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationCouldOrWould: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationCouldOrWould; 
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ExclamationMayOrMight: 
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ExclamationMayOrMight; 
                    default: 
                        throw new System.NotSupportedException(); 
                } 
            } else 
                return null; 
        } 
        /// <summary>
        /// Converts a wire paged list of sentence types. Null or empty input gives null, not an
        /// empty list, and in that case HasMoreEntities is not carried over.
        /// </summary>
        public static CustomList<Fenlalio.Translator.Entities.Core.SentenceTypeEnum> Transform(CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> enumDcListValue) {
            CustomList<Fenlalio.Translator.Entities.Core.SentenceTypeEnum> returnValue = null; 
            if (enumDcListValue != null && enumDcListValue.Count > 0) 
            { 
                returnValue = new CustomList<Fenlalio.Translator.Entities.Core.SentenceTypeEnum>();
                // The flag is set before conversion. A throwing element still prevents any result
                // from being returned.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                foreach (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract enumDataContract in enumDcListValue.Items) 
                { 
                    // Uses the single-value overload for each element. One unknown sentence type
                    // throws and stops the whole list. Order and duplicates are preserved.
                    returnValue.Add(Transform(enumDataContract)); 
                } 
            } 
            return returnValue; 
        } 
    } 
} 
