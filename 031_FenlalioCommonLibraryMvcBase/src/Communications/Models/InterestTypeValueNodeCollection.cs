namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    /// <summary>
    /// Value Node collection object implementation for InterestTypeDataContract
    /// </summary>
    [Serializable]
    public class InterestTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<InterestTypeValueNode, InterestTypeDataContract?>
    {
    }
}
