/*
 * Abstract base that makes a FileModel usable as a value node through MVCEntityModelValueNodeBase;
 * both constructors, empty or taking a model, pass straight to that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class FileModelValueNodeGenerated : MVCEntityModelValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModel>
    {
        public FileModelValueNodeGenerated() : base()
        {
        }
        public FileModelValueNodeGenerated(global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModel value) : base(value)
        {
        }
    }
}
