/*
 * Checks the JavaScript text that MVCViewGetViewModelJSONArgumentValue.WriteValue writes for a
 * named argument while the view model key and the name prefix vary. One instance is reused across
 * the cases, so the key set midway stays in effect for every later case.
 */
using NUnit.Framework;
using System.IO;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.Practices.Mvc.Tests
{
    [TestFixture]
    public class MVCViewGetViewModelJSONArgumentValueTests
    {
        [Test]
        public void WriteValue()
        {
            MVCViewGetViewModelJSONArgumentValue sut = new MVCViewGetViewModelJSONArgumentValue();
            sut.ViewModelName = new StringValueWrapper("Sample");

            MVCViewArgument argument = new MVCViewArgument();
            argument.Name = "ArgumentName";

            // define the expected output for each use case.
            string result = null;

            // A fresh StringWriter for each case keeps each result limited to that one call's
            // output.
            using (StringWriter txtWriter = new StringWriter())
            {
                sut.WriteValue(argument, txtWriter, true, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            // With the third parameter true, the output starts with the quoted argument name and
            // '=', concatenated to the call. The view model name is written as a quoted parameter.
            Assert.AreEqual("'ArgumentName=' + getViewModelJSON('Sample')", result, "WriteValue with the ViewModelName and argument name");
            
            // Setting a key adds it as a second quoted parameter after the view model name.
            sut.ViewModelKey = new StringValueWrapper("Key");
            
            using (StringWriter txtWriter = new StringWriter())
            {
                sut.WriteValue(argument, txtWriter, true, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            Assert.AreEqual("'ArgumentName=' + getViewModelJSON('Sample', 'Key')", result, "WriteValue with the ViewModelName, ViewModelKey and argument name");

            using (StringWriter txtWriter = new StringWriter())
            {
                // Passing false as the third parameter drops the 'ArgumentName=' prefix and leaves
                // only the function call.
                sut.WriteValue(argument, txtWriter, false, true, HttpVerbs.Get);
                result = txtWriter.ToString();
            }
            Assert.AreEqual("getViewModelJSON('Sample', 'Key')", result, "WriteValue with the ViewModelName and ViewModelKey but without argument name.");
        }
    }
}
