/*
 * Marks the generated CUD meta object context request as a WCF message contract. Because it
 * declares constructors, it has no implicit public parameterless one; the protected one serves
 * subclasses.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDMetaObjectContextRequestMessage : CUDMetaObjectContextRequestMessageGenerated
    {
        protected CUDMetaObjectContextRequestMessage()
        {
        }

        public CUDMetaObjectContextRequestMessage(SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDMetaObjectContextRequestMessage(SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
