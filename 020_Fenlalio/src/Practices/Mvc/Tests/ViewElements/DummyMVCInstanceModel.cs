/*
 * Serializable test model carrying one string value, which lets tests check that model state
 * survives storage.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements
{
    [Serializable]
    public class DummyMVCInstanceModel : MVCInstanceModelBase
    {
        private string _strValue;
        public string StrValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
    }
}
