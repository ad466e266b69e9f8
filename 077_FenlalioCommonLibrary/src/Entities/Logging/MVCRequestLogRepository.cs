using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
/// <summary>
/// Provides Persistence Services to entities of <see cref="MVCRequestLog"/> type.
/// </summary>
///	<remarks>
///	The code for this class is automatically generated from the corresponding Entity definition: <code>Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog</code>.
///	</remarks>
public class MVCRequestLogRepository : MVCRequestLogRepositoryGenerated 
{
	/// <summary>
	/// The database name comes from the entity's "CommonDataBaseName" app setting.
	/// </summary>
	public MVCRequestLogRepository(string databaseName) : base(databaseName)
	{
	}

	/// <summary>
	/// These two overrides return false, so this repository never asks for either log kind when it
	/// saves request logs.
	/// </summary>
	protected override bool ShouldCreateNIELog
	{
		get { return false;  }
	}

	public override bool ShouldCreateStoredProcedureLogs
	{
		get { return false;  }
	}
}
}
