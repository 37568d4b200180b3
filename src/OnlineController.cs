using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// Talks to the game server at OnlineSettings.ServerUrl over HTTP. Requests go out one at a time, in
/// the order made, each carrying the stored user id; every answer is handed to its callback in
/// Update, on the game's thread, in a later frame. error: 0 = success, ERROR_NETWORK = no answer,
/// else the server's HTTP status.
/// </summary>
public class OnlineController : MonoBehaviour
{
	public delegate void ResponseDelegate(object request, object response, int error);

	public const int ERROR_NETWORK = -1;
	public const string KEY_USERID = "OL_USERID";
	// A frame lasts 20 ms at 50 frames a second: while an answer is due, Update waits that long at most.
	private const int FRAME_MS = 20;

	private class Request
	{
		public object request;
		public Func<Task<object>> send;
		public ResponseDelegate callback;
		public Task<object> task;
	}

	private static OnlineController mInstance;
	private static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(10) };
	private static readonly JsonSerializerOptions jsonOptions = new JsonSerializerOptions { IncludeFields = true };

	private readonly List<Request> mQueue = new List<Request>();
	// Set when the profile upload failed: it is sent again before the next request.
	private bool bProfileFailed;

	public static OnlineController Instance
	{
		get
		{
			if (mInstance == null)
			{
				GameObject go = new GameObject("OnlineController");
				DontDestroyOnLoad(go);
				mInstance = go.AddComponent<OnlineController>();
			}
			return mInstance;
		}
	}

	/// <summary>
	/// Uploads the player's profile and local level records; the server answers with the user id,
	/// which is kept in OnlineSettings.
	/// </summary>
	public void UpdateAll()
	{
		EntityUserInfo user = EntityUserInfo.OfPlayer();

		List<EntityRecord> records = new List<EntityRecord>();
		// The car of a record is not saved: it is taken to be the car driven now, the one that set
		// the record when the result screen opens the rankings (the server keeps a time's first car).
		int car = CarInfoManager.GetCurrentCarInfo().GID;
		foreach (LevelInfo info in LevelInfoData.datas)
		{
			EntityRecord record = info.GetRecord();
			if (record.id != null && !info.IsBlack())
			{
				record.cid = car;
				records.Add(record);
			}
		}
		bProfileFailed = false;
		Enqueue(null, () => Post<JsonElement>("user/update", new { user, records }), OnUpdateAll);
	}

	private void OnUpdateAll(object request, object response, int error)
	{
		if (error != (int)Constant.ErrorCode.NO_ERROR)
			bProfileFailed = true;
		else
			OnlineSettings.SetIntProperty(KEY_USERID, ((JsonElement)response).GetProperty("uid").GetInt32());
	}

	/// <summary>
	/// A page of count rows of the skill ranking (a ResponseRank); a null offset asks for the page
	/// holding the player.
	/// </summary>
	public void GetSkillRank(int? offset, int count, ResponseDelegate callback)
	{
		GetRank("rank/skill", "", offset, count, callback);
	}

	public void GetWealthRank(int? offset, int count, ResponseDelegate callback)
	{
		GetRank("rank/wealth", "", offset, count, callback);
	}

	/// <summary>
	/// The records of a level (GID), of one car (GID) or of all cars when carId is null.
	/// </summary>
	public void GetRecordRank(int levelId, int? carId, int? offset, int count, ResponseDelegate callback)
	{
		GetRank("rank/record", "&level=" + levelId + (carId == null ? "" : "&car=" + carId), offset, count, callback);
	}

	private void GetRank(string path, string query, int? offset, int count, ResponseDelegate callback)
	{
		string url = path + "?count=" + count + (offset == null ? "" : "&offset=" + offset) + query;
		Enqueue(url, () => Get<ResponseRank>(url), callback);
	}

	/// <summary>
	/// The prize matches (a List of EntityAwardRank), each with its results for the player.
	/// </summary>
	public void GetMatchList(ResponseDelegate callback)
	{
		Enqueue("match/list", () => Get<List<EntityAwardRank>>("match/list"), callback);
	}

	/// <summary>
	/// Enters the current prize match; the answer (a ResponseAwardRankAIInfo) holds the opponents.
	/// </summary>
	public void GetMatchStartInfo(ResponseDelegate callback)
	{
		string url = "match/start?matchId=" + AwardRankManager.CurrentEntity.matchId;
		Enqueue(url, () => Get<ResponseAwardRankAIInfo>(url), callback);
	}

	/// <summary>
	/// A page of count runs of a prize match's leaderboard (a ResponseAwardRank).
	/// </summary>
	public void GetMatchRank(int matchId, int? offset, int count, ResponseDelegate callback)
	{
		string url = "rank/match?matchId=" + matchId + "&count=" + count + (offset == null ? "" : "&offset=" + offset);
		Enqueue(url, () => Get<ResponseAwardRank>(url), callback);
	}

	/// <summary>
	/// Uploads a run of the current prize match (time in seconds) in the current car; the answer is
	/// a ResponseAwardRankRecode.
	/// </summary>
	public void UploadMatchRecode(ResponseDelegate callback, int n2oCount, int crashCount, float time)
	{
		EntityAwardRankItem run = new EntityAwardRankItem();
		run.carId = CarInfoManager.GetCurrentCarInfo().GID;
		run.crashCount = crashCount;
		run.matchTime = (int)Math.Round(time * 100, MidpointRounding.AwayFromZero);
		run.n2oCount = n2oCount;
		run.skillPoint = ArchiveInfoManager.SkillPoint;
		run.userIcon = GameSettings.AvatarIndex;
		run.userName = GameSettings.HeroName;
		var body = new { matchId = AwardRankManager.CurrentEntity.matchId, run };
		Enqueue(body, () => Post<ResponseAwardRankRecode>("match/record", body), callback);
	}

	/// <summary>
	/// Uploads the replay of the player's run in the current match, as the result screen saved it
	/// (EntityAwardRank's user record), to the path the server asked for.
	/// </summary>
	public void UploadRecodeFile(ResponseDelegate callback, string recordPath)
	{
		int matchId = AwardRankManager.CurrentEntity.matchId.Value;
		EntityAwardRankItem run = new EntityAwardRankItem();
		run.carId = EntityAwardRank.GetUserCarGid(matchId);
		run.crashCount = EntityAwardRank.GetUserCrashCount(matchId);
		run.matchTime = (int)Math.Round(EntityAwardRank.GetUserRecode(matchId) * 100, MidpointRounding.AwayFromZero);
		run.n2oCount = EntityAwardRank.GetUserN2oCount(matchId);
		run.userIcon = GameSettings.AvatarIndex;
		run.userName = GameSettings.HeroName;
		string url = "replay/upload?path=" + Uri.EscapeDataString(recordPath);
		Enqueue(recordPath, () => Post<JsonElement>(url, run), callback);
	}

	/// <summary>
	/// Downloads a replay and keeps it in RaceGhostManager.ReplayData; one that is not replaySize
	/// bytes long is a failed download.
	/// </summary>
	public void GetReplayFile(string replayFile, int replaySize, ResponseDelegate callback)
	{
		string url = "replay/get?path=" + Uri.EscapeDataString(replayFile);
		Enqueue(replayFile, async () =>
		{
			object replay = await Get<JsonElement>(url);
			string data = ((JsonElement)replay).GetRawText();
			if (Encoding.UTF8.GetByteCount(data) != replaySize)
				throw new System.IO.InvalidDataException("Replay " + replayFile + " is incomplete");
			RaceGhostManager.ReplayData = data;
			return replay;
		}, callback);
	}

	/// <summary>
	/// Sends the player's contact data for the award of the current match.
	/// </summary>
	public void ClaimAward(ResponseDelegate callback)
	{
		var body = new { matchId = AwardRankManager.CurrentEntity.matchId, name = GameSettings.HeroName, realName = GameSettings.RealName, phone = GameSettings.PhoneNumber };
		Enqueue(body, () => Post<JsonElement>("match/award", body), callback);
	}

	/// <summary>
	/// Shows the error in the common dialog; its confirm button retries.
	/// </summary>
	public void ShowErrorMessage(int error, GameObject parent, UIEventListener.VoidDelegate delRetry, UIEventListener.VoidDelegate delCancel = null)
	{
		string msg = (error == ERROR_NETWORK) ? i18n.GetString(613) : string.Format(i18n.GetString(614), error);
		// Retained: a retry that fails again while the last error's dialog closes (0.2 s) would
		// otherwise be removed with that dialog, its parent.
		ComponentConstant.CreateDialog(null, parent, AbstractController.Top, msg, delRetry, delCancel).Retain();
	}

	/// <summary>
	/// Queues a request; send starts it (on this thread, up to its first wait) when its turn comes.
	/// </summary>
	private void Enqueue(object request, Func<Task<object>> send, ResponseDelegate callback)
	{
		if (bProfileFailed)
			UpdateAll();
		Request r = new Request();
		r.request = request;
		r.send = send;
		r.callback = callback;
		mQueue.Add(r);
		if (mQueue.Count == 1)
			r.task = send();
	}

	void Update()
	{
		if (mQueue.Count == 0)
			return;
		Request current = mQueue[0];
		Task.WaitAny(new Task[] { current.task }, FRAME_MS);
		if (!current.task.IsCompleted)
			return;
		mQueue.RemoveAt(0);
		try
		{
			object response = null;
			int error = (int)Constant.ErrorCode.NO_ERROR;
			if (current.task.IsFaulted)
				error = (current.task.Exception.InnerException is HttpRequestException e && e.StatusCode != null) ? (int)e.StatusCode : ERROR_NETWORK;
			else if (current.task.IsCanceled)
				error = ERROR_NETWORK;
			else
				response = current.task.Result;
			// A screen closed while its request was out gets no answer.
			if (!(current.callback.Target is UnityEngine.Object owner && owner == null))
				current.callback(current.request, response, error);
		}
		finally
		{
			// Started after the callback, so that a user id it stored goes with the next request.
			if (mQueue.Count > 0 && mQueue[0].task == null)
				mQueue[0].task = mQueue[0].send();
		}
	}

	/// <summary>
	/// The address of path, with the user id (read when the request goes out).
	/// </summary>
	private static string Url(string path)
	{
		return OnlineSettings.ServerUrl.TrimEnd('/') + "/" + path + (path.Contains("?") ? "&" : "?") + "uid=" + OnlineSettings.GetIntProperty(KEY_USERID);
	}

	private static async Task<object> Get<T>(string path)
	{
		return await Read<T>(await client.GetAsync(Url(path)));
	}

	private static async Task<object> Post<T>(string path, object body)
	{
		string url = Url(path);
		return await Read<T>(await client.PostAsync(url, new StringContent(JsonSerializer.Serialize(body, jsonOptions), Encoding.UTF8, "application/json")));
	}

	private static async Task<object> Read<T>(HttpResponseMessage res)
	{
		using (res)
		{
			res.EnsureSuccessStatusCode();
			return JsonSerializer.Deserialize<T>(await res.Content.ReadAsStringAsync(), jsonOptions);
		}
	}
}
