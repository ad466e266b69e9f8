/*
 * Wraps a function that turns one model value node into one view element, which collection
 * creators call once per child node. CreateItem passes the node straight to the function and
 * returns whatever it returns, null included.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>
    /// Allows the creation of MVCViewElements based on an MVCModelValueNodeBase
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="MT"></typeparam>
    /// <typeparam name="ET"></typeparam>
    public class MVCViewElementValueNodeCreator<T, MT, ET>
            where T : MVCModelValueNodeBase<MT>
            where MT : MVCModelBase
            where ET : MVCViewElement
    {
        private Func<T, ET> _optionCreator;

        /// <summary>
        /// Constructor for MVCViewElementValueNodeCreator
        /// </summary>
        /// <param name="optionCreator"></param>
        public MVCViewElementValueNodeCreator(Func<T, ET> optionCreator)
        {
            // A null function is refused here, so CreateItem never needs to check it.
            if (optionCreator == null) {
                throw new ArgumentNullException("optionCreator");
            }
            _optionCreator = optionCreator;
        }


        /// <summary>
        /// Returns an MVCViewElement
        /// </summary>
        /// <param name="valueNode"></param>
        /// <returns></returns>
        public ET CreateItem(T valueNode) {
            return _optionCreator.Invoke(valueNode);
        }
    }
}
