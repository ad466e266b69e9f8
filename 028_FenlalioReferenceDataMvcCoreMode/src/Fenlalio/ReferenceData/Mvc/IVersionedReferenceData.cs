/*
 * Declares read-only tree value nodes for a reference entry's code, version, norm and multilingual
 * description.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc
{
    public interface IVersionedReferenceData
    {
        StringValueNode Code { get; }

        StringValueNode Version { get; }

        StringValueNode Norm { get; }

        MultiLanguageStringValueNode Description { get; }
    }
}
