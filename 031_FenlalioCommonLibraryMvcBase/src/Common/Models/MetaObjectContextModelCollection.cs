/*
 * Concrete, serializable collection of MetaObjectContextModel nodes that inherits all behaviour
 * from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class MetaObjectContextModelCollection: Generated.MetaObjectContextModelCollectionGenerated
    {
    }
}
