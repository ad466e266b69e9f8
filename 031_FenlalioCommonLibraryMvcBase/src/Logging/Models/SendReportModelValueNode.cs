/*
 * Concrete value node that wraps a SendReportModel. It adds no behaviour and only exposes the
 * generated base's empty constructor and its constructor taking an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model SendReportModelValueNode
    /// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
    /// </summary>
    [Serializable]
    public class SendReportModelValueNode : Generated.SendReportModelValueNodeGenerated
    {
        #region Constructors + Initialization

        /// <summary>
        /// Default constructor
        /// </summary>
        public SendReportModelValueNode()
        {
        }

        /// <summary>
        /// Passes the given model to the generated base as the wrapped value.
        /// </summary>
        public SendReportModelValueNode(SendReportModel value)
            : base(value)
        {
        }

        #endregion
    }
}
