using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// A named argument for a client callback; its value writes itself as script.
    /// </summary>
    public class MVCViewArgument
    {
        public string Name { get; set; }
        public IMVCViewArgumentValue Value { get; set; }
        /// <summary>
        /// Lets a value be written without encoding.
        /// </summary>
        public bool AvoidEncode { get; set; }
        /// <summary>
        /// A Number value is written without quotes in client-side script.
        /// </summary>
        public MVCViewArgumentValueType ValueType { get; set; }
    }

    /// <summary>
    /// How an argument value is written in client-side script.
    /// </summary>
    public enum MVCViewArgumentValueType
    {
        String,
        Number
    }

    public class MVCViewArgumentCollection : CustomList<MVCViewArgument>
    {
        public MVCViewArgumentCollection()
        {
        }

        public MVCViewArgumentCollection(IEnumerable<MVCViewArgument> list)
            : base(list)
        {
        }

        public MVCViewArgumentCollection(params MVCViewArgument[] list)
            : base(list)
        {
        }
    }
}
