/*
 * Collects StyleDefinitionValueNode items whose values are nullable StyleDefinitionDataContract,
 * with all behaviour inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class StyleDefinitionValueNodeCollection : PrimitiveValueNodeCollectionBase<StyleDefinitionValueNode, StyleDefinitionDataContract?> 
    {
        public StyleDefinitionValueNodeCollection() : base() { }
    }
}
