/*
 * Option-specific form of MVCViewElementValueNodeCreator that hands the option-building function
 * to the base unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewOptionValueNodeCreator<T, MT> : MVCViewElementValueNodeCreator<T, MT, MVCViewOption>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {
        #region Constructors        

        public MVCViewOptionValueNodeCreator(Func<T, MVCViewOption> optionCreator) : base(optionCreator)
        {
            
        }

        #endregion
    }
}
