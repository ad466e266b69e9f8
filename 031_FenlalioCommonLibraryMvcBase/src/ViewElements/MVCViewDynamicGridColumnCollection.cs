/*
 * Typed list of grid columns, which a row renders in order as its cells.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    public class MVCViewDynamicGridColumnCollection
         : CustomList<MVCViewDynamicGridColumn>
    {
        public MVCViewDynamicGridColumnCollection() {}
    }
}
