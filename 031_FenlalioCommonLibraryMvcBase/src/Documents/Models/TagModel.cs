/*
 * Concrete tag types built on the generated bases without adding members. TagModelGenerated
 * creates TagModel in Clone and assigns TagModelValidator in its constructor, so both classes need
 * their parameterless constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class TagModel : TagModelGenerated
	{}

	[System.SerializableAttribute]
    public class TagModelValueNode : TagModelValueNodeGenerated
	{
	    public TagModelValueNode()
		{
		}

	    public TagModelValueNode(TagModel value)
            : base(value)
		{
		}
	}

	[System.SerializableAttribute]
    public class TagModelCollection : TagModelCollectionGenerated
	{
	}

	[System.SerializableAttribute]
    public class TagModelValueNodeCollectionValueNode : TagModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Inherits the always-passing check, so this validator accepts every tag.
	/// </summary>
	[System.SerializableAttribute]
    public class TagModelValidator : TagModelValidatorGenerated
    {}
}
