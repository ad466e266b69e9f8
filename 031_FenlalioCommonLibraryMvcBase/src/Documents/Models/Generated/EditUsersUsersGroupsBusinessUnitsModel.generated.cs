/*
 * Generated tree model for editing a set of user, users group and business unit entries. The
 * constructor stores the initial action and perspective and names the node. It then creates nine
 * child nodes and registers each with `AddChildNode`, so the tree and the dirty check can reach
 * them. Three of the children are entry collections; the other six are string nodes for codes and
 * IDs, with and without an exclude variant. Dirty state is the base flag ORed with every child's
 * flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable()]
	public abstract partial class EditUsersUsersGroupsBusinessUnitsModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// The order matters because `IsDirty` dereferences every child field. Each child must be
		/// created here before anything reads the property.
		/// </summary>
		public EditUsersUsersGroupsBusinessUnitsModelGenerated(
			EditUsersUsersGroupsBusinessUnitsInitActionEnum? initAction,
			EditUsersUsersGroupsBusinessUnitsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The identifier's name is fixed and its owner is this model instance.
			var nodeIdentifier = new NodeIdentifier();
			nodeIdentifier.Name = "EditUsersUsersGroupsBusinessUnitsModel";
			nodeIdentifier.Owner = this;
			NodeId = nodeIdentifier;

			// Assigning through the protected setter fills the backing field. `AddChildNode` then
			// attaches the same instance to the tree.
			UserEntries = new UserEntryModelValueNodeCollectionValueNode();
			AddChildNode(UserEntries);

			UsersGroupEntries = new UsersGroupEntryModelValueNodeCollectionValueNode();
			AddChildNode(UsersGroupEntries);

			BusinessUnitEntries = new BusinessUnitEntryModelValueNodeCollectionValueNode();
			AddChildNode(BusinessUnitEntries);

			// These string nodes hold values paired with the entry collections above, one for each
			// entry kind. The meaning and format of their contents are decided by the code that
			// fills them.
			UserEntriesCodesToExclude = new StringValueNode();
			AddChildNode(UserEntriesCodesToExclude);

			UsersGroupEntriesUniqueIDsToExclude = new StringValueNode();
			AddChildNode(UsersGroupEntriesUniqueIDsToExclude);

			BusinessUnitEntriesUniqueIDsToExclude = new StringValueNode();
			AddChildNode(BusinessUnitEntriesUniqueIDsToExclude);

			UserEntriesCodes = new StringValueNode();
			AddChildNode(UserEntriesCodes);

			UsersGroupEntriesUniqueIDs = new StringValueNode();
			AddChildNode(UsersGroupEntriesUniqueIDs);

			BusinessUnitEntriesUniqueIDs = new StringValueNode();
			AddChildNode(BusinessUnitEntriesUniqueIDs);

	// The validator is attached last, after all child nodes exist.
	Validator = new EditUsersUsersGroupsBusinessUnitsModelValidator();

		}

		/// <summary>
		/// A null constructor argument leaves this unset until first read.
		/// </summary>
		private EditUsersUsersGroupsBusinessUnitsInitActionEnum? _initAction = null;
		public EditUsersUsersGroupsBusinessUnitsInitActionEnum InitAction
		{
			// On first read with no value, `Index` is written into the field, so later reads
			// return the stored value.
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = EditUsersUsersGroupsBusinessUnitsInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}



		private EditUsersUsersGroupsBusinessUnitsPerspectiveEnum? _enumCurrentPerspective = null;
		public EditUsersUsersGroupsBusinessUnitsPerspectiveEnum CurrentPerspective
		{
			// Unlike `InitAction`, a missing perspective returns `Default` without being stored.
			// The field stays null until it is explicitly set.
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return EditUsersUsersGroupsBusinessUnitsPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		private UserEntryModelValueNodeCollectionValueNode _userEntries;
		/// <summary>
		/// The getter is virtual and the setter protected, so only this type and derived types can
		/// replace the collection. A replacement is not re-registered as a child node here.
		/// </summary>
		public virtual UserEntryModelValueNodeCollectionValueNode UserEntries
		{
			get
			{
				return _userEntries;
			}
			protected set
			{
					_userEntries = value;
			}
		}

		private UsersGroupEntryModelValueNodeCollectionValueNode _usersGroupEntries;
		public virtual UsersGroupEntryModelValueNodeCollectionValueNode UsersGroupEntries
		{
			get
			{
				return _usersGroupEntries;
			}
			protected set
			{
					_usersGroupEntries = value;
			}
		}

		private BusinessUnitEntryModelValueNodeCollectionValueNode _businessUnitEntries;
		public virtual BusinessUnitEntryModelValueNodeCollectionValueNode BusinessUnitEntries
		{
			get
			{
				return _businessUnitEntries;
			}
			protected set
			{
					_businessUnitEntries = value;
			}
		}

		/// <summary>
		/// The six string nodes below follow the same pattern. Each is created and registered in
		/// the constructor and exposed read-only to outside callers.
		/// </summary>
		private StringValueNode _userEntriesCodesToExclude;
		public virtual StringValueNode UserEntriesCodesToExclude
		{
			get
			{
				return _userEntriesCodesToExclude;
			}
			protected set
			{
					_userEntriesCodesToExclude = value;
			}
		}

		private StringValueNode _usersGroupEntriesUniqueIDsToExclude;
		public virtual StringValueNode UsersGroupEntriesUniqueIDsToExclude
		{
			get
			{
				return _usersGroupEntriesUniqueIDsToExclude;
			}
			protected set
			{
					_usersGroupEntriesUniqueIDsToExclude = value;
			}
		}

		private StringValueNode _businessUnitEntriesUniqueIDsToExclude;
		public virtual StringValueNode BusinessUnitEntriesUniqueIDsToExclude
		{
			get
			{
				return _businessUnitEntriesUniqueIDsToExclude;
			}
			protected set
			{
					_businessUnitEntriesUniqueIDsToExclude = value;
			}
		}

		private StringValueNode _userEntriesCodes;
		public virtual StringValueNode UserEntriesCodes
		{
			get
			{
				return _userEntriesCodes;
			}
			protected set
			{
					_userEntriesCodes = value;
			}
		}

		private StringValueNode _usersGroupEntriesUniqueIDs;
		public virtual StringValueNode UsersGroupEntriesUniqueIDs
		{
			get
			{
				return _usersGroupEntriesUniqueIDs;
			}
			protected set
			{
					_usersGroupEntriesUniqueIDs = value;
			}
		}

		private StringValueNode _businessUnitEntriesUniqueIDs;
		public virtual StringValueNode BusinessUnitEntriesUniqueIDs
		{
			get
			{
				return _businessUnitEntriesUniqueIDs;
			}
			protected set
			{
					_businessUnitEntriesUniqueIDs = value;
			}
		}

		/// <summary>
		/// The model is dirty if the base node is dirty or any of the nine child fields is. The
		/// short-circuit OR stops at the first dirty one. For example, if only `UserEntriesCodes`
		/// changed, the first eight tests are false and that one returns true.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					 || _userEntries.IsDirty
					 || _usersGroupEntries.IsDirty
					 || _businessUnitEntries.IsDirty
					 || _userEntriesCodesToExclude.IsDirty
					 || _usersGroupEntriesUniqueIDsToExclude.IsDirty
					 || _businessUnitEntriesUniqueIDsToExclude.IsDirty
					 || _userEntriesCodes.IsDirty
					 || _usersGroupEntriesUniqueIDs.IsDirty
					 || _businessUnitEntriesUniqueIDs.IsDirty
				;
			}
		}


	}

	[Serializable()]
	public abstract partial class EditUsersUsersGroupsBusinessUnitsModelValidatorGenerated : NodeValidator<EditUsersUsersGroupsBusinessUnitsModel>
	{
		/// <summary>
		/// No checks are generated, so every node passes validation.
		/// </summary>
		protected override bool OnValidate(EditUsersUsersGroupsBusinessUnitsModel node)
		{
			var res = true;

			return res;
		}
	}

	[Serializable()]
	public abstract partial class EditUsersUsersGroupsBusinessUnitsModelValueNodeGenerated : MVCModelValueNodeBase<EditUsersUsersGroupsBusinessUnitsModel>
	{
		public EditUsersUsersGroupsBusinessUnitsModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the given model to the base value node as its value.
		/// </summary>
		public EditUsersUsersGroupsBusinessUnitsModelValueNodeGenerated(EditUsersUsersGroupsBusinessUnitsModel value)
			:base(value)
		{
		}
	}

	[Serializable()]
	public abstract partial class EditUsersUsersGroupsBusinessUnitsModelCollectionGenerated : NodeBase<EditUsersUsersGroupsBusinessUnitsModel>
	{
		protected EditUsersUsersGroupsBusinessUnitsModelCollectionGenerated()
		{

		}
	}

	[Serializable()]
	public abstract partial class EditUsersUsersGroupsBusinessUnitsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EditUsersUsersGroupsBusinessUnitsModelValueNode, EditUsersUsersGroupsBusinessUnitsModel>
	{
		/// <summary>
		/// The collection holds editing model value nodes whose values are editing models.
		/// </summary>
		protected EditUsersUsersGroupsBusinessUnitsModelValueNodeCollectionValueNodeGenerated()
		{

		}
	}
}
