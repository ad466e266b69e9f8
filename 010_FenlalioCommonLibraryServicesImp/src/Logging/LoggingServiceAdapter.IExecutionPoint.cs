/*
 * Converts execution-point lists between entity and data-contract form in both directions, each
 * overload handing the list and a per-item Transform to a base-class list helper.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

// ReSharper disable once CheckNamespace
namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        public static CustomListDataContract<IExecutionPointDataContract> Transform(CustomList<IExecutionPoint> ents)
        {
            // The method group Transform resolves by element type to the single-item overload for
            // IExecutionPoint, not back to this list method.
            return TransformEntityListToDataContractList(ents, Transform);
        }

        public static CustomList<IExecutionPoint> Transform(CustomListDataContract<IExecutionPointDataContract> dcs)
        {
            // Mirrors the method above, with the single-item converter picked for
            // IExecutionPointDataContract.
            return TransformDataContractListToCustomList(dcs, Transform);
        }
    }
}
