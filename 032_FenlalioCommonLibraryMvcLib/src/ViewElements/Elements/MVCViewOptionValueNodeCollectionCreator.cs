/*
 * Option-specific form of MVCViewElementValueNodeCollectionCreator. It passes the model value-node
 * collection and the per-item creator to the base unchanged and adds no behaviour of its own.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewOptionValueNodeCollectionCreator<T, MT> : MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewOption>
        where T : MVCModelValueNodeBase<MT>
        where MT : MVCModelBase
    {

        #region Constructors        

        public MVCViewOptionValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementValueNodeCreator<T, MT, MVCViewOption> itemCreator) :
            base(valueNode, itemCreator)
        {
            
        }

        #endregion

    }
}
