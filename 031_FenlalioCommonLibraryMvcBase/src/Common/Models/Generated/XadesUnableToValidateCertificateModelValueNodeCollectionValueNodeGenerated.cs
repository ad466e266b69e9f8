/*
 * Declares an abstract, serializable collection of XadesUnableToValidateCertificateModelValueNode
 * items that hold XadesUnableToValidateCertificateModel values; it adds no members, so all
 * behaviour comes from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    /// <summary>
    /// Class implementing the collection value node for XadesUnableToValidateCertificateModelValueNodeCollectionValueNode.
    /// </summary>
    public abstract class XadesUnableToValidateCertificateModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<XadesUnableToValidateCertificateModelValueNode, XadesUnableToValidateCertificateModel>
    {
    }
}
