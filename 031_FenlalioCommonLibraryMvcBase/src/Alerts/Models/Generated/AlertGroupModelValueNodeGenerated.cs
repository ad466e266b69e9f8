/*
 * Abstract value node base typed to AlertGroupModel, whose two constructors only forward to the
 * entity value node base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class AlertGroupModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlertGroupModel>
    {

        /// <summary>
        /// The parameterless form passes no model to the base, and the other form passes the given
        /// model unchanged.
        /// </summary>
        public AlertGroupModelValueNodeGenerated() : base()
        {

        }

        /// <param name="value">Value to assign to the node.</param>
        public AlertGroupModelValueNodeGenerated(AlertGroupModel value) : base(value)
        {

        }
    }
}
