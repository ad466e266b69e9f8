/*
 * Holds the two required search inputs, Code and PPI, for a supplier receipt search. The supplier
 * request message sends one instance of this as its body. Extension data keeps unknown elements
 * during a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    #region FUNCTIONS DEFINITION


    #endregion FUNCTIONS DEFINITION


    /// <summary>
    /// After any base members, Code is written before PPI, following the serializer's alphabetical
    /// ordering.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [DataContractAttribute(Namespace = @"http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
    public class SupplierReceiptSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {


        #region ATTRIBUTES AND REFERENCES

        private String _code;
        private String _pPI;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion ATTRIBUTES AND REFERENCES


        #region PROPERTIES

        /// <summary>
        /// Both inputs are required, so a payload without either element is rejected. A nil
        /// element, however, passes the check and leaves the property null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String Code
        {
            get { return this._code; }
            set { this._code = value; }
        }
        /// <summary>
        /// The property name PPI is also the element name, matching the _pPI field.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String PPI
        {
            get { return this._pPI; }
            set { this._pPI = value; }
        }
        #endregion PROPERTIES


        #region PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA

        #endregion PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA


        #region IExtensibleDataObject Members

        /// <summary>
        /// Filled with unmapped elements while reading and written back on the next write.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion

        #region CONSTRUCTORS AND FINALIZERS

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

  
    }
}
