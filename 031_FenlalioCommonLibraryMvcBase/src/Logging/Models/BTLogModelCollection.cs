/*
 * Serializable BTLogModel collection whose only constructor defers to the generated base class.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class BTLogModelCollection : BTLogModelCollectionGenerated
	{
		#region Constructors

		public BTLogModelCollection()
			: base()
		{
		}

		#endregion
	}
}
