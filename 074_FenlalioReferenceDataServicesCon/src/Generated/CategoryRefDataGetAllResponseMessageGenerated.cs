/*
 * Carries the reply to the get-all category request as one QueryResult body member holding
 * CategoryRefDataDataContract items, over ResponseMessageDataContract. ExtensionData satisfies
 * IExtensibleDataObject.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
    public class CategoryRefDataGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed with the derived CategoryRefDataDataContract, so each item is written under the
        /// CategoryRefData type name.
        /// </summary>
        private CustomListDataContract<CategoryRefDataDataContract> _queryResult;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not initialised here. A reply built without setting it carries a null QueryResult.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<CategoryRefDataDataContract> QueryResult
        {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }

        /// <summary>
        /// Satisfies IExtensibleDataObject. The backing field is NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
