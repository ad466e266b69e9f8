/*
 * Validator base for QuickAccessAreaModel. OnValidate starts from true, applies no checks and
 * never reads node, so every node passed in, null included, is reported valid.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
     #region QuickAccessAreaModelValidatorGenerated 

     [Serializable]
     public abstract class QuickAccessAreaModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<QuickAccessAreaModel>
     {

        #region OnValidate (QuickAccessAreaModelGenerated) 

        protected override bool OnValidate(QuickAccessAreaModel node) 
        {
            bool isValid = true;
            return (isValid);
        }
        #endregion

    #endregion
     }
}
