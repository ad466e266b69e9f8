/*
 * Copies the upload-callback settings that are set on the ImpExpExecuteModel parent onto the
 * included uploader model's UploadedFileCallbackParameters. Any unset value keeps whatever the
 * uploader model already holds. The generated base's LoadModel calls this hook only for a newly
 * created uploader model: after SingleInclude, and before that model is added as a child of the
 * parent.
 */
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	public class ImpExpExecuteUploaderModelCreator : ImpExpExecuteUploaderModelCreatorGenerated
	{
		public ImpExpExecuteUploaderModelCreator(ImpExpExecuteModel parentModel) : base(parentModel) { }

		protected override void InitIncludeModel(MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, ImpExpExecuteModel> includeElement)
		{
			if (ParentModel.UploadedCallbackAreaName.HasValue)
			{
				includeElement.IncludedController.Model.UploadedFileCallbackParameters.AreaName = ParentModel.UploadedCallbackAreaName.Value;
			}

			if (ParentModel.UploadedCallbackControllerName.HasValue)
			{
				includeElement.IncludedController.Model.UploadedFileCallbackParameters.ControllerName = ParentModel.UploadedCallbackControllerName.Value;
			}

			if (ParentModel.UploadedCallbackActionName.HasValue)
			{
				includeElement.IncludedController.Model.UploadedFileCallbackParameters.ActionName = ParentModel.UploadedCallbackActionName.Value;
			}

			if (ParentModel.UploadedCallbackCallInParent.HasValue)
			{
				// Unlike the other settings, CallInParent is read through two Value levels before
				// it is assigned.
				includeElement.IncludedController.Model.UploadedFileCallbackParameters.CallInParent = ParentModel.UploadedCallbackCallInParent.Value.Value;
			}

			if (ParentModel.UploadedCallbackParentModelKey.HasValue)
			{
				includeElement.IncludedController.Model.UploadedFileCallbackParameters.ParentModelKey = ParentModel.UploadedCallbackParentModelKey.Value;
			}

			// The base hook is empty, so calling it last matters only to further overrides.
			base.InitIncludeModel(includeElement);
		}
	}
}
