/*
 * Gives the supplier search parameters the wire name SupplierReceiptSearchQueryParameters. Code
 * and PPI are inherited from the base contract, and the supplier request message carries one
 * instance of this.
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
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

    /// <summary>
    /// The explicit Name keeps the XML name fixed even if the class is renamed.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [DataContractAttribute(Name = "SupplierReceiptSearchQueryParameters", Namespace = @"http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
    public class SupplierReceiptSearchQueryParametersDataContract : SupplierReceiptSearchQueryParametersDataContractGenerated
    {



        #region CONSTRUCTORS AND FINALIZERS
        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

  

    }
}
