/*
 * Fixes the element type of the generic collection creator to MVCViewBubbleChartItem, so a model
 * node collection can be turned into bubble items by a per-node creator. It adds no behavior: the
 * null checks and the child iteration live in the base class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Class that creates a bubble item value node collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="MT"></typeparam>
    public class MVCViewBubbleItemValueNodeCollectionCreator<T, MT> : MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewBubbleChartItem>
            where T : MVCModelValueNodeBase<MT>
            where MT : MVCModelBase
    {
        /// <summary>
        /// Both arguments must be non-null, or the base constructor throws ArgumentNullException.
        /// </summary>
        public MVCViewBubbleItemValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementValueNodeCreator<T, MT, MVCViewBubbleChartItem> itemCreator)
                : base(valueNode, itemCreator)
        {
            
        }

    }
}
