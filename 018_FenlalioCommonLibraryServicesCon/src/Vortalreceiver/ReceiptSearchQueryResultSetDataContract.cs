/*
 * Gives the receipt search row the wire name ReceiptSearchQueryResultSet. It inherits all its
 * members from the base row type, and it is the element type of the receipt search response list.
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
    /// The explicit Name decouples the XML contract name from the class name, so renaming this
    /// class does not change the wire format.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [DataContractAttribute(Name = "ReceiptSearchQueryResultSet", Namespace = @"http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
    public class ReceiptSearchQueryResultSetDataContract : ReceiptSearchQueryResultSetDataContractGenerated
    {



        #region CONSTRUCTORS AND FINALIZERS
        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

  

    }
}
