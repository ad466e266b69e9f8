/*
 * Base for support controllers: IsSupportController always returns true, and model initialization
 * is overridden to do nothing.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    public abstract class AlneDexMVCSupportControllerBase<T>: AlneDexMVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
         public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }



       

  

      

        /// <summary>
        /// The empty body means derived support controllers get no model setup unless they override
        /// this.
        /// </summary>
        protected override void InitModelInternal()
        {



        }
    }
   
}
