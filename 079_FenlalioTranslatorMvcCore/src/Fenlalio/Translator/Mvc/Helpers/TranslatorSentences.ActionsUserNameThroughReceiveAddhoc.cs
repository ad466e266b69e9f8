/*
 * Exposes frontend sentence descriptors as static properties on the nested Actions class of
 * TranslatorSentences, so callers can name a translatable text by property rather than by raw
 * code. Every getter follows one pattern: it pairs a screen code member with its matching
 * _DefaultValue member, tags the pair with the Frontend scope from SentenceTypeDataContract, and
 * returns them inside a new TranslatorValueWrapper. No state is kept between reads, so the
 * properties can be read in any order and by any caller.
 */
using System;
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
 /// Builds the wrapper for _UserName, keeping the lookup key (ScreenCode) and its default text
 /// (DefaultValue) together in one object so a caller always receives both at once.
 /// </summary>
 public static TranslatorValueWrapper UserName
        {       
           // The getter has no backing field. A caller that changes ScreenCode or DefaultValue on
           // the returned wrapper changes only that instance, and the next read of UserName starts
           // again from _UserName and _UserName_DefaultValue.
           get
           {
               // Object-initializer syntax assigns these three properties after the parameterless
               // constructor runs, so any values that constructor sets for them are overwritten
               // here.
               return new TranslatorValueWrapper
               {
                   ScreenCode = _UserName,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_UserName_DefaultValue)
               };
           }
       }

 /// <summary>
 /// Username2 reads its own code and default members, so it is resolved independently of UserName
 /// despite the similar name. Editing one pair leaves the other untouched.
 /// </summary>
 public static TranslatorValueWrapper Username2
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Username2,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Username2_DefaultValue)
               };
           }
       }

 /// <summary>
 /// Changing _Username3 changes the key sent by every caller of Username3, while the property name
 /// used in calling code stays the same.
 /// </summary>
 public static TranslatorValueWrapper Username3
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Username3,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Username3_DefaultValue)
               };
           }
       }

 /// <summary>
 /// Valid, like every entry here, carries the Frontend scope. Moving one sentence to another scope
 /// means editing only its ScopeCode line.
 /// </summary>
 public static TranslatorValueWrapper Valid
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Valid,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Valid_DefaultValue)
               };
           }
       }

 /// <summary>
 /// The default text is wrapped in a new StringValueWrapper on each read, so two reads of Value
 /// never share a DefaultValue object.
 /// </summary>
 public static TranslatorValueWrapper Value
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Value,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Value_DefaultValue)
               };
           }
       }

 /// <summary>
 /// The code and default members are matched only by the names written in each getter. If a getter
 /// paired VATNumber's code with another sentence's default, nothing here would detect it.
 /// </summary>
 public static TranslatorValueWrapper VATNumber
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _VATNumber,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_VATNumber_DefaultValue)
               };
           }
       }

 /// <summary>
 /// Version is an ordinary property, not a constant. Each use evaluates the getter and allocates a
 /// new wrapper rather than reusing a cached one.
 /// </summary>
 public static TranslatorValueWrapper Version
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Version,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Version_DefaultValue)
               };
           }
       }

 /// <summary>
 /// View and Views are separate entries with separate code and default members. Code needing both
 /// singular and plural text must read both properties.
 /// </summary>
 public static TranslatorValueWrapper View
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _View,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_View_DefaultValue)
               };
           }
       }

 /// <summary>
 /// Views follows the same three-line initializer. Any new property added to this class should copy
 /// a block like this one and replace both member names together.
 /// </summary>
 public static TranslatorValueWrapper Views
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Views,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Views_DefaultValue)
               };
           }
       }

 /// <summary>
 /// WeightColumnTitle only describes the sentence; the wrapper is built without reading any
 /// translation source.
 /// </summary>
 public static TranslatorValueWrapper WeightColumnTitle
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _WeightColumnTitle,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_WeightColumnTitle_DefaultValue)
               };
           }
       }

 /// <summary>
 /// WorstCase keeps the same scope and default handling as its neighbours. The properties are not
 /// in alphabetical order, so order carries no meaning and new entries can go anywhere in the
 /// class.
 /// </summary>
 public static TranslatorValueWrapper WorstCase
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _WorstCase,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_WorstCase_DefaultValue)
               };
           }
       }

 /// <summary>
 /// WeightedScore returns a reference type, so each caller receives its own instance to pass on or
 /// modify.
 /// </summary>
 public static TranslatorValueWrapper WeightedScore
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _WeightedScore,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_WeightedScore_DefaultValue)
               };
           }
       }

 /// <summary>
 /// For Yes, as for the rest, DefaultValue is never null here because a new StringValueWrapper is
 /// always assigned, whatever _Yes_DefaultValue holds.
 /// </summary>
 public static TranslatorValueWrapper Yes
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Yes,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Yes_DefaultValue)
               };
           }
       }

 /// <summary>
 /// Optional keeps the same shape. Because the getter takes no arguments, its result depends only
 /// on _Optional, _Optional_DefaultValue and SentenceTypeDataContract.Frontend.
 /// </summary>
 public static TranslatorValueWrapper Optional
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _Optional,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_Optional_DefaultValue)
               };
           }
       }

 /// <summary>
 /// ZipCode changes with any edit to either of its two members. No other property in this class
 /// reads them.
 /// </summary>
 public static TranslatorValueWrapper ZipCode
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _ZipCode,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_ZipCode_DefaultValue)
               };
           }
       }

 /// <summary>
 /// NegotiationRound is built fresh on each access, like the others, so reading it from several
 /// threads at once shares no mutable object created here.
 /// </summary>
 public static TranslatorValueWrapper NegotiationRound
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _NegotiationRound,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_NegotiationRound_DefaultValue)
               };
           }
       }

 /// <summary>
 /// The EAuction property name differs from its member only by the leading underscore. The same
 /// naming pattern links every property in this class to its code and default members.
 /// </summary>
 public static TranslatorValueWrapper EAuction
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _EAuction,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_EAuction_DefaultValue)
               };
           }
       }

 /// <summary>
 /// WorkHoursErrorMsg and WorkHoursErrorMsgDays below are separate sentences with separate keys.
 /// Changing the default text of one does not alter the other.
 /// </summary>
 public static TranslatorValueWrapper WorkHoursErrorMsg
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _WorkHoursErrorMsg,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_WorkHoursErrorMsg_DefaultValue)
               };
           }
       }

 /// <summary>
 /// WorkHoursErrorMsgDays has its own _WorkHoursErrorMsgDays_DefaultValue, so its default text is
 /// set independently of WorkHoursErrorMsg.
 /// </summary>
 public static TranslatorValueWrapper WorkHoursErrorMsgDays
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _WorkHoursErrorMsgDays,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_WorkHoursErrorMsgDays_DefaultValue)
               };
           }
       }

 /// <summary>
 /// DaylightName keeps the Frontend scope code and the StringValueWrapper default, as all its
 /// siblings in Actions do.
 /// </summary>
 public static TranslatorValueWrapper DaylightName
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _DaylightName,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_DaylightName_DefaultValue)
               };
           }
       }

 /// <summary>
 /// BackToTop returns only a descriptor; nothing in this getter reads a language or culture
 /// setting.
 /// </summary>
 public static TranslatorValueWrapper BackToTop
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _BackToTop,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_BackToTop_DefaultValue)
               };
           }
       }

 /// <summary>
 /// FinishAction, SendToApproval and the plan entries that follow are plain descriptors too. None
 /// of them runs an action; each only returns the wrapper for its sentence.
 /// </summary>
 public static TranslatorValueWrapper FinishAction
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _FinishAction,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_FinishAction_DefaultValue)
               };
           }
       }

 /// <summary>
 /// SendToApproval uses _SendToApproval as its key. Renaming the property alone leaves the key
 /// unchanged, while renaming the member changes the key for every caller.
 /// </summary>
 public static TranslatorValueWrapper SendToApproval
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _SendToApproval,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_SendToApproval_DefaultValue)
               };
           }
       }

 /// <summary>
 /// CreatePlan, ConfirmPlan and CancelPlan each read only their own two members, so adding or
 /// removing one of them does not affect the others.
 /// </summary>
 public static TranslatorValueWrapper CreatePlan
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _CreatePlan,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_CreatePlan_DefaultValue)
               };
           }
       }

 public static TranslatorValueWrapper ConfirmPlan
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _ConfirmPlan,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_ConfirmPlan_DefaultValue)
               };
           }
       }

 /// <summary>
 /// CancelPlan uses the same scope as the other plan sentences, so all three are described with
 /// Frontend.
 /// </summary>
 public static TranslatorValueWrapper CancelPlan
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _CancelPlan,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_CancelPlan_DefaultValue)
               };
           }
       }

 /// <summary>
 /// ReceiveAddhoc is the last entry of this part of Actions. Its name and members are used as they
 /// stand.
 /// </summary>
 public static TranslatorValueWrapper ReceiveAddhoc
        {       
           get
           {
               return new TranslatorValueWrapper
               {
                   ScreenCode = _ReceiveAddhoc,
                   ScopeCode = SentenceTypeDataContract.Frontend,
                   DefaultValue = new StringValueWrapper(_ReceiveAddhoc_DefaultValue)
               };
           }
       }
}
}
}
