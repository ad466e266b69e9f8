using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents a collection of EnvelopeModel nodes.
    /// </summary>
    [Serializable]
    public partial class EnvelopeModelCollection : EnvelopeModelCollectionGenerated
    {
    }
}
