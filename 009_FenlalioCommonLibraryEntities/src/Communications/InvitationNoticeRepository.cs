
/*
 * Inherits all stored-procedure data access unchanged and only forwards the database name.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
	public class InvitationNoticeRepository : InvitationNoticeRepositoryGenerated
	{
		public InvitationNoticeRepository(string databaseName)
			: base(databaseName)
		{

		}


    }
}
