/*
 * Serializable CustomList collections of view elements. The non-generic form fixes the element
 * type to MVCViewElement.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    [System.Serializable]
    public class MVCViewElementCollection : MVCViewElementCollection<MVCViewElement> { }

    [System.Serializable]
    public class MVCViewElementCollection<T> : CustomList<T> where T : MVCViewElement, IMVCViewElement
    {}
}
