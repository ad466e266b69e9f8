namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", @"3.0")]
    public abstract partial class GroupLanguageManagementModelCollectionGenerated : NodeBase<GroupLanguageManagementModel> {
    }
}
