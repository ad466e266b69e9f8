/*
 * Exposes the administration service by pairing the operations inherited from
 * AdministrationServiceGenerated with the IAdministrationService contract; it adds no members of
 * its own, so every call runs the generated implementation.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Fenlalio.CommonLibrary.Entities.Administration.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration.Generated;

    /// <summary>
    /// Implementation of the service interface.
    /// </summary>
    public class AdministrationService : Fenlalio.CommonLibrary.Services.Implementation.Administration.AdministrationServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Administration.IAdministrationService
    {
        #region properties

        #endregion properties

        #region constructors

        /// <summary>
        /// Only chains to the base parameterless constructor; no state is set up here.
        /// </summary>
        public AdministrationService()
            : base()
        {

        }
        #endregion constructors

        #region methods

        #endregion methods
    }
}
