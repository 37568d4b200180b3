/*
 * Paged, scrollable table: Create scales the heights, builds a header and pageSize reusable rows
 * under the scroll view, names each button cell by row and column and sizes the clip panel.
 * RefreshData fills the rows for the current page offset, highlighting the player's own row, then
 * scrolls. Scroll helpers count rows from the scroll view's y position divided by rowHeight.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TableWidget : AbstractWidget {
  public int width, height;
  public int headerHeight, rowHeight;
  public int rowCount;
  public UIPanel clipPanel;
  public Transform scrollView;

  int pageSize;
  CellLayout[] mLayout;
  TableRow mHeader;
  TableRow[] mRows;
  TableDataProvider dataProvider;
  UIDraggablePanel dragPanel;

  public List<GameObject> btnList;

  public Transform CachedTransform {
    get { 
      if(cachedTransform == null) {
        cachedTransform = transform;
      }
      return cachedTransform; 
    }
  }

  public void Create(TableDataProvider dataProvider) {
    // Heights are rescaled on every call, so Create should run once; rowCount is whole rows
    // fitting in height, e.g. height 400 with rowHeight 60 gives 6.
    rowHeight = (int) (rowHeight * Constant.ratioChanged);
    headerHeight = (int)(headerHeight * Constant.ratioChanged);
    rowCount = height / rowHeight;

    this.dataProvider = dataProvider;
    this.pageSize = dataProvider.pageSize;
    Vector3 headerPosition = new Vector3(0, headerHeight*0.5F, 0);
    Vector3 headerSize = new Vector3(width, headerHeight, 0);
    mHeader = TableRow.Create(CachedTransform, headerPosition, headerSize,
                              dataProvider.GetHeaderLayout(),
                              null);
    // HiliColor is set only while the header data is built, then cleared so body rows start
    // unhighlighted.
    dataProvider.HiliColor = "[949494]";
    mHeader.SetRowData(dataProvider.GetHeaderData());
    dataProvider.HiliColor = null;

    CellLayout[] rowLayout = dataProvider.GetRowLayout();
    Vector3 rowPosition = new Vector3(0, -rowHeight*0.5F, 0);
    Vector3 rowSize = new Vector3(width, rowHeight, 0);
    
    mRows = new TableRow[pageSize];
    for (int i=0; i<pageSize; i++) {
      // Row i sits i row heights below the first row, whose center is half a row under the scroll
      // view's origin.
      mRows[i] = TableRow.Create(scrollView, rowPosition - new Vector3(0, i*rowSize.y, 0),
                                 rowSize, rowLayout, dataProvider.DelClick);
    }

    if(btnList == null) {
      btnList = new List<GameObject>();
    }

    if(btnList.Count != 0) {
      btnList.Clear();
    }

    for (int i=0; i<pageSize; i++) {
      mRows[i].gameObject.name = string.Empty + i;
      for(int j=0; j< mRows[i].mColumn; j++) {
        if(mRows[i].mCells[j].isButton) {
          // Button cells are named row_column, e.g. 2_1, which RefershTableButton matches to show
          // or hide them.
          mRows[i].mCells[j].obj.name = i + "_" + j;
          btnList.Add(mRows[i].mCells[j].obj);
        }
      }
    }

    // The clip range is center x, center y, width, height: width gains 400, and a center y of
    // -height/2 puts the top edge at 0.
    Vector4 range = clipPanel.clipRange;
    range.z = width + 400;
    range.w = height;
    range.x = 0;
    range.y = -range.w*0.5f;
    clipPanel.clipRange = range;
    dragPanel = clipPanel.cachedGameObject.GetComponent<UIDraggablePanel>();
  }

  public void RefershTableButton(int row, int col, bool show) {
    if (btnList == null || btnList.Count == 0) {
      return;
    }

    for (int i = 0; i < btnList.Count; i++) {
      if (btnList[i] != null && btnList[i].name.Equals(row + "_" + col)) {
        btnList[i].SetActive(show);
      }
    }
  }

  public void SetDragFinished(UIDraggablePanel.OnDragFinished callback) {
    dragPanel.onDragFinished = callback;
  }

  /// <summary>
  /// Clones the first page row, so Create must already have run; the copy is reparented with unit
  /// scale at the origin.
  /// </summary>
  public TableRow CreateRow(Transform parent) {
    GameObject go = UnityEngine.Object.Instantiate(mRows[0].gameObject) as GameObject;
    TableRow row = go.GetComponent<TableRow>();

    Transform trans = go.transform;
    trans.parent = parent;
    trans.localScale = Vector3.one;
    trans.localPosition = Vector3.zero;

    return row;
  }

  public TableRow GetRow(int index) {
    return mRows[index];
  }

  public void RefreshData(int? firstRow) {
    int pageOffset = dataProvider.GetPageOffset();
    int totalRows = dataProvider.GetRowCount();
    int selfPosition = dataProvider.GetResponse().myPosition.Value;
    
    //Fill the number of 'pageLimit' rows in the scrollview
    for (int i=0; i<pageSize; i++) {
      // Global index is pageOffset + i; rows at or past totalRows are cleared, and the row equal
      // to myPosition is built with HiliColor set.
      int index = pageOffset+i;
      
      //highlight my row
      if (index == selfPosition) {
        dataProvider.HiliColor = "[FFFF00]";
      }

      if (index >= totalRows) {
        //the index of row is out of range, should clear the row object
        mRows[i].Clear();
      }
      else {
        mRows[i].SetRowData(dataProvider.GetRowData(index));
      }

      if (index == selfPosition) {
        dataProvider.HiliColor = null;
      }
    }
    SetFirstRow(firstRow);
  }

  public int GetFirstRow() {
    // Top visible row: e.g. y 180 with rowHeight 60 gives row 3.
    return (int)(scrollView.localPosition.y / rowHeight);
  }

  public int GetLastRow() {
    return (int)((scrollView.localPosition.y+height) / rowHeight);
  }

  public void SetFirstRow(int? firstRow) {
    if (firstRow == null) {
      int selfPosition = dataProvider.GetResponse().myPosition.Value;
      if (selfPosition == -1) {
        firstRow = 0;
      }
      else {
        // Centers the player's own row: myPosition 25, page offset 20 and rowCount 6 give 25 - 20
        // - 3 = 2; negatives clamp to 0, and -1 starts at the top.
        firstRow = selfPosition - dataProvider.GetPageOffset() - (int)(rowCount*0.5F);
        if (firstRow != null && firstRow < 0) firstRow = 0;
      }
    }
    Vector3 target = new Vector3(0, firstRow.Value*rowHeight, 0);
    dragPanel.MoveRelative(target-scrollView.localPosition);
  }

  public bool IsRowVisiable(int row) {
    int firstRow = GetFirstRow();
    return (row >= firstRow) && (row < (firstRow+rowCount));
  }

  public bool IsSelfVisiable() {
    int? selfPosition = dataProvider.GetResponse().myPosition;
    int? selfRow = selfPosition != null ? selfPosition.Value - dataProvider.GetPageOffset() : null;
    return IsRowVisiable(selfRow.Value);
  }
}
