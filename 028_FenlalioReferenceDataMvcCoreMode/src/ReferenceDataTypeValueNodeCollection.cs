/*
 * Collection of ReferenceDataTypeValueNode items over nullable ReferenceDataTypeDataContract
 * values, built on PrimitiveValueNodeCollectionBase; it adds no members, and its constructor
 * simply calls the base one.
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
    /// Class that represents the column "ReferenceData.Type"
    /// </summary>
    [Serializable]
    public class ReferenceDataTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ReferenceDataTypeValueNode, ReferenceDataTypeDataContract?>
    {
        public ReferenceDataTypeValueNodeCollection()
            : base()
        { }
    }
}
