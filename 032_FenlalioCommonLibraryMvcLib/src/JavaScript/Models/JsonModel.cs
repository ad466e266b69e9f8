using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Models
{
    /// <summary>
    /// This class is a representation of json, a dictionary of names and values
    /// </summary>
    public abstract class JsonModel : Dictionary<string, object>
    {
        /// <summary>
        /// Only derived types can be created; entries are plain name/value pairs that a JSON
        /// serializer writes as object members.
        /// </summary>
        protected JsonModel() { }


    }

}
