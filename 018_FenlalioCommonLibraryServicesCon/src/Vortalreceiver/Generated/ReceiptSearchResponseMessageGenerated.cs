/*
 * Response message for a receipt search. Its single body part in this class is a list of result
 * rows built from the receipt search row contract. The caller reads QueryResult after the call
 * returns.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    #region FUNCTIONS DEFINITION


    #endregion FUNCTIONS DEFINITION


    /// <summary>
    /// No constructor is declared, so C# supplies a public parameterless one that calls the base
    /// parameterless constructor.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [MessageContract]
    public class ReceiptSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {


        #region ATTRIBUTES AND REFERENCES

        /// <summary>
        /// Null until assigned, which is distinct from an assigned list with no rows; nothing here
        /// creates the list.
        /// </summary>
        private CustomListDataContract<ReceiptSearchQueryResultSetDataContract> _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion ATTRIBUTES AND REFERENCES


        #region PROPERTIES

        [MessageBodyMember]
        public CustomListDataContract<ReceiptSearchQueryResultSetDataContract> QueryResult
        {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        #endregion PROPERTIES


        #region PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA

        #endregion PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA


        #region IExtensibleDataObject Members

        /// <summary>
        /// Not marked as a header or body member, so it is not carried in the message.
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
