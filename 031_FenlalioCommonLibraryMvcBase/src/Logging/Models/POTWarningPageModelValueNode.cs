/*
 * Concrete value node that wraps a POTWarningPageModel. It adds no behaviour and only exposes the
 * generated base's two constructors: an empty one and one taking an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model POTWarningPageModelValueNode
    /// <br />More info on Fluent-GUI.guientities.Models.POTWarningPageModel.xml
    /// </summary>
    [Serializable]
    public class POTWarningPageModelValueNode : Generated.POTWarningPageModelValueNodeGenerated
    {
        #region Constructors + Initialization

        /// <summary>
        /// Default constructor
        /// </summary>
        public POTWarningPageModelValueNode()
        {
        }

        /// <summary>
        /// Passes the given model to the generated base as the wrapped value.
        /// </summary>
        public POTWarningPageModelValueNode(POTWarningPageModel value)
            : base(value)
        {
        }

        #endregion
    }
}
