/*
 * Enum for a session bar's text type: None or one of three lettered variants.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum SessionBarTextType
    {
        None,
        TextA,
        TextB,
        TextC
    }
}
