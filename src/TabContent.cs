using UnityEngine;

/// <summary>
/// Base of the ranking tabs: builds the table from the provider beside it on Start, then asks for
/// the page holding the player; each answer refreshes the table and, through AfterRequestCallback,
/// the player's own row (cloned under self). A failed request shows the error with a retry.
/// </summary>
public abstract class TabContent : AbstractView
{
	public Transform self;
	public TableWidget tableWidget;
	public TableDataProvider dataProvider;

	private bool bStarted;
	private int? mPageOffset;
	private int? mFirstRow;

	public TableDataProvider provider
	{
		get { return dataProvider; }
	}

	void Awake()
	{
		if (dataProvider == null)
			dataProvider = GetComponent<TableDataProvider>();
	}

	void Start()
	{
		// The rows scroll inside the clipping panel (the prefab description cannot link the two).
		tableWidget.scrollView = tableWidget.clipPanel.transform;
		tableWidget.Create(dataProvider);
		OnStart();
		bStarted = true;
		RequestDatas(null, null);
	}

	protected abstract void OnStart();

	protected abstract void AfterRequestCallback(int error);

	/// <summary>
	/// Asks for a page (null = the one holding the player) and shows it from firstRow (null =
	/// with the player's row in the middle).
	/// </summary>
	public virtual void RequestDatas(int? pageOffset, int? firstRow)
	{
		mPageOffset = pageOffset;
		mFirstRow = firstRow;
		dataProvider.ShowWaiting(true);
		dataProvider.Request(pageOffset, OnRequestCallback);
	}

	private void OnRequestCallback(object request, object response, int error)
	{
		dataProvider.ShowWaiting(false);
		AfterRequestCallback(error);
		if (error == (int)Constant.ErrorCode.NO_ERROR)
			tableWidget.RefreshData(mFirstRow);
		else
			OnlineController.Instance.ShowErrorMessage(error, gameObject, Retry);
	}

	private void Retry(GameObject go)
	{
		RequestDatas(mPageOffset, mFirstRow);
	}

	/// <summary>
	/// Asks again once started, after the player's name or avatar changed.
	/// </summary>
	public virtual void InvalidateData()
	{
		if (bStarted)
			RequestDatas(null, null);
	}

	/// <summary>
	/// The tab was selected again: its ranking is asked for anew.
	/// </summary>
	public virtual void OnBottomBarClicked()
	{
		if (bStarted)
			RequestDatas(null, null);
	}
}
