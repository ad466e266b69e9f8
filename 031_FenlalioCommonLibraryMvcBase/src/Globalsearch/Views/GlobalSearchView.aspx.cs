using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views
{
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Common.Logger;
  using Fenlalio.CommonLibrary.CommonExceptions;
  using Fenlalio.CommonLibrary.CommonExceptions.WebExceptions;
  using Fenlalio.CommonLibrary.ServicesContracts.ApplicationContract;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.Constraints;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Actions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubmitionElements;
  using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
  using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views.Generated;

  public partial class GlobalSearchView : GlobalSearchViewGenerated
  {

    #region Public

    #endregion Public

  }//GlobalSearchView
}
