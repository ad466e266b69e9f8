/*
 * Keeps three lookup dictionaries in step with the Values list: each SentenceValue indexed by its
 * sentence id, and, per non-empty Key, parallel lists of the SentenceValues and their Sentences.
 * The add and remove hooks update the dictionaries as Values changes. InitializeDictionaries must
 * run first, since it creates the dictionaries the hooks use.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.Translator.Entities.Core
{
	[Serializable]
	public class Language : LanguageGenerated, ILanguage
	{
		/// <summary>
		/// One SentenceValue per sentence id; a second value for the same id makes Dictionary.Add
		/// throw.
		/// </summary>
		private Dictionary<long, SentenceValue> _valueBySentence;
		/// <summary>
		/// Its lists run parallel to those in _sentencesByValue, index for index.
		/// </summary>
		private Dictionary<String, IList<SentenceValue>> _valuesByValue;
		private Dictionary<String, IList<Sentence>> _sentencesByValue;

		public Dictionary<long, SentenceValue> ValueBySentence
		{
			get { return _valueBySentence; }
		}

		public Dictionary<string, IList<SentenceValue>> ValuesByValue
		{
			get { return _valuesByValue; }
		}

		public Dictionary<string, IList<Sentence>> SentencesByValue
		{
			get { return _sentencesByValue; }
		}
		
		protected override void OnSentenceValueAddedToValues(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<SentenceValue> args)
		{
			base.OnSentenceValueAddedToValues(args);
			AddValueToDictionaries(args.Item);
		}

		/// <summary>
		/// Values with a null or empty Key are indexed only by sentence id.
		/// </summary>
		private void AddValueToDictionaries(SentenceValue value)
		{
			String key = value.Key;
			if (!String.IsNullOrEmpty(key))
			{
				IList<SentenceValue> values = null;
				IList<Sentence> sentences = null;
				if (_valuesByValue.ContainsKey(key))
				{
					values = _valuesByValue[key];
					sentences = _sentencesByValue[key];
				}
				else
				{
					values = new List<SentenceValue>();
					_valuesByValue.Add(key, values);
					sentences = new List<Sentence>();
					_sentencesByValue.Add(key, sentences);
				}

				// Both lists grow together, so position i in each refers to the same
				// SentenceValue.
				sentences.Add(value.Sentence);
				values.Add(value);
			}
			_valueBySentence.Add(value.SentenceId.Value, value);
		}

		protected override void OnSentenceValueRemovedFromValues(Fenlalio.CommonLibrary.Collections.CustomListEventArgs<SentenceValue> args)
		{
			base.OnSentenceValueRemovedFromValues(args);
			if (!String.IsNullOrEmpty(args.Item.Key))
			{
				IList<SentenceValue> values = _valuesByValue[args.Item.Key];
				// The shared index lets the matching Sentence be removed from the parallel list
				// without searching it.
				int index = values.IndexOf(args.Item);
				if (index >= 0)
				{
					values.RemoveAt(index);
					_sentencesByValue[args.Item.Key].RemoveAt(index);
				}
			}
			_valueBySentence.Remove(args.Item.SentenceId.Value);
		}
		
		/// <summary>
		/// Replaces any existing dictionaries and rebuilds them from the current Values.
		/// </summary>
		public void InitializeDictionaries()
		{
			_valueBySentence = new Dictionary<long, SentenceValue>();
			_valuesByValue = new Dictionary<String, IList<SentenceValue>>();
			_sentencesByValue = new Dictionary<string, IList<Sentence>>();
			foreach (var value in Values)
			{
				AddValueToDictionaries(value);
			}
		}
		
		/// <summary>
		/// Exposes ActivationState under this name.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum BaseState
		{
			get { return ActivationState; }
			set { ActivationState = value; }
		}
		
	}
}
