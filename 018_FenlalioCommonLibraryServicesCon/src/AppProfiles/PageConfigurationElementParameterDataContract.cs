/*
 * Gives the generated parameter contract the wire name PageConfigurationElementParameter without
 * adding members.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Changing this Name changes the contract name that clients see.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PageConfigurationElementParameter", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementParameterDataContract :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterDataContractGenerated
    {
        #region Constructors
        #endregion
    }
}
