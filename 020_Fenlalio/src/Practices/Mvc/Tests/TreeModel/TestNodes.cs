/*
 * Empty serializable node subclasses, one plain and one holding a string value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Practices.Mvc.Tests.TreeModel
{
    [Serializable]
    public class DummyNode : NodeBase
    {

    }

    [Serializable]
    public class DummyValueNode : ValueNodeBase<string>
    {

    }
}
