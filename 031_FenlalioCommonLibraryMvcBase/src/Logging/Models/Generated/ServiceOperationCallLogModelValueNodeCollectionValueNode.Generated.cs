using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Model ServiceOperationCallLogModelValueNodeCollectionValueNodeGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class ServiceOperationCallLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ServiceOperationCallLogModelValueNode, ServiceOperationCallLogModel>
    {
        #region Constructors + Initialization + Destructor

        #endregion

    }
}
