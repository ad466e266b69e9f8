/*
 * Fixes the generic value-node creator to produce MVCViewTagItem, passing the function that maps a
 * value node T to a tag item straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTagItemValueNodeCreator<T, MT> :
        MVCViewElementValueNodeCreator<T, MT, MVCViewTagItem>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        public MVCViewTagItemValueNodeCreator(Func<T, MVCViewTagItem> tagItemCreator)
            : base(tagItemCreator)
        {
        }
    }
}
