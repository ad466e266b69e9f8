using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// ModelValueNodeCollection POTWarningPageModelValueNodeCollectionValueNode
    /// <br />More info on Fluent-GUI.guientities.Models.POTWarningPageModel.xml
    /// </summary>
    [Serializable()]
    public class POTWarningPageModelValueNodeCollectionValueNode : Generated.POTWarningPageModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public POTWarningPageModelValueNodeCollectionValueNode()
        {
        }

		#endregion

    }
}
