using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// Class represents a list of Enum values used for WidgetSearchOptions
    /// </summary>
    [Serializable]
    public class WidgetSearchOptionsValueNodeCollection : PrimitiveValueNodeCollectionBase<WidgetSearchOptionsValueNode, WidgetSearchOptionsDataContract?>
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public WidgetSearchOptionsValueNodeCollection() { }

        #endregion Constructors
    }
}
