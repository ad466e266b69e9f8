/*
 * Builds and wires an included InAdminModeSelectorController for a view include whose parent is a
 * ProcedureDocumentsConfidentialityManagementModel. LoadModel creates the controller, attaches it
 * to the parent controller's context, and hands it the selector key if the parent already holds
 * one. If the controller still has no model, it runs Index, registers the new model as a child of
 * the parent and stores its key back in the parent, so a later call can reuse it. On every call it
 * then copies the parent's administrative-mode values into the selector model. Last, it runs the
 * binding and element-initialization hooks in a fixed order.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public class ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated : IMVCIncludeModelCreator<InAdminModeSelectorController, InAdminModeSelectorModel, ProcedureDocumentsConfidentialityManagementModel>
	{
		/// <summary>
		/// Shared state. LoadModel reads the key and the administrative-mode values from it, and
		/// writes the new selector key back into it.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementModel ParentModel  {  get;  set;  } 
		 public ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated(ProcedureDocumentsConfidentialityManagementModel parentModel) 
		 {
				ParentModel = parentModel;
		}

		public virtual  void LoadModel(MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ProcedureDocumentsConfidentialityManagementModel> includeElement) 
		  {
			// A fresh controller is made on each call, so an earlier selector model can only be
			// reached through the stored key.
			includeElement.IncludedController = new InAdminModeSelectorController();
			includeElement.IncludedController.IsIncludedController = true;
			// Sharing the parent's ControllerContext lets the included controller work within the
			// same request.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext; 
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// When the parent holds a key, passing it on lets the controller pick up the existing
			// selector model instead of building a new one.
			if (ParentModel.InAdminModeSelectorModelKey.HasValue)
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.InAdminModeSelectorModelKey.Value);
			if (includeElement.IncludedController.Model == null) 
			{
				// Index is allowed to start its transaction but skips element setup. The elements
				// are initialized at the end, after the attribute values below are copied in.
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index();
				// The hook runs after Index creates the model and before it is attached to the
				// parent.
				InitIncludeModel(includeElement); 
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Prefixing the selector's view elements with the include's client id keeps their
				// names apart from the parent's elements.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Saving the new key lets the next LoadModel pass it to the controller at the key
				// check above.
				ParentModel.InAdminModeSelectorModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}	
			// The lines from here run for both new and reused models, so the selector always
			// reflects the parent's current state.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.SelectUserAlso.SetAttributeValue(ParentModel.AdministrativeModeSelectUserAlso.Value);
			includeElement.IncludedController.Model.SubmitActionScreenCode.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionScreenCode.Value);
			includeElement.IncludedController.Model.SubmitActionName.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionName.Value);
			includeElement.IncludedController.Model.IsProcedureDocumentsConfidentialityManagement.SetAttributeValue(new BooleanValueWrapper(true).Value);
			includeElement.IncludedController.Model.ProcedureReference.SetAttributeValue(ParentModel.ProcedureReference.Value);
			includeElement.IncludedController.Model.SelectedCompanyName.SetAttributeValue(ParentModel.SelectedCompanyName.Value);
			// Order matters: bind hook, pre-init hook, main form build, then post-init hook. The
			// elements are built only after the values above are set.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeMainFormElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}

		/// <summary>
		/// Empty extension point, called only when a new selector model is created.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ProcedureDocumentsConfidentialityManagementModel> includeElement) 
		{
		}

	}
}
