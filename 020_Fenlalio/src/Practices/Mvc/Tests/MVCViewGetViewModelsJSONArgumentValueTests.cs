/*
 * Checks the JavaScript text that MVCViewGetViewModelsJSONArgumentValue.WriteValue writes. It
 * first runs with no view model name and then with one, and each state is tried with and without
 * the argument name prefix. The same instance is reused throughout, so only the cases before the
 * name is assigned cover the empty call.
 */
using NUnit.Framework;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.Practices.Mvc.Tests
{
    [TestFixture]
    public class MVCViewGetViewModelsJSONArgumentValueTests
    {
        [Test]
        public void WriteValue()
        {
            // No ViewModelName is assigned yet, so the first two cases cover the default state.
            MVCViewGetViewModelsJSONArgumentValue sut = new MVCViewGetViewModelsJSONArgumentValue();

            MVCViewArgument argument = new MVCViewArgument();
            argument.Name = "ArgumentName";

            // define the expected output for each use case.
            string result = null;

            using (StringWriter txtWriter = new StringWriter())
            {
                sut.WriteValue(argument, txtWriter, true, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            // Without a view model name, the call is written with empty parentheses rather than an
            // empty quoted string.
            Assert.AreEqual("'ArgumentName=' + getViewModelsJSON()", result, "WriteValue with only argument name");

            using (StringWriter txtWriter = new StringWriter())
            {
                sut.WriteValue(argument, txtWriter, false, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            Assert.AreEqual("getViewModelsJSON()", result, "WriteValue with nothing but the message call");

            // From here on the name stays set for all the remaining cases.
            sut.ViewModelName = new StringValueWrapper("Sample");
            using (StringWriter txtWriter = new StringWriter())
            {
                sut.WriteValue(argument, txtWriter, true, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            // Once a name is set, it appears as the single quoted parameter, e.g.
            // getViewModelsJSON('Sample').
            Assert.AreEqual("'ArgumentName=' + getViewModelsJSON('Sample')", result, "WriteValue with the ViewModelName and argument name");

            using (StringWriter txtWriter = new StringWriter())
            {
                sut.WriteValue(argument, txtWriter, false, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            Assert.AreEqual("getViewModelsJSON('Sample')", result, "WriteValue with the ViewModelName and ViewModelKey but without argument name.");


        }
    }
}
