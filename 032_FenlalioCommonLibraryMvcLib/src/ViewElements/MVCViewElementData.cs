/*
 * Serializable base for element data, carrying only a string Key.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    [System.Serializable()]
    public class MVCViewElementData
    {
        public String Key { get; set; }
    }
}
