/*
 * Declares the concrete user-profile search result types: a row model, a value node holding one
 * model, a model collection, a value node over a collection of those value nodes, and a validator.
 * None of them adds members, so all of their state and behavior comes from the abstract bases in
 * the Generated namespace.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class ApplicationUserProfileSearchQueryResultSetModel : ApplicationUserProfileSearchQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class ApplicationUserProfileSearchQueryResultSetModelValueNode : ApplicationUserProfileSearchQueryResultSetModelValueNodeGenerated
    {
        public ApplicationUserProfileSearchQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the model straight to the base constructor; the parameterless form leaves the
        /// value to whatever the base sets by default.
        /// </summary>
        public ApplicationUserProfileSearchQueryResultSetModelValueNode(ApplicationUserProfileSearchQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class ApplicationUserProfileSearchQueryResultSetModelCollection : ApplicationUserProfileSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNode : ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class ApplicationUserProfileSearchQueryResultSetModelValidator : ApplicationUserProfileSearchQueryResultSetModelValidatorGenerated
    {
    }
}
