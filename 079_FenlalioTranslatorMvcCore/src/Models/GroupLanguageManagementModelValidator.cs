namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using System.Web;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    
    /// <summary>
    /// The validator type for the Model GroupLanguageManagement.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", @"3.0")]
    public partial class GroupLanguageManagementModelValidator : GroupLanguageManagementModelValidatorGenerated {
    }
}
