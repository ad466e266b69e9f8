/*
 * Converts enum values and lists between the internal model enums and the service contract enums
 * for three families: sentence types from internal to contract, and cache-read sort orders and
 * sentence group types in both directions. Each scalar conversion is a chain of equality tests
 * that returns the contract or internal member of the same name and throws NotSupportedException
 * when nothing matches. The nullable overloads repeat the same chain behind a null check and pass
 * null through. The list overloads call the non-nullable scalar overload for each element, copy
 * HasMoreEntities, and return null for null or empty input. All methods are static and read only
 * their arguments, so calls need no particular order.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary>
    /// Core service adapter
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps an internal sentence type to its contract counterpart by member name, not by
        /// numeric value, so the two enums may number their members differently. A member added to
        /// SentenceTypeEnum needs its own branch here, or it throws NotSupportedException.
        /// </summary>
        public static SentenceTypeDataContract Transform(SentenceTypeEnum enumValue)
        {
            // The branches are tested top to bottom and the first equal value returns, so later
            // members cost more comparisons. NIELabel returns after one test, and Unclassified
            // after 79. Equality compares the underlying numbers, so if two SentenceTypeEnum
            // members shared a number, only the earlier branch could ever be reached.
            if (enumValue == SentenceTypeEnum.NIELabel)
                return SentenceTypeDataContract.NIELabel;
            // Each branch names the contract member explicitly. Renaming or removing a member in
            // either enum therefore makes this file fail to compile instead of silently changing
            // the mapping.
            if (enumValue == SentenceTypeEnum.NIEHelpText)
                return SentenceTypeDataContract.NIEHelpText;
            if (enumValue == SentenceTypeEnum.NIEAttributeLabel)
                return SentenceTypeDataContract.NIEAttributeLabel;
            if (enumValue == SentenceTypeEnum.NIEAttributeHelpText)
                return SentenceTypeDataContract.NIEAttributeHelpText;
            if (enumValue == SentenceTypeEnum.LovLabel)
                return SentenceTypeDataContract.LovLabel;
            if (enumValue == SentenceTypeEnum.LovHelpText)
                return SentenceTypeDataContract.LovHelpText;
            if (enumValue == SentenceTypeEnum.LovItemLabel)
                return SentenceTypeDataContract.LovItemLabel;
            if (enumValue == SentenceTypeEnum.LovItemHelpText)
                return SentenceTypeDataContract.LovItemHelpText;
            if (enumValue == SentenceTypeEnum.ScreenLabel)
                return SentenceTypeDataContract.ScreenLabel;
            if (enumValue == SentenceTypeEnum.ScreenHelpText)
                return SentenceTypeDataContract.ScreenHelpText;
            if (enumValue == SentenceTypeEnum.ScreenElementLabel)
                return SentenceTypeDataContract.ScreenElementLabel;
            if (enumValue == SentenceTypeEnum.ScreenElementHelpText)
                return SentenceTypeDataContract.ScreenElementHelpText;
            if (enumValue == SentenceTypeEnum.PerspectivePlaceholderLabel)
                return SentenceTypeDataContract.PerspectivePlaceholderLabel;
            if (enumValue == SentenceTypeEnum.PerspectivePlaceholderHelpText)
                return SentenceTypeDataContract.PerspectivePlaceholderHelpText;
            // From here on the members are no longer Label/HelpText pairs. Provided the enum
            // members have distinct numbers, the order of the branches does not change any result,
            // so a new branch may go anywhere before the final throw.
            if (enumValue == SentenceTypeEnum.GlobalText)
                return SentenceTypeDataContract.GlobalText;
            if (enumValue == SentenceTypeEnum.ReferenceDataValue)
                return SentenceTypeDataContract.ReferenceDataValue;
            if (enumValue == SentenceTypeEnum.ToolTip)
                return SentenceTypeDataContract.ToolTip;
            if (enumValue == SentenceTypeEnum.ResourceItem)
                return SentenceTypeDataContract.ResourceItem;
            if (enumValue == SentenceTypeEnum.StaticText)
                return SentenceTypeDataContract.StaticText;
            if (enumValue == SentenceTypeEnum.ValidationMessage)
                return SentenceTypeDataContract.ValidationMessage;
            if (enumValue == SentenceTypeEnum.ProcedureProfileElement)
                return SentenceTypeDataContract.ProcedureProfileElement;
            if (enumValue == SentenceTypeEnum.SmartPagesElement)
                return SentenceTypeDataContract.SmartPagesElement;
            if (enumValue == SentenceTypeEnum.CommonLibrary)
                return SentenceTypeDataContract.CommonLibrary;
            if (enumValue == SentenceTypeEnum.Description)
                return SentenceTypeDataContract.Description;
            if (enumValue == SentenceTypeEnum.Js)
                return SentenceTypeDataContract.Js;
            if (enumValue == SentenceTypeEnum.Label)
                return SentenceTypeDataContract.Label;
            if (enumValue == SentenceTypeEnum.Message)
                return SentenceTypeDataContract.Message;
            if (enumValue == SentenceTypeEnum.MessageText_EmptyValue)
                return SentenceTypeDataContract.MessageText_EmptyValue;
            if (enumValue == SentenceTypeEnum.MessageText_MessagesMessages)
                return SentenceTypeDataContract.MessageText_MessagesMessages;
            // ORIGINAL_LANG and the other upper-case members are ordinary members. The branch only
            // needs the contract enum to spell them identically, because C# member names are
            // case-sensitive.
            if (enumValue == SentenceTypeEnum.ORIGINAL_LANG)
                return SentenceTypeDataContract.ORIGINAL_LANG;
            if (enumValue == SentenceTypeEnum.Product)
                return SentenceTypeDataContract.Product;
            if (enumValue == SentenceTypeEnum.SystemDictionary)
                return SentenceTypeDataContract.SystemDictionary;
            if (enumValue == SentenceTypeEnum.Title)
                return SentenceTypeDataContract.Title;
            if (enumValue == SentenceTypeEnum.Wording)
                return SentenceTypeDataContract.Wording;
            if (enumValue == SentenceTypeEnum.Screen)
                return SentenceTypeDataContract.Screen;
            if (enumValue == SentenceTypeEnum.Messages)
                return SentenceTypeDataContract.Messages;
            if (enumValue == SentenceTypeEnum.SOURCE_ENTITY)
                return SentenceTypeDataContract.SOURCE_ENTITY;
            if (enumValue == SentenceTypeEnum.Excel)
                return SentenceTypeDataContract.Excel;
            if (enumValue == SentenceTypeEnum.Common)
                return SentenceTypeDataContract.Common;
            // Default is matched by equality like any other member and plays no fallback role. An
            // unmatched value never turns into Default but reaches the throw at the end.
            if (enumValue == SentenceTypeEnum.Default)
                return SentenceTypeDataContract.Default;
            if (enumValue == SentenceTypeEnum.USER_INTERACTION)
                return SentenceTypeDataContract.USER_INTERACTION;
            if (enumValue == SentenceTypeEnum.Text)
                return SentenceTypeDataContract.Text;
            if (enumValue == SentenceTypeEnum.MvcViewConfiguration)
                return SentenceTypeDataContract.MvcViewConfiguration;
            if (enumValue == SentenceTypeEnum.PlainSentence)
                return SentenceTypeDataContract.PlainSentence;
            if (enumValue == SentenceTypeEnum.Universal)
                return SentenceTypeDataContract.Universal;
            if (enumValue == SentenceTypeEnum.FlowMetaExternal)
                return SentenceTypeDataContract.FlowMetaExternal;
            if (enumValue == SentenceTypeEnum.Global)
                return SentenceTypeDataContract.Global;
            if (enumValue == SentenceTypeEnum.Pages)
                return SentenceTypeDataContract.Pages;
            if (enumValue == SentenceTypeEnum.AxIndication)
                return SentenceTypeDataContract.AxIndication;
            if (enumValue == SentenceTypeEnum.Businesscards)
                return SentenceTypeDataContract.Businesscards;
            if (enumValue == SentenceTypeEnum.Component)
                return SentenceTypeDataContract.Component;
            if (enumValue == SentenceTypeEnum.ConfirmationMessage)
                return SentenceTypeDataContract.ConfirmationMessage;
            if (enumValue == SentenceTypeEnum.MVC)
                return SentenceTypeDataContract.MVC;
            if (enumValue == SentenceTypeEnum.ScreenAction)
                return SentenceTypeDataContract.ScreenAction;
            if (enumValue == SentenceTypeEnum.SentenceTypeMessage)
                return SentenceTypeDataContract.SentenceTypeMessage;
            if (enumValue == SentenceTypeEnum.WebSentence)
                return SentenceTypeDataContract.WebSentence;
            if (enumValue == SentenceTypeEnum.BACKEND_COMMONLIBBACK)
                return SentenceTypeDataContract.BACKEND_COMMONLIBBACK;
            if (enumValue == SentenceTypeEnum.Collective)
                return SentenceTypeDataContract.Collective;
            if (enumValue == SentenceTypeEnum.GRID)
                return SentenceTypeDataContract.GRID;
            if (enumValue == SentenceTypeEnum.General_SystemMessages)
                return SentenceTypeDataContract.General_SystemMessages;
            if (enumValue == SentenceTypeEnum.Gui)
                return SentenceTypeDataContract.Gui;
            if (enumValue == SentenceTypeEnum.LocaleSpecific)
                return SentenceTypeDataContract.LocaleSpecific;
            if (enumValue == SentenceTypeEnum.METHOD_ACTION)
                return SentenceTypeDataContract.METHOD_ACTION;
            if (enumValue == SentenceTypeEnum.MenuItem)
                return SentenceTypeDataContract.MenuItem;
            if (enumValue == SentenceTypeEnum.PROPERTY_VALUES)
                return SentenceTypeDataContract.PROPERTY_VALUES;
            if (enumValue == SentenceTypeEnum.ResourceArea)
                return SentenceTypeDataContract.ResourceArea;
            if (enumValue == SentenceTypeEnum.Sentence)
                return SentenceTypeDataContract.Sentence;
            if (enumValue == SentenceTypeEnum.UiViewElement)
                return SentenceTypeDataContract.UiViewElement;
            if (enumValue == SentenceTypeEnum.Actions)
                return SentenceTypeDataContract.Actions;
            if (enumValue == SentenceTypeEnum.ErrorMessage)
                return SentenceTypeDataContract.ErrorMessage;
            if (enumValue == SentenceTypeEnum.TranslatorSentence)
                return SentenceTypeDataContract.TranslatorSentence;
            if (enumValue == SentenceTypeEnum.WIDGETS)
                return SentenceTypeDataContract.WIDGETS;
            if (enumValue == SentenceTypeEnum.Value)
                return SentenceTypeDataContract.Value;
            if (enumValue == SentenceTypeEnum.LabelStandardText)
                return SentenceTypeDataContract.LabelStandardText;
            // aspx is spelled in lower case in both enums, and the branch compiles only while both
            // spellings match exactly.
            if (enumValue == SentenceTypeEnum.aspx)
                return SentenceTypeDataContract.aspx;
            // All maps one-to-one to the contract member All. Nothing in this method expands it
            // into the other types or treats it as a combination of flags.
            if (enumValue == SentenceTypeEnum.All)
                return SentenceTypeDataContract.All;
            if (enumValue == SentenceTypeEnum.Frontend)
                return SentenceTypeDataContract.Frontend;
            if (enumValue == SentenceTypeEnum.Core)
                return SentenceTypeDataContract.Core;
            // Unclassified is the last mapped member and is not a catch-all, so an unknown value
            // still throws instead of becoming Unclassified.
            if (enumValue == SentenceTypeEnum.Unclassified)
                return SentenceTypeDataContract.Unclassified;
            // This is reached by any value with no branch above, including an integer cast to
            // SentenceTypeEnum that names no member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. A non-null value follows the same name-by-name mapping as the
        /// non-nullable overload and throws NotSupportedException for an unmapped value.
        /// </summary>
        public static SentenceTypeDataContract? Transform(SentenceTypeEnum? enumValue)
        {
            // This overload repeats the whole chain instead of delegating to the non-nullable one.
            // Every branch added above must also be added below, or the two overloads will
            // disagree, with one returning a type and the other throwing.
            if (enumValue != null)
            {
                // Inside this block enumValue is known to be non-null, so each lifted comparison
                // behaves like the plain enum comparison. The returned member is wrapped in
                // SentenceTypeDataContract? by implicit conversion.
                if (enumValue == SentenceTypeEnum.NIELabel)
                    return SentenceTypeDataContract.NIELabel;
                if (enumValue == SentenceTypeEnum.NIEHelpText)
                    return SentenceTypeDataContract.NIEHelpText;
                if (enumValue == SentenceTypeEnum.NIEAttributeLabel)
                    return SentenceTypeDataContract.NIEAttributeLabel;
                if (enumValue == SentenceTypeEnum.NIEAttributeHelpText)
                    return SentenceTypeDataContract.NIEAttributeHelpText;
                if (enumValue == SentenceTypeEnum.LovLabel)
                    return SentenceTypeDataContract.LovLabel;
                if (enumValue == SentenceTypeEnum.LovHelpText)
                    return SentenceTypeDataContract.LovHelpText;
                if (enumValue == SentenceTypeEnum.LovItemLabel)
                    return SentenceTypeDataContract.LovItemLabel;
                if (enumValue == SentenceTypeEnum.LovItemHelpText)
                    return SentenceTypeDataContract.LovItemHelpText;
                if (enumValue == SentenceTypeEnum.ScreenLabel)
                    return SentenceTypeDataContract.ScreenLabel;
                if (enumValue == SentenceTypeEnum.ScreenHelpText)
                    return SentenceTypeDataContract.ScreenHelpText;
                if (enumValue == SentenceTypeEnum.ScreenElementLabel)
                    return SentenceTypeDataContract.ScreenElementLabel;
                if (enumValue == SentenceTypeEnum.ScreenElementHelpText)
                    return SentenceTypeDataContract.ScreenElementHelpText;
                if (enumValue == SentenceTypeEnum.PerspectivePlaceholderLabel)
                    return SentenceTypeDataContract.PerspectivePlaceholderLabel;
                if (enumValue == SentenceTypeEnum.PerspectivePlaceholderHelpText)
                    return SentenceTypeDataContract.PerspectivePlaceholderHelpText;
                if (enumValue == SentenceTypeEnum.GlobalText)
                    return SentenceTypeDataContract.GlobalText;
                if (enumValue == SentenceTypeEnum.ReferenceDataValue)
                    return SentenceTypeDataContract.ReferenceDataValue;
                if (enumValue == SentenceTypeEnum.ToolTip)
                    return SentenceTypeDataContract.ToolTip;
                if (enumValue == SentenceTypeEnum.ResourceItem)
                    return SentenceTypeDataContract.ResourceItem;
                if (enumValue == SentenceTypeEnum.StaticText)
                    return SentenceTypeDataContract.StaticText;
                if (enumValue == SentenceTypeEnum.ValidationMessage)
                    return SentenceTypeDataContract.ValidationMessage;
                if (enumValue == SentenceTypeEnum.ProcedureProfileElement)
                    return SentenceTypeDataContract.ProcedureProfileElement;
                if (enumValue == SentenceTypeEnum.SmartPagesElement)
                    return SentenceTypeDataContract.SmartPagesElement;
                if (enumValue == SentenceTypeEnum.CommonLibrary)
                    return SentenceTypeDataContract.CommonLibrary;
                if (enumValue == SentenceTypeEnum.Description)
                    return SentenceTypeDataContract.Description;
                if (enumValue == SentenceTypeEnum.Js)
                    return SentenceTypeDataContract.Js;
                if (enumValue == SentenceTypeEnum.Label)
                    return SentenceTypeDataContract.Label;
                if (enumValue == SentenceTypeEnum.Message)
                    return SentenceTypeDataContract.Message;
                if (enumValue == SentenceTypeEnum.MessageText_EmptyValue)
                    return SentenceTypeDataContract.MessageText_EmptyValue;
                if (enumValue == SentenceTypeEnum.MessageText_MessagesMessages)
                    return SentenceTypeDataContract.MessageText_MessagesMessages;
                if (enumValue == SentenceTypeEnum.ORIGINAL_LANG)
                    return SentenceTypeDataContract.ORIGINAL_LANG;
                if (enumValue == SentenceTypeEnum.Product)
                    return SentenceTypeDataContract.Product;
                if (enumValue == SentenceTypeEnum.SystemDictionary)
                    return SentenceTypeDataContract.SystemDictionary;
                if (enumValue == SentenceTypeEnum.Title)
                    return SentenceTypeDataContract.Title;
                if (enumValue == SentenceTypeEnum.Wording)
                    return SentenceTypeDataContract.Wording;
                if (enumValue == SentenceTypeEnum.Screen)
                    return SentenceTypeDataContract.Screen;
                if (enumValue == SentenceTypeEnum.Messages)
                    return SentenceTypeDataContract.Messages;
                if (enumValue == SentenceTypeEnum.SOURCE_ENTITY)
                    return SentenceTypeDataContract.SOURCE_ENTITY;
                if (enumValue == SentenceTypeEnum.Excel)
                    return SentenceTypeDataContract.Excel;
                if (enumValue == SentenceTypeEnum.Common)
                    return SentenceTypeDataContract.Common;
                if (enumValue == SentenceTypeEnum.Default)
                    return SentenceTypeDataContract.Default;
                if (enumValue == SentenceTypeEnum.USER_INTERACTION)
                    return SentenceTypeDataContract.USER_INTERACTION;
                if (enumValue == SentenceTypeEnum.Text)
                    return SentenceTypeDataContract.Text;
                if (enumValue == SentenceTypeEnum.MvcViewConfiguration)
                    return SentenceTypeDataContract.MvcViewConfiguration;
                if (enumValue == SentenceTypeEnum.PlainSentence)
                    return SentenceTypeDataContract.PlainSentence;
                if (enumValue == SentenceTypeEnum.Universal)
                    return SentenceTypeDataContract.Universal;
                if (enumValue == SentenceTypeEnum.FlowMetaExternal)
                    return SentenceTypeDataContract.FlowMetaExternal;
                if (enumValue == SentenceTypeEnum.Global)
                    return SentenceTypeDataContract.Global;
                if (enumValue == SentenceTypeEnum.Pages)
                    return SentenceTypeDataContract.Pages;
                if (enumValue == SentenceTypeEnum.AxIndication)
                    return SentenceTypeDataContract.AxIndication;
                if (enumValue == SentenceTypeEnum.Businesscards)
                    return SentenceTypeDataContract.Businesscards;
                if (enumValue == SentenceTypeEnum.Component)
                    return SentenceTypeDataContract.Component;
                if (enumValue == SentenceTypeEnum.ConfirmationMessage)
                    return SentenceTypeDataContract.ConfirmationMessage;
                if (enumValue == SentenceTypeEnum.MVC)
                    return SentenceTypeDataContract.MVC;
                if (enumValue == SentenceTypeEnum.ScreenAction)
                    return SentenceTypeDataContract.ScreenAction;
                if (enumValue == SentenceTypeEnum.SentenceTypeMessage)
                    return SentenceTypeDataContract.SentenceTypeMessage;
                if (enumValue == SentenceTypeEnum.WebSentence)
                    return SentenceTypeDataContract.WebSentence;
                if (enumValue == SentenceTypeEnum.BACKEND_COMMONLIBBACK)
                    return SentenceTypeDataContract.BACKEND_COMMONLIBBACK;
                if (enumValue == SentenceTypeEnum.Collective)
                    return SentenceTypeDataContract.Collective;
                if (enumValue == SentenceTypeEnum.GRID)
                    return SentenceTypeDataContract.GRID;
                if (enumValue == SentenceTypeEnum.General_SystemMessages)
                    return SentenceTypeDataContract.General_SystemMessages;
                if (enumValue == SentenceTypeEnum.Gui)
                    return SentenceTypeDataContract.Gui;
                if (enumValue == SentenceTypeEnum.LocaleSpecific)
                    return SentenceTypeDataContract.LocaleSpecific;
                if (enumValue == SentenceTypeEnum.METHOD_ACTION)
                    return SentenceTypeDataContract.METHOD_ACTION;
                if (enumValue == SentenceTypeEnum.MenuItem)
                    return SentenceTypeDataContract.MenuItem;
                if (enumValue == SentenceTypeEnum.PROPERTY_VALUES)
                    return SentenceTypeDataContract.PROPERTY_VALUES;
                if (enumValue == SentenceTypeEnum.ResourceArea)
                    return SentenceTypeDataContract.ResourceArea;
                if (enumValue == SentenceTypeEnum.Sentence)
                    return SentenceTypeDataContract.Sentence;
                if (enumValue == SentenceTypeEnum.UiViewElement)
                    return SentenceTypeDataContract.UiViewElement;
                if (enumValue == SentenceTypeEnum.Actions)
                    return SentenceTypeDataContract.Actions;
                if (enumValue == SentenceTypeEnum.ErrorMessage)
                    return SentenceTypeDataContract.ErrorMessage;
                if (enumValue == SentenceTypeEnum.TranslatorSentence)
                    return SentenceTypeDataContract.TranslatorSentence;
                if (enumValue == SentenceTypeEnum.WIDGETS)
                    return SentenceTypeDataContract.WIDGETS;
                if (enumValue == SentenceTypeEnum.Value)
                    return SentenceTypeDataContract.Value;
                if (enumValue == SentenceTypeEnum.LabelStandardText)
                    return SentenceTypeDataContract.LabelStandardText;
                if (enumValue == SentenceTypeEnum.aspx)
                    return SentenceTypeDataContract.aspx;
                if (enumValue == SentenceTypeEnum.All)
                    return SentenceTypeDataContract.All;
                if (enumValue == SentenceTypeEnum.Frontend)
                    return SentenceTypeDataContract.Frontend;
                if (enumValue == SentenceTypeEnum.Core)
                    return SentenceTypeDataContract.Core;
                // As in the non-nullable overload, Unclassified is matched only by equality and is
                // never substituted for an unknown value.
                if (enumValue == SentenceTypeEnum.Unclassified)
                    return SentenceTypeDataContract.Unclassified;
                // A value that is present but unmapped throws rather than turning into null, so
                // callers can tell "not given" from "not supported".
                throw new NotSupportedException();
            }
            // Only a null argument takes this path. Transform((SentenceTypeEnum?)null) returns
            // null, while a nullable holding SentenceTypeEnum.ToolTip returns
            // SentenceTypeDataContract.ToolTip.
            return null;
        }

        /// <summary>
        /// Returns null, not an empty list, when the input is null or has no items, so callers must
        /// check the result for null. Items keep their order, and HasMoreEntities is copied so
        /// paging information survives the conversion.
        /// </summary>
        public static CustomListDataContract<SentenceTypeDataContract> Transform(CustomList<SentenceTypeEnum> enumList)
        {
            // This null starting value is what the method returns when the guard below fails, so
            // no separate early return is needed.
            CustomListDataContract<SentenceTypeDataContract> resultList = null;
            // The Count check makes an empty page produce null, so an empty list and a missing
            // list look the same to the caller.
            if (enumList != null && enumList.Count > 0)
            {
                // A new contract list is built on every call. enumList is only enumerated, so the
                // caller's list is left as it was.
                resultList = new CustomListDataContract<SentenceTypeDataContract>();
                // The contract list is created with its Items collection assigned here, and the
                // loop below adds to it. Without this line the Add calls would have nothing to add
                // to.
                resultList.Items = new CustomList<SentenceTypeDataContract>();
                // For example, a source holding Label then ToolTip with HasMoreEntities true
                // yields a contract list whose Items are Label then ToolTip, with HasMoreEntities
                // true.
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                // One unmapped element throws NotSupportedException and discards the whole list.
                // No partial result is returned.
                foreach (SentenceTypeEnum enumValue in enumList)
                {
                    // enumValue is a non-nullable SentenceTypeEnum, so this call binds to the
                    // non-nullable overload. That overload returns a plain
                    // SentenceTypeDataContract, which matches the element type of Items.
                    resultList.Items.Add(Transform(enumValue));
                }
            }
            // The result is either null or a list with exactly as many items as enumList, never an
            // empty list.
            return resultList;
        }

        /// <summary>
        /// Converts the requested sort order for cached sentence values from the contract into the
        /// internal model. Only LanguageIdAsc and LanguageIdDesc are mapped, and any other value
        /// throws NotSupportedException.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamEnum Transform(GetSentenceValueDataForCacheOrderParamDataContract enumDcValue)
        {
            // The two contract orders handled are IdASC and IdDESC, and each maps to the internal
            // member with the same name.
            if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.IdASC)
                return GetSentenceValueDataForCacheOrderParamEnum.IdASC;
            if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.IdDESC)
                return GetSentenceValueDataForCacheOrderParamEnum.IdDESC;
            // Any other contract value reaches this throw, including a number cast to the enum
            // that names no member. An unrecognised order therefore fails the conversion instead
            // of defaulting to one direction.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means no order was requested and is passed on as null. A non-null value outside the
        /// two mapped orders throws.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamEnum? Transform(GetSentenceValueDataForCacheOrderParamDataContract? enumDcValue)
        {
            // Checking for null first keeps an order that was not given apart from an unsupported
            // one, and only the first yields null.
            if (enumDcValue != null)
            {
                // These are the same two mappings as in the non-nullable overload, written out
                // again rather than delegated, so a new order must be added to both.
                if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.IdASC)
                    return GetSentenceValueDataForCacheOrderParamEnum.IdASC;
                if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.IdDESC)
                    return GetSentenceValueDataForCacheOrderParamEnum.IdDESC;
                // For example, a contract value cast from a number other than those of IdASC and
                // IdDESC throws here, even though the parameter type also allows null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null or empty contract list. Otherwise it returns an internal list
        /// with the same order and the same HasMoreEntities flag. The emptiness check reads Count
        /// on the contract list itself, while the loop reads from its Items.
        /// </summary>
        public static CustomList<GetSentenceValueDataForCacheOrderParamEnum> Transform(CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> enumDcListValue)
        {
            // This stays null unless the guard below passes, which is what gives the
            // null-for-empty result.
            CustomList<GetSentenceValueDataForCacheOrderParamEnum> resultList = null;
            // A null argument and one whose Count is zero both skip the block and return null, so
            // the caller cannot tell them apart.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // The returned internal list is a new object holding enum values, separate from
                // the contract list passed in.
                resultList = new CustomList<GetSentenceValueDataForCacheOrderParamEnum>();
                // Paging state carries across, so a contract page with HasMoreEntities true
                // produces an internal list that also reports more entities.
                resultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each element goes through the single-value overload, so one unsupported order
                // aborts the whole conversion.
                foreach (GetSentenceValueDataForCacheOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // The element is a non-nullable contract enum, so this binds to the scalar
                    // contract-to-internal overload. An IdASC element adds IdASC, and an IdDESC
                    // element adds IdDESC.
                    resultList.Add(Transform(enumDcValue));
                }
            }
            // The result is null when the input was null or reported no items, and otherwise the
            // converted values in the order of Items.
            return resultList;
        }

        /// <summary>
        /// Reverse direction of the contract-to-internal sort order mapping above. The two must
        /// list the same members, or a value could convert one way and throw the other way.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamDataContract Transform(GetSentenceValueDataForCacheOrderParamEnum enumValue)
        {
            // This is the internal-to-contract direction for the same two orders, so a round trip
            // is lossless. IdASC goes to contract IdASC and back to internal IdASC.
            if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.IdASC)
                return GetSentenceValueDataForCacheOrderParamDataContract.IdASC;
            if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.IdDESC)
                return GetSentenceValueDataForCacheOrderParamDataContract.IdDESC;
            // An internal value with no branch, such as an undefined numeric cast, throws instead
            // of producing a contract value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. A present but unmapped value throws NotSupportedException.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamDataContract? Transform(GetSentenceValueDataForCacheOrderParamEnum? enumValue)
        {
            // Null passes straight through, and only a present value is checked against the two
            // orders.
            if (enumValue != null)
            {
                // The chain is written out again rather than calling the non-nullable overload, so
                // both must list the same members.
                if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.IdASC)
                    return GetSentenceValueDataForCacheOrderParamDataContract.IdASC;
                if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.IdDESC)
                    return GetSentenceValueDataForCacheOrderParamDataContract.IdDESC;
                throw new NotSupportedException();
            }
            // A null internal order becomes a null contract order.
            return null;
        }

        /// <summary>
        /// Same null-for-empty rule as the other list conversions. An input of zero items yields
        /// null, not an empty contract list.
        /// </summary>
        public static CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> Transform(CustomList<GetSentenceValueDataForCacheOrderParamEnum> enumList)
        {
            // This is returned as null unless enumList holds at least one item.
            CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> resultList = null;
            // For example, an internal list holding IdDESC then IdASC becomes a contract list
            // whose Items are IdDESC then IdASC. An internal list with zero items gives null.
            if (enumList != null && enumList.Count > 0)
            {
                // A new contract list is created on every call, and the source list is only read.
                resultList = new CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract>();
                // Items must be assigned before the loop, which adds to it.
                resultList.Items = new CustomList<GetSentenceValueDataForCacheOrderParamDataContract>();
                // Copying HasMoreEntities keeps the paging flag of the internal list on the
                // contract list.
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                // Elements are converted one at a time in source order. The first unmapped element
                // throws, and the partly filled contract list goes with it.
                foreach (GetSentenceValueDataForCacheOrderParamEnum enumValue in enumList)
                {
                    // enumValue is non-nullable, so this binds to the non-nullable
                    // internal-to-contract overload, whose plain result matches the element type
                    // of Items.
                    resultList.Items.Add(Transform(enumValue));
                }
            }
            // The result is null, or a contract list whose Items hold exactly as many values as
            // enumList.
            return resultList;
        }

        /// <summary>
        /// Converts a sentence group from the contract into the internal model by member name. A
        /// group added to the contract enum without a branch here throws NotSupportedException.
        /// </summary>
        public static SentenceGroupTypeEnum Transform(SentenceGroupTypeDataContract enumDcValue)
        {
            // Twelve groups are mapped and tested in order, so SmartPages, the last one, is
            // reached only after twelve comparisons.
            if (enumDcValue == SentenceGroupTypeDataContract.NIE)
                return SentenceGroupTypeEnum.NIE;
            // Screen here is a member of the group enums and has no link to the Screen member of
            // the sentence type enums. The overload that runs is chosen by the argument's type, so
            // each family converts only to its own counterpart.
            if (enumDcValue == SentenceGroupTypeDataContract.Screen)
                return SentenceGroupTypeEnum.Screen;
            if (enumDcValue == SentenceGroupTypeDataContract.Lov)
                return SentenceGroupTypeEnum.Lov;
            if (enumDcValue == SentenceGroupTypeDataContract.BTM)
                return SentenceGroupTypeEnum.BTM;
            if (enumDcValue == SentenceGroupTypeDataContract.Query)
                return SentenceGroupTypeEnum.Query;
            // Global also exists as a sentence type member. Passing a SentenceTypeEnum selects a
            // different overload, so the two Global members never mix.
            if (enumDcValue == SentenceGroupTypeDataContract.Global)
                return SentenceGroupTypeEnum.Global;
            if (enumDcValue == SentenceGroupTypeDataContract.ReferenceData)
                return SentenceGroupTypeEnum.ReferenceData;
            if (enumDcValue == SentenceGroupTypeDataContract.Resource)
                return SentenceGroupTypeEnum.Resource;
            if (enumDcValue == SentenceGroupTypeDataContract.Static)
                return SentenceGroupTypeEnum.Static;
            if (enumDcValue == SentenceGroupTypeDataContract.ValidationMessages)
                return SentenceGroupTypeEnum.ValidationMessages;
            if (enumDcValue == SentenceGroupTypeDataContract.ProcedureProfile)
                return SentenceGroupTypeEnum.ProcedureProfile;
            if (enumDcValue == SentenceGroupTypeDataContract.SmartPages)
                return SentenceGroupTypeEnum.SmartPages;
            // Any other group, including an undefined numeric value, throws, so a call with an
            // unknown group fails here instead of being treated as some default group.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null in, null out. Non-null values use the same twelve mappings as the non-nullable
        /// overload.
        /// </summary>
        public static SentenceGroupTypeEnum? Transform(SentenceGroupTypeDataContract? enumDcValue)
        {
            // The null test separates an absent group, which maps to null, from a present one,
            // which must match one of the twelve branches below.
            if (enumDcValue != null)
            {
                // This duplicates the non-nullable chain instead of calling it, so a group added
                // there must be added here as well.
                if (enumDcValue == SentenceGroupTypeDataContract.NIE)
                    return SentenceGroupTypeEnum.NIE;
                if (enumDcValue == SentenceGroupTypeDataContract.Screen)
                    return SentenceGroupTypeEnum.Screen;
                if (enumDcValue == SentenceGroupTypeDataContract.Lov)
                    return SentenceGroupTypeEnum.Lov;
                if (enumDcValue == SentenceGroupTypeDataContract.BTM)
                    return SentenceGroupTypeEnum.BTM;
                if (enumDcValue == SentenceGroupTypeDataContract.Query)
                    return SentenceGroupTypeEnum.Query;
                if (enumDcValue == SentenceGroupTypeDataContract.Global)
                    return SentenceGroupTypeEnum.Global;
                if (enumDcValue == SentenceGroupTypeDataContract.ReferenceData)
                    return SentenceGroupTypeEnum.ReferenceData;
                if (enumDcValue == SentenceGroupTypeDataContract.Resource)
                    return SentenceGroupTypeEnum.Resource;
                if (enumDcValue == SentenceGroupTypeDataContract.Static)
                    return SentenceGroupTypeEnum.Static;
                if (enumDcValue == SentenceGroupTypeDataContract.ValidationMessages)
                    return SentenceGroupTypeEnum.ValidationMessages;
                if (enumDcValue == SentenceGroupTypeDataContract.ProcedureProfile)
                    return SentenceGroupTypeEnum.ProcedureProfile;
                if (enumDcValue == SentenceGroupTypeDataContract.SmartPages)
                    return SentenceGroupTypeEnum.SmartPages;
                // A present but unrecognised group throws instead of becoming null.
                throw new NotSupportedException();
            }
            // Only a null argument reaches this line.
            return null;
        }

        /// <summary>
        /// Returns null for a null or empty contract list, and otherwise an internal list in the
        /// same order with HasMoreEntities copied. A single unsupported group makes the whole call
        /// throw.
        /// </summary>
        public static CustomList<SentenceGroupTypeEnum> Transform(CustomListDataContract<SentenceGroupTypeDataContract> enumDcListValue)
        {
            // This remains null for a null or empty contract list.
            CustomList<SentenceGroupTypeEnum> resultList = null;
            // A contract list that reports zero items skips the block, so no internal list is
            // created and null is returned.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // A fresh internal list is created, and the contract list is only read.
                resultList = new CustomList<SentenceGroupTypeEnum>();
                // For example, a page of three groups with HasMoreEntities false gives a
                // three-item internal list with HasMoreEntities false.
                resultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items is enumerated in order, so the output order matches the input: Lov then
                // NIE in gives Lov then NIE out.
                foreach (SentenceGroupTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // This binds to the non-nullable contract-to-internal group overload. An
                    // unmapped group throws and abandons the list built so far.
                    resultList.Add(Transform(enumDcValue));
                }
            }
            // The result is null, or the converted groups in input order with the paging flag
            // copied.
            return resultList;
        }

        /// <summary>
        /// Reverse of the group mapping above. Keep both methods in step so that every group
        /// converts in both directions.
        /// </summary>
        public static SentenceGroupTypeDataContract Transform(SentenceGroupTypeEnum enumValue)
        {
            // The same twelve groups appear in the same order as in the contract-to-internal
            // overload, so each group round-trips to itself. For example, BTM goes to contract BTM
            // and back to internal BTM.
            if (enumValue == SentenceGroupTypeEnum.NIE)
                return SentenceGroupTypeDataContract.NIE;
            if (enumValue == SentenceGroupTypeEnum.Screen)
                return SentenceGroupTypeDataContract.Screen;
            if (enumValue == SentenceGroupTypeEnum.Lov)
                return SentenceGroupTypeDataContract.Lov;
            if (enumValue == SentenceGroupTypeEnum.BTM)
                return SentenceGroupTypeDataContract.BTM;
            if (enumValue == SentenceGroupTypeEnum.Query)
                return SentenceGroupTypeDataContract.Query;
            if (enumValue == SentenceGroupTypeEnum.Global)
                return SentenceGroupTypeDataContract.Global;
            if (enumValue == SentenceGroupTypeEnum.ReferenceData)
                return SentenceGroupTypeDataContract.ReferenceData;
            if (enumValue == SentenceGroupTypeEnum.Resource)
                return SentenceGroupTypeDataContract.Resource;
            if (enumValue == SentenceGroupTypeEnum.Static)
                return SentenceGroupTypeDataContract.Static;
            if (enumValue == SentenceGroupTypeEnum.ValidationMessages)
                return SentenceGroupTypeDataContract.ValidationMessages;
            if (enumValue == SentenceGroupTypeEnum.ProcedureProfile)
                return SentenceGroupTypeDataContract.ProcedureProfile;
            // SmartPages is the last mapped group, and any value not matched by now falls through
            // to the throw below.
            if (enumValue == SentenceGroupTypeEnum.SmartPages)
                return SentenceGroupTypeDataContract.SmartPages;
            // This is reached by any SentenceGroupTypeEnum value with no branch above, including
            // undefined numeric casts.
            throw new NotSupportedException();
        }
    }
}
