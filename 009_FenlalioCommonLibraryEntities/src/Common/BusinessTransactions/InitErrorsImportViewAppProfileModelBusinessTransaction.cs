/*
 * Builds the errors-import view output and passes the parent model key from the input straight
 * through to it.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitErrorsImportViewAppProfileModelBusinessTransaction : InitErrorsImportViewAppProfileModelBusinessTransactionGenerated
	{
		public InitErrorsImportViewAppProfileModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public InitErrorsImportViewAppProfileModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitErrorsImportViewAppProfileModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Replaces the generated step without calling it, so it creates Output itself. Input must
		/// be set before execution, or reading parentmodelkey throws NullReferenceException. Errors
		/// is left null.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new InitErrorsImportViewAppProfileModelBusinessTransactionOuput();
			Output.ParentModelKey = Input.parentmodelkey;
		}
	}
}
