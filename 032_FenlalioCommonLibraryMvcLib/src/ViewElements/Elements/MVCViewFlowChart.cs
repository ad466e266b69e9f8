/*
 * Renders a set of linked items as a flow chart laid out in an HTML table. Each item's tag carries
 * its own code, the code of the item or sibling group it leads to, and an optional sibling group
 * code. PutItemsInOrder turns these links into numbered levels, starting from the items nothing
 * points to. WriteChildren then gives every row as many columns as the least common multiple of
 * the distinct level sizes and centers each level by an offset. Each item's cell is widened by the
 * footprint of the branches below it, and each level gets an optional sibling bracket row, an item
 * row and an arrow row. _pathItems is shared by the level walk and the footprint count to stop at
 * cycles, so PutItemsInOrder must run before CalculateFootPrint.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  public class MVCViewFlowChart : MVCViewElement
  {
    /// <summary>
    /// Items in the order AddItem received them, duplicates included; null until the first call,
    /// and searched by code whenever levels and footprints are built.
    /// </summary>
    CustomList<IMVCViewFlowChartItemCreator> _items;

    /// <summary>
    /// Diccionario que identifica los items pertenecientes a un nivel de la estructura asociativa del render
    /// </summary>
    Dictionary<int, CustomList<IMVCViewFlowChartItemCreator>> _itemsByLevel;

    /// <summary>
    /// Items on the chain currently being followed while levels are built.
    /// </summary>
    HashSet<IMVCViewFlowChartItemCreator> _pathItems;

    public MVCViewFlowChart(string sentenceCode = null)
      : base(sentenceCode)
    {

    }

    protected override string TagName
    {
      get { return "div"; }
    }

    public void AddItem(IMVCViewFlowChartItemCreator item2Add)
    {
      if (_items == null)
      {
        _items = new CustomList<IMVCViewFlowChartItemCreator>();
      }

      _items.Add(item2Add);
    }

    /// <summary>
    /// Always true, so WriteChildren runs even with no items and then writes only the base content.
    /// </summary>
    protected override bool HasChildren
    {
      get
      {
        return true;
      }
    }

    protected override void WriteChildren(HtmlTextWriter writer)
    {
      base.WriteChildren(writer);

      if (_items != null && _items.Count > 0)
      {
        // Rebuilds the levels on every render and creates the _pathItems set that
        // CalculateFootPrint relies on, so it has to come before any footprint is counted.
        PutItemsInOrder();

        //Calculamos la cantidad maxima de hijos(mayor cardinalidad que posee el flow chart)
        List<int> levelCount = new List<int>();

        // Only distinct level sizes feed the width: levels of 1, 2, 2 and 3 items give {1, 2, 3},
        // whose LCM of 6 becomes the column count of every row, so each size divides it evenly.
        foreach (int key in _itemsByLevel.Keys)
        {
          if (!levelCount.Contains(_itemsByLevel[key].Count))
            levelCount.Add(_itemsByLevel[key].Count);
        }

        //Calculamos el mcm
        int lcm = GetLCM(levelCount);

        //Calculamos el propio Starting Indexing por nivel y sacamos el minimo
        List<int> startingIdxsList = new List<int>();
        foreach (int key in _itemsByLevel.Keys)
        {
          int idx = (lcm - _itemsByLevel[key].Count) / 2;

          if (!startingIdxsList.Contains(idx))
            startingIdxsList.Add(idx);
        }

        MVCViewTable tblMain = new MVCViewTable();
        tblMain.CssClass = "FlowChart";
        tblMain.Attributes.Add("cellpadding", "0");
        tblMain.Attributes.Add("cellspacing", "0");
        tblMain.Rows = new MVCViewTableRowCollection();

        int cols = 0;
        int minimumStartingIdx = startingIdxsList.Min();
        int startingIdx;
        Dictionary<string, int> nextItemIndexDictionary = new Dictionary<string, int>();

        foreach (int key in _itemsByLevel.Keys)
        {
          // Centers the level within lcm columns and shifts every level left by the smallest
          // offset; with lcm 6 and sizes 1, 2 and 3 the raw offsets are 2, 2 and 1 by integer
          // division, the minimum is 1, so the rows start at columns 1, 1 and 0.
          startingIdx = ((lcm - _itemsByLevel[key].Count) / 2) - minimumStartingIdx;
          int currChildIndex = 0;
          bool hasSiblings = _itemsByLevel[key].Find(o => !String.IsNullOrEmpty(o.GetTag().GetFlowChartSiblingUniqueCode())) != null;
          currChildIndex = 0;

          // Level 0 never gets the bracket row; a later level gets one above its items when any of
          // its items belongs to a sibling group, and then every item of that level, grouped or
          // not, gets a cell there.
          if (hasSiblings && key > 0)
          {
            MVCViewTableRow levelRowSeparator = new MVCViewTableRow();
            levelRowSeparator.CssClass = "FlowChartSeparator";
            tblMain.Rows.Add(levelRowSeparator);

            levelRowSeparator.Cells = new MVCViewTableCellCollection();
            // Columns before startingIdx stay empty cells; from there each item takes one cell, a
            // footprint above 1 makes it a spanning cell while i jumps past the spanned columns,
            // and once all items are placed the remaining iterations add empty cells.
            for (int i = 0; i < lcm; i++)
            {
              MVCViewTableCell cell = new MVCViewTableCell();
              levelRowSeparator.Cells.Add(cell);

              if (i >= startingIdx)
              {
                if (currChildIndex < _itemsByLevel[key].Count)
                {
                  cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  cell.CssClass = "ChildCell";

                  IMVCViewFlowChartItemCreator itm = _itemsByLevel[key][currChildIndex];
                  cols = CalculateFootPrint(1, itm);
                  if (cols > 1)
                  {
                    cell.ColumnSpan = new IntValueWrapper(cols);
                    i += (cols - 1);
                  }

                  bool isPartOfFlowChartSibling = !String.IsNullOrEmpty(itm.GetTag().GetFlowChartSiblingUniqueCode());
                  if (isPartOfFlowChartSibling)
                  {
                    // First and last are judged by position within this level among items with the
                    // same sibling code, so a group of one item is its own first and takes the
                    // left corner.
                    bool isFirstSibling = _itemsByLevel[key].First(o => o.GetTag().GetFlowChartSiblingUniqueCode() == itm.GetTag().GetFlowChartSiblingUniqueCode()) == itm;
                    bool isLastSibling = _itemsByLevel[key].Last(o => o.GetTag().GetFlowChartSiblingUniqueCode() == itm.GetTag().GetFlowChartSiblingUniqueCode()) == itm;
                    if (isFirstSibling)
                    {
                      cell.CssClass = "SiblingCellLeftCorner";
                    }
                    else if (isLastSibling)
                    {
                      cell.CssClass = "SiblingCellRightCorner";
                    }
                    else
                    {
                      cell.CssClass = "SiblingCellRegular";
                    }
                  }

                  //Digo que tengo un div par ap oder apilar los "||||" cuando hay mas prelaciones antes de Siguiente
                  MVCViewDiv divInCell = new MVCViewDiv();
                  divInCell.CssClass = "ChildCellDiv";
                  cell.ChildElements.Add(divInCell);

                  currChildIndex++;
                }
              }
            }

          }

  

          // The bracket row advanced the index, so it starts again at the first item of the level.
          currChildIndex = 0;

          //Fila de items
          MVCViewTableRow levelRow = new MVCViewTableRow();
          levelRow.CssClass = "FlowChartLevel";
          tblMain.Rows.Add(levelRow);

          levelRow.Cells = new MVCViewTableCellCollection();

          for (int i = 0; i < lcm; i++)
          {
            MVCViewTableCell cell = new MVCViewTableCell();
            levelRow.Cells.Add(cell);

            if (i >= startingIdx)
            {
              if (currChildIndex < _itemsByLevel[key].Count)
              {
                IMVCViewFlowChartItemCreator currItem = _itemsByLevel[key][currChildIndex];
                cols = CalculateFootPrint(1, currItem);
                if (cols > 1)
                {
                  cell.ColumnSpan = new IntValueWrapper(cols);
                  i += (cols - 1);
                }

                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each item fills its own centered FlowChartItem div through AddContent; the base
                // AddContent in MVCViewFlowChartItemCreator only makes sure the div has a child
                // collection.
                MVCViewDiv parentDiv = GetChildDiv();

                currItem.AddContent(parentDiv);

                cell.ChildElements.Add(parentDiv);

                if (!String.IsNullOrEmpty(currItem.GetTag().GetFlowChartNextItemUniqueCode()))
                {
                  // When several items point to the same next code, the last one keeps its column.
                  nextItemIndexDictionary[currItem.GetTag().GetFlowChartNextItemUniqueCode()] = i;
                }

                currChildIndex++;
              }
            }
          }

          currChildIndex = 0;

          //Fila de flechas
          if (key < _items.Count)
          {
            // Arrow row: each item of the level gets a ChildCell, and a ChildCellDiv is drawn only
            // under items that have a next code.
            MVCViewTableRow levelRowSeparator = new MVCViewTableRow();
            levelRowSeparator.CssClass = "FlowChartSeparator";
            tblMain.Rows.Add(levelRowSeparator);

            levelRowSeparator.Cells = new MVCViewTableCellCollection();
            for (int i = 0; i < lcm; i++)
            {
              MVCViewTableCell cell = new MVCViewTableCell();
              levelRowSeparator.Cells.Add(cell);

              if (i >= startingIdx)
              {
                if (currChildIndex < _itemsByLevel[key].Count)
                {
                  cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  cell.CssClass = "ChildCell";

                  IMVCViewFlowChartItemCreator itm = _itemsByLevel[key][currChildIndex];
                  if (!String.IsNullOrEmpty(itm.GetTag().GetFlowChartNextItemUniqueCode()))
                  {
                    MVCViewDiv divInCell = new MVCViewDiv();
                    divInCell.CssClass = "ChildCellDiv";
                    cell.ChildElements.Add(divInCell);
                  }

                  currChildIndex++;
                }
              }
            }
          }
        }

        tblMain.Render(writer);
      }
    }

    /// <summary>
    /// Counts the columns an item needs, starting from childrenFootPrint (1 for a lone item): each
    /// sibling group reached adds one column per member beyond the first, and the count goes on
    /// down every member and down any single next item. E.g. A leads to group B, C and B leads to
    /// group D, E, F: 1, plus 1 for B/C gives 2, plus 2 for D/E/F gives 4, so A spans 4 columns.
    /// </summary>
    private int CalculateFootPrint(int childrenFootPrint, IMVCViewFlowChartItemCreator currItem)
    {
      // An item already on the chain being followed closes a cycle of next codes and adds nothing.
      if (!_pathItems.Add(currItem))
      {
        return childrenFootPrint;
      }

      string next = currItem.GetTag().GetFlowChartNextItemUniqueCode();
      // A next code that names a sibling group fans out to all its members; otherwise it is looked
      // up as a single item code and Find takes the first match.
      CustomList<IMVCViewFlowChartItemCreator> siblingItems = _items.FindAll(o => !string.IsNullOrEmpty(o.GetTag().GetFlowChartSiblingUniqueCode()) && o.GetTag().GetFlowChartSiblingUniqueCode() == next);
      if (siblingItems.Count > 0)
      {
        childrenFootPrint += (siblingItems.Count - 1);
        foreach (IMVCViewFlowChartItemCreator child in siblingItems)
        {
          childrenFootPrint = CalculateFootPrint(childrenFootPrint, child);
        }
      }
      else
      {
        IMVCViewFlowChartItemCreator child = _items.Find(o => o.GetTag().GetFlowChartItemUniqueCode() == next);
        if (child != null)
        {
          childrenFootPrint = CalculateFootPrint(childrenFootPrint, child);
        }
      }

      // Taking the item off the chain after its branches are counted lets another chain count it
      // again; only a repeat along the same chain stops the walk.
      _pathItems.Remove(currItem);
      return childrenFootPrint;
    }

    private MVCViewDiv GetChildDiv()
    {
      MVCViewDiv div = new MVCViewDiv();
      div.CssClass = "FlowChartItem";
      div.Align = new StringValueWrapper("center");

      return div;
    }

    /// <summary>
    /// Groups the items into levels: level 0 holds the roots, and each following level holds the
    /// items named by the previous level's next codes, by item code or by sibling group code.
    /// </summary>
    private void PutItemsInOrder()
    {
      int level = 0;
      _itemsByLevel = new Dictionary<int, CustomList<IMVCViewFlowChartItemCreator>>();
      _pathItems = new HashSet<IMVCViewFlowChartItemCreator>();

      //Agregamos en el primer nivel todos los items a los que ningún otro item apunta
      CustomList<IMVCViewFlowChartItemCreator> firstLevelTags = _items.FindAll(
      o =>
      {
        // An item is a root when no item's next code equals its own code, nor its sibling code
        // when it has one; if every item is pointed at, level 0 is empty and no later level is
        // filled.
        return _items.Find(p => p.GetTag().GetFlowChartNextItemUniqueCode() == o.GetTag().GetFlowChartItemUniqueCode()
          || ((!String.IsNullOrEmpty(o.GetTag().GetFlowChartSiblingUniqueCode())) && p.GetTag().GetFlowChartNextItemUniqueCode() == o.GetTag().GetFlowChartSiblingUniqueCode())
        ) == null
        ;
      }
      );

      _itemsByLevel.Add(level, firstLevelTags);
      level++;

      if (firstLevelTags.Count > 0)
      {
        // Roots are walked one after another, each depth-first, so a level lists the items reached
        // from the first root before those from the next, and an item is listed once for every
        // chain that reaches it, possibly on different levels.
        foreach (IMVCViewFlowChartItemCreator currItem in firstLevelTags)
        {
          string nextCode = currItem.GetTag().GetFlowChartNextItemUniqueCode();
          if (!String.IsNullOrEmpty(nextCode))
          {
            CustomList<IMVCViewFlowChartItemCreator> nextLevelTags = _items.FindAll(
              o => o.GetTag().GetFlowChartItemUniqueCode() == nextCode || o.GetTag().GetFlowChartSiblingUniqueCode() == nextCode);

            //Aca pueden aparecer codigos con relaciones cíclicas o infinitas (uno apunta a dos, dos a uno)
            if (nextLevelTags.Count > 0)
            {
              if (!_itemsByLevel.ContainsKey(level))
              {
                _itemsByLevel.Add(level, new CustomList<IMVCViewFlowChartItemCreator>());
              }

              _itemsByLevel[level].AddRange(nextLevelTags);
              // Items already on the chain being followed are skipped, so a cycle of next codes ends here.
              PutItemsInOrderRecursive(level + 1, nextLevelTags);
            }
          }
        }
      }
    }

    /// <summary>
    /// Adds the items that itms lead to at currentLevel and goes one level deeper for them; itms
    /// stay in _pathItems while their descendants are searched and are removed afterwards, so other
    /// chains may still reach them.
    /// </summary>
    private void PutItemsInOrderRecursive(int currentLevel, CustomList<IMVCViewFlowChartItemCreator> itms)
    {
      _pathItems.UnionWith(itms);
      foreach (IMVCViewFlowChartItemCreator currItem in itms)
      {
        string nextCode = currItem.GetTag().GetFlowChartNextItemUniqueCode();
        if (!String.IsNullOrEmpty(nextCode))
        {
          CustomList<IMVCViewFlowChartItemCreator> nextLevelTags = _items.FindAll(o => (o.GetTag().GetFlowChartItemUniqueCode() == nextCode || o.GetTag().GetFlowChartSiblingUniqueCode() == nextCode) && !_pathItems.Contains(o));
          if (nextLevelTags.Count > 0)
          {
            if (!_itemsByLevel.ContainsKey(currentLevel))
            {
              _itemsByLevel.Add(currentLevel, new CustomList<IMVCViewFlowChartItemCreator>());
            }

            _itemsByLevel[currentLevel].AddRange(nextLevelTags);
            PutItemsInOrderRecursive(currentLevel + 1, nextLevelTags);
          }
        }
      }
      _pathItems.ExceptWith(itms);
    }

    /// <summary>
    /// Finds the least common multiple by trying multiples of the largest number in turn; for {1,
    /// 2, 3}, 3 fails on 2 and 6 is divided by all three, so 6 is returned. The product of all the
    /// numbers bounds the search.
    /// </summary>
    private static int GetLCM(List<int> numbers)
    {
      int max = numbers.Max();

      //upper bound: product of all numbers
      long lcm = 1;
      for (int i = 0; i < numbers.Count; i++)
      {
        lcm *= numbers[i];
      }

      //search the multiples of the largest number for the first one divisible by all the elements
      for (int i = max; i <= lcm; i = i + max)
      {
        int countMatch = 0;
        for (int j = 0; j < numbers.Count; j++)
        {
          //check divisibility of i across all elements of array arr
          if (i % numbers[j] == 0)
          {
            countMatch += 1;
          }
          //if divisiblity condition satisfy simultaneously  for all the element return its value
          if (countMatch == numbers.Count)
          {
            return i;
          }
        }
      }

      return 0;
    }
  }
}
