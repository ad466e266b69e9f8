/*
 * Supplies an abstract controller base whose model type must be both an MVCInstanceModelBase and
 * an INode, and whose integration-test hook writes nothing.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.ReferenceData.Mvc
{
    public abstract class ReferenceDataControllerBase<T> : AlneDexMVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        protected override void IntegrationTestInternal(System.Web.UI.HtmlTextWriter writer)
        {
        }
    }
}
