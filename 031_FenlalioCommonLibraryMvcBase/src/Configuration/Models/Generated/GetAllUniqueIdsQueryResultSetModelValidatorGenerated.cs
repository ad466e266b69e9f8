/*
 * Base validator for unique-id result rows. OnValidate starts from true and checks nothing, so
 * every node passes unless a subclass overrides it with real rules.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetAllUniqueIdsQueryResultSetModelValidatorGenerated : NodeValidator<GetAllUniqueIdsQueryResultSetModel>
    {
        protected override bool OnValidate(GetAllUniqueIdsQueryResultSetModel node)
        {
            bool mIsValid = true;

            return mIsValid;
        }
    }
}
