using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Base half of the partial message pair; the hand-written subclass adds nothing, so any body
    /// members for this request belong here. It declares no members of its own, so the request
    /// carries only what RequestMessageDataContract supplies. The parameterless constructor is
    /// protected so callers must pass a caller or request info, while the serializer can still
    /// build an empty instance.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [MessageContract]
    public class CategoryRefDataGetAllVersionedRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedRequestMessage"/> class.
        /// </summary>
        protected CategoryRefDataGetAllVersionedRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryRefDataGetAllVersionedRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryRefDataGetAllVersionedRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region Contract Properties

        #endregion
    }
}
