/*
 * Declares the serializable collection type for negotiation notice models; it is empty, so all
 * behaviour comes from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class NegotiationNoticeModelCollection : NegotiationNoticeModelCollectionGenerated
        {
        }
    }
