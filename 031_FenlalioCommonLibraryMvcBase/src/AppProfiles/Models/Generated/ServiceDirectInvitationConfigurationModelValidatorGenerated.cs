/*
 * Validator base for ServiceDirectInvitationConfigurationModel. OnValidate never reads the node
 * and returns true, so any configuration passes this check, including one with blank codes or an
 * unset flag.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
     #region ServiceDirectInvitationConfigurationModelValidatorGenerated 

     [Serializable]
     public abstract class ServiceDirectInvitationConfigurationModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ServiceDirectInvitationConfigurationModel>
     {

        #region OnValidate (ServiceDirectInvitationConfigurationModelGenerated) 

        protected override bool OnValidate(ServiceDirectInvitationConfigurationModel node) 
        {
            bool isValid = true;
            return (isValid);
        }
        #endregion

    #endregion
     }
}
