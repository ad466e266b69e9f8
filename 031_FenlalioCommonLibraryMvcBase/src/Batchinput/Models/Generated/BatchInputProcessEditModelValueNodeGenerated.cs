using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessEditModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessEditModel>
	{
		/// <summary />
		public BatchInputProcessEditModelValueNodeGenerated()
		{
		}

		/// <summary />
		public BatchInputProcessEditModelValueNodeGenerated(BatchInputProcessEditModel value)
			: base(value)
		{
		}
	}
}
