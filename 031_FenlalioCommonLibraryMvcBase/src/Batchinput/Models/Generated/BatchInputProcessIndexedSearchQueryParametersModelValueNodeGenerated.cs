using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessIndexedSearchQueryParametersModel>
	{
		/// <summary />
		public BatchInputProcessIndexedSearchQueryParametersModelValueNodeGenerated()
		{
		}

		/// <summary />
		public BatchInputProcessIndexedSearchQueryParametersModelValueNodeGenerated(BatchInputProcessIndexedSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
