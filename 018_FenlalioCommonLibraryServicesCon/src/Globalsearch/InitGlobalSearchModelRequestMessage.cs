using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    /// <summary>
    /// Message contract for the InitGlobalSearchModel call. All members come from the base class.
    /// The parameterless constructor is protected, so callers must pass a caller or a request info
    /// object.
    /// </summary>
    [MessageContract]
    public class InitGlobalSearchModelRequestMessage : InitGlobalSearchModelRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// Required empty constructor.
        /// </summary>
        protected InitGlobalSearchModelRequestMessage() : base()
        {
        }

        /// <summary>
        /// Primary constructor for Auth Messages.
        /// </summary>
        /// <param name="reqCaller">The origin request caller object.</param>
        public InitGlobalSearchModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        /// <summary>
        /// Overloaded constructor for Auth Messages.
        /// </summary>
        /// <param name="reqInfo">The origin request info object.</param>
        public InitGlobalSearchModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion
    }

}
