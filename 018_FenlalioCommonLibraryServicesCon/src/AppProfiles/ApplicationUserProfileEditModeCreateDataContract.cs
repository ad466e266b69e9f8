/*
 * Edit mode create contract, sent as ApplicationUserProfileEditModeCreate; CurrentMode,
 * CurrentAction and Id all come from the base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name="ApplicationUserProfileEditModeCreate", Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileEditModeCreateDataContract : Generated.ApplicationUserProfileEditModeCreateDataContractGenerated
    {
    }
}
