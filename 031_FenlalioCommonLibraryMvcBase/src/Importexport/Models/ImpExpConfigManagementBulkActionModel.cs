/*
 * Declares the bulk-action enums for import/export configurations and the model built from them.
 * Delete is 0 as an action but 1 as a perspective, since Default leads that enum.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public enum ImpExpConfigManagementBulkActionInitActionEnum
    {
        Delete,
    }

    public enum ImpExpConfigManagementBulkActionPerspectiveEnum
    {
        Default,
        Delete,
    }

    /// <summary>
    /// Model of the configuration list for bulk actions; all state lives in the generated base.
    /// </summary>
    [System.Serializable]
    public partial class ImpExpConfigManagementBulkActionModel : Generated.ImpExpConfigManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Passes both nullable arguments unchanged to the generated base. This class adds no
        /// handling of its own, so what null means rests with that base.
        /// </summary>
        public ImpExpConfigManagementBulkActionModel(ImpExpConfigManagementBulkActionInitActionEnum? initAction, ImpExpConfigManagementBulkActionPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
