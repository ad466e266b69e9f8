/*
 * Request message for the CUDBatchInputProcess operation. Its constructors forward a caller or
 * request info to the generated base, which holds the create, update and delete lists.
 */
#region using statements

using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;

#endregion

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	[MessageContract]
	public partial class CUDBatchInputProcessRequestMessage : CUDBatchInputProcessRequestMessageGenerated
	{
        protected CUDBatchInputProcessRequestMessage() { }
        public CUDBatchInputProcessRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDBatchInputProcessRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

	}
}
