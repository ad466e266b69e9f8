using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Model SendReportModelCollectionGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class SendReportModelCollectionGenerated : NodeBase<SendReportModel>
	{
        #region Constructors

        #endregion

   }
}
