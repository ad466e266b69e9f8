using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Provides a way to create a dynamic instance of a vertical timeline item
    /// at the runtime of a generic handler, using an action that receives a
    /// generic {MVCModelValueNode}, for its creation.
    /// </summary>
    /// <typeparam name="T">A {ValueNode} type.</typeparam>
    public class MVCViewTimelineVerticalItemValueNodeCreator<T, MT> : MVCViewElementValueNodeCreator<T, MT, MVCViewTimelineVerticalItem>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="tagItemCreator">A naming function.</param>
        public MVCViewTimelineVerticalItemValueNodeCreator(Func<T, MVCViewTimelineVerticalItem> tagItemCreator)
            : base(tagItemCreator)
        {
        }
    }
}
