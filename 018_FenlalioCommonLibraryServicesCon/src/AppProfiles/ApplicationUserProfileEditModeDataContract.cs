/*
 * Edit mode contract sent as ApplicationUserProfileEditMode, inheriting CurrentMode, CurrentAction
 * and the required Id from its base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name="ApplicationUserProfileEditMode", Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileEditModeDataContract : Generated.ApplicationUserProfileEditModeDataContractGenerated
    {
    }
}
