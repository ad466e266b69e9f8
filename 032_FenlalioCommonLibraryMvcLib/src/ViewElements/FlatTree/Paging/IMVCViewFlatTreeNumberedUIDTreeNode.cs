/*
 * Extends the plain tree node, which offers only its code, with its own row identifier, whether a
 * next element exists, and that next element's identifier.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging
{
    public interface IMVCViewFlatTreeNumberedUIDTreeNode: IMVCViewFlatTreeNode 
    {
        string GetRowUIdentifier();
        bool HasNextElement();
        string GetNextElementUIdentifier();
    }
}
