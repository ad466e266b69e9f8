/*
 * Derives from the generated output class and adds only an empty parameterless constructor, so
 * every output member it exposes comes from that base.
 */
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ExportExcelApplicationProfilesBusinessTransactionOuput : ExportExcelApplicationProfilesBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

		public ExportExcelApplicationProfilesBusinessTransactionOuput()
        {
		}

		#endregion
    }
}
