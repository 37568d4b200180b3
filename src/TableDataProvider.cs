using UnityEngine;

/// <summary>
/// The data behind a ranking table, a component beside its TabContent: asks the server for a
/// page through OnlineController, keeps the answer and formats its rows. While HiliColor is set
/// (an NGUI colour code such as "[FFFF00]"), the texts it formats start with it.
/// </summary>
public abstract class TableDataProvider : MonoBehaviour
{
	public int pageSize = 20;
	public int columns;

	protected string mHiliColor;
	protected UIEventListener.VoidDelegate mDelClick;
	protected ResponseRank mResponse = new ResponseRank();
	private OnlineController.ResponseDelegate mCallback;
	private GameObject mWaiting;

	public string HiliColor { set { mHiliColor = value; } }

	public UIEventListener.VoidDelegate DelClick { get { return mDelClick; } }

	public abstract CellLayout[] GetHeaderLayout();
	public abstract CellLayout[] GetRowLayout();
	public abstract string[] GetHeaderData();

	/// <summary>
	/// The row at an absolute index, which must lie on the page held.
	/// </summary>
	public abstract string[] GetRowData(int index);

	/// <summary>
	/// Sends the request for a page (null = the page holding the player) to OnlineController.
	/// </summary>
	protected abstract void SendRequest(int? pageOffset, OnlineController.ResponseDelegate callback);

	public int GetPageOffset()
	{
		return mResponse.offset ?? 0;
	}

	public int GetRowCount()
	{
		return mResponse.total ?? 0;
	}

	public ResponseRank GetResponse()
	{
		return mResponse;
	}

	/// <summary>
	/// Asks for a page; the answer is kept before callback runs.
	/// </summary>
	public void Request(int? pageOffset, OnlineController.ResponseDelegate callback)
	{
		mCallback = callback;
		SendRequest(pageOffset, OnResponse);
	}

	private void OnResponse(object request, object response, int error)
	{
		if (error == (int)Constant.ErrorCode.NO_ERROR)
			mResponse = (ResponseRank)response;
		mCallback(request, response, error);
	}

	/// <summary>
	/// Shows or hides the view's waiting label (its child "labelWaiting").
	/// </summary>
	public void ShowWaiting(bool show)
	{
		for (Transform t = transform.parent; mWaiting == null && t != null; t = t.parent)
		{
			Transform label = t.Find("labelWaiting");
			if (label != null)
				mWaiting = label.gameObject;
		}
		if (mWaiting != null)
			mWaiting.SetActive(show);
	}

	/// <summary>
	/// Text of a cell, in the highlight colour while one is set.
	/// </summary>
	protected string Hili(object text)
	{
		return mHiliColor + text;
	}

	/// <summary>
	/// Rank shown for an absolute position: 1 for the first row, "--" when unranked.
	/// </summary>
	protected string Position(int position)
	{
		return Hili(position >= 0 ? (position + 1).ToString() : i18n.GetString(219));
	}
}
