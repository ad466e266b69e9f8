using System;

namespace Fenlalio.Translator.Mvc
{
    /// <summary>
    /// One key/value entry written into an html attribute as JSON (for example the format values of
    /// data-sentencevalues); serializes as {"Key": ..., "Value": ...}.
    /// </summary>
    [Serializable]
    public class HtmlModelValue<T>
    {
        public HtmlModelValue(string key, T value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; private set; }

        public T Value { get; private set; }
    }
}
