using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Languages;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Renders.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Sessions;
using Fenlalio.CommonLibrary.MvcLib.Buffers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementsFramework;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementsSorting;
using Fenlalio.CommonLibrary.MvcLib.Triggers.ContainerTriggers;
using Fenlalio.CommonLibrary.MvcLib.Triggers.ContainerTriggers.ElementTriggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.HtmlRenders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enums;
using Fenlalio.CommonLibrary.MvcLib.SupportClasses;
using Fenlalio.CommonLibrary.Security.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControlsCommon.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementsMessaging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.DataTable.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.DataTable.Columns.Formatters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.DataTable.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.DataTable.ActionsFormatter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.DataTable.SortElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.SmartCombo;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.DataField;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementBuildEvents;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Renders;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.CollapsibleWidget;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.SchemaBuilders;
using Fenlalio.CommonLibrary.MvcLib.SchemaBuilders.BuildValues;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
    {
		/// <summary>
		/// Hook for derived controllers to add values to the init request message before it is
		/// sent. The default body does nothing, so overriding it is optional and calling base is
		/// harmless.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitSystemRequirementsValidatorCommonModelRequestMessage req) {}
        /// <summary>
        /// The class is abstract, so this constructor runs only through a derived controller such
        /// as SystemRequirementsValidatorCommonController. It only chains to the base constructor,
        /// and all model setup happens in the base type.
        /// </summary>
        protected SystemRequirementsValidatorCommonControllerGenerated() : base() { }
    
    }
}
