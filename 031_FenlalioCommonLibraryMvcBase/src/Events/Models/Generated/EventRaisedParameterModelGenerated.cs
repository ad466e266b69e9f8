/*
 * A parameter model holding a name and a value as two string nodes, both registered as child
 * nodes. Dirtiness combines the base flag with both nodes, and Clone copies the values into a new
 * concrete model, optionally marked new with a fresh id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Events.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated
{
	[Serializable]
	public abstract class EventRaisedParameterModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _parameterName;
		public virtual StringValueNode ParameterName
		{
			get
			{
				return _parameterName;
			}
			protected set
			{
				_parameterName = value;
			}
		}
		
		private StringValueNode _parameterValue;
		public virtual StringValueNode ParameterValue
		{
			get
			{
				return _parameterValue;
			}
			protected set
			{
				_parameterValue = value;
			}
		}
		

		/// <summary>
		/// True when the base model or either string node has changes; both fields are assigned in
		/// the constructor before this can be read.
		/// </summary>
		public override bool IsDirty => base.IsDirty ||
					_parameterName.IsDirty ||
					_parameterValue.IsDirty;

		public EventRaisedParameterModelGenerated()
		{
			ParameterName = new StringValueNode();
			AddChildNode(ParameterName);
			ParameterValue = new StringValueNode();
			AddChildNode(ParameterValue);

			// Each instance gets the parameter validator, whose inherited OnValidate returns true
			// for any node.
			Validator = new EventRaisedParameterModelValidator();

		}
	
		public override object Clone()
		{
			return Clone(false);
		}
		public virtual EventRaisedParameterModel Clone(bool markAsNew)
		{
			var toReturn = new EventRaisedParameterModel();
			toReturn.ParameterName.Value = ParameterName.Value;
			toReturn.ParameterValue.Value = ParameterValue.Value;
			// The source id is copied first; when markAsNew is set, a new random id node replaces
			// it, so the clone and the source do not share an id.
			toReturn.Id.Value = Id.Value;
			if (markAsNew)
			{
				toReturn.MarkNew();
				toReturn.Id = GenerateRandomId();
			}
			return toReturn;
		}
	}
}
