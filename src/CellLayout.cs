/// <summary>
/// One column of a ranking table: its share of the row width, and whether the cell shows an image
/// (a sprite name) instead of text, or takes clicks.
/// </summary>
public class CellLayout
{
	public float width;
	public bool isImage;
	public bool isButton;

	public CellLayout(float width, bool isImage = false, bool isButton = false)
	{
		this.width = width;
		this.isImage = isImage;
		this.isButton = isButton;
	}
}
