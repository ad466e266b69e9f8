/*
 * Interface for an element linked to a settable MVCViewLabel.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCViewLabeledElement
    {
        MVCViewLabel AssociatedLabel { get; set; }
    }
}
