/*
 * Hand-written subclass of the generated edit-mode update contract that adds no members. Its own
 * DataContract attribute fixes the wire name, so renaming this class does not change the
 * serialized contract name.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name="ApplicationUserProfileEditModeUpdate", Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileEditModeUpdateDataContract : ApplicationUserProfileEditModeUpdateDataContractGenerated
    {
        public ApplicationUserProfileEditModeUpdateDataContract()
        {
        }
    }
}
