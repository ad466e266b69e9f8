/*
 * Fixes the element type of the generic value-node collection creator to MVCViewTagItem; the value
 * node collection and the per-item creator go straight to the base constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTagItemValueNodeCollectionCreator<T, MT> :
        MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewTagItem>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        public MVCViewTagItemValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementValueNodeCreator<T, MT, MVCViewTagItem> itemCreator)
            : base(valueNode, itemCreator)
        {
        }
    }
}
