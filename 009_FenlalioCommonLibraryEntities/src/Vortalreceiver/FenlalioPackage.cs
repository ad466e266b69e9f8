using System;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Destination records resolve their FenlalioPackageDeliverTo link through this type's
    /// Repository, loading lazily by identifier.
    /// </summary>
    [Serializable]
    public class FenlalioPackage : FenlalioPackageGenerated
    {
        #region Constructors

        /// <summary>Default Constructor</summary>
        public FenlalioPackage() : base()
        {
        }
        #endregion
        #region Object Model
        #endregion
        #region Persistence
        #endregion
        #region Operations
        #endregion
    }
}
