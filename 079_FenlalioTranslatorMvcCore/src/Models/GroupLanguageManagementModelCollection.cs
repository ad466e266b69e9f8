namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", @"3.0")]
    public partial class GroupLanguageManagementModelCollection : GroupLanguageManagementModelCollectionGenerated
    {
        public GroupLanguageManagementModelCollection()
            : base()
        {
        }
    }
}
