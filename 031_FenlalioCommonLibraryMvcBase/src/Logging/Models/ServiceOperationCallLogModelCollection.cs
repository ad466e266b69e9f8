using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model ServiceOperationCallLogModelCollection
    /// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
    /// </summary>
    [Serializable()]
    public class ServiceOperationCallLogModelCollection : Generated.ServiceOperationCallLogModelCollectionGenerated
    {
        #region Constructors  

        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceOperationCallLogModelCollection()
        {
        }

		#endregion

    }
}
