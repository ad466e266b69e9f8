/*
 * Binds the generic value-node creator to MVCViewBubbleChartItem, so that one model node becomes
 * one bubble item through the supplied function.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// Class that creates a bubble item value node
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="MT"></typeparam>
    public class MVCViewBubbleItemValueNodeCreator<T, MT> : MVCViewElementValueNodeCreator<T, MT, MVCViewBubbleChartItem>
            where T : MVCModelValueNodeBase<MT>
            where MT : MVCModelBase
    {
        /// <summary>
        /// A null BubbleItemCreator makes the base constructor throw ArgumentNullException.
        /// </summary>
        public MVCViewBubbleItemValueNodeCreator(Func<T, MVCViewBubbleChartItem> BubbleItemCreator)
                : base(BubbleItemCreator)
        {
            
        }
    }
}
