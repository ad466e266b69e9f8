/*
 * Declares an abstract, serializable node type over XadesUnableToValidateCertificateModel that
 * adds no members, so all of its behaviour comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    /// <summary>
    /// Generated class for XadesUnableToValidateCertificateModelCollection.
    /// </summary>
    public abstract class XadesUnableToValidateCertificateModelCollectionGenerated : NodeBase<XadesUnableToValidateCertificateModel>
    {
    }
}
