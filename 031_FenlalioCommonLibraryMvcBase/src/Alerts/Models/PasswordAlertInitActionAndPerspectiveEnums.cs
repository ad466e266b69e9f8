/*
 * Declares the password alert's init-action and perspective enums; each holds one member whose
 * underlying value is zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public enum PasswordAlertInitActionEnum
    {
        Index,
    }

    public enum PasswordAlertPerspectiveEnum
    {
        Default,
    }
}
