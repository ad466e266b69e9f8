/*
 * Closes CUDListDataContract over the edit mode create and update contracts so the pair travels as
 * one non-generic type named after the class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileEditModeCUDListDataContract : CUDListDataContract<ApplicationUserProfileEditModeCreateDataContract, ApplicationUserProfileEditModeUpdateDataContract>
    {
    }
}
