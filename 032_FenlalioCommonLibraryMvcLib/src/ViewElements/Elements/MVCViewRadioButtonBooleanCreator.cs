using System;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator for boolean radio button groups
	/// </summary>
	public class MVCViewRadioButtonBooleanCreator : IMVCViewElementCreator<MVCViewRadioButton>
	{
		private MVCViewRadioButtonGroup _rdbg;

		private BooleanValueNode _boolValueNode;

		private IValueWrapper<string> _trueLabel;
		private IValueWrapper<string> _falseLabel;

		/// <summary>
		/// Label for "true" option
		/// </summary>
		public IValueWrapper<string> TrueLabel
		{
			// A fresh default wrapper is returned on every read when no label is set, so assigning
			// null restores the "Yes" default.
			get { return _trueLabel == null ? new StringValueWrapper("Yes") : _trueLabel; }
			set { _trueLabel = value; }
		}

		/// <summary>
		/// Label for "false" option
		/// </summary>
		public IValueWrapper<string> FalseLabel
		{
			get { return _falseLabel == null ? new StringValueWrapper("No") : _falseLabel; }
			set { _falseLabel = value; }
		}

		public string TrueLabelSentenceCode
		{
			get;
			set;
		} 

		public string FalseLabelSentenceCode
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a radio button group that represents booleans with the default labels.
		/// </summary>
		/// <param name="rdbg">The parent radio button group</param>
		public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup rdbg)
			: this(rdbg, null, null, null, null, null)
		{ }

		/// <summary>
		/// Creates a radio button group that represents booleans. To override default labels, specify
		/// either a hard-coded or LabelSelector. 
		/// </summary>
		/// <param name="rdbg">The parent radio button group</param>
		/// <param name="boolValueNode">Value node representing the boolean value</param>
		public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup rdbg, BooleanValueNode boolValueNode, IValueWrapper<string> trueLabel, IValueWrapper<string> falseLabel)
			: this(rdbg, boolValueNode, trueLabel, falseLabel, null, null)
		{
			// Chains to the six-argument constructor, which already validates and assigns these
			// fields. The repeated check and assignments here do not change the outcome.
			if (rdbg == null)
				throw new ArgumentNullException("rdbg");

			_rdbg = rdbg;

			_boolValueNode = boolValueNode;

			_trueLabel = trueLabel;
			_falseLabel = falseLabel;
		}

		/// <summary>
		/// Creates a radio button group that represents booleans. To override default labels, specify
		/// either a hard-coded or LabelSelector. 
		/// </summary>
		/// <param name="rdbg">The parent radio button group</param>
		/// <param name="boolValueNode">Value node representing the boolean value</param>
		public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup rdbg, BooleanValueNode boolValueNode, IValueWrapper<string> trueLabel, IValueWrapper<string> falseLabel, string trueLabelSentenceCode, string falseLabelSentenceCode)
		{
			if (rdbg == null)
				throw new ArgumentNullException("rdbg");

			// Sentence codes are passed on to each created button's constructor in AddElements.
			TrueLabelSentenceCode = trueLabelSentenceCode;
			FalseLabelSentenceCode = falseLabelSentenceCode;

			_rdbg = rdbg;

			_boolValueNode = boolValueNode;

			_trueLabel = trueLabel;
			_falseLabel = falseLabel;
		}

		/// <summary>
		/// Adds true/false radio buttons to collection
		/// </summary>
		/// <param name="coll">Collection of elements</param>
		public void AddElements(MVCViewElementCollection<MVCViewRadioButton> coll)
		{
			// The values "true" and "false" are lowercase. The case-insensitive compare in
			// MVCViewRadioButton.Checked lets them match bool.ToString(), which gives "True" or
			// "False".
			MVCViewRadioButton trueRDB = new MVCViewRadioButton(TrueLabelSentenceCode){ Text = TrueLabel, Value = new StringValueWrapper("true"), IsEnabled = _rdbg.IsEnabled };
			coll.Add(trueRDB);

			MVCViewRadioButton falseRDB = new MVCViewRadioButton(FalseLabelSentenceCode) { Text = FalseLabel, Value = new StringValueWrapper("false"), IsEnabled = _rdbg.IsEnabled };
			coll.Add(falseRDB);

			// The node's value is pushed in through the explicit Checked override. This is needed
			// because the derived path in Checked can never check the "false" button. With no node
			// or no value, both buttons stay unchecked.
			if (_boolValueNode != null && _boolValueNode.HasValue)
			{
				if (_boolValueNode.Value.Value)
				{
					trueRDB.Checked = true;
				}
				else
				{
					falseRDB.Checked = true;
				}
			}
		}
	}
}
