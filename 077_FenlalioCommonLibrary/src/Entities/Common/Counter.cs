namespace Fenlalio.CommonLibrary.Entities.Common
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using System.Reflection;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Exceptions;
  
  /// <summary>
  /// Manages the sequences in the following pattern 
  /// {Counter name}{Organization Level}{Org Unit Code}{Type Code}{Sequence}
  /// If the value {Counter name}{Organization Level}{Org Unit Code}{Type Code} is different than
  /// those of the previous requested values, then the sequence will be reset.
  /// </summary>
  [Serializable]
  public class Counter : CounterGenerated
  {
    /// <summary>
    /// Produces "{marketplace}.{type code}.{counter}", for example marketplace "MP", type "TND" and
    /// counter 42 give "MP.TND.42". ExtractCounter, ExtractCounterName and ValueIsFromCounter all
    /// depend on these dots.
    /// </summary>
    private const string SEQUENCE_PATTERN = "{0}.{1}.{2}";
    public static CounterTypes Types = new CounterTypes();

    public static string NextValue(CounterName name)
    {
      // The counter comes from the cache manager, not from this entity's Value, so numbering
      // follows whatever the cached counter hands out.
      long counter = CounterCacheManager.Instance.Get(name).GetNextCounter();
      return String.Format(SEQUENCE_PATTERN,
        Fenlalio.CommonLibrary.Common.CommonSettings.MarketPlaceName,
        Counter.Types[name],
        counter);
    }

    /// <summary>
    /// For searching
    /// Gets a sequence without a prefix
    /// returns ex: 0001
    /// </summary>
    /// <param name="name">Counter name</param>
    /// <returns>A new sequence value</returns>
    public static string NextValueWithoutPrefix(CounterName name)
    {
      long counter = CounterCacheManager.Instance.Get(name).GetNextCounter();
      return counter.ToString();
    }

    /// <summary>
    /// Extracts the sequecne value from a sequence string
    /// </summary>
    /// <param name="name">Counter name</param>
    /// <param name="sequenceValue">A full sequence</param>
    /// <returns>Only the sequence part</returns>
    public static long ExtractCounter(CounterName name, string sequenceValue)
    {
      if (string.IsNullOrEmpty(sequenceValue))
      {
        throw new ArgumentNullException("sequenceValue");
      }

      // Removes every occurrence of the "{marketplace}.{type}." prefix, not only a leading one.
      // Whatever is left must be digits, otherwise long.Parse throws FormatException.
      string counter = sequenceValue.Replace(
        string.Format("{0}.{1}.",
      Fenlalio.CommonLibrary.Common.CommonSettings.MarketPlaceName,
      Counter.Types[name]), string.Empty);
      return long.Parse(counter);
    }

    /// <summary>
    /// Extracts the counter nameof a certain sequence value
    /// </summary>
    /// <param name="sequenceValue">the full sequence</param>
    /// <returns>The counter name enum or a null value if no enum was found</returns>
    public static CounterName? ExtractCounterName(string sequenceValue)
    {
      if (string.IsNullOrEmpty(sequenceValue))
      {
        return null;
      }

      // Takes the second dot-separated part as the type description. A value without a dot throws
      // IndexOutOfRangeException, and a value from another marketplace is still matched if its
      // type part matches.
      string counter = sequenceValue.Split('.')[1];

      return GetCounterNameByDescription(counter);
    }

    /// <summary>
    /// Gets the enum that has the provided description
    /// </summary>
    /// <param name="description">The enums description</param>
    /// <returns>The found enum or null</returns>
    private static CounterName? GetCounterNameByDescription(string description)
    {
      // GetFields also returns the enum's special value__ field. It has no DescriptionAttribute,
      // so the null check skips it.
      foreach (FieldInfo fi in typeof(CounterName).GetFields())
      {
        DescriptionAttribute attribute = Attribute.GetCustomAttribute(fi
          , typeof(DescriptionAttribute))
          as DescriptionAttribute;

        if (attribute != null && !String.IsNullOrEmpty(attribute.Description))
        {
          // The match is ordinal and case-sensitive. When descriptions repeat, the first declared
          // field wins.
          if (attribute.Description.Equals(description))
          {
            return (CounterName)fi.GetValue(null);
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Gets a custom attribute description of a counter name enum
    /// </summary>
    /// <param name="value">The provided counter enum</param>
    /// <returns>The custom description if one was found, or the toString() description</returns>
    public static string GetEnumDescription(Enum value)
    {
      FieldInfo fi = value.GetType().GetField(value.ToString());

      DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(
      typeof(DescriptionAttribute),
      false);

      if (attributes != null && attributes.Length > 0)
      {
        return attributes[0].Description;
      }
      return value.ToString();
    }

    /// <summary>
    /// Returns an indicator weather the value provided is from the the folowing counter or not
    /// </summary>
    /// <param name="name">The name of the counter</param>
    /// <param name="sequenceValue">The value from it</param>
    public static bool ValueIsFromCounter(CounterName name, string sequenceValue)
    {
      // Looks for the type code between dots anywhere in the string, so a marketplace name or
      // counter containing ".{type}." would also match. A null sequenceValue throws.
      return sequenceValue.Contains("." + Counter.Types[name] + ".");
    }
  }
}
