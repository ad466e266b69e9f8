/*
 * Gives the generated CUD folder request the WCF message contract attribute; its three
 * constructors mirror the base ones, forwarding either an IRequestCaller or a RequestMessageInfo
 * unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDFolderRequestMessage : CUDFolderRequestMessageGenerated
    {
        protected CUDFolderRequestMessage()
        {
        }

        public CUDFolderRequestMessage(SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDFolderRequestMessage(SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
