/*
 * Creates a DocumentUploaderController embedded in an import/export execution view and prepares
 * it. LoadModel ties the new controller to the host controller's context and restores the parent's
 * stored uploader model key, if any. If no model results, it builds one with SingleInclude from
 * the parent's signature and storage types, lets InitIncludeModel adjust it, registers it as a
 * child, and saves its key back on the parent. Last, it runs the controller's bind and
 * initialization hooks in a fixed order.
 */
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	public class ImpExpExecuteUploaderModelCreatorGenerated : IMVCIncludeModelCreator<DocumentUploaderController, DocumentUploaderModel, ImpExpExecuteModel>
	{
		public ImpExpExecuteModel ParentModel { get; set; }

		public ImpExpExecuteUploaderModelCreatorGenerated(ImpExpExecuteModel parentModel)
		{
			ParentModel = parentModel;
		}

		public virtual void LoadModel(MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, ImpExpExecuteModel> includeElement)
		{
			includeElement.IncludedController = new DocumentUploaderController();
			includeElement.IncludedController.IsIncludedController = true;
			
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			if (ParentModel.UploaderModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.UploaderModelKey.Value);
			}

			// A new model is built only when setting the key left Model null; otherwise the
			// existing model is kept as is.
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.SingleInclude((bool?)false, (""), (""), ParentModel.SignatureType.Value, ParentModel.StorageType.Value, (bool?)false, (""), null, (new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false)).Value, (""));
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the key lets a later LoadModel set ModelKey from it before the null
				// check.
				ParentModel.UploaderModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeMainFormElement();

			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Extension point for derived creators; runs only for a newly built model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, ImpExpExecuteModel> includeElement)
		{
		}
	}
}
