/*
 * Empty abstract base that Execute requires every response message type to derive from.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.SOA
{
    [MessageContract]
    public abstract class ResponseMessageDataContract
    {
        protected ResponseMessageDataContract()
        {
        }
    }
}
