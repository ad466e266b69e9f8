using System;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Generated members live in FenlalioPackageDestinationGenerated; add hand-written members here
    /// so they are kept apart from that generated code.
    /// </summary>
    [Serializable]
    public class FenlalioPackageDestination : FenlalioPackageDestinationGenerated
    {
        #region Constructors

        /// <summary>Default Constructor</summary>
        public FenlalioPackageDestination() : base()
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
