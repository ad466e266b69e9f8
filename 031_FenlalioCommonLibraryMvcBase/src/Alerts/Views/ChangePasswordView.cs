/*
 * Concrete change password page; its constructor only calls the base, which binds the form
 * controls during init.
 */
using Fenlalio.CommonLibrary.MvcBase.Alerts.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Views
{
    public class ChangePasswordView : ChangePasswordViewGenerated
    {
        #region Constructors

        public ChangePasswordView()
            :
            base()
        {
        }

        #endregion
    }
}
