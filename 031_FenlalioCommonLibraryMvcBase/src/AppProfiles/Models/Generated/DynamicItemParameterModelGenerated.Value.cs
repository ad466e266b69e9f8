/*
 * Holds the Value of a DynamicItemParameter model as a string tree node, kept in a protected field
 * behind a virtual property. Outside code can only read it, and only this class and its subclasses
 * can replace the node. The getter returns the stored node as it is, which is null until something
 * assigns it.
 */
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using System;

using System.Web;


using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Model for DynamicItemParameter, used for validation and manipulation via ASP.NET MVC layer. 
    /// </summary>
    [Serializable]
    public abstract partial class DynamicItemParameterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        protected Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value
        {
            get
            {
                return this._value;
            }
            protected set
            {
                this._value = value;
            }
        }
    } //Class_End
} //Namespace_End
