/*
 * Concrete data contract with no members of its own. Its attribute sets the contract name in place
 * of the class name. Serializable is repeated because that attribute is not inherited.
 */
using System;

using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GetCounterTypeMappingsByObjectTypeQueryResultSet", Namespace = "http://www.contracts.example/commonlibrary/Common")]
    public class GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract : Generated.GetCounterTypeMappingsByObjectTypeQueryResultSetDataContractGenerated
    {
    }
}
