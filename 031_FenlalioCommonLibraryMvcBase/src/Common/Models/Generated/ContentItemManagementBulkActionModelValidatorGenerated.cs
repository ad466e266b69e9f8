/*
 * Validation hook for ContentItemManagementBulkActionModel: OnValidate returns true for any node
 * passed in, so every bulk-action model passes validation at this level.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemManagementBulkActionModelValidatorGenerated : NodeValidator<ContentItemManagementBulkActionModel>
    {
        protected override bool OnValidate(ContentItemManagementBulkActionModel node)
        {
            bool success = true;
            
            return success;
        }
    }
}
