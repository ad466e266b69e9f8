using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessIndexedSearchQueryResultSetModel>
	{
		/// <summary />
		public BatchInputProcessIndexedSearchQueryResultSetModelValueNodeGenerated()
		{
		}

		/// <summary />
		public BatchInputProcessIndexedSearchQueryResultSetModelValueNodeGenerated(BatchInputProcessIndexedSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
