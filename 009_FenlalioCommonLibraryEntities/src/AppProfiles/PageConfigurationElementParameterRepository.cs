/*
 * Concrete repository for PageConfigurationElementParameter, with every operation inherited from
 * the generated base class.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	/// \addtogroup EntitiesMdSA
	/// \{
	/// \addtogroup CustEntitiesMdSA
	/// \{

	public class PageConfigurationElementParameterRepository : PageConfigurationElementParameterRepositoryGenerated {
		/// <summary>
		/// databaseName goes unchanged to the base constructor.
		/// </summary>
		public PageConfigurationElementParameterRepository(string databaseName):base(databaseName) {
		}
	}
	///\}
	///\}
}
