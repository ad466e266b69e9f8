using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="InitChangePasswordModel"/> output.
    /// </summary>
    public class InitChangePasswordModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// UserMessageViewModel: UserName (System.String)
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// UserMessageViewModel: RedirectUrl (System.String)
        /// </summary>
        public string RedirectUrl { get; set; }

        /// <summary>
        /// PasswordPolicyInstance: Length (System.Int32)
        /// </summary>
        public string Length { get; set; }

        /// <summary>
        /// PasswordPolicyInstance: Characters (System.String)
        /// </summary>
        public string Characters { get; set; }

        /// <summary>
        /// ChangePasswordViewModel: OriginalPassword (System.String)
        /// </summary>
        public string OriginalPassword { get; set; }

        /// <summary>
        /// ChangePasswordViewModel: NewPassword (System.String)
        /// </summary>
        public string NewPassword { get; set; }

        /// <summary>
        /// ChangePasswordViewModel: ConfirmPassword (System.String)
        /// </summary>
        public string ConfirmPassword { get; set; }
    }

    /// <summary>
    /// Custom business transaction <see cref="InitChangePasswordModel"/> output.
    /// </summary>
    public class InitChangePasswordModelBusinessTransactionOuput : InitChangePasswordModelBusinessTransactionOuputGenerated
    {
    }
}
