using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views
{
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
  using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views.Generated;

  public partial class GlobalSearchView : GlobalSearchViewGenerated
  {

    #region Public

    #endregion Public

  }//GlobalSearchView
}
