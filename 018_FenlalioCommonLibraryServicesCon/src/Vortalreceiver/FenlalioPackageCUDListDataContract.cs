/*
 * Fixes the generic create/update list contract to the package creation and package update
 * contracts, so this pairing has one concrete, non-generic data contract in the Vortalreceiver XML
 * namespace that services can name directly.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

    /// <summary>
    /// No Name is set on this contract, so its wire name is the class name itself. The package
    /// create contract is different because it renames itself.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [DataContractAttribute(Namespace = @"http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
    public class FenlalioPackageCUDListDataContract : CUDListDataContract<FenlalioPackageCreateDataContract, FenlalioPackageUpdateDataContract>
    {

        #region CONSTRUCTORS AND FINALIZERS

        /// <summary>
        /// Does nothing beyond the base parameterless constructor, which leaves the list in
        /// whatever initial state the base sets up.
        /// </summary>
        public FenlalioPackageCUDListDataContract()
        {
        }

        #endregion CONSTRUCTORS AND FINALIZERS
    }
}
