/*
 * Serializable list of IntegrationTestResultDataContract items, built on CustomList and exposed as
 * a collection data contract.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.SOA
{
    [CollectionDataContract()]
    public class IntegrationTestResultDataContractCollection :
        CustomList<IntegrationTestResultDataContract>
    {
        public IntegrationTestResultDataContractCollection():base(){}
    }
}
