#region Using Directives

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Execution point model as a tree node. It holds its own id, the id of the execution it
    /// belongs to, and an integer execution time; the time unit is not fixed here. The Clone
    /// overloads hide the base ones so callers get this interface back without a cast.
    /// </summary>
    public interface IExecutionPointModel : IMVCEntityModel, INode
    {

      /// <summary>access to the node which represents field UniqueId</summary>
      GuidValueNode UniqueId { get; }
    
      /// <summary>access to the node which represents field ExecutionUniqueId</summary>
      GuidValueNode ExecutionUniqueId { get; }
    
      /// <summary>access to the node which represents field ExecutionTime</summary>
      Int32ValueNode ExecutionTime { get; }
    
    
      /// <summary>
      /// Clones the current VoNode
      /// </summary>
      /// <returns></returns>
      new IExecutionPointModel Clone();
      /// <summary>
      /// Clones the current VoNode, with choice to mark as new object
      /// </summary>
      /// <param name="markAsNew">if new object</param>
      /// <returns></returns>
      new IExecutionPointModel Clone(bool markAsNew);
    }
}
