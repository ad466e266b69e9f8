/*
 * Dictionary of property load options keyed by string, adding no members.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
    public class PropertyLoadOptionsDictionary : Dictionary<string, PropertyLoadOptions>
    {
    }
}
