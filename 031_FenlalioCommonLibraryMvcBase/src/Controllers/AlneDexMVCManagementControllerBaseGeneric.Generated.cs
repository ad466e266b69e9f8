/*
 * Adds search-parameter validation to the management controller base, for models that are both
 * MVCInstanceModelBase instances and tree nodes. ValidateSearchParameters accepts any contract
 * except a MVCManSearchQueryParametersDataContractBase whose only filled field is the words to
 * exclude. For that contract it posts a warning to the message panel and returns false.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    public abstract class AlneDexMVCManagementControllerBase<T> : AlneDexMVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {

        #region Property Overriders

        /// <summary>
        /// Virtual so subclasses can add checks; other contract types, and null, fall through to
        /// true.
        /// </summary>
        protected virtual bool ValidateSearchParameters(EntityDataContract queryParameters)
        {
            //Queries validator extended for MVCManSearchQueryParametersDataContractBase - parameters that only contains WordsToExclude2Search not return any correct results, so show a message to user
            if (queryParameters is MVCManSearchQueryParametersDataContractBase)
            {
                MVCManSearchQueryParametersDataContractBase param = (MVCManSearchQueryParametersDataContractBase)queryParameters;
                // An exclusion list on its own matches nothing; for example, WordsToExclude2Search
                // "draft" with the other three empty fails, while adding AllWords2Search "report"
                // passes.
                if (!String.IsNullOrEmpty(param.WordsToExclude2Search) &&
                    String.IsNullOrEmpty(param.OneOrMoreWords2Search) &&
                    String.IsNullOrEmpty(param.ExactPhrase2Search) &&
                    String.IsNullOrEmpty(param.AllWords2Search))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommonLibrarySentences.CommonMessages.ErrorImpossibleToPerformSearch.Value);
                    return false;
                }
            }

            return true;
        }

        #endregion


    }
}
