/*
 * Returns the outcome of an application profile owner batch; its base class carries the created
 * and updated owners as two lists, with none for deletions.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Response Message for CDDApplicationProfileOwner
    /// </summary>
    [MessageContract]
    public class CUDApplicationProfileOwnerResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationProfileOwnerResponseMessageGenerated
    {
        public CUDApplicationProfileOwnerResponseMessage()
        { }
    }
}
