/*
 * Serializable BTLogModel validator; the generated base's OnValidate returns true for every node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class BTLogModelValidator : BTLogModelValidatorGenerated
	{
		#region Constructors

		public BTLogModelValidator()
			: base()
		{
		}

		#endregion
	}
}
