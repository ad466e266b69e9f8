namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    
    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", "3.0.0.0")]
    public abstract partial class GroupLanguageManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GroupLanguageManagementModelValueNode, GroupLanguageManagementModel> {
    }
}
