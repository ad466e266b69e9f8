/*
 * Abstract validator for FileModel whose OnValidate returns true for every node, so it adds no
 * checks beyond whatever NodeValidator performs.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
    public abstract class FileModelValidatorGenerated : NodeValidator<FileModel>
    {
        protected override bool OnValidate(FileModel node)
        {
            bool valid = true;
            return valid;
        }        
    }
}
