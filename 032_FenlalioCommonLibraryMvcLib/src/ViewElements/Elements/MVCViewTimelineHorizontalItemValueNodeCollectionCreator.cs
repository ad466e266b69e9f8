/*
 * Fixes the generic value-node collection creator to produce MVCViewTimelineHorizontalItem; it
 * takes a value node collection and a per-item creator and passes both straight to the base
 * constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTimelineHorizontalItemValueNodeCollectionCreator<T, MT> :
        MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewTimelineHorizontalItem>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        public MVCViewTimelineHorizontalItemValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementValueNodeCreator<T, MT, MVCViewTimelineHorizontalItem> itemCreator)
            : base(valueNode, itemCreator)
        {
        }
    }
}
