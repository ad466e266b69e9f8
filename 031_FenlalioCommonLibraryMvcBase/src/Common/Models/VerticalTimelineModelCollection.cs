using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a VerticalTimelineModel collection.
    /// </summary>
    [Serializable]
    public class VerticalTimelineModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineModelCollectionGenerated 
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelCollection class.
        /// </summary>
        public VerticalTimelineModelCollection() : base() { }
    }
}
