/*
 * Abstract value node over MVCModelValueNodeBase, typed to ContentItemManagementBulkActionModel.
 * The parameterless constructor creates an empty node, and the other passes the supplied model to
 * the base constructor; ContentItemManagementBulkActionModelValueNode calls each of these in turn.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<ContentItemManagementBulkActionModel>
    {
        public ContentItemManagementBulkActionModelValueNodeGenerated()
        {
        }

        public ContentItemManagementBulkActionModelValueNodeGenerated(ContentItemManagementBulkActionModel value) : base(value)
        {

        }
                
    }
}
