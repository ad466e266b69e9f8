using System;
using System.Data.Common; 

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// Business logic class for DigestParameters
	/// </summary>
	[Serializable]
	public class DigestParameters : DigestParametersGenerated
	{
		/// <summary>
		/// Empty constructor; all fields and behaviour come from DigestParametersGenerated, so
		/// hand-written logic belongs here.
		/// </summary>
		public DigestParameters()
		{
		}
	}	
}
