/*
 * Runs the repository query ApplicationUserProfileGetDefaultByCompanyCode with the parameter
 * object from the input and stores the resulting list in a new output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// The default name is
		/// CommonLibrary.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCode, and the
		/// transaction is not billable.
		/// </summary>
		public ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCode", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Properities

		public ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuput Output { get; set; }
		#endregion

		/// <summary>
		/// The QueryParameters object is passed as is, so its contents decide what the query
		/// returns. Input must be assigned before the run, and no credit override is declared in
		/// this class.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuput();
			this.Output.QueryResult = ApplicationUserProfileGenerated.Repository.ApplicationUserProfileGetDefaultByCompanyCode(this.Input.QueryParameters);
		}
	}
}
