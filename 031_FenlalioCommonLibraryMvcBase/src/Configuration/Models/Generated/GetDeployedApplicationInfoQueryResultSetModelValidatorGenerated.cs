/*
 * Base validator for deployed-application query rows. OnValidate starts from true and applies no
 * checks, so every row is accepted unless a subclass overrides the method with rules of its own.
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
    public abstract class GetDeployedApplicationInfoQueryResultSetModelValidatorGenerated : NodeValidator<GetDeployedApplicationInfoQueryResultSetModel>
    {
        protected override bool OnValidate(GetDeployedApplicationInfoQueryResultSetModel node)
        {
            bool mIsValid = true;

            return mIsValid;
        }
    }
}
