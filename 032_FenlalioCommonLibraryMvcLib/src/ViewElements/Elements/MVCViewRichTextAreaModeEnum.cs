/*
 * Enum naming the four modes a rich text area can be set to.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewRichTextAreaModeEnum
    {
        Minimal,
        Complete,
        CompleteNoFullpage,
        Custom
    }
}
