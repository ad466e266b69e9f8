namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    
    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", @"3.0")]
    public abstract partial class HorizontalLanguageDisplayModelValidatorGenerated : NodeValidator<HorizontalLanguageDisplayModel> {
        
        /// <summary>
        /// Executes after the validation on a parent node passed OR the validation is being performed on this node *alone*.<br />
        /// Override this method from the tasks/actions/validators if you want to perform additional validation checks.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        protected override bool OnValidate(HorizontalLanguageDisplayModel node) {
            bool validationResult = true;
            return validationResult;
        }
    }
}
