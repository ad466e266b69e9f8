/*
 * Flow chart item that adds its content into a div and carries a node tag that can be read and
 * replaced.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewFlowChartItemCreator
    {
        void AddContent(MVCViewDiv ctrl);

        IMVCViewFlowChartNode GetTag();
        void SetTag(IMVCViewFlowChartNode tag);
    }
}
