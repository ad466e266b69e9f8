using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class ResumeDigestItemModel : ResumeDigestItemModelGenerated
	{
	}
}
