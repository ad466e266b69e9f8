/*
 * Concrete repository for ViewModel entities; it only passes the database name to
 * ViewModelRepositoryGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class ViewModelRepository : Fenlalio.CommonLibrary.Entities.Common.ViewModelRepositoryGenerated
	{
		public ViewModelRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
