/*
 * Extends the generated sentence entity's index text by appending the text of each of its values
 * after the base index data, separated by spaces.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    [Serializable]
    public class Sentence : SentenceGenerated
    {
        public override string GetIndexRawData()
        {
            StringBuilder v_rawData = new StringBuilder(base.GetIndexRawData());
            // For example, base text "A" with values "x" and "y" gives "A x y"; with no values the
            // base text comes back unchanged.
            if (Values != null && Values.Count > 0)
            {
                v_rawData.AppendFormat(" {0}", string.Join(" ", Values.Select(p_sentenceValue => p_sentenceValue.Value)));
            }

            return v_rawData.ToString();
        }
    }
}
