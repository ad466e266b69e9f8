/*
 * Fixes the generic value-node creator to produce MVCViewTimelineHorizontalItem, passing the
 * function tagItemCreator, which maps each value node T to an item, straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTimelineHorizontalItemValueNodeCreator<T, MT> :
        MVCViewElementValueNodeCreator<T, MT, MVCViewTimelineHorizontalItem>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        public MVCViewTimelineHorizontalItemValueNodeCreator(Func<T, MVCViewTimelineHorizontalItem> tagItemCreator)
            : base(tagItemCreator)
        {
        }
    }
}
