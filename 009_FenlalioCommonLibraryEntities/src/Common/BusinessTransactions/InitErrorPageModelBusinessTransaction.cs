/*
 * Runs the error-page transaction. The generated base first creates a fresh output, then any error
 * fields set on that output are gathered into one failure reason. The three constructors differ
 * only in where the application, session and process context comes from.
 */
using System;
using System.Text;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitErrorPageModelBusinessTransaction : InitErrorPageModelBusinessTransactionGenerated
	{
		public InitErrorPageModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes the parent's application, session and process context, and runs under the default
		/// name.
		/// </summary>
		public InitErrorPageModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitErrorPageModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			// Must come first: the base assigns Output, and every check below reads it.
			base.ExecuteInternal();

			StringBuilder sb = new StringBuilder();

			// Tested against null rather than false, so an explicit false still adds
			// "UnauthorizeAccess: False".
			if (Output.UnauthorizeAccess != null)
			{
				sb.AppendLine(string.Format("UnauthorizeAccess: {0}", Output.UnauthorizeAccess.Value));
			}
            if (!string.IsNullOrEmpty(Output.ErrorCode))
            {
                sb.AppendLine(string.Format("ErrorCode: {0}", Output.ErrorCode));
            }
            if (!string.IsNullOrEmpty(Output.ErrorMessage))
            {
                sb.AppendLine(Output.ErrorMessage);
            }
            if (!string.IsNullOrEmpty(Output.ErrorMessageDetails))
            {
                sb.AppendLine(Output.ErrorMessageDetails);
            }
            if (!string.IsNullOrEmpty(Output.PreviousLink))
            {
                sb.AppendLine(string.Format("PreviousLink: {0}", Output.PreviousLink));
            }
            // Each set field adds one line, in the order above. For example, ErrorCode "E1" and
            // ErrorMessage "Not found" give "ErrorCode: E1" and then "Not found". When nothing is
            // set, no failure reason is recorded.
            if (sb.Length > 0)
            {
                SetFailureReason(new Exception(sb.ToString()));
            }
		}

		#region BT Relations

		#endregion

	}
}
