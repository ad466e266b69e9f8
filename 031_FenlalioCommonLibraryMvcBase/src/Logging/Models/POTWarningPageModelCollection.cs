using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model POTWarningPageModelCollection
    /// <br />More info on Fluent-GUI.guientities.Models.POTWarningPageModel.xml
    /// </summary>
    [Serializable()]
    public class POTWarningPageModelCollection : Generated.POTWarningPageModelCollectionGenerated
    {
        #region Constructors  

        /// <summary>
        /// Default constructor
        /// </summary>
        public POTWarningPageModelCollection()
        {
        }

		#endregion

    }
}
