using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Model ServiceOperationCallLogModelCollectionGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class ServiceOperationCallLogModelCollectionGenerated : NodeBase<ServiceOperationCallLogModel>
	{
        #region Constructors

        #endregion

   }
}
