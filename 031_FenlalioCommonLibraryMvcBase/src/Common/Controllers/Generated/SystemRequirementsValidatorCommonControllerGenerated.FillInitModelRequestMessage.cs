/*
 * Declares the abstract partial controller class for SystemRequirementsValidatorCommonModel on top
 * of AlneDexMVCControllerBase, adding an empty hook for the init request message and a protected
 * constructor that only calls the base one.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
    {
		/// <summary>
		/// Does nothing by default; a subclass can override it to set fields on the request message
		/// it receives. SystemRequirementsValidatorCommonController does not override it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitSystemRequirementsValidatorCommonModelRequestMessage req) {}
        protected SystemRequirementsValidatorCommonControllerGenerated() : base() { }
    
    }
}
