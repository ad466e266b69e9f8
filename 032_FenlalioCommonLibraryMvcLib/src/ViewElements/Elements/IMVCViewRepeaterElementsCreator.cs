/*
 * Interface for a factory that builds the element list for a given repeater.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewRepeaterElementsCreator
    {
        CustomList<MVCViewRepeaterElement> CreateElements(MVCViewRepeater repeater);
    }
}
