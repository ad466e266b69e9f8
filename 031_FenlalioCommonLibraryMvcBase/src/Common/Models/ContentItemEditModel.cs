/*
 * Concrete edit model for a content item. It adds no members and passes the optional starting
 * action and perspective to ContentItemEditModelGenerated, which builds the child nodes and
 * supplies the defaults.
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
    public class ContentItemEditModel : Generated.ContentItemEditModelGenerated
    {
        public ContentItemEditModel(ContentItemEditInitActionEnum? initAction, ContentItemEditPerspectiveEnum? initPerspective) :
			base(initAction, initPerspective)
		{
		}

		

        
    }
}
