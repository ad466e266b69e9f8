using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// ModelValueNodeCollection SendReportModelValueNodeCollectionValueNode
    /// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
    /// </summary>
    [Serializable()]
    public class SendReportModelValueNodeCollectionValueNode : Generated.SendReportModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SendReportModelValueNodeCollectionValueNode()
        {
        }

		#endregion

    }
}
