/*
 * Abstract collection value node that binds the entity collection base to AlertGroupModelValueNode
 * items holding AlertGroupModel values.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class AlertGroupModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlertGroupModelValueNode,AlertGroupModel>
    {
    }
}
