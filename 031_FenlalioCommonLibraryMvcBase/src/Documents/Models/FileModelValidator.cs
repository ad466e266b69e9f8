/*
 * Validator that FileModelGenerated installs on every FileModel; it adds no rules to its base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
    public class FileModelValidator : FileModelValidatorGenerated
    {
    }
}
