/*
 * An argument value writes itself for a given argument, HTTP verb and client-side flag, or returns
 * its URL form with a wrap flag; QuickPreviewType lists the preview modes.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public interface IMVCViewArgumentValue {
        void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, HttpVerbs method);
        string GetUrlArgumentValue(String argName, out bool wrappValue);
    }

    public enum QuickPreviewType
    {
        Normal,
        Pointer
    }
}
