/*
 * An instance model with no properties of its own; all behaviour comes from MVCInstanceModelBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable()]
    public class HomeModel : MVCInstanceModelBase
    {
        #region CONSTRUCTOR

        public HomeModel() 
        {
        }
        #endregion
    }
}
