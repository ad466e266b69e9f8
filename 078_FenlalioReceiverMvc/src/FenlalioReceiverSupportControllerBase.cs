/*
 * Declares a generic support-controller base that adds no members to
 * AlneDexMVCSupportControllerBase. It only constrains T to MVCInstanceModelBase types that also
 * implement INode.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc
{
    public class FenlalioReceiverSupportControllerBase<T> : AlneDexMVCSupportControllerBase<T> where T : MVCInstanceModelBase, CommonLibrary.MvcLib.TreeModel.INode
    {
    }
}
