using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Moq;

namespace Fenlalio.Practices.Mvc.Tests {
    public partial class MVCHelperTests {
        /// <summary>
        /// Adds an argument named argName whose value stands for the form element elementId: for
        /// the given verb it writes the argument name as its client-side expression, so the
        /// expected script can be written literally.
        /// </summary>
        private static MVCViewArgument AddArgument(MVCViewArgumentCollection arguments, string argName, string elementId, HttpVerbs method) {
            var value = new Mock<IMVCViewArgumentValue>();
            var arg = new MVCViewArgument { Name = argName, Value = value.Object };
            value.Setup(x => x.WriteValue(arg, It.IsAny<TextWriter>(), It.IsAny<bool>(), It.IsAny<bool>(), method))
                .Callback<MVCViewArgument, TextWriter, bool, bool, HttpVerbs>((a, writer, writeName, clientSide, verb) => writer.Write(a.Name));
            bool wrapp;
            value.Setup(x => x.GetUrlArgumentValue(argName, out wrapp)).Returns(argName);
            arguments.Add(arg);
            return arg;
        }
    }
}
