using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    /// <summary>
    /// Model of a challenge notice (in a negotiation)
    /// </summary>
    [Serializable]
    public class NegotiationNoticeModel : NegotiationNoticeModelGenerated
        {
        }
    }
