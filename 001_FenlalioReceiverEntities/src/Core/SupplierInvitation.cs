namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// Contains SupplierInvitation domain entity definition.
    /// </summary>
    [System.Serializable()]
    public class SupplierInvitation : SupplierInvitationGenerated
    {
        /// <summary>
        /// Creates a new instance of <see cref="SupplierInvitation"/>.
        /// </summary>
        public SupplierInvitation() : base()
        {
        }
    }
}
