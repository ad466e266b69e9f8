/*
 * Declares the edit-form controller for a query folder as a subclass that adds no behaviour of its
 * own. Everything comes from the base class in the Generated namespace. Its only member is a
 * parameterless constructor.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    /// <summary>
    /// This is used for the Edit form (the form of the details of a QueryFolder).
    /// </summary>
    public class QueryFolderEditController : Generated.QueryFolderEditControllerGenerated
    {
      
        /// <summary>
        /// Calls the base parameterless constructor and does no extra setup, so construction
        /// behaves exactly as the base class defines it.
        /// </summary>
        public QueryFolderEditController()
            : base()
        {
        }

    }
}
