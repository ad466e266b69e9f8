/*
 * Converts a node holding order-parameter value nodes into a list data contract for the service
 * layer. It copies each child's unwrapped value and the more-children flag.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// ****************************************************
    /// Class responsible for adapting ViewModels in the 
    /// namespace and their respective, if any, 
    /// Service Contracts
    /// ****************************************************
    public static partial class VortalreceiverModelsAdapter
    {

        /// <summary>
        /// A null node, or one with no children, yields the freshly constructed contract untouched,
        /// so the result is never null.
        /// </summary>
        public static CustomListDataContract<FenlalioPackageSimpleSearchOrderParamDataContract> Transform(NodeBase<FenlalioPackageSimpleSearchOrderParamValueNode> node)
        {
            CustomListDataContract<FenlalioPackageSimpleSearchOrderParamDataContract> dataContract = new CustomListDataContract<FenlalioPackageSimpleSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<FenlalioPackageSimpleSearchOrderParamDataContract>();
                dataContract.Items = new CustomList<FenlalioPackageSimpleSearchOrderParamDataContract>();
                // Carries the node's more-children flag across unchanged.
                dataContract.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var fenlalioPackageSimpleSearchOrderParamValueNode in node.ChildNodes)
                {
                    // Children without a value are dropped, so three children with one empty give
                    // two items. Value.Value unwraps the node's value to the data contract that is
                    // stored.
                    if (fenlalioPackageSimpleSearchOrderParamValueNode.HasValue && fenlalioPackageSimpleSearchOrderParamValueNode.Value != null)
                    {
                        dataContract.Items.Add(fenlalioPackageSimpleSearchOrderParamValueNode.Value.Value);
                    }
                }
            }

            return dataContract;
        }

    }
}
