/*
 * Exposes a fixed set of translatable sentences as static properties, each building a
 * TranslatorValueWrapper that pairs a screen code and the Actions scope with a default text
 * wrapped in StringValueWrapper. A property named Name reads two members: _Name for ScreenCode and
 * _Name_DefaultValue for the default text. A property and its two members must therefore be added
 * or renamed together. Every getter is expression-bodied, so each read builds a new wrapper and a
 * new StringValueWrapper, with nothing cached or shared between reads. No property depends on
 * another, so they can be read in any order.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Helpers
{
	public static partial class TranslatorSentences
	{
		public static partial class Actions
		{
			/// <summary>
			/// Reading Channels twice yields two distinct instances, so a reference comparison
			/// between them is false, and any change made to one wrapper does not reach the other
			/// or any later read. A caller that needs one stable instance has to keep the result
			/// itself.
			/// </summary>
			public static TranslatorValueWrapper Channels => new TranslatorValueWrapper
			{
				ScreenCode = _Channels,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Channels_DefaultValue)
			};

			/// <summary>
			/// ScopeCode is set to SentenceTypeDataContract.Actions here and in every other
			/// property of Actions, so these wrappers differ from one another only in ScreenCode
			/// and DefaultValue.
			/// </summary>
			public static TranslatorValueWrapper Close => new TranslatorValueWrapper
			{
				ScreenCode = _Close,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Close_DefaultValue)
			};

			/// <summary>
			/// DefaultValue is given a StringValueWrapper around _Code_DefaultValue rather than the
			/// bare string, so consumers receive the default text through that wrapper type.
			/// </summary>
			public static TranslatorValueWrapper Code => new TranslatorValueWrapper
			{
				ScreenCode = _Code,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Code_DefaultValue)
			};

			public static TranslatorValueWrapper CommitChanges => new TranslatorValueWrapper
			{
				ScreenCode = _CommitChanges,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_CommitChanges_DefaultValue)
			};

			/// <summary>
			/// Companies and Company each read their own pair of members, _Companies with
			/// _Companies_DefaultValue and _Company with _Company_DefaultValue. Plural and singular
			/// therefore keep separate screen codes and default texts, and editing one pair leaves
			/// the other property unchanged. Companies sits before Company because "compani" comes
			/// ahead of "company" at i versus y.
			/// </summary>
			public static TranslatorValueWrapper Companies => new TranslatorValueWrapper
			{
				ScreenCode = _Companies,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Companies_DefaultValue)
			};

			public static TranslatorValueWrapper Company => new TranslatorValueWrapper
			{
				ScreenCode = _Company,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Company_DefaultValue)
			};

			public static TranslatorValueWrapper CompanySettings => new TranslatorValueWrapper
			{
				ScreenCode = _CompanySettings,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_CompanySettings_DefaultValue)
			};

			public static TranslatorValueWrapper Configuration => new TranslatorValueWrapper
			{
				ScreenCode = _Configuration,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Configuration_DefaultValue)
			};

			public static TranslatorValueWrapper Contract => new TranslatorValueWrapper
			{
				ScreenCode = _Contract,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Contract_DefaultValue)
			};

			public static TranslatorValueWrapper Copy => new TranslatorValueWrapper
			{
				ScreenCode = _Copy,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Copy_DefaultValue)
			};

			public static TranslatorValueWrapper Country => new TranslatorValueWrapper
			{
				ScreenCode = _Country,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Country_DefaultValue)
			};

			public static TranslatorValueWrapper Create => new TranslatorValueWrapper
			{
				ScreenCode = _Create,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Create_DefaultValue)
			};

			/// <summary>
			/// CreatedOn precedes CreateNew because the properties are listed alphabetically
			/// without regard to case: "createdon" and "createnew" first differ at d versus n. A
			/// case-sensitive ordinal sort would swap them, since uppercase N comes before
			/// lowercase d. A new property placed by the case-insensitive rule keeps the listing
			/// consistent.
			/// </summary>
			public static TranslatorValueWrapper CreatedOn => new TranslatorValueWrapper
			{
				ScreenCode = _CreatedOn,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_CreatedOn_DefaultValue)
			};

			public static TranslatorValueWrapper CreateNew => new TranslatorValueWrapper
			{
				ScreenCode = _CreateNew,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_CreateNew_DefaultValue)
			};

			public static TranslatorValueWrapper CreationDate => new TranslatorValueWrapper
			{
				ScreenCode = _CreationDate,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_CreationDate_DefaultValue)
			};

			public static TranslatorValueWrapper Credit => new TranslatorValueWrapper
			{
				ScreenCode = _Credit,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Credit_DefaultValue)
			};

			public static TranslatorValueWrapper Credits => new TranslatorValueWrapper
			{
				ScreenCode = _Credits,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Credits_DefaultValue)
			};

			public static TranslatorValueWrapper CriteriaDescriptor => new TranslatorValueWrapper
			{
				ScreenCode = _CriteriaDescriptor,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_CriteriaDescriptor_DefaultValue)
			};

			public static TranslatorValueWrapper Criterion => new TranslatorValueWrapper
			{
				ScreenCode = _Criterion,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Criterion_DefaultValue)
			};

			public static TranslatorValueWrapper Currency => new TranslatorValueWrapper
			{
				ScreenCode = _Currency,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Currency_DefaultValue)
			};

			public static TranslatorValueWrapper Deactivate => new TranslatorValueWrapper
			{
				ScreenCode = _Deactivate,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Deactivate_DefaultValue)
			};

			/// <summary>
			/// DeactivateSmall is a separate sentence from Deactivate, not a form derived from it.
			/// It reads _DeactivateSmall and _DeactivateSmall_DefaultValue, so its screen code and
			/// default text are kept on their own, and nothing here transforms the Deactivate text.
			/// </summary>
			public static TranslatorValueWrapper DeactivateSmall => new TranslatorValueWrapper
			{
				ScreenCode = _DeactivateSmall,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_DeactivateSmall_DefaultValue)
			};

			public static TranslatorValueWrapper Decrement => new TranslatorValueWrapper
			{
				ScreenCode = _Decrement,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Decrement_DefaultValue)
			};

			public static TranslatorValueWrapper Delete => new TranslatorValueWrapper
			{
				ScreenCode = _Delete,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Delete_DefaultValue)
			};

			public static TranslatorValueWrapper DeleteSmall => new TranslatorValueWrapper
			{
				ScreenCode = _DeleteSmall,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_DeleteSmall_DefaultValue)
			};

			public static TranslatorValueWrapper Description => new TranslatorValueWrapper
			{
				ScreenCode = _Description,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Description_DefaultValue)
			};

			public static TranslatorValueWrapper Detail => new TranslatorValueWrapper
			{
				ScreenCode = _Detail,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Detail_DefaultValue)
			};

			public static TranslatorValueWrapper Disabled => new TranslatorValueWrapper
			{
				ScreenCode = _Disabled,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Disabled_DefaultValue)
			};

			public static TranslatorValueWrapper Discount => new TranslatorValueWrapper
			{
				ScreenCode = _Discount,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Discount_DefaultValue)
			};

			public static TranslatorValueWrapper Document => new TranslatorValueWrapper
			{
				ScreenCode = _Document,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Document_DefaultValue)
			};

			public static TranslatorValueWrapper Done => new TranslatorValueWrapper
			{
				ScreenCode = _Done,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Done_DefaultValue)
			};

			public static TranslatorValueWrapper Download => new TranslatorValueWrapper
			{
				ScreenCode = _Download,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Download_DefaultValue)
			};

			public static TranslatorValueWrapper Draft => new TranslatorValueWrapper
			{
				ScreenCode = _Draft,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Draft_DefaultValue)
			};

			public static TranslatorValueWrapper Edit => new TranslatorValueWrapper
			{
				ScreenCode = _Edit,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Edit_DefaultValue)
			};

			public static TranslatorValueWrapper EditQuestion => new TranslatorValueWrapper
			{
				ScreenCode = _EditQuestion,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_EditQuestion_DefaultValue)
			};

			/// <summary>
			/// Edit, EditQuestion and EditSection share only the Actions scope. Each takes
			/// ScreenCode and DefaultValue from its own members, so the three wrappers differ in
			/// those two values while ScopeCode is equal.
			/// </summary>
			public static TranslatorValueWrapper EditSection => new TranslatorValueWrapper
			{
				ScreenCode = _EditSection,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_EditSection_DefaultValue)
			};

			public static TranslatorValueWrapper Email => new TranslatorValueWrapper
			{
				ScreenCode = _Email,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Email_DefaultValue)
			};

			public static TranslatorValueWrapper EmailAddress => new TranslatorValueWrapper
			{
				ScreenCode = _EmailAddress,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_EmailAddress_DefaultValue)
			};

			public static TranslatorValueWrapper Entity => new TranslatorValueWrapper
			{
				ScreenCode = _Entity,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Entity_DefaultValue)
			};

			public static TranslatorValueWrapper EvaluationScale => new TranslatorValueWrapper
			{
				ScreenCode = _EvaluationScale,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_EvaluationScale_DefaultValue)
			};

			/// <summary>
			/// The getter takes no arguments and does nothing beyond allocating. Reading it inside
			/// a loop over 50 items therefore creates 50 TranslatorValueWrapper and 50
			/// StringValueWrapper objects, which a caller avoids by reading it once into a local.
			/// </summary>
			public static TranslatorValueWrapper EvaluationScaleInputType => new TranslatorValueWrapper
			{
				ScreenCode = _EvaluationScaleInputType,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_EvaluationScaleInputType_DefaultValue)
			};

			public static TranslatorValueWrapper Evidence => new TranslatorValueWrapper
			{
				ScreenCode = _Evidence,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Evidence_DefaultValue)
			};

			public static TranslatorValueWrapper ExactWordingOrPhrase => new TranslatorValueWrapper
			{
				ScreenCode = _ExactWordingOrPhrase,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_ExactWordingOrPhrase_DefaultValue)
			};

			public static TranslatorValueWrapper Exit => new TranslatorValueWrapper
			{
				ScreenCode = _Exit,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Exit_DefaultValue)
			};

			public static TranslatorValueWrapper ExpectedScore => new TranslatorValueWrapper
			{
				ScreenCode = _ExpectedScore,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_ExpectedScore_DefaultValue)
			};

			public static TranslatorValueWrapper Export => new TranslatorValueWrapper
			{
				ScreenCode = _Export,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Export_DefaultValue)
			};

			/// <summary>
			/// Export and ExportData build wrappers that differ only in the members they read.
			/// ScopeCode is equal for both, so anything telling them apart has to compare
			/// ScreenCode.
			/// </summary>
			public static TranslatorValueWrapper ExportData => new TranslatorValueWrapper
			{
				ScreenCode = _ExportData,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_ExportData_DefaultValue)
			};

			public static TranslatorValueWrapper ExtraRequirements => new TranslatorValueWrapper
			{
				ScreenCode = _ExtraRequirements,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_ExtraRequirements_DefaultValue)
			};

			/// <summary>
			/// Fallback is an ordinary sentence like its neighbours: its DefaultValue comes from
			/// _Fallback_DefaultValue. The property plays no part in supplying default text for the
			/// other entries, each of which wraps its own _Name_DefaultValue.
			/// </summary>
			public static TranslatorValueWrapper Fallback => new TranslatorValueWrapper
			{
				ScreenCode = _Fallback,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Fallback_DefaultValue)
			};

			public static TranslatorValueWrapper Fax => new TranslatorValueWrapper
			{
				ScreenCode = _Fax,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_Fax_DefaultValue)
			};

			public static TranslatorValueWrapper FilteringOver => new TranslatorValueWrapper
			{
				ScreenCode = _FilteringOver,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_FilteringOver_DefaultValue)
			};

			public static TranslatorValueWrapper FindItemsThatHave => new TranslatorValueWrapper
			{
				ScreenCode = _FindItemsThatHave,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_FindItemsThatHave_DefaultValue)
			};

			/// <summary>
			/// FiscalId is the last property of Actions, so a new name that sorts after it, such as
			/// one starting with "Fo", goes below it. Like every other property, it compiles only
			/// while its _FiscalId and _FiscalId_DefaultValue members exist in
			/// TranslatorSentences.Actions.
			/// </summary>
			public static TranslatorValueWrapper FiscalId => new TranslatorValueWrapper
			{
				ScreenCode = _FiscalId,
				ScopeCode = SentenceTypeDataContract.Actions,
				DefaultValue = new StringValueWrapper(_FiscalId_DefaultValue)
			};
		}
	}
}
