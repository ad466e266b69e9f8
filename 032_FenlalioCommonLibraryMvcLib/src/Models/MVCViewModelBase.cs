/*
 * Serializable base view model that carries only a string Key.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Models;

[Serializable]
public class MVCViewModelBase
{
    public string Key
    {
        get { return _key; }
        set { _key = value; }
    }

    private string _key;
}
