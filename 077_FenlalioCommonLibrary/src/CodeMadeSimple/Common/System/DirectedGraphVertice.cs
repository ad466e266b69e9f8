namespace CodeMadeSimple.Common.System
{
  /// <summary>
  /// A vertex of a DirectedGraph, known in the graph by its label.
  /// </summary>
  public class DirectedGraphVertice
  {
    public DirectedGraphVertice(string label)
    {
      Label = label;
    }

    public string Label { get; private set; }

    public override string ToString()
    {
      return Label;
    }
  }
}
