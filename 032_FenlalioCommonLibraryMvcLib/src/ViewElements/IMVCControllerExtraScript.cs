using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>
    /// Script a form writes after its children, such as an editor set up for one of its fields.
    /// </summary>
    public interface IMVCControllerExtraScript
    {
        void Render(HtmlTextWriter writer);
    }
}
