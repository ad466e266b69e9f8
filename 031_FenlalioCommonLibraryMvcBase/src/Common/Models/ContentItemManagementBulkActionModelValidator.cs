/*
 * Concrete validator for ContentItemManagementBulkActionModel, installed by that model's
 * constructor; its checking lives unchanged in
 * ContentItemManagementBulkActionModelValidatorGenerated.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ContentItemManagementBulkActionModelValidator : Generated.ContentItemManagementBulkActionModelValidatorGenerated
    {
        public ContentItemManagementBulkActionModelValidator()
        {
            
        }

    }
}
