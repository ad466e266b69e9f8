/*
 * Concrete user entry types built on the generated bases with no members of their own.
 * UserEntryModelGenerated instantiates UserEntryModel in Clone and UserEntryModelValidator in its
 * constructor, so both need their parameterless constructors.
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
    public class UserEntryModel : UserEntryModelGenerated
	{}

	[System.SerializableAttribute]
    public class UserEntryModelValueNode : UserEntryModelValueNodeGenerated
	{
	    public UserEntryModelValueNode()
		{
		}

	    public UserEntryModelValueNode(UserEntryModel value)
            : base(value)
		{
		}
	}

	[System.SerializableAttribute]
    public class UserEntryModelCollection : UserEntryModelCollectionGenerated
	{
	}

	[System.SerializableAttribute]
    public class UserEntryModelValueNodeCollectionValueNode : UserEntryModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Adds no rules, so every UserEntryModel passes validation.
	/// </summary>
	[System.SerializableAttribute]
    public class UserEntryModelValidator : UserEntryModelValidatorGenerated
    {}
}
