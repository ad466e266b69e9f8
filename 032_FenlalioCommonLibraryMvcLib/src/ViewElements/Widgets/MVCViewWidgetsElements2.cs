/*
 * Entity list box elements come from a per-item delegate given the index and item, or from a
 * creator that builds the whole CustomList for one list box; TextBoxType picks area or box.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public delegate MVCViewEntityListBoxElement MVCViewEntityListBoxElementCreator<T>(int itemIdx, T item);

    public interface IMVCViewEntityListBoxElementsCreator
    {
        CustomList<MVCViewEntityListBoxElement> CreateElements(MVCViewEntityListBox entityListBox);
    }

    public enum TextBoxType
    {
        TextArea,
        TextBox
    }
}
