/*
 * Supplies the unique codes that place a node in a flow chart: its own, its sibling's and the next
 * item's.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewFlowChartNode
    {
        string GetFlowChartItemUniqueCode();
        string GetFlowChartSiblingUniqueCode();
        string GetFlowChartNextItemUniqueCode();
    }
}
