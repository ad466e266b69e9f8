/*
 * Typed list of grid rows held through the IMVCViewDynamicGridRow interface, so any implementation
 * of it can be stored.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    public class MVCViewDynamicGridRowCollection
         : CustomList<IMVCViewDynamicGridRow>
    {
        public MVCViewDynamicGridRowCollection() {}
    }
}
