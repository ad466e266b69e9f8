/*
 * Wraps a BomAttributeDescriptorModel as a flat-tree node whose path is stored in the wrapper's
 * Name. The path given to the constructor therefore becomes the node's unique flat-tree code
 * unchanged, without any prefix being added.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class BomAttributeDescriptorNamedValueNode : NamedValueWrapper<BomAttributeDescriptorModel>, IMVCViewFlatTreeNode
    {
        public BomAttributeDescriptorNamedValueNode(BomAttributeDescriptorModel bomAttr, string path) : base(bomAttr)
        {
            this.Path = path;
        }

        public string GetFlatTreeUniqueCode()
        {
            return this.Path;
        }

        public string Path
        {
            get
            {
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
    }
}
