/*
 * Concrete password alert page; its constructor only calls the base, which binds the controls
 * during init.
 */
using Fenlalio.CommonLibrary.MvcBase.Alerts.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Views
{
    public class PasswordAlertView : PasswordAlertViewGenerated
    {
        #region Constructors

        public PasswordAlertView()
            :
            base()
        {
        }

        #endregion
    }
}
