/*
 * Declares the serializable node that holds a collection of notice company model nodes; it adds
 * nothing, so the generated base defines its behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class NoticeCompanyModelValueNodeCollectionValueNode : NoticeCompanyModelValueNodeCollectionValueNodeGenerated
        {
        }
    }
