using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// ModelValueNodeCollection ServiceOperationCallLogModelValueNodeCollectionValueNode
    /// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
    /// </summary>
    [Serializable()]
    public class ServiceOperationCallLogModelValueNodeCollectionValueNode : Generated.ServiceOperationCallLogModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceOperationCallLogModelValueNodeCollectionValueNode()
        {
        }

		#endregion

    }
}
