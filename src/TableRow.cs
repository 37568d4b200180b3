using UnityEngine;

/// <summary>
/// One row of a ranking table: a child object per column, laid out left to right. A clone of a
/// row (the player's own row) finds its cells again in Awake.
/// </summary>
public class TableRow : AbstractWidget
{
	public int mColumn;

	[System.NonSerialized]
	public TableCell[] mCells;

	void Awake()
	{
		mColumn = transform.childCount;
		mCells = new TableCell[mColumn];
		for (int j = 0; j < mColumn; j++)
		{
			TableCell cell = new TableCell();
			cell.obj = transform.GetChild(j).gameObject;
			cell.label = cell.obj.GetComponent<UILabel>();
			cell.sprite = cell.obj.GetComponent<UISprite>();
			cell.isButton = cell.obj.GetComponent<BoxCollider>() != null;
			mCells[j] = cell;
		}
	}

	/// <summary>
	/// Builds a row of size.x by size.y centred on position; button cells call delClick.
	/// </summary>
	public static TableRow Create(Transform parent, Vector3 position, Vector3 size, CellLayout[] layout, UIEventListener.VoidDelegate delClick)
	{
		GameObject go = new GameObject("row");
		go.transform.parent = parent;
		go.transform.localPosition = position;
		float x = -size.x * 0.5f;
		for (int j = 0; j < layout.Length; j++)
		{
			float w = layout[j].width * size.x;
			GameObject cell = new GameObject("cell" + j);
			cell.transform.parent = go.transform;
			cell.transform.localPosition = new Vector3(x + w * 0.5f, 0, 0);
			x += w;
			if (layout[j].isImage)
				cell.AddComponent<UISprite>();
			else
				cell.AddComponent<UILabel>();
			if (layout[j].isButton)
			{
				cell.AddComponent<BoxCollider>().size = new Vector3(w, size.y, 0);
				UIEventListener.Get(cell).onClick = delClick;
			}
		}
		// Added last, so that its Awake finds the cells.
		return go.AddComponent<TableRow>();
	}

	/// <summary>
	/// Texts, or sprite names for image columns, one per column.
	/// </summary>
	public void SetRowData(string[] data)
	{
		for (int j = 0; j < mColumn; j++)
		{
			if (mCells[j].sprite != null)
				mCells[j].sprite.spriteName = data[j];
			else
				mCells[j].label.text = data[j];
		}
	}

	public void Clear()
	{
		for (int j = 0; j < mColumn; j++)
		{
			if (mCells[j].sprite != null)
				mCells[j].sprite.spriteName = "";
			else
				mCells[j].label.text = "";
		}
	}
}
