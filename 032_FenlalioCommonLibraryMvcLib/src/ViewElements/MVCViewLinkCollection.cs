/*
 * Named list type for MVCViewLink items; it adds no members to CustomList.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewLinkCollection : CustomList<MVCViewLink>
    {
    }
}
