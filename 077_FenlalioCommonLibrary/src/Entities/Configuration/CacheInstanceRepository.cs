using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	/// <summary>
	/// View Data Access class code
	/// </summary>
	public class CacheInstanceRepository : CacheInstanceRepositoryGenerated
	{
		#region .Ctors
		/// <summary>
		/// The database name is handed to the generated base repository, which does all the work.
		/// </summary>
		public CacheInstanceRepository(string databaseName)
			: base(databaseName)
		{ }
		#endregion
	}
}
