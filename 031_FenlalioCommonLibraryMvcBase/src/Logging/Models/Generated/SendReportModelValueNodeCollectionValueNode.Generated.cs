using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Model SendReportModelValueNodeCollectionValueNodeGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class SendReportModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SendReportModelValueNode, SendReportModel>
    {
        #region Constructors + Initialization + Destructor

        #endregion

    }
}
