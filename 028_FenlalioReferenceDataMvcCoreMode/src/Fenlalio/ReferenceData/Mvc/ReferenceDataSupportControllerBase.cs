/*
 * Adds no members of its own: a generic base that ties the model type to an MVC instance model
 * that is also a tree node, and passes everything through to AlneDexMVCSupportControllerBase.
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
    public class ReferenceDataSupportControllerBase<T> : AlneDexMVCSupportControllerBase<T>
        where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// Public and not abstract, so it can be created directly as well as derived from.
        /// </summary>
        public ReferenceDataSupportControllerBase()
            : base()
        {
        }
    } // ReferenceDataSupportControllerBase
} // Fenlalio.ReferenceData.Mvc
