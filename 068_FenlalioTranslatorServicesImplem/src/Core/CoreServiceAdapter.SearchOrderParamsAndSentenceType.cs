/*
 * Converts ordering and sentence-type enum values between the service contract types and the
 * internal entity types, one value at a time, as nullable values and as paged lists. Each
 * single-value overload is a switch that matches members by name, and anything else throws
 * NotSupportedException. The nullable overloads test HasValue and then repeat the same table. The
 * list overloads build a new list and convert each element through the single-value overload that
 * overload resolution picks for the element type. All methods are static and share no state, so
 * the list forms simply depend on the single-value tables being complete.
 */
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
            // Left null unless the guard below passes. It is the only value returned, so a caller
            // gets either null or a list holding every converted element, never a partly filled
            // one.
            CustomList<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum> returnValue = null; 
            // The check reads Count on the data contract, but the loop below walks its Items. Both
            // have to agree for every item to be converted.
            if (enumDcListValue != null && enumDcListValue.Count > 0) 
            { 
                // A new list is made on every call and filled with enum values, which are copied
                // by value. Later edits to the contract's Items therefore do not reach the
                // returned list.
                returnValue = new CustomList<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum>();
                // The "more results" flag is copied before any element is converted. If an element
                // throws, the exception still propagates and no partial list reaches the caller.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                // Items is walked in its own enumeration order. For example, Items holding
                // CodeDESC, CodeDESC and VersionDateASC leads to three conversion calls in that
                // order, each one made through the overload that takes
                // SentenceSearchOrderParamDataContract.
                foreach (Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract enumDataContract in enumDcListValue.Items) 
                { 
                    // Each element goes through the single-value overload, which the compiler
                    // picks from the element type. An unmapped value throws NotSupportedException
                    // and ends the whole list conversion. Item order is kept, and duplicates are
                    // copied as they are.
                    returnValue.Add(Transform(enumDataContract)); 
                } 
            } 
            // Serves both the null result and the filled list. The only other way out of the
            // method is an exception from an element.
            return returnValue; 
        } 
 
        /// <summary>
        /// Maps an internal sentence search-order value to its wire value by member name, not by
        /// number. Changing the numeric value of a member on either side is safe. Adding a member
        /// to the internal enum needs a new case here and in the nullable overload, or that value
        /// throws.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract Transform(Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum enumValue) { 
            // Each case returns at once, so there is no fall-through, and the order of the cases
            // does not change any result. For example, VersionDateDESC passes the first five cases
            // and returns the wire VersionDateDESC.
            switch (enumValue) { 
                // Ascending and descending forms pair strictly by suffix, so CodeASC only becomes
                // the wire CodeASC and never CodeDESC. The sort direction the caller chose comes
                // across unchanged.
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.CodeASC:
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.CodeASC;
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.CodeDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.CodeDESC;
                // SentenceTypeASC and SentenceTypeDESC are ordering members of this enum. They are
                // not values of the sentence-type enums converted further down, even though the
                // names overlap.
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.SentenceTypeASC:
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.SentenceTypeASC;
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.SentenceTypeDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.SentenceTypeDESC;
                // VersionDate is the last pair in this table. A seventh internal member would fall
                // through to the default below and throw.
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.VersionDateASC:
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.VersionDateASC;
                case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.VersionDateDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.VersionDateDESC;
                // Also reached by numbers cast into the enum that match no named member, e.g.
                // (SentenceSearchOrderParamEnum)999.
                default: 
                    // The exception has no message and does not carry the rejected value, so the
                    // stack trace is the only clue to which conversion failed.
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable form of the mapping above. A missing value passes through as null, while
        /// NotSpecified is a real value and maps to NotSpecified. Keep the cases in step with the
        /// non-nullable overload, because the two switches are separate copies.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract> Transform(Nullable<Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum> enumValue) { 
            // A null argument is the only way to get null back. A present value either maps to a
            // present value or throws, so null never stands for an unknown member.
            if (enumValue.HasValue) { 
                // Value is read only after HasValue is true, so this read cannot throw
                // InvalidOperationException. For example, a nullable holding CodeDESC returns a
                // nullable holding the wire CodeDESC.
                switch (enumValue.Value) { 
                    // The same six cases, in the same order, as the non-nullable overload. If the
                    // two tables differed, a value would convert in one form and throw in the
                    // other.
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.CodeASC:
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.CodeASC;
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.CodeDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.CodeDESC;
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.SentenceTypeASC:
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.SentenceTypeASC;
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.SentenceTypeDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.SentenceTypeDESC;
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.VersionDateASC:
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.VersionDateASC;
                    case Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum.VersionDateDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract.VersionDateDESC;
                    default: 
                        // The same bare NotSupportedException as the non-nullable form, so callers
                        // see one failure type whether or not the value came wrapped in a
                        // nullable.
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
            // Stays null when the list is null or has no items. It is replaced only inside the
            // guard.
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract> returnValue = null; 
            // Here the count and the enumeration both come from enumList itself. The guard and the
            // loop therefore look at the same object, whereas the wire-to-internal direction
            // counts the container but walks its Items.
            if (enumList != null && enumList.Count > 0) { 
                // A new container on every call. Nothing from enumList is reused, because the
                // elements are value-type enums converted one by one.
                returnValue = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract>();
                // A new data contract is given its Items list here so the Add calls below have a
                // list to fill.
                returnValue.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchOrderParamDataContract>();
                // Example: an internal page of two items with HasMoreEntities true gives a
                // container whose Items holds two wire values and whose HasMoreEntities is true.
                returnValue.HasMoreEntities = enumList.HasMoreEntities; 
                // Each element goes through the internal-to-wire single-value overload, chosen by
                // its element type. The input order sets the order of the Add calls.
                foreach (Fenlalio.Translator.Entities.Core.SentenceSearchOrderParamEnum enumValue in enumList) { 
                    // An unmapped value throws here, and the partly built result is discarded with
                    // it.
                    returnValue.Items.Add(Transform(enumValue)); 
                } 
            } 
            // Returns null for null or empty input and the filled container otherwise. An element
            // that throws means this line is never reached.
            return returnValue; 
        } 
        /// <summary>
        /// Maps a wire horizontal-language search-order value to the internal enum by member name.
        /// The wire value comes from the caller, so a number outside the named members falls to the
        /// default and throws. It is never converted silently.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum Transform(Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract enumDcValue) { 
            // Covers all eight members as ascending/descending pairs for Name, Code, Description
            // and VersionDate, and each case returns at once. For example, the wire DescriptionASC
            // passes four cases and returns the internal DescriptionASC.
            switch (enumDcValue) { 
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameASC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameASC;
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameDESC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameDESC;
                // This CodeASC belongs to the horizontal-language enum, a different type from the
                // sentence search-order CodeASC above. The fully qualified names keep the two
                // apart, so a value of one type cannot reach the other's switch.
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeASC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeASC;
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeDESC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeDESC;
                // The Description pair has cases only in the horizontal-language switches. The
                // sentence search-order switches above list no Description case.
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionASC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionASC;
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionDESC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionDESC;
                // The Code and VersionDate pairs appear in both search-order families, but each
                // family maps only to members of its own enum type.
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateASC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateASC;
                case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateDESC:
                    return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateDESC;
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
            // A null input returns null without entering the switch. HasValue is the only test
            // made before the table.
            if (enumDcValue.HasValue) { 
                // The eight cases repeat the non-nullable table one for one. For example, a
                // nullable wire NameASC returns a nullable internal NameASC.
                switch (enumDcValue.Value) { 
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameASC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameASC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameDESC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameDESC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeASC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeASC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeDESC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeDESC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionASC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionASC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionDESC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionDESC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateASC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateASC;
                    case Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateDESC:
                        return Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateDESC;
                    default: 
                        // Any present value outside the eight named members throws here, exactly
                        // as in the non-nullable form.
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
            // Null until the guard passes, so a null or zero-count container returns null.
            CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> returnValue = null; 
            if (enumDcListValue != null && enumDcListValue.Count > 0) 
            { 
                // A fresh list on every call. It holds value-type enums, so it shares no state
                // with the contract.
                returnValue = new CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum>();
                // Example: a contract with three items and HasMoreEntities false gives a
                // three-item list with HasMoreEntities false. With zero items the flag is never
                // read.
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
            // Returns the filled list or null. When an element fails, the exception leaves the
            // method before this point.
            return returnValue; 
        } 
 
        /// <summary>
        /// Reverse mapping, internal to wire, with the same eight members matched by name. A member
        /// added to the internal enum must be added here too, or sending it throws.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract Transform(Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum enumValue) { 
            // The reverse table has the same eight cases as the wire-to-internal switch. A pair
            // present in one table and missing from the other would convert in one direction only.
            switch (enumValue) { 
                // Example: the internal NameASC returns the wire NameASC, and NameDESC returns
                // NameDESC, so a direction is never flipped on the way out.
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameASC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameASC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameDESC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeASC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeASC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeDESC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionASC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionASC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionDESC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateASC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateASC;
                case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateDESC:
                    return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateDESC;
                default: 
                    // Any internal value outside the eight cases throws, including an undefined
                    // number cast into the enum.
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable reverse mapping. Null in gives null out, and a present value follows the table
        /// above.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> Transform(Nullable<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum> enumValue) { 
            // Null passes straight through, and the switch runs only for a present value.
            if (enumValue.HasValue) { 
                // The same table as the non-nullable reverse mapping, read through Value after the
                // HasValue check.
                switch (enumValue.Value) { 
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameASC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameASC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.NameDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.NameDESC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeASC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeASC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.CodeDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.CodeDESC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionASC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionASC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.DescriptionDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.DescriptionDESC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateASC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateASC;
                    case Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum.VersionDateDESC:
                        return Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract.VersionDateDESC;
                    default: 
                        // Throws for a present value that has no case. It never returns null for
                        // one.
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
            // The result stays null unless the guard passes.
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> returnValue = null; 
            // The guard and the loop both use enumList, so the count and the enumerated items come
            // from the same object.
            if (enumList != null && enumList.Count > 0) { 
                // A new container on every call, with no link to enumList beyond the converted
                // values.
                returnValue = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
                // Items must exist before the loop adds to it. The container is created without
                // one here.
                returnValue.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
                // The flag is copied only in this branch. For example, a one-item page with
                // HasMoreEntities true gives a one-item container with the flag true.
                returnValue.HasMoreEntities = enumList.HasMoreEntities; 
                // Converts with the internal-to-wire single-value overload. The first element with
                // no case throws, and the container built so far is dropped along with the
                // exception.
                foreach (Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchOrderParamEnum enumValue in enumList) { 
                    returnValue.Items.Add(Transform(enumValue)); 
                } 
            } 
            // Returns null or the full container, never a partly filled one, because the only
            // early exit is an exception.
            return returnValue; 
        } 
        /// <summary>
        /// Maps a wire sentence type to the internal enum by member name. The member names are
        /// matched exactly as spelled on both sides, so renaming one side breaks compilation of
        /// this switch rather than the mapping. A wire value with no named member throws
        /// NotSupportedException.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceTypeEnum Transform(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract enumDcValue) { 
            // A one-to-one switch over 79 named members, where each case returns the internal
            // member of the same name. For example, the wire ToolTip passes every case above it
            // and returns the internal ToolTip.
            switch (enumDcValue) { 
                // The NIE members come as label and help-text pairs for the element and for its
                // attribute. Each maps to its own same-named member, and none is merged with
                // another.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIELabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIELabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIEHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIEHelpText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIEAttributeLabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIEAttributeLabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIEAttributeHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIEAttributeHelpText;
                // Lov, LovItem, Screen and ScreenElement follow the same label and help-text
                // pairing. A label is never turned into a help text, or the reverse.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovLabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovLabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovHelpText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovItemLabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovItemLabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovItemHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovItemHelpText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenLabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenLabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenHelpText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementLabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenElementLabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenElementHelpText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PerspectivePlaceholderLabel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PerspectivePlaceholderLabel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PerspectivePlaceholderHelpText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PerspectivePlaceholderHelpText;
                // GlobalText and Global are separate members with their own cases, and neither
                // falls back to the other.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GlobalText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.GlobalText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ReferenceDataValue:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ReferenceDataValue;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ToolTip:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ToolTip;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ResourceItem:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ResourceItem;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StaticText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.StaticText;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ValidationMessage:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ValidationMessage;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ProcedureProfileElement:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ProcedureProfileElement;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SmartPagesElement:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SmartPagesElement;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonLibrary:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.CommonLibrary;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Description:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Description;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Js:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Js;
                // Label and LabelStandardText are separate cases, as are Message, Messages and the
                // two MessageText members. Matching is by exact member, not by name prefix.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Label;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Message;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MessageText_EmptyValue:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MessageText_EmptyValue;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MessageText_MessagesMessages:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MessageText_MessagesMessages;
                // Member names keep their spelling and casing on both sides. ORIGINAL_LANG,
                // SOURCE_ENTITY and USER_INTERACTION each map to the internal member spelled the
                // same way.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ORIGINAL_LANG:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ORIGINAL_LANG;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Product:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Product;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SystemDictionary:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SystemDictionary;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Title:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Title;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Wording:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Wording;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Screen;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Messages;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SOURCE_ENTITY:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SOURCE_ENTITY;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Excel:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Excel;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Common;
                // Default here is an ordinary enum member with its own case. It is unrelated to
                // the default label at the end of the switch, which throws.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Default;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.USER_INTERACTION:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.USER_INTERACTION;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Text;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MvcViewConfiguration:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MvcViewConfiguration;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PlainSentence:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PlainSentence;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Universal:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Universal;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FlowMetaExternal:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.FlowMetaExternal;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Global;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Pages:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Pages;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AxIndication:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.AxIndication;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Businesscards:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Businesscards;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Component:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Component;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ConfirmationMessage:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ConfirmationMessage;
                // MVC and MvcViewConfiguration are separate members and map separately.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MVC:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MVC;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenAction:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenAction;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SentenceTypeMessage:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SentenceTypeMessage;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WebSentence:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.WebSentence;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.BACKEND_COMMONLIBBACK:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.BACKEND_COMMONLIBBACK;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Collective:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Collective;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GRID:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.GRID;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.General_SystemMessages:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.General_SystemMessages;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Gui:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Gui;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LocaleSpecific:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LocaleSpecific;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.METHOD_ACTION:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.METHOD_ACTION;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MenuItem:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MenuItem;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PROPERTY_VALUES:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PROPERTY_VALUES;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ResourceArea:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ResourceArea;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Sentence:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Sentence;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UiViewElement:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.UiViewElement;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Actions:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Actions;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ErrorMessage:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ErrorMessage;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TranslatorSentence:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.TranslatorSentence;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WIDGETS:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.WIDGETS;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Value:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Value;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LabelStandardText:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LabelStandardText;
                // aspx is lower-case on both sides and is matched like any other member.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.aspx:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.aspx;
                // All converts to the internal All like any other member. This switch gives it no
                // special meaning, such as expanding it to every type.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.All:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.All;
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Frontend:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Frontend;
                // Core here is a member of the sentence-type enums. The fully qualified names keep
                // it apart from the Core segment of the namespace.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Core:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Core;
                // Unclassified is the last named case. Any value not listed above reaches the
                // default.
                case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Unclassified:
                    return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Unclassified;
                // Reached for any number outside the named members, including values sent by a
                // caller whose contract has members this switch does not list.
                default: 
                    // The exception has no message, so the failing value is not recorded. A caller
                    // converting a list loses the whole list to one such value.
                    throw new System.NotSupportedException(); 
            } 
        } 
 
        /// <summary>
        /// Nullable form of the sentence-type mapping. A missing value stays null, and NotSpecified
        /// is a present value that maps to NotSpecified. This switch repeats the non-nullable one,
        /// so a new member must be added to both.
        /// </summary>
        public static Nullable<Fenlalio.Translator.Entities.Core.SentenceTypeEnum> Transform(Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> enumDcValue) { 
            // Null returns null before the switch, and a present value never becomes null.
            if (enumDcValue.HasValue) { 
                // The 79 cases below repeat the non-nullable table in the same order. A case
                // present in only one of the two would make that value convert in one form and
                // throw in the other.
                switch (enumDcValue.Value) { 
                    // Example: a nullable wire NIELabel returns a nullable internal NIELabel, the
                    // same result as the non-nullable overload.
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIELabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIELabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIEHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIEHelpText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIEAttributeLabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIEAttributeLabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.NIEAttributeHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.NIEAttributeHelpText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovLabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovLabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovHelpText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovItemLabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovItemLabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LovItemHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LovItemHelpText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenLabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenLabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenHelpText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementLabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenElementLabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenElementHelpText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PerspectivePlaceholderLabel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PerspectivePlaceholderLabel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PerspectivePlaceholderHelpText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PerspectivePlaceholderHelpText;
                    // GlobalText keeps its own case here as well, apart from Global further down.
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GlobalText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.GlobalText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ReferenceDataValue:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ReferenceDataValue;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ToolTip:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ToolTip;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ResourceItem:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ResourceItem;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StaticText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.StaticText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ValidationMessage:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ValidationMessage;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ProcedureProfileElement:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ProcedureProfileElement;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SmartPagesElement:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SmartPagesElement;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonLibrary:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.CommonLibrary;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Description:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Description;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Js:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Js;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Label;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Message;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MessageText_EmptyValue:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MessageText_EmptyValue;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MessageText_MessagesMessages:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MessageText_MessagesMessages;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ORIGINAL_LANG:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ORIGINAL_LANG;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Product:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Product;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SystemDictionary:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SystemDictionary;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Title:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Title;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Wording:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Wording;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Screen;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Messages;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SOURCE_ENTITY:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SOURCE_ENTITY;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Excel:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Excel;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Common:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Common;
                    // Default is again an ordinary member and has nothing to do with the throwing
                    // default label below.
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Default;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.USER_INTERACTION:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.USER_INTERACTION;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Text;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MvcViewConfiguration:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MvcViewConfiguration;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PlainSentence:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PlainSentence;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Universal:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Universal;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FlowMetaExternal:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.FlowMetaExternal;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Global;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Pages:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Pages;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AxIndication:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.AxIndication;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Businesscards:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Businesscards;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Component:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Component;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ConfirmationMessage:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ConfirmationMessage;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MVC:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MVC;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenAction:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ScreenAction;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SentenceTypeMessage:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.SentenceTypeMessage;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WebSentence:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.WebSentence;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.BACKEND_COMMONLIBBACK:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.BACKEND_COMMONLIBBACK;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Collective:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Collective;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GRID:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.GRID;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.General_SystemMessages:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.General_SystemMessages;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Gui:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Gui;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LocaleSpecific:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LocaleSpecific;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.METHOD_ACTION:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.METHOD_ACTION;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MenuItem:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.MenuItem;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PROPERTY_VALUES:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.PROPERTY_VALUES;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ResourceArea:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ResourceArea;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Sentence:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Sentence;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UiViewElement:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.UiViewElement;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Actions:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Actions;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ErrorMessage:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.ErrorMessage;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TranslatorSentence:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.TranslatorSentence;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WIDGETS:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.WIDGETS;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Value:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Value;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LabelStandardText:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.LabelStandardText;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.aspx:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.aspx;
                    // All maps to All here too, with no special treatment.
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.All:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.All;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Frontend:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Frontend;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Core:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Core;
                    case Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Unclassified:
                        return Fenlalio.Translator.Entities.Core.SentenceTypeEnum.Unclassified;
                    default: 
                        // A present value with no case throws, exactly as in the non-nullable
                        // form.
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
            // Null until the guard passes, so a null or zero-count container gives null.
            CustomList<Fenlalio.Translator.Entities.Core.SentenceTypeEnum> returnValue = null; 
            // Example: a container with Count 2 whose Items holds Label and Title passes the
            // guard, and both values are converted in that order.
            if (enumDcListValue != null && enumDcListValue.Count > 0) 
            { 
                // A new list on every call, holding value-type enums, so it shares nothing with
                // the contract.
                returnValue = new CustomList<Fenlalio.Translator.Entities.Core.SentenceTypeEnum>();
                // The flag is set before conversion. A throwing element still prevents any result
                // from being returned.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities; 
                // Each element is converted through the non-nullable sentence-type overload above,
                // chosen by its element type.
                foreach (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract enumDataContract in enumDcListValue.Items) 
                { 
                    // Uses the single-value overload for each element. One unknown sentence type
                    // throws and stops the whole list. Order and duplicates are preserved.
                    returnValue.Add(Transform(enumDataContract)); 
                } 
            } 
            // Returns the filled list or null. An element that throws means nothing is returned.
            return returnValue; 
        } 
    } 
} 
