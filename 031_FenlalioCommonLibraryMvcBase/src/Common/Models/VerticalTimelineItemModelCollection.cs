using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a VerticalTimelineItemModel collection.
    /// </summary>
    [Serializable]
    public class VerticalTimelineItemModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.VerticalTimelineItemModelCollectionGenerated 
    {
        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelCollection class.
        /// </summary>
        public VerticalTimelineItemModelCollection() : base() { }
    }
}
