using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract partial class BatchInputProcessDisplayModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessDisplayModel>
	{
		/// <summary />
		public BatchInputProcessDisplayModelValueNodeGenerated()
		{
		}

		/// <summary />
		public BatchInputProcessDisplayModelValueNodeGenerated(BatchInputProcessDisplayModel value)
			: base(value)
		{
		}
	}
}
