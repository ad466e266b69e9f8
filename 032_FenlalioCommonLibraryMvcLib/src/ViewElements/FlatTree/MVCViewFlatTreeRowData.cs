/*
 * Holds one flat-tree row's settings and turns its state changes into controller output: table
 * rows, client-side "exp" attributes, CSS class changes and queued JavaScript calls. Several
 * boolean settings fall back to a tree-wide value in TreeData before the row's own field.
 * RenderRow writes a row and optionally its children. AddChildRows gathers child table rows in
 * display order, and RenderChildRows writes them after the row. Expand, Collapse and the add-row
 * methods share state with the base class: IsExpanded, HasChildRows, AlreadyRenderedChildren,
 * PagingData and the three child-row lists. The first expansion renders children lazily; later
 * ones only show or hide rows already written.
 */
#region INCLUDES
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
#endregion

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
  /// <summary>
  /// Each boolean setting is an IValueWrapper&lt;bool?&gt;. Getters that check TreeData first let a
  /// tree-wide value override what was set on the row, so reading a property can return something
  /// other than what its setter stored.
  /// </summary>
  [Serializable]
  public class MVCViewFlatTreeRowData : MVCViewFlatTreeBaseData, IMVCViewFlatTreeRowConfiguration
  {
    #region FIELDS

    /// <summary>
    /// Appended to a row id to name its drop target; for example, Id 7 gives "7_Droppable".
    /// </summary>
    const string DROPPABLE_ROW_ID_SUFFIX = "Droppable";
    IValueWrapper<String> _rowType;
    /// <summary>
    /// These field defaults apply until a setter runs. Each setter below replaces a null with a
    /// fixed wrapper, so none of these fields becomes null through its property.
    /// </summary>
    IValueWrapper<bool?> _allwaysExpanded = BooleanValueWrapper.FALSE;
    IValueWrapper<bool?> _forceExpand = BooleanValueWrapper.FALSE;
    IValueWrapper<bool?> _includeInHierarchy = BooleanValueWrapper.TRUE;
    IValueWrapper<bool?> _isDraggable = BooleanValueWrapper.FALSE;
    /// <summary>
    /// Zero-based position among siblings. SetLabel and SetRenderIndex add one, so Index 0 shows as
    /// "1".
    /// </summary>
    int _index = 0;
    IValueWrapper<bool?> _showExpandCollapseBox = BooleanValueWrapper.TRUE;
    IValueWrapper<bool?> _showCheckBox = BooleanValueWrapper.TRUE;
    List<String> _rowFilterKeys;
    IValueWrapper<bool?> _avoidLabelFixed = BooleanValueWrapper.FALSE;
    /// <summary>
    /// Stays empty until SetRenderIndex runs, and keeps its old value for a non-root row whose
    /// parent is not row data.
    /// </summary>
    String _renderIndex = "";

    #endregion

    #region PROPERTIES

    public int Index
    {
      get { return _index; }
      set { _index = value; }
    }

    public String RenderIndex
    {
      get { return _renderIndex; }
      set { _renderIndex = value; }
    }

    public IValueWrapper<bool?> IsDraggable
    {
      get { return _isDraggable; }
      set
      {
        // A null value stores TRUE rather than leaving the field null.
        if ( value == null )
        {
          _isDraggable = BooleanValueWrapper.TRUE;
          return;
        }

        _isDraggable = value;
      }
    }

    public IValueWrapper<String> RowType
    {
      get { return _rowType; }
      set { _rowType = value; }
    }

    public IValueWrapper<bool?> ShowExpandCollapseBox
    {
      get
      {
        // An always-expanded row never shows the box, whatever the tree-wide or row setting says.
        // Reading .Value.Value requires the wrapper to hold a value.
        if ( ( AllwaysExpanded != null && AllwaysExpanded.Value.Value ) == true )
          return BooleanValueWrapper.FALSE;

        // Any tree-wide value, true or false, takes precedence over the row's own field.
        if ( TreeData.ShowRowsExpandCollapseBoxes != null && TreeData.ShowRowsExpandCollapseBoxes.HasValue )
        {
          return TreeData.ShowRowsExpandCollapseBoxes;
        }

        return _showExpandCollapseBox;
      }
      set
      {
        if ( value == null )
        {
          _showExpandCollapseBox = BooleanValueWrapper.TRUE;
          return;
        }

        _showExpandCollapseBox = value;
      }
    }

    public IValueWrapper<bool?> ShowCheckBox
    {
      get
      {
        // A tree-wide checkbox setting with a value overrides the per-row one.
        if ( TreeData.ShowRowsCheckBoxes != null && TreeData.ShowRowsCheckBoxes.HasValue )
        {
          return TreeData.ShowRowsCheckBoxes;
        }

        return _showCheckBox;
      }
      set
      {
        if ( value == null )
        {
          _showCheckBox = BooleanValueWrapper.TRUE;
          return;
        }

        _showCheckBox = value;
      }
    }

    public IValueWrapper<bool?> IncludeInHierarchy
    {
      get
      {
        // A tree-wide hierarchy setting with a value overrides the row's own. SetLabel reads this
        // property, so it also decides whether rows are numbered.
        if ( TreeData.IncludeRowsInHierarchy != null && TreeData.IncludeRowsInHierarchy.HasValue )
        {
          return TreeData.IncludeRowsInHierarchy;
        }

        return _includeInHierarchy;
      }
      set
      {
        if ( value == null )
        {
          _includeInHierarchy = BooleanValueWrapper.TRUE;
          return;
        }

        _includeInHierarchy = value;
      }
    }

    public IValueWrapper<bool?> ForceExpand
    {
      get
      {
        // A tree-wide force-expand value with a value overrides the row's own.
        if ( TreeData.ForceRowsExpand != null && TreeData.ForceRowsExpand.HasValue )
        {
          return TreeData.ForceRowsExpand;
        }

        return _forceExpand;
      }
      set
      {
        if ( value == null )
        {
          // A null value stores FALSE, matching the field default.
          _forceExpand = BooleanValueWrapper.FALSE;
          return;
        }

        _forceExpand = value;
      }
    }

    public IValueWrapper<bool?> AllwaysExpanded
    {
      get
      {
        // Only a tree-wide TRUE overrides here. A tree-wide FALSE falls through to the row's own
        // value, unlike the other getters, where any tree value wins.
        if ( TreeData.AllwaysExpanded != null && TreeData.AllwaysExpanded.HasValue && TreeData.AllwaysExpanded.Value.Value == true )
        {
          return TreeData.AllwaysExpanded;
        }

        return _allwaysExpanded;
      }
      set
      {
        if ( value == null )
        {
          _allwaysExpanded = BooleanValueWrapper.FALSE;
          return;
        }

        _allwaysExpanded = value;
      }
    }

    public List<String> RowFilterKeys
    {
      get { return _rowFilterKeys; }
      set { _rowFilterKeys = value; }
    }

    /// <summary>
    /// When this holds true, SetLabel leaves the current Label untouched.
    /// </summary>
    public IValueWrapper<bool?> AvoidLabelFixed
    {
      get { return _avoidLabelFixed; }
      set
      {
        if ( value == null )
        {
          _avoidLabelFixed = BooleanValueWrapper.FALSE;
          return;
        }

        _avoidLabelFixed = value;
      }
    }
    #endregion

    #region METHODS

    /// <summary>
    /// A top-level row's parent is the tree data itself, not another row.
    /// </summary>
    internal bool IsRootRow()
    {
      return ParentData == TreeData;
    }

    /// <summary>
    /// Returns null when no children have been collected yet. When all children are checked, it
    /// returns the AllChildRows instance itself, so changes to the result change that list.
    /// Otherwise it builds a new filtered list.
    /// </summary>
    public CustomList<MVCViewFlatTreeRowData> GetCheckedChildRows()
    {
      CustomList<MVCViewFlatTreeRowData> _rowData = null;

      if ( AllChildRows != null )
      {
        if ( AllChildrenChecked.Value.Value )
        {
          _rowData = AllChildRows;
        }
        else
        {
          _rowData = new CustomList<MVCViewFlatTreeRowData>();

          foreach ( MVCViewFlatTreeRowData rowData in AllChildRows )
          {
            if ( rowData.IsChecked.Value.Value )
              _rowData.Add( rowData );
          }
        }
      }

      return _rowData;
    }

    /// <summary>
    /// Takes the text before the first underscore; for example, "tree1_row5" gives "tree1". With no
    /// underscore, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
    /// </summary>
    internal static String GetTreeDataId( String rowClientId )
    {
      int separatorIdx = rowClientId.IndexOf( '_' );
      return rowClientId.Substring( 0, separatorIdx );
    }

    /// <summary>
    /// Removes every occurrence of "treeId_", not only a leading one; for example, tree "t1" and
    /// row "t1_r5" give "r5".
    /// </summary>
    internal static String GetRowDataId( String treeClientId, String rowClientId )
    {
      return rowClientId.Replace( treeClientId + "_", "" );
    }

    internal override String GetClientId( MVCControllerBase ctrl )
    {
      return ctrl.GetId( Id );
    }

    internal String GetRelativeDroppableRowId()
    {
      return String.Format( "{0}_{1}", Id, DROPPABLE_ROW_ID_SUFFIX );
    }

    internal override String GetRelativeDroppableRowClientId( MVCControllerBase ctrl )
    {
      return String.Format( "{0}_{1}", GetClientId( ctrl ), DROPPABLE_ROW_ID_SUFFIX );
    }

    /// <summary>
    /// For a data row, the first reference row is the row itself.
    /// </summary>
    internal override String GetFirstReferenceRowClientId( MVCControllerBase ctrl )
    {
      return GetClientId( ctrl );
    }

    /// <summary>
    /// Never expands the row on the client.
    /// </summary>
    public MVCViewFlatTreeRow RenderRow( MVCControllerBase ctrl, bool renderChildRows, bool resetPagingData = false )
    {
      return RenderRow( ctrl, renderChildRows, false, false, resetPagingData );
    }

    /// <summary>
    /// Forwards with expandChildRows set to false.
    /// </summary>
    public MVCViewFlatTreeRow RenderRow( MVCControllerBase ctrl, bool renderChildRows, bool expandRow, bool resetPagingData, bool forceExpand = false )
    {
      return RenderRow( ctrl, renderChildRows, expandRow, false, resetPagingData, forceExpand );
    }

    /// <summary>
    /// The full overload; the other two call it. Both branches prepare the row and write it through
    /// a fresh writer from the controller. Expansion, when requested, follows the write so its
    /// output comes after the row.
    /// </summary>
    public MVCViewFlatTreeRow RenderRow( MVCControllerBase ctrl, bool renderChildRows, bool expandRow, bool expandChildRows, bool resetPagingData, bool forceExpand )
    {
      MVCViewFlatTreeRow row = null;
      row = new MVCViewFlatTreeRow();
      row.Id = Id.ToString();
      row.Data = this;
      row.Controller = ctrl;

      // Children are rendered either on request or because the row is always expanded.
      if ( renderChildRows || AllwaysExpanded.Value == true )
      {
        CustomList<MVCViewTableRow> rowCol = new CustomList<MVCViewTableRow>();
        row.PrepareRow( ctrl );

        // #6911: Filtragem dos registos - InPlacEdit
        if ( UsePaging.Value == true )
        {
          // Resetting discards PagingData and rebuilds it, then lets RowCreator configure it, all
          // before AddRows collects children for the page.
          if ( resetPagingData )
          {
            PagingData = null;

            SetPagingData( true, ctrl );

            RowCreator.ConfigureRowPagingData( this );
          }
        }
        // AddRows fills rowCol. The code treats the first entry as this row's own table row and
        // the rest as child rows. An empty list would make First() throw
        // InvalidOperationException.
        row.AddRows( rowCol, forceExpand, ctrl );

        var rowTable = rowCol.First();
        rowCol.RemoveAt( 0 );

        using ( HtmlTextWriter txt = ctrl.CreateHtmlTextWriter() )
        {
          ctrl.WriteRow( txt, rowTable );

          String clientId = GetClientId( ctrl );

          // Queues removal of the row's existing client children before the new ones are written,
          // then writes them with column spans fixed.
          AddRemoveChildrenAction( ctrl, clientId );

          RenderChildRows( ctrl, rowCol, txt, true );

          if ( expandRow || AllwaysExpanded.Value.Value )
          {
            Expand( ctrl, txt, expandChildRows );
          }

        }
      }
      else
      {
        // This branch passes no list, so only the row itself is written.
        row.PrepareRow( ctrl );
        row.AddRows( null, forceExpand, ctrl );

        using ( HtmlTextWriter p_txt = ctrl.CreateHtmlTextWriter() )
        {
          ctrl.WriteRow( p_txt, row );

          if ( expandRow )
          {
            Expand( ctrl, p_txt, expandChildRows );
          }
        }
      }

      return row;
    }

    /// <summary>
    /// Public entry point that supplies its own writer from the controller.
    /// </summary>
    public void RenderChildRows( MVCControllerBase ctrl,  bool forceExpand)
    {
      using ( HtmlTextWriter writer = ctrl.CreateHtmlTextWriter() )
      {
        // The overload builds the child rows with the caller's forceExpand value.
        RenderChildRows( ctrl, writer, forceExpand );
      }
    }

    internal void RenderChildRows( MVCControllerBase ctrl, HtmlTextWriter writer, bool forceExpand )
    {
      CustomList<MVCViewTableRow> rowCol = new CustomList<MVCViewTableRow>();

      AddChildRows( ctrl, rowCol, forceExpand );

      // Column spans are fixed only when not force-expanding; forceExpand true passes false.
      RenderChildRows( ctrl, rowCol, writer, !forceExpand );      
    }

    /// <summary>
    /// Writes "exp" as "1" or "0" through Convert.ToInt32 of IsExpanded, then inserts allRows after
    /// this row on the client, then optionally recalculates levels for the whole tree.
    /// </summary>
    internal void RenderChildRows( MVCControllerBase ctrl, CustomList<MVCViewTableRow> allRows, HtmlTextWriter writer, bool fixColSpans )
    {
      String clientId = GetClientId( ctrl );
      ctrl.WriteAttributeValue( clientId, "exp", Convert.ToInt32( IsExpanded.Value.Value ).ToString(), writer );
      WriteRowsAfter( allRows, clientId, TreeData.GetClientId( ctrl ), writer, ctrl );  

      if ( fixColSpans )
      {
        TreeData.FixAllLevels( ctrl, writer );
      }
    }

    /// <summary>
    /// Convenience overload that opens and disposes its own writer.
    /// </summary>
    public void WriteSetCssClass( String newCssClass, MVCControllerBase ctrl )
    {
      using ( HtmlTextWriter writer = ctrl.CreateHtmlTextWriter() )
      {
        ctrl.WriteSetCssClass( GetClientId( ctrl ), newCssClass, writer );
      }
    }

    public void WriteSetCssClass( String newCssClass, HtmlTextWriter writer, MVCControllerBase ctrl )
    {
      ctrl.WriteSetCssClass(GetClientId( ctrl ), newCssClass, writer);
    }
          
    /// <summary>
    /// The prefix comes from the tree's node key for this row's creator tag. Each call prepends it
    /// again, so an element id "Name" with key "K" becomes "K_Name", and a second call gives
    /// "K_K_Name".
    /// </summary>
    public void FixElementsPrefix( MVCViewElement element )
    {
      String prefix = TreeData.GetNodeKey( RowCreator.GetTag() );
      FixElementsPrefix( element, prefix );
    }

    /// <summary>
    /// Prefixes the element and, recursively, every child of composite elements with the same
    /// prefix.
    /// </summary>
    void FixElementsPrefix( MVCViewElement element, String prefix )
    {
      element.Id = String.Format( "{0}_{1}", prefix, element.Id );

      if ( element is MVCViewCompositeElement )
      {
        var comp = element as MVCViewCompositeElement;

        if ( comp.ChildElements != null && comp.ChildElements.Count > 0 )
          foreach ( var child in comp.ChildElements )
          {
            FixElementsPrefix( child, prefix );
          }
      }
    }
    
    /// <summary>
    /// Builds dotted labels from the parent's label. The parent must be labelled first; for
    /// example, a parent labelled "2" and Index 0 give "2.1". Rows outside the hierarchy, such as
    /// header rows, get a null label.
    /// </summary>
    internal void SetLabel()
    {
      // The empty branch is deliberate in effect: an AvoidLabelFixed row keeps whatever Label it
      // already has.
      if ( AvoidLabelFixed.HasValue && AvoidLabelFixed.Value == true )
      {

      }
      else if ( IncludeInHierarchy.Value.Value )
      {
        if ( !IsRootRow() )
        {
          Label = String.Format( "{0}.{1}", ParentData.Label, Index + 1 );
        }
        else
        {
          Label = ( Index + 1 ).ToString();
        }
      }
      else
      {
        Label = null;
      }
    }

    /// <summary>
    /// Same scheme as SetLabel but always numbered, ignoring IncludeInHierarchy; for example, a
    /// parent with "1.3" and Index 1 gives "1.3.2". The parent's RenderIndex must be set first.
    /// </summary>
    internal void SetRenderIndex()
    {
      if ( !IsRootRow() )
      {        
        if ( ParentData is MVCViewFlatTreeRowData )
        {
          MVCViewFlatTreeRowData parentRowData = ParentData as MVCViewFlatTreeRowData;
          RenderIndex = String.Format( "{0}.{1}", parentRowData.RenderIndex, Index + 1 );
        }
      }
      else
      {
        RenderIndex = ( Index + 1 ).ToString();
      }            
    }

    /// <summary>
    /// After the base call, the new row is shown according to the current state. If the children
    /// are expanded, it is added directly. If they are rendered but hidden, they are shown and then
    /// the row is added. If they were never rendered, only Expand runs, and Expand renders the
    /// children from RowCreator. A row without children adds the new one, then expands if
    /// collapsed.
    /// </summary>
    public override void AddRowAndExpand( IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl, bool expandAddedRow = false )
    {
      base.AddRowAndExpand( newRowCreator, idx, ctrl, expandAddedRow );

      using ( HtmlTextWriter writer = ctrl.CreateHtmlTextWriter() )
      {
        if ( HasChildRows.Value.Value )
        {
          if ( IsExpanded.Value.Value )
          {
            AddRow( newRowCreator, idx, ctrl, false );
          }
          else if ( AlreadyRenderedChildren.Value.Value )
          {
            Expand( ctrl, writer, false );
            AddRow( newRowCreator, idx, ctrl, false );
          }
          else
          {
            Expand( ctrl, writer, false );
          }
        }
        else
        {
          AddRow( newRowCreator, idx, ctrl, false );

          if ( !IsExpanded.Value.Value )
          {
            Expand( ctrl, writer, false );
          }
        }

        if ( expandAddedRow )
        {
          // The added row is looked up again by its creator tag to expand it.
          TreeData.GetRowData( newRowCreator.GetTag() ).Expand( ctrl, writer, false );
        }
      }
    }

    /// <summary>
    /// Runs only when the row has children and is expanded, always expanded or force-expanded. Row
    /// order in rowCol is: top paginator, header rows, a leading drop row, then each child followed
    /// by its own drop row, then the bottom paginator. All three child lists are cleared and
    /// refilled.
    /// </summary>
    internal void AddChildRows( MVCControllerBase ctrl, CustomList<MVCViewTableRow> rowCol, bool forceExpand )
    {
      bool expanded = IsExpanded.Value.Value;

      if ( ( expanded && HasChildRows.Value.Value ) ||
        ( AllwaysExpanded.Value.Value && HasChildRows.Value.Value ) ||
        ( forceExpand && HasChildRows.Value.Value ) )
      {
        // Forced or always-expanded rows are recorded as expanded, and children as rendered, so
        // later Expand and Collapse calls take the show/hide path.
        IsExpanded = BooleanValueWrapper.TRUE;

        CustomList<IMVCViewFlatTreeRowCreator> headerNodes = RowCreator.GetHeaderNodes( this );

        AlreadyRenderedChildren = BooleanValueWrapper.TRUE;

        bool usePaging = UsePaging.Value.Value;
        SetPagingData( usePaging, ctrl );

        CustomList<IMVCViewFlatTreeRowCreator> childrenNodes = RowCreator.GetChildNodes( this );

        // Numbering continues from the page's start index, so the first child on a page starting
        // at 20 is created with index 20.
        int childIdx = PagingData == null ? 0 : PagingData.GetStartIndex();

        if ( CurrentRenderedHeaderChildRows == null )
        {
          CurrentRenderedHeaderChildRows = new CustomList<MVCViewFlatTreeRowData>();
        }
        else
        {
          CurrentRenderedHeaderChildRows.Clear();
        }

        if ( CurrentRenderedChildRows == null )
        {
          CurrentRenderedChildRows = new CustomList<MVCViewFlatTreeRowData>();
        }
        else
        {
          CurrentRenderedChildRows.Clear();
        }

        if ( AllChildRows == null )
        {
          AllChildRows = new CustomList<MVCViewFlatTreeRowData>();
        }
        else
        {
          AllChildRows.Clear();
        }

        // The top paginator is added without checking ShouldAddPagingRow, unlike the bottom one.
        if ( usePaging && PagingPosition == FlatTreePagingPosition.TOP )
        {
          HasPaging = BooleanValueWrapper.TRUE;
          rowCol.Add( CreatePaginatorRow( ctrl, GetClientId( ctrl ) ) );
        }

        if ( headerNodes != null )
        {
          for ( int j = 0; j < headerNodes.Count; j++ )
          {
            var subRow = headerNodes[j];

            var childRow = TreeData.CreateHeaderRow( subRow, this, ctrl );
            // Header rows are excluded from the hierarchy, so SetLabel gives them a null label.
            childRow.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;

            CurrentRenderedHeaderChildRows.Add( childRow.Data );

            childRow.PrepareRow( ctrl );
            childRow.AddRows( rowCol, forceExpand, ctrl );
          }
        }

        // A leading drop target plus one after each child gives n children n+1 drop rows.
        if ( DroppableChildrens.Value.Value )
        {
          rowCol.Add( new MVCViewFlatTreeDropRow( this, ctrl ) );
        }

        if ( childrenNodes != null )
        {
          for ( int j = 0; j < childrenNodes.Count; j++ )
          {
            var subRow = childrenNodes[j];

            var childRow = TreeData.CreateRow( childIdx, subRow, this, ctrl, forceExpand );
            var childData = childRow.Data;

            // Each child's paging is configured by its creator before the child is prepared and
            // adds its own rows.
            subRow.ConfigureRowPagingData( childData );

            childRow.PrepareRow( ctrl );
            childRow.AddRows( rowCol, forceExpand, ctrl );

            CurrentRenderedChildRows.Add( childData );
            AllChildRows.Add( childData );

            if ( DroppableChildrens.Value.Value )
            {
              rowCol.Add( new MVCViewFlatTreeDropRow( this, childData, ctrl ) );
            }

            childIdx++;
          }
        }

        if ( usePaging )
        {
          HasPaging = BooleanValueWrapper.TRUE;
          // Paging totals are updated with the page's node list before the bottom paginator check.
          PagingData.UpdateDataOnRowsAdded( this, childrenNodes, ctrl );

          if ( PagingPosition == FlatTreePagingPosition.BOTTOM )
          {
            if ( PagingData.ShouldAddPagingRow() )
            {
              rowCol.Add( CreatePaginatorRow( ctrl, GetClientId( ctrl ) ) );
            }
          }
        }
        else
        {
          HasPaging = BooleanValueWrapper.FALSE;
        }
      }
    }

    /// <summary>
    /// Renders the children when a new row makes this row a parent. It marks the row as having
    /// expanded, rendered children. Unlike AddChildRows, it keeps AllChildRows and appends to it,
    /// and it renders only the single new row plus headers, drop rows and paginators. Header rows
    /// and the new row are never force-expanded.
    /// </summary>
    protected override void ShowNewlyChilds( IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl )
    {
      base.ShowNewlyChilds( newRowCreator, idx, ctrl );

      CustomList<MVCViewTableRow> rowCol = new CustomList<MVCViewTableRow>();

      CustomList<IMVCViewFlatTreeRowCreator> headerNodes = RowCreator.GetHeaderNodes( this );

      AlreadyRenderedChildren = BooleanValueWrapper.TRUE;
      HasChildRows = BooleanValueWrapper.TRUE;
      IsExpanded = BooleanValueWrapper.TRUE;

      bool usePaging = UsePaging.Value.Value;
      SetPagingData( usePaging, ctrl );

      if ( CurrentRenderedHeaderChildRows == null )
      {
        CurrentRenderedHeaderChildRows = new CustomList<MVCViewFlatTreeRowData>();
      }
      else
      {
        CurrentRenderedHeaderChildRows.Clear();
      }

      if ( CurrentRenderedChildRows == null )
      {
        CurrentRenderedChildRows = new CustomList<MVCViewFlatTreeRowData>();
      }
      else
      {
        CurrentRenderedChildRows.Clear();
      }

      if ( AllChildRows == null )
      {
        AllChildRows = new CustomList<MVCViewFlatTreeRowData>();
      }

      if ( usePaging && PagingPosition == FlatTreePagingPosition.TOP )
      {
        // At the top, the paginator here is added only when ShouldAddPagingRow allows it.
        if ( PagingData.ShouldAddPagingRow() )
        {
          HasPaging = BooleanValueWrapper.TRUE;
          rowCol.Add( CreatePaginatorRow( ctrl, GetClientId( ctrl ) ) );
        }
      }

      if ( headerNodes != null )
      {
        for ( int j = 0; j < headerNodes.Count; j++ )
        {
          var subRow = headerNodes[j];

          var childRow = TreeData.CreateHeaderRow( subRow, this, ctrl );
          childRow.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;

          CurrentRenderedHeaderChildRows.Add( childRow.Data );          

          childRow.PrepareRow( ctrl );
          childRow.AddRows( rowCol, false, ctrl );
        }
      }

      if ( DroppableChildrens.Value.Value )
      {
        rowCol.Add( new MVCViewFlatTreeDropRow( this, ctrl ) );
      }

      var newChildRow = TreeData.CreateRow( idx, newRowCreator, this, ctrl, false );
      var newChildData = newChildRow.Data;

      newRowCreator.ConfigureRowPagingData( newChildData );

      newChildRow.PrepareRow( ctrl );
      newChildRow.AddRows( rowCol, false, ctrl );

      CurrentRenderedChildRows.Add( newChildData );
      AllChildRows.Add( newChildData );

      if ( DroppableChildrens.Value.Value )
      {
        rowCol.Add( new MVCViewFlatTreeDropRow( this, newChildData, ctrl ) );
      }

      if ( usePaging )
      {
        HasPaging = BooleanValueWrapper.TRUE;

        PagingData.UpdateDataOnRowAdded( this, newRowCreator, ctrl);

        if ( PagingPosition == FlatTreePagingPosition.BOTTOM )
        {
          if ( PagingData.ShouldAddPagingRow() )
          {
            rowCol.Add( CreatePaginatorRow( ctrl, GetClientId( ctrl ) ) );
          }
        }
      }
      else
      {
        HasPaging = BooleanValueWrapper.FALSE;
      }

      using ( HtmlTextWriter writer = ctrl.CreateHtmlTextWriter() )
      {
        // The expand/collapse cell is rewritten, because the row may have been drawn as a leaf
        // before it gained a child.
        if ( ShowExpandCollapseBox.Value.Value )
        {
          MVCViewTableCell cell = CreateExpandCollapseCell( ctrl );
          ctrl.WriteCell( writer, cell );
        }

        String clientId = GetClientId( ctrl );

        ctrl.WriteAttributeValue( clientId, "exp", Convert.ToInt32( IsExpanded.Value.Value ).ToString(), writer );

        // Spans are not fixed inside RenderChildRows; FixAllLevels runs right after instead.
        RenderChildRows( ctrl, rowCol, writer, false );
        TreeData.FixAllLevels( ctrl, writer );
      }
    }

    internal void AddRemoveChildrenAction( MVCControllerBase ctrl )
    {
      AddRemoveChildrenAction( ctrl, GetClientId( ctrl ) );
    }

    /// <summary>
    /// Queues a client removeChildren call taking the tree and row client ids, each wrapped in
    /// single quotes as JavaScript string literals.
    /// </summary>
    internal override void AddRemoveChildrenAction( MVCControllerBase ctrl, String rowClientId )
    {
      MVCViewArgument argTreeId = new MVCViewArgument();
      argTreeId.Value = new JavaScriptArgumentValue() { Value = String.Format( "'{0}'", TreeData.ClientId ) };

      MVCViewArgument argRowClientId = new MVCViewArgument();
      argRowClientId.Value = new JavaScriptArgumentValue() { Value = String.Format( "'{0}'", rowClientId ) };

      ExecuteStaticMethodItem remChildItem = new ExecuteStaticMethodItem();
      remChildItem.MethodName = "removeChildren";
      remChildItem.Arguments.Add( argTreeId );
      remChildItem.Arguments.Add( argRowClientId );

      ctrl.AddJavaScriptActionItem( remChildItem );
    }

    public override void RemoveAllChildRows( MVCControllerBase ctrl )
    {
      base.RemoveAllChildRows( ctrl );

      using ( HtmlTextWriter writer = ctrl.CreateHtmlTextWriter() )
      {
      }
    }

    /// <summary>
    /// Queues a client removeFlatTreeRow call for the given row id, quoted the same way.
    /// </summary>
    internal void WriteRemoveRow( MVCControllerBase ctrl, String rowClientId )
    {
      MVCViewArgument argClientId = new MVCViewArgument();
      argClientId.Value = new JavaScriptArgumentValue() { Value = String.Format( "'{0}'", rowClientId ) };

      ExecuteStaticMethodItem remChildItem = new ExecuteStaticMethodItem();
      remChildItem.MethodName = "removeFlatTreeRow";
      remChildItem.Arguments.Add( argClientId );

      ctrl.AddJavaScriptActionItem( remChildItem );
    }

    /// <summary>
    /// A collapsed row with children is marked expanded. If its children were rendered before, they
    /// are shown by script. Otherwise they are rendered now, with expandAll passed as forceExpand,
    /// so nested rows expand during that render. containerExpended is false only in that
    /// first-render case, which skips the recursive pass below.
    /// </summary>
    internal void Expand( MVCControllerBase ctrl, HtmlTextWriter writer, bool expandAll )
    {
      bool containerExpended = true;

      String rowClientId = GetClientId( ctrl );
      if ( !IsExpanded.Value.Value )
      {
        if ( HasChildRows.Value.Value )
        {
          IsExpanded = BooleanValueWrapper.TRUE;
          ctrl.WriteAttributeValue( rowClientId, "exp", Convert.ToInt32( true ).ToString(), writer );

          if ( AlreadyRenderedChildren.Value.Value )
          {
            ctrl.WriteScript( String.Format( "showChildren('{0}', '{1}');", TreeData.ClientId, rowClientId ), writer );
          }
          else
          {
            containerExpended = false;

            RowCreator.ConfigureRowPagingData( this );

            // UpdateChildCheckState is TRUE only while the children render, and finally resets it
            // even if rendering throws.
            try
            {
              UpdateChildCheckState = BooleanValueWrapper.TRUE;
              RenderChildRows( ctrl, writer, expandAll );
            }
            finally
            {
              UpdateChildCheckState = BooleanValueWrapper.FALSE;
            }
          }
        }
      }

      if ( HasChildRows.Value.Value )
      {
        // The box CSS is set to expanded even when the row was already expanded.
        if ( ShowExpandCollapseBox.Value.Value )
        {
          ctrl.WriteSetCssClass( MVCViewFlatTreeRow.GetExpandCollapseCellClientId( rowClientId ), MVCViewFlatTreeRow.GetCssClass( true ), writer );
        }
      }

      if ( containerExpended )
      {
        // Recursion reaches only children in CurrentRenderedChildRows, not those on other pages.
        if ( expandAll )
        {
          if ( CurrentRenderedChildRows != null )
          {
            foreach ( MVCViewFlatTreeRowData rowData in CurrentRenderedChildRows )
            {
              rowData.Expand( ctrl, writer, expandAll );
            }
          }
        }
      }

      // Runs on every path, including when nothing changed.
      RowCreator.DisposeRowData();
    }

    /// <summary>
    /// Children stay in the page and in the row lists; they are only hidden, so a later Expand
    /// takes the showChildren path. Nothing is written for a collapsed row or one without children.
    /// </summary>
    internal void Collapse( MVCControllerBase ctrl, HtmlTextWriter writer )
    {
      if ( IsExpanded.Value.Value )
      {
        if ( HasChildRows.Value.Value )
        {
          String rowClientId = GetClientId( ctrl );

          IsExpanded = BooleanValueWrapper.FALSE;

          ctrl.WriteAttributeValue( rowClientId, "exp", Convert.ToInt32( false ).ToString(), writer );

          if ( AlreadyRenderedChildren.Value.Value )
          {
            ctrl.WriteScript( String.Format( "hideChildren('{0}', '{1}');", TreeData.ClientId, rowClientId ), writer );
          }

          if ( ShowExpandCollapseBox.Value.Value )
          {
            ctrl.WriteSetCssClass( MVCViewFlatTreeRow.GetExpandCollapseCellClientId( rowClientId ), MVCViewFlatTreeRow.GetCssClass( false ), writer );
          }
        }
      }

      RowCreator.DisposeRowData();
    }

    /// <summary>
    /// Toggles one level; expanding this way never cascades to children.
    /// </summary>
    internal void ExpandOrCollapse( MVCControllerBase ctrl, HtmlTextWriter writer )
    {
      if ( IsExpanded.Value.Value )
      {
        Collapse( ctrl, writer );
      }
      else
      {
        Expand( ctrl, writer, false );
      }
    }

    /// <summary>
    /// HasChildRows is set here from RowCreator.HasChildNodes(), and Expand, Collapse and
    /// AddRowAndExpand later read it. A parent with a visible box gets a click trigger that raises
    /// the expand/collapse event, and its CSS follows IsExpanded. A parent without a box, or a row
    /// with no children, gets a leaf class, with the root variant only at RenderingLevel 0.
    /// </summary>
    internal MVCViewTableCell CreateExpandCollapseCell( MVCControllerBase ctrl )
    {
      MVCViewTableCell cell = new MVCViewTableCell();

      cell.Controller = ctrl;
      cell.Id = "ExpCol";

      cell.ClientId = MVCViewFlatTreeRow.GetExpandCollapseCellClientId( GetClientId( ctrl ) );

      if ( RowCreator.HasChildNodes() )
      {
        if ( ShowExpandCollapseBox.Value.Value )
        {
          MVCViewArgumentCollection argCol = new MVCViewArgumentCollection();
          argCol.Add( MVCViewFlatTreeExpandCollapseEventHandler.EVENT_NAME_ARGUMENT );

          MVCViewElementCallActionTrigger trigger = ctrl.CreateEventRaiserTrigger( Id, TreeData.Key, TreeData.ContextKey, argCol );

          cell.OnClick.Add( trigger );

          cell.CssClass = MVCViewFlatTreeRow.GetCssClass( IsExpanded.Value.Value );
        }
        else
        {
          if ( RenderingLevel == 0 && RenderingLevel != null )
          {
            cell.CssClass = "FltRootLeafTd";
          }
          else
          {
            cell.CssClass = "FltLeafTd";
          }
        }

        HasChildRows = BooleanValueWrapper.TRUE;
      }
      else
      {
        HasChildRows = BooleanValueWrapper.FALSE;

        if ( RenderingLevel == 0 && RenderingLevel != null )
        {
          cell.CssClass = "FltRootLeafTd";
        }
        else
        {
          cell.CssClass = "FltLeafTd";
        }
      }

      return cell;
    }
    #endregion
  }
}
