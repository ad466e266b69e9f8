using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Provides a way to add items to a single value node collection creator.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class MVCViewTimelineVerticalItemValueNodeCollectionCreator<T, MT> : MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewTimelineVerticalItem>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="valueNode">The data contract collection.</param>
        /// <param name="itemCreator">The method for creating the input control.</param>
        public MVCViewTimelineVerticalItemValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode
            , MVCViewElementValueNodeCreator<T, MT, MVCViewTimelineVerticalItem> itemCreator)
            : base(valueNode, itemCreator)
        {
        }
    }
}
