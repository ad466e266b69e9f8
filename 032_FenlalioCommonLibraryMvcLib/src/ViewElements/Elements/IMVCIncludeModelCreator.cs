/*
 * Creator that loads the model for an included view from the include element and a parent model. T
 * must be a default-constructible MVCControllerBase<M>, and M an instance model that is also an
 * INode.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCIncludeModelCreator<T,M,PM> where T :MVCControllerBase<M>,new() where M : MVCInstanceModelBase, INode where PM:MVCInstanceModelBase
    {
        PM ParentModel { get; set; }
        void LoadModel(MVCViewInclude<T, M, PM> includeElement);
    }
}
