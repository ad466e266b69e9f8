using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{

    /// <summary>
    /// Helper class to consume services that return type MarkLogEntry2IndexResponseMessage.
    /// <para>
    ///     This file is meant for customization. 
    /// </para>
    
    /// </summary>
    /// <remarks><see cref="MarkLogEntry2IndexResponseMessage"/> to check what the services returns.</remarks>
    [MessageContract]
    public class MarkLogEntry2IndexRequestMessage : MarkLogEntry2IndexRequestMessageGenerated
    {
        /// <summary>
        /// This protected parameterless constructor is needed so the serializer can build the
        /// message. Keep it when adding constructors.
        /// </summary>
        protected MarkLogEntry2IndexRequestMessage() :
                base()
            {
            //Required for serialization
            }

            /// <summary>
            /// Passes the caller to the base request message unchanged.
            /// </summary>
            public MarkLogEntry2IndexRequestMessage(IRequestCaller reqCaller) :
                base(reqCaller)
            {
            }

            /// <summary>
            /// Passes the request info to the base request message unchanged.
            /// </summary>
            public MarkLogEntry2IndexRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo)
            {
            }
    }
}
