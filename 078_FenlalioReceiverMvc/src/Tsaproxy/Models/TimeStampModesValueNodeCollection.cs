namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class TimeStampModesValueNodeCollection : PrimitiveValueNodeCollectionBase<TimeStampModesValueNode, TimeStampModesDataContract?>
    {
    }
}
