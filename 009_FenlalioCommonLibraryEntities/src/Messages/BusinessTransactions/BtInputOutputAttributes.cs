using System;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Whether the input of a business transaction is written out with its event.
    /// </summary>
    public enum BtInputDumpEventAction
    {
        Dump,
        Ignore
    }

    /// <summary>
    /// Whether the output of a business transaction is written out with its event.
    /// </summary>
    public enum BtOutputDumpEventAction
    {
        Dump,
        Ignore
    }

    /// <summary>
    /// Marks the Input property of a business transaction and says how it is dumped.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BtInputAttribute : Attribute
    {
        public BtInputDumpEventAction BtInputDumpEventAction { get; set; }
    }

    /// <summary>
    /// Marks the Output property of a business transaction, says how it is dumped and whether an
    /// output event is raised.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BtOutputAttribute : Attribute
    {
        public BtOutputDumpEventAction BtOutputDumpEventAction { get; set; }

        public bool CreateOutputEvent { get; set; }
    }
}
