/*
 * Serializable collection of CodeVersion value nodes; all of its behavior comes from the generic
 * collection base.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class CodeVersionValueNodeCollection : ValueNodeCollectionBase<CodeVersionValueNode, CodeVersion>
    {
    }
}
