/*
 * Abstract serializable base that holds the target of a callback: the area, controller and action
 * names, whether the call is made in the parent, and the parent model's key. Each property passes
 * straight through to its private field.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// The Serializable attribute is not inherited, so each derived class needs it too in order to
    /// be serialized along with these fields.
    /// </summary>
    [Serializable]
    public abstract class CallbackParameters
    {
        private string _areaName;
        private string _controllerName;
        private string _actionName;
        private bool _callInParent;
        private string _parentModelKey;

        public string AreaName
        {
            get { return _areaName; }
            set { _areaName = value; }
        }

        public string ControllerName
        {
            get { return _controllerName; }
            set { _controllerName = value; }
        }

        public string ActionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }

        public bool CallInParent
        {
            get { return _callInParent; }
            set { _callInParent = value; }
        }

        public string ParentModelKey
        {
            get { return _parentModelKey; }
            set { _parentModelKey = value; }
        }
    }
}
