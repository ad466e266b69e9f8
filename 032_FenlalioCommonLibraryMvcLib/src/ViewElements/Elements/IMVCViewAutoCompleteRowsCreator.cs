/*
 * Interface for a factory that builds the row list for a given autocomplete element.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewAutoCompleteRowsCreator
    {
        CustomList<MVCViewAutoCompleteRow> CreateRows(MVCViewAutoComplete autoComplete);
    }
}
