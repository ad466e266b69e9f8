/*
 * Collection of StateValueNode items holding nullable StateDataContract values;
 * PrimitiveValueNodeCollectionBase supplies all behavior, and the parameterless constructor only
 * calls it.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;


namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    /// <summary>
    /// Class that represents the column "State"
    /// </summary>
    [Serializable]
    public class StateValueNodeCollection : PrimitiveValueNodeCollectionBase<StateValueNode, StateDataContract?>
    {
        public StateValueNodeCollection()
            : base()
        { }
    }
}
