/*
 * Concrete form of the abstract generated entity, which casts itself to this type.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	public class BubbleChart : BubbleChartGenerated
	{
		/// <summary>
		/// The generated Clone needs this parameterless constructor to create copies.
		/// </summary>
		public BubbleChart()
		{
		}
	}
}
