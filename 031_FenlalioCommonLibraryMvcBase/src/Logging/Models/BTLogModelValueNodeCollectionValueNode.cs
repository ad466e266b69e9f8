/*
 * Serializable collection of BTLogModelValueNode items holding BTLogModel values; its empty
 * constructor only chains to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class BTLogModelValueNodeCollectionValueNode : BTLogModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public BTLogModelValueNodeCollectionValueNode()
			: base()
		{
		}

		#endregion
	}
}
