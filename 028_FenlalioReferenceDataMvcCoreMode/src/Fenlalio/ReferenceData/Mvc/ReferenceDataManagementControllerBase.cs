/*
 * Adds no members of its own: an abstract generic base that ties the model type to an MVC instance
 * model that is also a tree node. Derived controllers get whatever
 * AlneDexMVCManagementControllerBase provides, unchanged.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.ReferenceData.Mvc
{
    public abstract class ReferenceDataManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T>
        where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// Protected, so only subclasses can build it; it only runs the base constructor.
        /// </summary>
        protected ReferenceDataManagementControllerBase()
            : base()
        {
        }
    } // ReferenceDataManagementControllerBase
} // Fenlalio.ReferenceData.Mvc
