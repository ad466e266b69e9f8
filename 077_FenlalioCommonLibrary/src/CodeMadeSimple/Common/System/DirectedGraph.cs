namespace CodeMadeSimple.Common.System
{
  using global::System.Collections.Generic;
  using global::System.Linq;

  /// <summary>
  /// A directed graph of vertices keyed by label. PerformTopologicalSort orders the vertices so
  /// that every arc goes from an earlier vertex to a later one, or finds that a cycle makes this
  /// impossible; adding a vertex or an arc makes the sort out of date.
  /// </summary>
  public class DirectedGraph<TVertice> where TVertice : DirectedGraphVertice
  {
    private readonly Dictionary<string, TVertice> _vertices = new Dictionary<string, TVertice>();
    private readonly List<KeyValuePair<TVertice, TVertice>> _arcs = new List<KeyValuePair<TVertice, TVertice>>();

    /// <summary>
    /// The vertices by label.
    /// </summary>
    public IDictionary<string, TVertice> Vertices
    {
      get { return _vertices; }
    }

    /// <summary>
    /// The arcs, each from its Key vertex to its Value vertex.
    /// </summary>
    public IList<KeyValuePair<TVertice, TVertice>> Arcs
    {
      get { return _arcs; }
    }

    /// <summary>
    /// Null until the first sort; then whether the graph has a cycle.
    /// </summary>
    public bool? HasCycles { get; private set; }

    /// <summary>
    /// The vertices in topological order after a sort; null before it and when the graph has a cycle.
    /// </summary>
    public IList<TVertice> TopologicalOrderedVertices { get; private set; }

    /// <summary>
    /// Whether the last sort saw the graph as it is now.
    /// </summary>
    public bool TopologicalSortUpToDate { get; private set; }

    /// <summary>
    /// Adds the vertex, unless a vertex with its label is already there.
    /// </summary>
    public void AddVertice(TVertice vertice)
    {
      if (!_vertices.ContainsKey(vertice.Label))
      {
        _vertices.Add(vertice.Label, vertice);
        TopologicalSortUpToDate = false;
      }
    }

    /// <summary>
    /// Adds an arc from one vertex to another (the same vertex makes a loop), adding the vertices
    /// as needed; an arc already there is not added twice.
    /// </summary>
    public void AddArc(TVertice from, TVertice to)
    {
      AddVertice(from);
      AddVertice(to);
      var arc = new KeyValuePair<TVertice, TVertice>(_vertices[from.Label], _vertices[to.Label]);
      if (!_arcs.Contains(arc))
      {
        _arcs.Add(arc);
        TopologicalSortUpToDate = false;
      }
    }

    /// <summary>
    /// Sorts the vertices (Kahn's algorithm): a vertex is taken once every arc into it comes from a
    /// vertex already taken; vertices left over sit on or behind a cycle.
    /// </summary>
    public void PerformTopologicalSort()
    {
      var incoming = _vertices.Values.ToDictionary(v => v.Label, v => 0);
      foreach (var arc in _arcs)
      {
        incoming[arc.Value.Label]++;
      }

      var ready = new Queue<TVertice>(_vertices.Values.Where(v => incoming[v.Label] == 0));
      var ordered = new List<TVertice>();
      while (ready.Count > 0)
      {
        TVertice vertice = ready.Dequeue();
        ordered.Add(vertice);
        foreach (var arc in _arcs.Where(a => a.Key == vertice))
        {
          if (--incoming[arc.Value.Label] == 0)
          {
            ready.Enqueue(arc.Value);
          }
        }
      }

      HasCycles = ordered.Count < _vertices.Count;
      TopologicalOrderedVertices = HasCycles.Value ? null : ordered;
      TopologicalSortUpToDate = true;
    }

    /// <summary>
    /// A new graph of the vertices reachable from the given one, without it, and of the arcs
    /// between them.
    /// </summary>
    public DirectedGraph<TVertice> CreateExcludingSubGraph(TVertice vertice)
    {
      var reached = new HashSet<string>();
      var pending = new Stack<string>();
      pending.Push(vertice.Label);
      while (pending.Count > 0)
      {
        string label = pending.Pop();
        foreach (var arc in _arcs.Where(a => a.Key.Label == label))
        {
          if (reached.Add(arc.Value.Label))
          {
            pending.Push(arc.Value.Label);
          }
        }
      }
      reached.Remove(vertice.Label);

      var subGraph = new DirectedGraph<TVertice>();
      foreach (string label in reached)
      {
        subGraph.AddVertice(_vertices[label]);
      }
      foreach (var arc in _arcs.Where(a => reached.Contains(a.Key.Label) && reached.Contains(a.Value.Label)))
      {
        subGraph.AddArc(arc.Key, arc.Value);
      }
      return subGraph;
    }
  }
}
