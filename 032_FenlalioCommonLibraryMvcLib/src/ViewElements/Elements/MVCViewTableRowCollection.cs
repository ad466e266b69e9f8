/*
 * Holds table rows; all list behaviour comes from CustomList.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTableRowCollection : CustomList<MVCViewTableRow>
    {
        public MVCViewTableRowCollection()
        {
        }
    }
}
