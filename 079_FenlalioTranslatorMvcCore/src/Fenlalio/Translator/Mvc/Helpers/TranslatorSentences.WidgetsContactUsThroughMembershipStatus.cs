/*
 * Exposes widget sentences as static properties, and each read builds a new TranslatorValueWrapper
 * that nothing here caches. Each getter copies the underscore-prefixed member of the same name
 * into ScreenCode and sets ScopeCode to SentenceTypeDataContract.WIDGETS. It also wraps the member
 * with the same name plus _DefaultValue in a StringValueWrapper, which becomes DefaultValue. The
 * properties share no mutable state and do not depend on one another, so they can be read in any
 * order and any number of times.
 */
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.Translator.Mvc.Helpers
{
	public static partial class TranslatorSentences
	{

		public static partial class Widgets
		{

			/// <summary>
			/// Returns a newly built wrapper on every read instead of a stored one, so a caller
			/// that changes ScreenCode, ScopeCode or DefaultValue on the result does not change
			/// what the next reader gets.
			/// </summary>
			public static TranslatorValueWrapper ContactUs
			{
				// The property has a getter and no setter or backing field, so callers cannot
				// replace the entry itself, only alter the instance they were handed.
				get
				{
					// The object initializer runs after the parameterless constructor, so these
					// three assignments overwrite whatever values that constructor gives the same
					// properties.
					return new TranslatorValueWrapper()
					{
						ScreenCode = _ContactUs,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_ContactUs_DefaultValue)
					};
				}
			}

			/// <summary>
			/// The screen code and default text come from _CustomizedServices and
			/// _CustomizedServices_DefaultValue by name, so renaming either member without updating
			/// this getter fails at compile time rather than at run time.
			/// </summary>
			public static TranslatorValueWrapper CustomizedServices
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _CustomizedServices,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_CustomizedServices_DefaultValue)
					};
				}
			}

			/// <summary>
			/// ScopeCode and ScreenCode are assigned independently, so moving this one sentence to
			/// another scope means changing only the ScopeCode line and leaves its screen code as
			/// it is.
			/// </summary>
			public static TranslatorValueWrapper Documentation
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Documentation,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Documentation_DefaultValue)
					};
				}
			}

			/// <summary>
			/// HelpLinkText and HelpLinkTooltip read different code and default members, and
			/// neither getter refers to the other, so editing one entry leaves the other unchanged.
			/// </summary>
			public static TranslatorValueWrapper HelpLinkText
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _HelpLinkText,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_HelpLinkText_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper HelpLinkTooltip
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _HelpLinkTooltip,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_HelpLinkTooltip_DefaultValue)
					};
				}
			}

			/// <summary>
			/// IncreaseContrast and RegularDisplay further down are two separate entries with their
			/// own members, so each can be given a new code or default on its own.
			/// </summary>
			public static TranslatorValueWrapper IncreaseContrast
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _IncreaseContrast,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_IncreaseContrast_DefaultValue)
					};
				}
			}

			/// <summary>
			/// The getter has no side effects and only reads static members. Each call allocates
			/// exactly two objects: the outer TranslatorValueWrapper and the StringValueWrapper for
			/// the default.
			/// </summary>
			public static TranslatorValueWrapper IWantTo
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _IWantTo,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_IWantTo_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Language
			{
				get
				{
					// Each read of Language repeats both allocations, so code that needs the
					// wrapper many times can read it once into a local and reuse that instance.
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Language,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Language_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper LastModified
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _LastModified,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_LastModified_DefaultValue)
					};
				}
			}

			/// <summary>
			/// Names containing Fenlalio, such as this one and MailInfoFenlalio, follow the same
			/// pattern as the others: the result depends only on their own code and default
			/// members.
			/// </summary>
			public static TranslatorValueWrapper LegalFenlalio
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _LegalFenlalio,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_LegalFenlalio_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Legislation
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Legislation,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Legislation_DefaultValue)
					};
				}
			}

			/// <summary>
			/// The property name and the two members it reads must stay spelled alike, here
			/// _Logmain and _Logmain_DefaultValue, because this getter refers to both by exact
			/// name.
			/// </summary>
			public static TranslatorValueWrapper Logmain
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Logmain,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Logmain_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper MailInfoFenlalio
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _MailInfoFenlalio,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_MailInfoFenlalio_DefaultValue)
					};
				}
			}

			/// <summary>
			/// DefaultValue receives a StringValueWrapper around the default member, not the raw
			/// value, so anything reading DefaultValue deals with that wrapper type, as it does for
			/// NoOptions below.
			/// </summary>
			public static TranslatorValueWrapper NoItems
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _NoItems,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_NoItems_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper NoOptions
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _NoOptions,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_NoOptions_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper OnlineStore
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _OnlineStore,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_OnlineStore_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper PhoneInfoFenlalio
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _PhoneInfoFenlalio,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_PhoneInfoFenlalio_DefaultValue)
					};
				}
			}

			/// <summary>
			/// ScreenCode gets the _PrivacyPolicy member itself, not a value built from the
			/// property name. Renaming the property alone therefore leaves the screen code
			/// unchanged, and changing the member changes it.
			/// </summary>
			public static TranslatorValueWrapper PrivacyPolicy
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _PrivacyPolicy,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_PrivacyPolicy_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper PublicHelp
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _PublicHelp,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_PublicHelp_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Recommend
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Recommend,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Recommend_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper RegularDisplay
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _RegularDisplay,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_RegularDisplay_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper RemoteAccess
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _RemoteAccess,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_RemoteAccess_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper ReportIssue
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _ReportIssue,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_ReportIssue_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper ScheduleInfoFenlalio
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _ScheduleInfoFenlalio,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_ScheduleInfoFenlalio_DefaultValue)
					};
				}
			}

			/// <summary>
			/// Despite its name, this entry sets ScopeCode to WIDGETS like every other property
			/// here. The name only chooses which screen code and default members are read.
			/// </summary>
			public static TranslatorValueWrapper ScopeSelection
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _ScopeSelection,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_ScopeSelection_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Service
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Service,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Service_DefaultValue)
					};
				}
			}

			/// <summary>
			/// SetFavourite and UnsetFavourite read separate code members. They are spelled
			/// Favourite while SetXAsYourFavorite is spelled Favorite, and each reference must
			/// match its member exactly to compile.
			/// </summary>
			public static TranslatorValueWrapper SetFavourite
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _SetFavourite,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_SetFavourite_DefaultValue)
					};
				}
			}

			/// <summary>
			/// The getter takes no arguments and does no formatting, so the default text reaches
			/// StringValueWrapper exactly as _SetXAsYourFavorite_DefaultValue holds it.
			/// </summary>
			public static TranslatorValueWrapper SetXAsYourFavorite
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _SetXAsYourFavorite,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_SetXAsYourFavorite_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper SupplierHelp
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _SupplierHelp,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_SupplierHelp_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Support
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Support,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Support_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper SupportAccess
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _SupportAccess,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_SupportAccess_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Technology
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Technology,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Technology_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper TermsOfUse
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUse,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_TermsOfUse_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper TranslateThisPage
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _TranslateThisPage,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_TranslateThisPage_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Tutorials
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Tutorials,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Tutorials_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper UnsetFavourite
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _UnsetFavourite,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_UnsetFavourite_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper Videos
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Videos,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Videos_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper FenlalioTrust
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _FenlalioTrust,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_FenlalioTrust_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper XRecommendations
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _XRecommendations,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_XRecommendations_DefaultValue)
					};
				}
			}

			/// <summary>
			/// Like every getter here, this one accepts no input, so the returned wrapper carries
			/// only the stored code, the fixed scope and the wrapped default text.
			/// </summary>
			public static TranslatorValueWrapper YouHaveXMails
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _YouHaveXMails,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_YouHaveXMails_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper YouHaveXTasks
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _YouHaveXTasks,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_YouHaveXTasks_DefaultValue)
					};
				}
			}

			/// <summary>
			/// From FenlalioTrust on, the properties are not in alphabetical order. Position in the
			/// class has no effect on what any getter returns, because each one stands alone.
			/// </summary>
			public static TranslatorValueWrapper Shortcuts
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _Shortcuts,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_Shortcuts_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper SystemRequirementsValidator
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _SystemRequirementsValidator,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_SystemRequirementsValidator_DefaultValue)
					};
				}
			}

			/// <summary>
			/// The four MembershipStatus properties at the end each pair one status entry with its
			/// own code and default members. Adding a status means adding a property with the same
			/// three assignments and the two members it names.
			/// </summary>
			public static TranslatorValueWrapper MembershipStatusNone
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _MembershipStatusNone,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_MembershipStatusNone_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper MembershipStatusPending
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _MembershipStatusPending,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_MembershipStatusPending_DefaultValue)
					};
				}
			}

			public static TranslatorValueWrapper MembershipStatusMember
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _MembershipStatusMember,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_MembershipStatusMember_DefaultValue)
					};
				}
			}

			/// <summary>
			/// PendingCancel reads _MembershipStatusPendingCancel, a member separate from
			/// _MembershipStatusPending, so its code and default text can differ from the Pending
			/// entry's.
			/// </summary>
			public static TranslatorValueWrapper MembershipStatusPendingCancel
			{
				get
				{
					return new TranslatorValueWrapper()
					{
						ScreenCode = _MembershipStatusPendingCancel,
						ScopeCode = SentenceTypeDataContract.WIDGETS,
						DefaultValue = new StringValueWrapper(_MembershipStatusPendingCancel_DefaultValue)
					};
				}
			}
		}
	}
}
