/*
 * Exposes Actions-scope sentence entries as static properties, each pairing a screen code with its
 * fallback text. Every getter builds a new TranslatorValueWrapper on each read. ScreenCode comes
 * from the matching underscore-prefixed member, ScopeCode is SentenceTypeDataContract.Actions, and
 * DefaultValue wraps the matching _DefaultValue text in a StringValueWrapper. No getter reads
 * another or keeps state between reads, so the properties can be used in any order.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace Fenlalio.Translator.Mvc.Helpers
{
	public static partial class TranslatorSentences
	{
			#region Actions

			public static partial class Actions
			{
					/// <summary>
					/// Each read allocates a new wrapper. A caller that changes ScreenCode,
					/// ScopeCode or DefaultValue on the returned object affects only that object,
					/// and the next read of Folders again takes its values from _Folders and
					/// _Folders_DefaultValue.
					/// </summary>
					public static TranslatorValueWrapper Folders { get { return new TranslatorValueWrapper() { ScreenCode = _Folders, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Folders_DefaultValue) }; } }
					/// <summary>
					/// The property keeps the underscore in Follow_up, and the getter reads
					/// _Follow_up and _Follow_up_DefaultValue by name. Renaming the property leaves
					/// that pairing intact, but renaming either member requires editing this getter
					/// to match.
					/// </summary>
					public static TranslatorValueWrapper Follow_up { get { return new TranslatorValueWrapper() { ScreenCode = _Follow_up, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Follow_up_DefaultValue) }; } }
					public static TranslatorValueWrapper Form { get { return new TranslatorValueWrapper() { ScreenCode = _Form, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Form_DefaultValue) }; } }
					public static TranslatorValueWrapper Free { get { return new TranslatorValueWrapper() { ScreenCode = _Free, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Free_DefaultValue) }; } }
					/// <summary>
					/// ScreenCode and DefaultValue come from two separate members. The key and the
					/// fallback text can therefore be changed independently, so _GivenScore and
					/// _GivenScore_DefaultValue have to be kept describing the same entry.
					/// </summary>
					public static TranslatorValueWrapper GivenScore { get { return new TranslatorValueWrapper() { ScreenCode = _GivenScore, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_GivenScore_DefaultValue) }; } }
					public static TranslatorValueWrapper GivenAnswer { get { return new TranslatorValueWrapper() { ScreenCode = _GivenAnswer, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_GivenAnswer_DefaultValue) }; } }
					public static TranslatorValueWrapper Go { get { return new TranslatorValueWrapper() { ScreenCode = _Go, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Go_DefaultValue) }; } }
					public static TranslatorValueWrapper Help { get { return new TranslatorValueWrapper() { ScreenCode = _Help, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Help_DefaultValue) }; } }
					/// <summary>
					/// IBAN keeps its all-caps spelling in the code member and the default member
					/// alike. Apart from those names, the getter follows exactly the same pattern
					/// as its neighbours.
					/// </summary>
					public static TranslatorValueWrapper IBAN { get { return new TranslatorValueWrapper() { ScreenCode = _IBAN, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_IBAN_DefaultValue) }; } }
					public static TranslatorValueWrapper Import { get { return new TranslatorValueWrapper() { ScreenCode = _Import, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Import_DefaultValue) }; } }
					public static TranslatorValueWrapper ImportData { get { return new TranslatorValueWrapper() { ScreenCode = _ImportData, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_ImportData_DefaultValue) }; } }
					public static TranslatorValueWrapper Increment { get { return new TranslatorValueWrapper() { ScreenCode = _Increment, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Increment_DefaultValue) }; } }
					/// <summary>
					/// Entries that share a prefix, like this one and InputEvaluationSystem, are
					/// still independent, because each getter names its own code and default
					/// members. When a line is copied to add a neighbour, both member names must be
					/// replaced, or the new property will return the copied entry's code and text.
					/// </summary>
					public static TranslatorValueWrapper InputEvaluationMatrix { get { return new TranslatorValueWrapper() { ScreenCode = _InputEvaluationMatrix, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_InputEvaluationMatrix_DefaultValue) }; } }
					public static TranslatorValueWrapper InputEvaluationSystem { get { return new TranslatorValueWrapper() { ScreenCode = _InputEvaluationSystem, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_InputEvaluationSystem_DefaultValue) }; } }
					public static TranslatorValueWrapper Item { get { return new TranslatorValueWrapper() { ScreenCode = _Item, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Item_DefaultValue) }; } }
					public static TranslatorValueWrapper Language { get { return new TranslatorValueWrapper() { ScreenCode = _Language, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Language_DefaultValue) }; } }
					public static TranslatorValueWrapper Load { get { return new TranslatorValueWrapper() { ScreenCode = _Load, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Load_DefaultValue) }; } }
					/// <summary>
					/// Log and Logs each have their own code and default members. Nothing in these
					/// getters derives the plural from the singular or the reverse, so each form
					/// needs its own pair.
					/// </summary>
					public static TranslatorValueWrapper Log { get { return new TranslatorValueWrapper() { ScreenCode = _Log, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Log_DefaultValue) }; } }
					public static TranslatorValueWrapper Logs { get { return new TranslatorValueWrapper() { ScreenCode = _Logs, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Logs_DefaultValue) }; } }
					public static TranslatorValueWrapper Lots { get { return new TranslatorValueWrapper() { ScreenCode = _Lots, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Lots_DefaultValue) }; } }
					/// <summary>
					/// The scope comes only from the ScopeCode assignment, not from the enclosing
					/// Actions class. A property placed here with a different ScopeCode would be
					/// tagged with that other scope even though it sits under Actions.
					/// </summary>
					public static TranslatorValueWrapper ManagementNoneOfTheseWordsHelpText { get { return new TranslatorValueWrapper() { ScreenCode = _ManagementNoneOfTheseWordsHelpText, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_ManagementNoneOfTheseWordsHelpText_DefaultValue) }; } }
					public static TranslatorValueWrapper Manage { get { return new TranslatorValueWrapper() { ScreenCode = _Manage, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Manage_DefaultValue) }; } }
					public static TranslatorValueWrapper Market { get { return new TranslatorValueWrapper() { ScreenCode = _Market, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Market_DefaultValue) }; } }
					public static TranslatorValueWrapper Markets { get { return new TranslatorValueWrapper() { ScreenCode = _Markets, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Markets_DefaultValue) }; } }
					public static TranslatorValueWrapper Maximum { get { return new TranslatorValueWrapper() { ScreenCode = _Maximum, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Maximum_DefaultValue) }; } }
					public static TranslatorValueWrapper Message { get { return new TranslatorValueWrapper() { ScreenCode = _Message, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Message_DefaultValue) }; } }
					/// <summary>
					/// MessageDraft sits next to Message and Messages but shares nothing with them.
					/// Its wrapper carries only _MessageDraft and _MessageDraft_DefaultValue.
					/// </summary>
					public static TranslatorValueWrapper MessageDraft { get { return new TranslatorValueWrapper() { ScreenCode = _MessageDraft, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_MessageDraft_DefaultValue) }; } }
					public static TranslatorValueWrapper Messages { get { return new TranslatorValueWrapper() { ScreenCode = _Messages, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Messages_DefaultValue) }; } }
					public static TranslatorValueWrapper Minimum { get { return new TranslatorValueWrapper() { ScreenCode = _Minimum, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Minimum_DefaultValue) }; } }
					public static TranslatorValueWrapper Mobile { get { return new TranslatorValueWrapper() { ScreenCode = _Mobile, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Mobile_DefaultValue) }; } }
					public static TranslatorValueWrapper Month { get { return new TranslatorValueWrapper() { ScreenCode = _Month, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Month_DefaultValue) }; } }
					/// <summary>
					/// MoveDown and MoveUp are separate entries, each bound to its own code member.
					/// Swapping the member names between the two getters would swap the keys the
					/// two properties hand out.
					/// </summary>
					public static TranslatorValueWrapper MoveDown { get { return new TranslatorValueWrapper() { ScreenCode = _MoveDown, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_MoveDown_DefaultValue) }; } }
					public static TranslatorValueWrapper MoveUp { get { return new TranslatorValueWrapper() { ScreenCode = _MoveUp, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_MoveUp_DefaultValue) }; } }
					public static TranslatorValueWrapper Name { get { return new TranslatorValueWrapper() { ScreenCode = _Name, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Name_DefaultValue) }; } }
					/// <summary>
					/// The properties are listed roughly alphabetically, with Next before
					/// NewCriterion, but the order has no effect. Each getter is self-contained and
					/// runs only when its own property is read.
					/// </summary>
					public static TranslatorValueWrapper Next { get { return new TranslatorValueWrapper() { ScreenCode = _Next, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Next_DefaultValue) }; } }
					public static TranslatorValueWrapper NewCriterion { get { return new TranslatorValueWrapper() { ScreenCode = _NewCriterion, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_NewCriterion_DefaultValue) }; } }
					/// <summary>
					/// NIB follows the same construction as IBAN and keeps its own code and default
					/// members. The getter makes no link between the two entries.
					/// </summary>
					public static TranslatorValueWrapper NIB { get { return new TranslatorValueWrapper() { ScreenCode = _NIB, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_NIB_DefaultValue) }; } }
					public static TranslatorValueWrapper No { get { return new TranslatorValueWrapper() { ScreenCode = _No, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_No_DefaultValue) }; } }
					public static TranslatorValueWrapper NoneWords { get { return new TranslatorValueWrapper() { ScreenCode = _NoneWords, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_NoneWords_DefaultValue) }; } }
					public static TranslatorValueWrapper NotAuthorizedAccess { get { return new TranslatorValueWrapper() { ScreenCode = _NotAuthorizedAccess, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_NotAuthorizedAccess_DefaultValue) }; } }
					public static TranslatorValueWrapper NotValid { get { return new TranslatorValueWrapper() { ScreenCode = _NotValid, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_NotValid_DefaultValue) }; } }
					/// <summary>
					/// NotValid and NotValidet are distinct properties, each wired to its own pair
					/// of underscore members. Editing one of these getters leaves the other
					/// unchanged.
					/// </summary>
					public static TranslatorValueWrapper NotValidet { get { return new TranslatorValueWrapper() { ScreenCode = _NotValidet, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_NotValidet_DefaultValue) }; } }
					/// <summary>
					/// Ok creates a fresh wrapper on every access, like every other property here.
					/// A reference kept from an earlier read therefore stays separate from the
					/// object a later read returns.
					/// </summary>
					public static TranslatorValueWrapper Ok { get { return new TranslatorValueWrapper() { ScreenCode = _Ok, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Ok_DefaultValue) }; } }
					public static TranslatorValueWrapper OneOrMoreWords { get { return new TranslatorValueWrapper() { ScreenCode = _OneOrMoreWords, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_OneOrMoreWords_DefaultValue) }; } }
					public static TranslatorValueWrapper Open { get { return new TranslatorValueWrapper() { ScreenCode = _Open, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Open_DefaultValue) }; } }
					/// <summary>
					/// Options, like the rest, sets exactly three members in its object
					/// initializer. Any other member of TranslatorValueWrapper keeps whatever value
					/// its parameterless constructor gives it.
					/// </summary>
					public static TranslatorValueWrapper Options { get { return new TranslatorValueWrapper() { ScreenCode = _Options, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Options_DefaultValue) }; } }
					public static TranslatorValueWrapper Original { get { return new TranslatorValueWrapper() { ScreenCode = _Original, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Original_DefaultValue) }; } }
					/// <summary>
					/// Parameter and Parameters are the singular and plural pair for this entry. As
					/// with Log and Logs, each is bound to its own code and default members.
					/// </summary>
					public static TranslatorValueWrapper Parameter { get { return new TranslatorValueWrapper() { ScreenCode = _Parameter, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Parameter_DefaultValue) }; } }
					public static TranslatorValueWrapper Parameters { get { return new TranslatorValueWrapper() { ScreenCode = _Parameters, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Parameters_DefaultValue) }; } }
					/// <summary>
					/// The getter only wraps _Password_DefaultValue in a new StringValueWrapper on
					/// each read. To change this fallback text, edit that member, since there is no
					/// stored wrapper to update.
					/// </summary>
					public static TranslatorValueWrapper Password { get { return new TranslatorValueWrapper() { ScreenCode = _Password, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Password_DefaultValue) }; } }
					/// <summary>
					/// Payment and Payments are separate entries with separate code and default
					/// members. Neither getter reads the other.
					/// </summary>
					public static TranslatorValueWrapper Payment { get { return new TranslatorValueWrapper() { ScreenCode = _Payment, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Payment_DefaultValue) }; } }
					public static TranslatorValueWrapper Payments { get { return new TranslatorValueWrapper() { ScreenCode = _Payments, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Payments_DefaultValue) }; } }
					/// <summary>
					/// Phone follows the same three-member pattern as every property above. A new
					/// entry added after it needs its own code member and _DefaultValue member,
					/// named to match the ones its getter reads.
					/// </summary>
					public static TranslatorValueWrapper Phone { get { return new TranslatorValueWrapper() { ScreenCode = _Phone, ScopeCode = SentenceTypeDataContract.Actions, DefaultValue = new StringValueWrapper(_Phone_DefaultValue) }; } }
			}

			#endregion Actions
	}
}
