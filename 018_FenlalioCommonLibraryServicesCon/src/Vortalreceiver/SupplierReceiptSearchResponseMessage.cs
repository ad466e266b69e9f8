/*
 * Concrete supplier receipt search response with no members of its own. QueryResult comes from the
 * base response type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// The implicit public parameterless constructor allows creating an empty response before
    /// QueryResult is set.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [MessageContract]
    public class SupplierReceiptSearchResponseMessage : SupplierReceiptSearchResponseMessageGenerated
    {



        #region CONSTRUCTORS AND FINALIZERS
        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

   

    }
}
