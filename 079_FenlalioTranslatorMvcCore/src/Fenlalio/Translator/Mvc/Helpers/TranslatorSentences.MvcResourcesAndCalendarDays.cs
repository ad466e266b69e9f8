/*
 * Maps fixed UI text keys to translatable sentences, with an English fallback for each, for the
 * MVC layer's shared widgets and its calendar. Each static property getter builds a fresh
 * TranslatorValueWrapper. The wrapper's ScreenCode is a key string read from a private static
 * field, and its DefaultValue wraps a second field's English text in a StringValueWrapper. Every
 * property shown uses SentenceTypeDataContract.Global as its ScopeCode. Nothing is cached, so a
 * wrapper is created only when a caller reads the property.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;


namespace Fenlalio.Translator.Mvc.Helpers
{
    public static partial class TranslatorSentences
    {


public static partial class MvcResources
{
/// <summary>
/// Keys in MvcResources follow the pattern "Translator.Core.MvcResources." plus the entry name;
/// that full string is what a property assigns to ScreenCode. Renaming a key string changes which
/// stored translation it matches, while renaming the field alone does not.
/// </summary>
private static string _Breadcrumb_Location_Text = "Translator.Core.MvcResources.Breadcrumb_Location_Text";
/// <summary>
/// Fallback text for the breadcrumb key, paired by the "_DefaultValue" suffix convention used for
/// every key field in this class.
/// </summary>
private static string _Breadcrumb_Location_Text_DefaultValue = "You are at:";

/// <summary>
/// Every property in this class has the same shape: a getter with no backing instance that returns
/// a new wrapper on each read. Callers that change the returned object therefore never affect later
/// reads. Because the getter reads the static fields at call time, any runtime reassignment of
/// those non-readonly fields shows up on the next read.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GradualBindPaginatorMoreItems
{get{
// The "@" before "_GradualBindPaginatorMoreItems" only marks a verbatim identifier and names the
// same field as "_GradualBindPaginatorMoreItems". The default text is wrapped in
// StringValueWrapper because DefaultValue takes that type rather than a raw string.
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_GradualBindPaginatorMoreItems,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_GradualBindPaginatorMoreItems_DefaultValue)
			};
}}
/// <summary>
/// Pairs "_GradualBindPaginatorReset" with its default "Reset", under the same Global scope as the
/// other entries.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GradualBindPaginatorReset
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_GradualBindPaginatorReset,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_GradualBindPaginatorReset_DefaultValue)
			};
}}
/// <summary>
/// Default text is "No items found...". The trailing dots are part of the literal string and are
/// not produced by any formatting.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GridEmptyResultMessage
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_GridEmptyResultMessage,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_GridEmptyResultMessage_DefaultValue)
			};
}}
/// <summary>
/// Singular unit label. It is kept separate from Hours so that a language whose singular and plural
/// differ by more than a suffix can translate each one on its own.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Hour
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Hour,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Hour_DefaultValue)
			};
}}
/// <summary>
/// Plural counterpart of Hour. Picking between the two by count is left to whatever reads these
/// wrappers.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Hours
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Hours,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Hours_DefaultValue)
			};
}}
/// <summary>
/// The default "Page number " ends with a space. If a number is appended directly, for example 3,
/// the text reads "Page number 3" without any extra separator.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Hyperlink
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Hyperlink,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Hyperlink_DefaultValue)
			};
}}
/// <summary>
/// Separate key from Hyperlink, with default "Link to this page", so the two strings can be
/// translated independently.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper HyperlinkTitle
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_HyperlinkTitle,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_HyperlinkTitle_DefaultValue)
			};
}}
/// <summary>
/// Singular minute label, paired with Minutes in the same way as Hour and Hours.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Minute
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Minute,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Minute_DefaultValue)
			};
}}
/// <summary>
/// Plural minute label; its key is "Translator.Core.MvcResources.Minutes".
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Minutes
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Minutes,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Minutes_DefaultValue)
			};
}}
/// <summary>
/// The default "Next &gt;&gt;" includes the arrow characters in the literal. A translation replaces
/// them as well, unless the translated text includes them.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper NextItems
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_NextItems,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_NextItems_DefaultValue)
			};
}}
/// <summary>
/// The default is just "...". It is a separate key from GradualBindPaginatorMoreItems, which
/// defaults to "More Items", so the two paginators can show different text.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper NumberedPaginatorMoreItems
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_NumberedPaginatorMoreItems,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_NumberedPaginatorMoreItems_DefaultValue)
			};
}}
/// <summary>
/// Mirrors NextItems, with the default "&lt;&lt; Previous" carrying its own arrow characters.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper PreviousItems
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_PreviousItems,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_PreviousItems_DefaultValue)
			};
}}
/// <summary>
/// Default "Please select...". Like every entry here, it goes through the same key/default pairing
/// and the Global scope.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper SelectDefaultOptionText
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_SelectDefaultOptionText,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_SelectDefaultOptionText_DefaultValue)
			};
}}
/// <summary>
/// Default "No options available", kept apart from SelectDefaultOptionText so the two texts can
/// differ per language.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper SelectNoOptionsAvailable
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_SelectNoOptionsAvailable,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_SelectNoOptionsAvailable_DefaultValue)
			};
}}
/// <summary>
/// Both this property and TabManagerValidate default to "Validate". They use distinct keys
/// ("...StepManagerValidate" and "...TabManagerValidate"), so translating one leaves the other
/// unchanged.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper StepManagerValidate
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_StepManagerValidate,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_StepManagerValidate_DefaultValue)
			};
}}
/// <summary>
/// Default "Removed with success!". The matching save message uses a separate key.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper SuccessfullyDeleted
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_SuccessfullyDeleted,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_SuccessfullyDeleted_DefaultValue)
			};
}}
/// <summary>
/// Default "Saved with success!". Its key differs from SuccessfullyDeleted only in the last
/// segment.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper SuccessfullySaved
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_SuccessfullySaved,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_SuccessfullySaved_DefaultValue)
			};
}}
/// <summary>
/// See StepManagerValidate: the default is the same but the key is separate.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TabManagerValidate
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_TabManagerValidate,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_TabManagerValidate_DefaultValue)
			};
}}
/// <summary>
/// Default "Unexpected Error!", returned as a fresh wrapper in the same way as the other messages.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper UnexpectedError
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_UnexpectedError,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_UnexpectedError_DefaultValue)
			};
}}
/// <summary>
/// Lower-case default "ago". It is a word fragment rather than a full sentence, as are TimeLeft and
/// the unit labels.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimeAgo
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_TimeAgo,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_TimeAgo_DefaultValue)
			};
}}
/// <summary>
/// Lower-case default "left", with its own key alongside TimeAgo.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimeLeft
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_TimeLeft,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_TimeLeft_DefaultValue)
			};
}}
/// <summary>
/// From here on, each entry is a key field followed by its "_DefaultValue" field. The fields are
/// static but not readonly, so assigning one at runtime changes the output of every later read of
/// the matching property.
/// </summary>
private static string _Day = "Translator.Core.MvcResources.Day";
/// <summary>
/// Lower-case default "day", in the same style as the hour and minute fragments.
/// </summary>
private static string _Day_DefaultValue = "day";
/// <summary>
/// Plural key for the day unit, following the same singular/plural split as Hour/Hours and
/// Minute/Minutes.
/// </summary>
private static string _Days = "Translator.Core.MvcResources.Days";
private static string _Days_DefaultValue = "days";
private static string _DisplayWidgetNumbers = "Translator.Core.MvcResources.DisplayWidgetNumbers";
private static string _DisplayWidgetNumbers_DefaultValue = "Widget numbers";
private static string _Errors = "Translator.Core.MvcResources.Errors";
private static string _Errors_DefaultValue = "Errors";
private static string _GradualBindPaginatorAllItems = "Translator.Core.MvcResources.GradualBindPaginatorAllItems";
private static string _GradualBindPaginatorAllItems_DefaultValue = "All Items";
private static string _GradualBindPaginatorMoreItems = "Translator.Core.MvcResources.GradualBindPaginatorMoreItems";
private static string _GradualBindPaginatorMoreItems_DefaultValue = "More Items";
private static string _GradualBindPaginatorReset = "Translator.Core.MvcResources.GradualBindPaginatorReset";
private static string _GradualBindPaginatorReset_DefaultValue = "Reset";
/// <summary>
/// The ScreenCode for GridEmptyResultMessage; its full value is the prefix plus
/// "GridEmptyResultMessage".
/// </summary>
private static string _GridEmptyResultMessage = "Translator.Core.MvcResources.GridEmptyResultMessage";
private static string _GridEmptyResultMessage_DefaultValue = "No items found...";
private static string _Hour = "Translator.Core.MvcResources.Hour";
private static string _Hour_DefaultValue = "hour";
private static string _Hours = "Translator.Core.MvcResources.Hours";
private static string _Hours_DefaultValue = "hours";
private static string _Hyperlink = "Translator.Core.MvcResources.Hyperlink";
/// <summary>
/// The trailing space is part of the value. Trimming it would join the label directly to whatever
/// follows it, for example "Page number3".
/// </summary>
private static string _Hyperlink_DefaultValue = "Page number ";
private static string _HyperlinkTitle = "Translator.Core.MvcResources.HyperlinkTitle";
private static string _HyperlinkTitle_DefaultValue = "Link to this page";
private static string _Minute = "Translator.Core.MvcResources.Minute";
private static string _Minute_DefaultValue = "minute";
private static string _Minutes = "Translator.Core.MvcResources.Minutes";
private static string _Minutes_DefaultValue = "minutes";
private static string _NextItems = "Translator.Core.MvcResources.NextItems";
/// <summary>
/// Literal arrows are kept in the default. NextItems and PreviousItems place them on opposite
/// sides.
/// </summary>
private static string _NextItems_DefaultValue = "Next >>";
private static string _NumberedPaginatorMoreItems = "Translator.Core.MvcResources.NumberedPaginatorMoreItems";
/// <summary>
/// Three plain dot characters, used as the fallback for NumberedPaginatorMoreItems.
/// </summary>
private static string _NumberedPaginatorMoreItems_DefaultValue = "...";
private static string _PreviousItems = "Translator.Core.MvcResources.PreviousItems";
private static string _PreviousItems_DefaultValue = "<< Previous";
private static string _SelectDefaultOptionText = "Translator.Core.MvcResources.SelectDefaultOptionText";
private static string _SelectDefaultOptionText_DefaultValue = "Please select...";
private static string _SelectNoOptionsAvailable = "Translator.Core.MvcResources.SelectNoOptionsAvailable";
private static string _SelectNoOptionsAvailable_DefaultValue = "No options available";
private static string _StepManagerValidate = "Translator.Core.MvcResources.StepManagerValidate";
/// <summary>
/// Same default text as _TabManagerValidate_DefaultValue; only the keys tell the two entries apart.
/// </summary>
private static string _StepManagerValidate_DefaultValue = "Validate";
private static string _SuccessfullyDeleted = "Translator.Core.MvcResources.SuccessfullyDeleted";
private static string _SuccessfullyDeleted_DefaultValue = "Removed with success!";
private static string _SuccessfullySaved = "Translator.Core.MvcResources.SuccessfullySaved";
private static string _SuccessfullySaved_DefaultValue = "Saved with success!";
private static string _TabManagerValidate = "Translator.Core.MvcResources.TabManagerValidate";
private static string _TabManagerValidate_DefaultValue = "Validate";
private static string _UnexpectedError = "Translator.Core.MvcResources.UnexpectedError";
/// <summary>
/// Fallback text used whenever no translation for the UnexpectedError key is supplied.
/// </summary>
private static string _UnexpectedError_DefaultValue = "Unexpected Error!";
private static string _TimeAgo = "Translator.Core.MvcResources.TimeAgo";
/// <summary>
/// Fallback fragment for TimeAgo; note it is lower case.
/// </summary>
private static string _TimeAgo_DefaultValue = "ago";
private static string _TimeLeft = "Translator.Core.MvcResources.TimeLeft";
/// <summary>
/// Fallback fragment for TimeLeft, the last key/default pair in MvcResources.
/// </summary>
private static string _TimeLeft_DefaultValue = "left";
}


public static partial class Calendar
{
/// <summary>
/// Calendar follows exactly the same pattern and the Global scope. Its getters use names such as
/// _Day, but MvcResources' fields are private to that sibling nested class and cannot be reached
/// from here. So Calendar.Day reads a separate _Day field, not MvcResources._Day.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper CalendarTitle
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_CalendarTitle,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_CalendarTitle_DefaultValue)
			};
}}
/// <summary>
/// Relative-day label built like every other entry: a key, the Global scope and a wrapped default.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Today
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Today,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Today_DefaultValue)
			};
}}
/// <summary>
/// Relative-day label with its own key, so each relative day is translated independently.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Yesterday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Yesterday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Yesterday_DefaultValue)
			};
}}
/// <summary>
/// Relative-day label. Today, Yesterday, Tomorrow and AfterTomorrow each get a distinct key.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Tomorrow
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Tomorrow,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Tomorrow_DefaultValue)
			};
}}
/// <summary>
/// Two days ahead gets its own entry rather than being built from Tomorrow.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper AfterTomorrow
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_AfterTomorrow,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_AfterTomorrow_DefaultValue)
			};
}}
/// <summary>
/// Separate key for the Late label; it shares the Global scope with the other calendar entries.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Late
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Late,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Late_DefaultValue)
			};
}}
/// <summary>
/// Day label for the calendar, resolved through Calendar's own _Day and _Day_DefaultValue fields.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Day
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Day,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Day_DefaultValue)
			};
}}
/// <summary>
/// Week label, with the same wrapper shape as Day and Month.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Week
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Week,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Week_DefaultValue)
			};
}}
/// <summary>
/// Month label; each getter call returns a new wrapper.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper Month
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_Month,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_Month_DefaultValue)
			};
}}
/// <summary>
/// Label for the List entry, paired with its own key and default.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper List
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_List,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_List_DefaultValue)
			};
}}
/// <summary>
/// Text for the NoAppointments entry, with its own key so it can differ from
/// GridEmptyResultMessage.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper NoAppointments
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_NoAppointments,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_NoAppointments_DefaultValue)
			};
}}
/// <summary>
/// Full weekday names start here, one property per day, beginning with Sunday. Each name has its
/// own key, so translations never depend on a system culture's day names.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Sunday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Sunday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Sunday_DefaultValue)
			};
}}
/// <summary>
/// Same as DayName_Sunday but for Monday, with its own key and default.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Monday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Monday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Monday_DefaultValue)
			};
}}
/// <summary>
/// Tuesday entry in the full-name series.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Tuesday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Tuesday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Tuesday_DefaultValue)
			};
}}
/// <summary>
/// Wednesday entry in the full-name series.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Wednesday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Wednesday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Wednesday_DefaultValue)
			};
}}
/// <summary>
/// Thursday entry in the full-name series.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Thursday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Thursday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Thursday_DefaultValue)
			};
}}
/// <summary>
/// Friday entry in the full-name series.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Friday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Friday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Friday_DefaultValue)
			};
}}
/// <summary>
/// Saturday entry, the last of the seven full-name properties.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayName_Saturday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayName_Saturday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayName_Saturday_DefaultValue)
			};
}}
/// <summary>
/// Short weekday forms start here, again starting at Sunday. They use separate keys from the
/// DayName series, so a short form is never derived by cutting the full name.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayNameMin_Sunday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayNameMin_Sunday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayNameMin_Sunday_DefaultValue)
			};
}}
/// <summary>
/// Short form for Monday; its key is distinct from DayName_Monday's.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayNameMin_Monday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayNameMin_Monday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayNameMin_Monday_DefaultValue)
			};
}}
/// <summary>
/// Short form for Tuesday.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayNameMin_Tuesday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayNameMin_Tuesday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayNameMin_Tuesday_DefaultValue)
			};
}}
/// <summary>
/// Short form for Wednesday.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayNameMin_Wednesday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayNameMin_Wednesday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayNameMin_Wednesday_DefaultValue)
			};
}}
/// <summary>
/// Short form for Thursday, the last short-name property in this class body.
/// </summary>
public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper DayNameMin_Thursday
{get{
return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper{ 
ScreenCode = @_DayNameMin_Thursday,
ScopeCode = @SentenceTypeDataContract.Global,
DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@_DayNameMin_Thursday_DefaultValue)
			};
}}
}

    }

}
