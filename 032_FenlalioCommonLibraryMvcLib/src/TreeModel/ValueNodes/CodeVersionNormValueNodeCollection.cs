/*
 * Serializable collection of CodeVersionNorm value nodes, with all of its behavior coming from the
 * generic collection base.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class CodeVersionNormValueNodeCollection : ValueNodeCollectionBase<CodeVersionNormValueNode, 
        CodeVersionNorm>
    {
    }
}
