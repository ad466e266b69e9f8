/*
 * Provides the concrete, instantiable timeline model that the generated Clone creates; its
 * constructor only runs the generated one, which builds the child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class HorizontalTimelineModel
        : HorizontalTimelineModelGenerated
    {
        #region Constructors

        public HorizontalTimelineModel()
            : base()
        {
        }


        #endregion
    }
}
