/*
 * Supplies the validation hook for query result rows. OnValidate inspects no field of the node and
 * always reports it as valid.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    [System.Serializable]
    public abstract class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel>
    {
        protected override bool OnValidate(PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
