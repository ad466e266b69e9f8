using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    /// <summary>
    /// Entry actions for the change password page; Index is the only one.
    /// </summary>
    public enum ChangePasswordInitActionEnum
    {
        Index,
    }

    /// <summary>
    /// View modes for the change password page; only the default is defined.
    /// </summary>
    public enum ChangePasswordPerspectiveEnum
    {
        Default,
    }

    /// <summary>
    /// Model of the change password page; all state lives in the generated base.
    /// </summary>
    [System.Serializable]
    public partial class ChangePasswordModel : Generated.ChangePasswordModelGenerated
    {
        public ChangePasswordModel(ChangePasswordInitActionEnum? initAction, ChangePasswordPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
