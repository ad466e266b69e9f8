using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Auto generated Validation logic for  <see cref="ConcurrentUpdateErrorPageModel"/>
	/// </summary>
	[Serializable]
	public class ConcurrentUpdateErrorPageModelValidator : ConcurrentUpdateErrorPageModelValidatorGenerated
	{
	}
}
