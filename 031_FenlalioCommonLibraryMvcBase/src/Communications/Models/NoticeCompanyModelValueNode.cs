/*
 * Wraps a notice company model as a serializable tree value node. Both constructors only forward
 * to the generated base, creating the node either empty or holding the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class NoticeCompanyModelValueNode : NoticeCompanyModelValueNodeGenerated
        {
        public NoticeCompanyModelValueNode() : base() { }

        public NoticeCompanyModelValueNode(NoticeCompanyModel value) : base(value) { }
        }
    }
