/*
 * Gives the get-by-id validation message object request a public type over its generated base.
 * Each constructor forwards its argument unchanged.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Obtains a Validation Message Object that corresponds to a certain identifier.
    /// </summary>
    [MessageContract]
    public class ValidationMessageObjectGetByIdRequestMessage : ValidationMessageObjectGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// This is protected, which leaves the IRequestCaller and RequestMessageInfo constructors
        /// as the only public ways to build one.
        /// </summary>
        protected ValidationMessageObjectGetByIdRequestMessage() : base()
        {
        }

        public ValidationMessageObjectGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ValidationMessageObjectGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
