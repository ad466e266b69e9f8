/*
 * Serializable list of triggers; all list behaviour comes from CustomList.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    [Serializable]
    public class MVCViewElementTriggerCollection : CustomList<MVCViewElementTrigger>
    {
    }
}
