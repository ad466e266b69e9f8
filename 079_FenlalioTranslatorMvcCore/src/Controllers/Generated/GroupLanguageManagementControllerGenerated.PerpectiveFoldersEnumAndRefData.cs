/*
 * Holds fixed settings and element lookups for group language management. Parameterless static
 * methods return constant flags: each plain bool flag is false, and only the two quick-search
 * settings, typed as nullable bool, return true. Instance methods each return one of four
 * view-element fields, chosen by dictionary key or by view column. No method takes or changes
 * state, so each result depends only on a literal or on the field it returns.
 */
#region System Usings

using System;
using System.Web;
using System.Web.Mvc;

#endregion

#region Fenlalio Usings

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

#endregion

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated 
{
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {

        /// <summary>
        /// Declares two members without explicit values, so Back is 0 and ClosePopUp is 1; being
        /// protected, derived controllers can refer to them.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            ClosePopUp
        }
        
        /// <summary>
        /// folderName plays no part in the result, so a call such as ("Back", "Return") wraps just
        /// "Return".
        /// </summary>
        static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Only this dictionary key returns the plain all-words text box; every other all-words
        /// lookup returns the advanced one.
        /// </summary>
        MVCViewElement RefDataDictionaryKeyAllWords2Search()
        {
            return _txtAllWords2Search;
        }

        MVCViewElement RefDataDictionaryKeyAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }

        MVCViewElement RefDataDictionaryKeyCode()
        {
            return _txtCode;
        }

        MVCViewElement RefDataDictionaryKeyGroupType()
        {
            return _selGroupType;
        }

        /// <summary>
        /// Insert and update are both turned off here.
        /// </summary>
        static bool GetAllowInsert()
        {
            return false;
        }

        static bool GetAllowUpdate()
        {
            return false;
        }
            /// <summary>
            /// Tab display and pop-up editing are also off.
            /// </summary>
            static bool GetShowInTab()
            {
                return false;
            }
            static bool GetShowInPopUpEdit()
            {
                return false;
            }
            

        /// <summary>
        /// The view lookups return the same advanced-search, code and group-type elements as the
        /// dictionary keys.
        /// </summary>
        MVCViewElement RefDataViewAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }

        MVCViewElement RefDataViewCode()
        {
            return _txtCode;
        }

        MVCViewElement RefDataViewGroupType()
        {
            return _selGroupType;
        }

        static bool GetIsClickable()
        {
            return false;
        }

        static bool GetShowInFindColumnChooser()
        {
            return false;
        }

        static bool GetShowInColumnChooser()
        {
            return false;
        }

        /// <summary>
        /// Nullable lets this setting be left unset; here it is set explicitly to true.
        /// </summary>
        static System.Nullable<bool> GetShowInQuickSearch()
        {
            return true;
        }

        static bool GetSearchable()
        {
            return false;
        }

        MVCViewElement RefDataViewInFindColumnChooserAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }

        MVCViewElement RefDataViewInFindColumnChooserCode()
        {
            return _txtCode;
        }

        MVCViewElement RefDataViewInFindColumnChooserGroupType()
        {
            return _selGroupType;
        }

        /// <summary>
        /// Find quick search is also set to true, while find searching below stays false.
        /// </summary>
        static System.Nullable<bool> GetShowInFindQuickSearch()
        {
            return true;
        }

        static bool GetFindSearchable()
        {
            return false;
        }

        MVCViewElement RefDataViewInColumnChooserAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }

        MVCViewElement RefDataViewInColumnChooserCode()
        {
            return _txtCode;
        }

        MVCViewElement RefDataViewInColumnChooserGroupType()
        {
            return _selGroupType;
        }

        /// <summary>
        /// Listing edits, general editing and select display are all off.
        /// </summary>
        static bool GetAllowUpdateListing()
        {
            return false;
        }

        static bool GetAllowInsertListing()
        {
            return false;
        }

        static bool GetAllowEditable()
        {
            return false;
        }

        static bool GetShowInSelect()
        {
            return false;
        }

    }
}
