using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Model definition class NodeValidator;
	/// </summary>
	[Serializable]
	public class AccessErrorPageModelValidator : AccessErrorPageModelValidatorGenerated
	{
		#region Operations
		#endregion
	}    
}
