using UnityEngine;

/// <summary>
/// One cell of a TableRow: its object, with a label, or a sprite for image columns.
/// </summary>
public class TableCell
{
	public GameObject obj;
	public UILabel label;
	public UISprite sprite;
	public bool isButton;
}
