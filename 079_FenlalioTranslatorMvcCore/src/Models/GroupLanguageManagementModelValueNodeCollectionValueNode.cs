namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    
    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", "3.0.0.0")]
    public partial class GroupLanguageManagementModelValueNodeCollectionValueNode : GroupLanguageManagementModelValueNodeCollectionValueNodeGenerated {

        public GroupLanguageManagementModelValueNodeCollectionValueNode()
            : base() {
        }
    }
}
