/*
 * Abstract tree node base whose children are AlertGroupModel instances; it declares no members of
 * its own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class AlertGroupModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlertGroupModel>
    {
    }
}
