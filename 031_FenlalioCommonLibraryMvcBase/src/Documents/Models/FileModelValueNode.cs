/*
 * Value node wrapping a single FileModel, built empty or from a model; its behaviour comes from
 * MVCEntityModelValueNodeBase through FileModelValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileModelValueNode : FileModelValueNodeGenerated
    {
        public FileModelValueNode() : base()
        {
        }
        public FileModelValueNode(FileModel value) : base(value)
        {
        }
    }
}
