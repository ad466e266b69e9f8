/*
 * Abstract base of a value node whose value is a whole SendReportModel, letting that model sit as
 * a value inside another node. Both constructors pass straight through to MVCModelValueNodeBase,
 * one with no value and one with an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Model SendReportModelValueNodeGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class SendReportModelValueNodeGenerated : MVCModelValueNodeBase<SendReportModel>
    {
        #region Constructors + Initialization + Destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public SendReportModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base constructor as the wrapped value.
        /// </summary>
        public SendReportModelValueNodeGenerated(SendReportModel value) : base(value)
        {
        }

        #endregion

    }
}
