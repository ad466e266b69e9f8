/*
 * Typed list of IMVCViewGridRow items built on CustomList; CreateRows fills one of these with the
 * rows it builds.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridRowCollection : CustomList<IMVCViewGridRow>
    {

    }
}
