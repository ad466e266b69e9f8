namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Defines the <see cref="JavaScriptArgumentValue" />
    /// </summary>
    public class JavaScriptArgumentValue : IMVCViewArgumentValue
    {
        /// <summary>
        /// Gets the JavaScript this
        /// </summary>
        public static readonly JavaScriptArgumentValue ThisArgument;

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Initializes static members of the <see cref="JavaScriptArgumentValue"/> class.
        /// </summary>
        static JavaScriptArgumentValue()
        {
            // A shared instance whose Value is the raw JavaScript "this". Callers share it, so
            // Value must not be changed.
            ThisArgument = new JavaScriptArgumentValue();
            ThisArgument.Value = "this";
        }

        /// <summary>
        /// Defines the <see cref="GetUrlArgumentValue(string,out bool)" />
        /// </summary>
        /// <param name="argName">The argName<see cref="string"/></param>
        /// <param name="wrappValue">The wrappValue<see cref="bool"/></param>
        /// <returns>The <see cref="string"/></returns>
        public string GetUrlArgumentValue(string argName, out bool wrappValue)
        {
            // Since wrappValue is always false, Value is emitted raw and never quoted, so it is
            // treated as a script expression.
            wrappValue = false;
            return Value;
        }

        /// <summary>
        /// Defines the <see cref="WriteValue(MVCViewArgument,System.IO.TextWriter,bool,bool,System.Web.Mvc.HttpVerbs)" />
        /// </summary>
        /// <param name="arg">The arg<see cref="MVCViewArgument"/></param>
        /// <param name="writer">The writer<see cref="System.IO.TextWriter"/></param>
        /// <param name="writeArgumentName">The writeArgumentName<see cref="bool"/></param>
        /// <param name="isClientSide">The isClientSide<see cref="bool"/></param>
        /// <param name="method">The method<see cref="System.Web.Mvc.HttpVerbs"/></param>
        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, System.Web.Mvc.HttpVerbs method)
        {
            if (writeArgumentName)
            {
                writer.Write("{0}=", arg.Name);
            }

            // Value is written as it is, with no encoding, whatever the isClientSide or method
            // arguments are.
            writer.Write(Value);
        }
    }
}
