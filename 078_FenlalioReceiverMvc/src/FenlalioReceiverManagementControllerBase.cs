/*
 * Declares an empty abstract controller base that hands its model type straight on to
 * AlneDexMVCManagementControllerBase.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc
{
    /// <summary>
    /// Subclasses supply T, which must derive from MVCInstanceModelBase and implement INode.
    /// </summary>
    public abstract class FenlalioReceiverManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T>
    where T : MVCInstanceModelBase, INode
    {
    }
}
