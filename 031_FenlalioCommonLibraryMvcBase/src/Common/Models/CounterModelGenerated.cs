/*
 * Concrete, serializable counter types: the entity model, a value node wrapping one model, a
 * collection, a collection value node and a validator. All behaviour, including the child nodes,
 * the clone logic and validation, comes from the abstract bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [global::System.Serializable]
    public class CounterModel : CounterModelGenerated
    {
    }

	[global::System.Serializable]
	public class CounterModelValueNode : CounterModelValueNodeGenerated
	{
        public CounterModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing counter model in a value node through the base constructor.
        /// </summary>
        public CounterModelValueNode(CounterModel value) : base(value)
        {
        }
	}


	[global::System.Serializable]
	public class CounterModelCollection : CounterModelCollectionGenerated	{}

	[global::System.Serializable]
	public class CounterModelValueNodeCollectionValueNode : CounterModelValueNodeCollectionValueNodeGenerated	{}

	[global::System.Serializable]
	public class CounterModelValidator : CounterModelValidatorGenerated
	{}

}
