using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model SendReportModelCollection
    /// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
    /// </summary>
    [Serializable()]
    public class SendReportModelCollection : Generated.SendReportModelCollectionGenerated
    {
        #region Constructors  

        /// <summary>
        /// Default constructor
        /// </summary>
        public SendReportModelCollection()
        {
        }

		#endregion

    }
}
