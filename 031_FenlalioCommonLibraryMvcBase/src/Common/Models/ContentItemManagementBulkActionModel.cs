/*
 * Concrete bulk-action model for managing content items. It passes the optional starting action
 * and perspective to ContentItemManagementBulkActionModelGenerated, where a null action later
 * reads as Delete and a null perspective reads as Default.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using CommonLib = Fenlalio.CommonLibrary.Common;





namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ContentItemManagementBulkActionModel : Generated.ContentItemManagementBulkActionModelGenerated
    {
        public ContentItemManagementBulkActionModel(ContentItemManagementBulkActionInitActionEnum? initAction, ContentItemManagementBulkActionPerspectiveEnum? initPerspective) :
			base(initAction, initPerspective)
		{
		}

		

        
    }
}
