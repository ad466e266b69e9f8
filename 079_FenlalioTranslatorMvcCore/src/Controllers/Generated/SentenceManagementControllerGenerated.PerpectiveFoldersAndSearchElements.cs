/*
 * Declares part of an abstract partial controller for sentence management, built on
 * TranslatorManagementControllerBase over SentenceManagementModel, holding small private accessors
 * that return view-element fields and fixed boolean values. The accessors fall into a first,
 * second, third and fourth group, and every group returns the same advanced-words, code,
 * sentence-type, value-to-search and available-translation hidden and text elements, so each group
 * yields the same instances. The first group also returns the all-words element. The flag methods
 * take no input and return constants, so callers get the same answer on every call. The nested
 * PerpectiveFoldersEnum lists the values the selected perspective folder can take.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region

    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts;

    #endregion

    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<global::Fenlalio.Translator.Mvc.Core.Models.SentenceManagementModel>
    {
        #region Actions
        /// <summary>
        /// Passes through GetPerpectiveFoldersSelectedItem, so null means no folder is selected and
        /// any other result is Back (0) or ClosePopUp (1).
        /// </summary>
        private SentenceManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerspectiveFolder( )
        {
            return GetPerpectiveFoldersSelectedItem();
        }
        /// <summary>
        /// Builds a new StringValueWrapper from folderLabel alone on each call, and being static it
        /// reads no controller state, so two folders with the same label get wrappers holding the
        /// same text.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabelValue(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Returns the _txtAllWords2Search field, and only the first group has an accessor for this
        /// element.
        /// </summary>
        private MVCViewElement GetAllWordsElement()
        {
            return _txtAllWords2Search;
        }
        /// <summary>
        /// Returns _txtAllWords2SearchAdvanced, the same field that the Second, Third and Fourth
        /// variants return.
        /// </summary>
        private MVCViewElement GetAdvancedWordsElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetCodeElement()
        {
            return _txtCode;
        }
        private MVCViewElement GetSentenceTypeElement()
        {
            return _selSentenceType;
        }
        private MVCViewElement GetValueToSearchElement()
        {
            return _txtValueToSearch;
        }
        private MVCViewElement GetAvailableTranslationHiddenElement()
        {
            return _hdnAvailableTranslationHidden;
        }
        private MVCViewElement GetAvailableTranslationTextElement()
        {
            return _txtAvailableTranslationText;
        }
        /// <summary>
        /// Constant false that is static, so it reads no controller or request state and does not
        /// depend on which folder is selected.
        /// </summary>
        private static bool GetFirstFlagA()
        {
            return false;
        }
        private static bool GetFirstFlagB()
        {
            return false;
        }
        private static bool GetFirstFlagC()
        {
            return false;
        }
        private static bool GetFirstFlagD()
        {
            return false;
        }
        /// <summary>
        /// Second group, which returns the same fields as the first but without the all-words
        /// element.
        /// </summary>
        private MVCViewElement GetAdvancedWordsElementSecond()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetCodeElementSecond()
        {
            return _txtCode;
        }
        private MVCViewElement GetSentenceTypeElementSecond()
        {
            return _selSentenceType;
        }
        private MVCViewElement GetValueToSearchElementSecond()
        {
            return _txtValueToSearch;
        }
        private MVCViewElement GetAvailableTranslationHiddenElementSecond()
        {
            return _hdnAvailableTranslationHidden;
        }
        private MVCViewElement GetAvailableTranslationTextElementSecond()
        {
            return _txtAvailableTranslationText;
        }
        private static bool GetSecondFlagA()
        {
            return false;
        }
        private static bool GetSecondFlagB()
        {
            return false;
        }
        /// <summary>
        /// Unlike the plain flags, this returns a nullable bool fixed at true, so callers handle
        /// the bool? type even though null never comes back.
        /// </summary>
        private static bool? GetSecondNullableFlag()
        {
            return true;
        }
        private static bool GetSecondFlagC()
        {
            return false;
        }
        private MVCViewElement GetAdvancedWordsElementThird()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetCodeElementThird()
        {
            return _txtCode;
        }
        private MVCViewElement GetSentenceTypeElementThird()
        {
            return _selSentenceType;
        }
        private MVCViewElement GetValueToSearchElementThird()
        {
            return _txtValueToSearch;
        }
        private MVCViewElement GetAvailableTranslationHiddenElementThird()
        {
            return _hdnAvailableTranslationHidden;
        }
        private MVCViewElement GetAvailableTranslationTextElementThird()
        {
            return _txtAvailableTranslationText;
        }
        /// <summary>
        /// Same nullable true as the second group's, so both groups give callers identical answers
        /// for this value.
        /// </summary>
        private static bool? GetThirdNullableFlag()
        {
            return true;
        }
        private static bool GetThirdFlagA()
        {
            return false;
        }
        private MVCViewElement GetAdvancedWordsElementFourth()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetCodeElementFourth()
        {
            return _txtCode;
        }
        private MVCViewElement GetSentenceTypeElementFourth()
        {
            return _selSentenceType;
        }
        private MVCViewElement GetValueToSearchElementFourth()
        {
            return _txtValueToSearch;
        }
        private MVCViewElement GetAvailableTranslationHiddenElementFourth()
        {
            return _hdnAvailableTranslationHidden;
        }
        private MVCViewElement GetAvailableTranslationTextElementFourth()
        {
            return _txtAvailableTranslationText;
        }
        /// <summary>
        /// The fourth group ends with two constant false flags, like the first group's four.
        /// </summary>
        private static bool GetFourthFlagA()
        {
            return false;
        }
        private static bool GetFourthFlagB()
        {
            return false;
        }
        /// <summary>
        /// The explicit values 0 and 1 fix how each member converts to and from int, and because
        /// the enum is protected, only this controller and its derived classes can name it.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            ClosePopUp = 1,
        }
        #endregion
    }


}
