#region using statements

using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;

using System.ServiceModel;

#endregion

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	[MessageContract]
	public partial class BatchInputProcessSearchResponseMessage : BatchInputProcessSearchResponseMessageGenerated
	{
	}
}
