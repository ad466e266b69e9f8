/*
 * Wraps one batch of application profile owner changes: the base class holds lists to create,
 * lists to update and long ids to delete, and this class only forwards caller details to it.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for ApplicationProfileOwner.
    /// </summary>
    [MessageContract]
    public class CUDApplicationProfileOwnerRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationProfileOwnerRequestMessageGenerated
    {
        protected CUDApplicationProfileOwnerRequestMessage()
        { }

        /// <summary>
        /// The three entity lists stay null until the sender sets them.
        /// </summary>
        public CUDApplicationProfileOwnerRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDApplicationProfileOwnerRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
