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
    [MessageContract]
    public class MarkLogEntry2IndexResponseMessage : MarkLogEntry2IndexResponseMessageGenerated
    {
        /// <summary>
        /// A public parameterless constructor is needed to build the response for serialization.
        /// </summary>
        public MarkLogEntry2IndexResponseMessage()
        {
        }
    }
}
