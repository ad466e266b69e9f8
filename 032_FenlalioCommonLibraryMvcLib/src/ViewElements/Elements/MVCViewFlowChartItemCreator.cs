/*
 * Base for flow chart item creators that keeps a typed node as the tag: GetTag and SetTag expose
 * it through the node interface, with SetTag casting to T, and AddContent only ensures the target
 * div has a child collection for overrides to fill.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  public abstract class MVCViewFlowChartItemCreator<T> : IMVCViewFlowChartItemCreator where T: IMVCViewFlowChartNode
  {
    private T _tag;

    public T Tag
    {
      get { return _tag; }
      set { _tag = value; }
    }

    public virtual void AddContent(MVCViewDiv ctrl)
    {
      if (ctrl.ChildElements == null)
      {
        ctrl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      }
    }

    public IMVCViewFlowChartNode GetTag()
    {
      return _tag;
    }

    public void SetTag(IMVCViewFlowChartNode tag)
    {
      _tag = (T)tag;
    }
  }
}
