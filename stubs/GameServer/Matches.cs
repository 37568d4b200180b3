// The prize matches of the game server stand-in: a fixed set placed around the server's start
// time (state from the dates: 0 before, 1 running, 2 ended less than a day ago, 3 awarded), the
// runs uploaded per match (a player's best), the leaderboard, the replay files and award claims.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
	public class Match
	{
		public int matchId;
		public string name;
		public int trackId, trackLap, trackDir, costType, costValue, skillPoint, limitType, limitId;
		public DateTime begin, end;
		// award of places 1, 2, 3, ...
		public string[] prizes;
	}

	/// <summary>A run in a match (the client's EntityAwardRankItem); matchTime in hundredths.</summary>
	public class Run
	{
		public int userId;
		public string userName;
		public int userIcon, skillPoint, carId, crashCount, n2oCount, matchTime;
		public string replayFile;
		public int? replaySize;
	}

	public static class Matches
	{
		private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";
		private static readonly DateTime serverStart = DateTime.Now;
		private static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true };
		private static readonly string[] prizes = { "5000 coins", "3000 coins", "1000 coins" };

		private static readonly List<Match> matches = new List<Match>
		{
			new Match { matchId = 1, name = "Weekend Sprint", trackId = 0, trackLap = 2, trackDir = 0, costType = 0, costValue = 0, skillPoint = 10, begin = serverStart.AddDays(-2), end = serverStart.AddDays(5), prizes = prizes },
			new Match { matchId = 2, name = "Night Cup", trackId = 2, trackLap = 3, trackDir = 1, costType = 1, costValue = 500, skillPoint = 0, limitType = 2, limitId = 3, begin = serverStart.AddDays(-1), end = serverStart.AddDays(6), prizes = prizes },
			new Match { matchId = 3, name = "High Stakes", trackId = 3, trackLap = 2, trackDir = 0, costType = 1, costValue = 50000, skillPoint = 10, begin = serverStart.AddDays(-3), end = serverStart.AddDays(4), prizes = prizes },
			new Match { matchId = 4, name = "Tokyo Grand Prix", trackId = 4, trackLap = 3, trackDir = 0, costType = 1, costValue = 1000, skillPoint = 10, limitType = 4, limitId = 2, begin = serverStart.AddDays(3), end = serverStart.AddDays(10), prizes = prizes },
			new Match { matchId = 5, name = "London Classic", trackId = 1, trackLap = 2, trackDir = 0, costType = 0, costValue = 0, skillPoint = 10, begin = serverStart.AddDays(-8), end = serverStart.AddHours(-12), prizes = prizes },
			new Match { matchId = 6, name = "Venice Trophy", trackId = 3, trackLap = 1, trackDir = 1, costType = 0, costValue = 0, skillPoint = 10, begin = serverStart.AddDays(-20), end = serverStart.AddDays(-10), prizes = prizes },
		};

		private static readonly Dictionary<int, List<Run>> runs = new Dictionary<int, List<Run>>();
		private static readonly Dictionary<string, JsonNode> replays = new Dictionary<string, JsonNode>();
		private static readonly List<JsonNode> claims = new List<JsonNode>();

		static Matches()
		{
			// Three rival drivers (ids below 0) with a run and its replay in every match begun.
			string[] names = { "Ace", "Blaze", "Comet" };
			int[] cars = { 31009, 31005, 31002 };
			foreach (Match m in matches.Where(m => State(m) > 0))
			{
				runs[m.matchId] = new List<Run>();
				for (int i = 0; i < names.Length; i++)
				{
					Run run = new Run { userId = -1 - i, userName = names[i], userIcon = i + 1, skillPoint = 30000 - 10000 * i, carId = cars[i],
						crashCount = i, n2oCount = 3 - i, matchTime = m.trackLap * (4400 + 150 * i) };
					runs[m.matchId].Add(run);
					StoreReplay(run, ReplayPath(m.matchId, run.userId), JsonSerializer.SerializeToNode(run, json));
				}
			}
		}

		private static int State(Match m)
		{
			DateTime now = DateTime.Now;
			return now < m.begin ? 0 : now <= m.end ? 1 : now <= m.end.AddDays(1) ? 2 : 3;
		}

		private static Match Find(int matchId)
		{
			return matches.First(m => m.matchId == matchId);
		}

		private static int Uid(Dictionary<string, string> q)
		{
			return Server.Int(q, "uid", 0);
		}

		/// <summary>The runs of a match, fastest first (equal times: the earliest uploaded).</summary>
		private static List<Run> Sorted(int matchId)
		{
			return runs.TryGetValue(matchId, out List<Run> list) ? list.OrderBy(r => r.matchTime).ToList() : new List<Run>();
		}

		private static string ReplayPath(int matchId, int uid)
		{
			return "replay/" + matchId + "/" + uid;
		}

		private static void StoreReplay(Run run, string path, JsonNode replay)
		{
			replays[path] = replay;
			run.replayFile = path;
			run.replaySize = Encoding.UTF8.GetByteCount(JsonSerializer.Serialize(replay, json));
		}

		/// <summary>
		/// The results shown on a match page: up to four leaders with the award of their place, then
		/// the caller's own (isUser; matchNo 0 = no run), whose award counts once the match is awarded.
		/// </summary>
		private static List<object> Results(Match m, int uid)
		{
			List<object> list = new List<object>();
			if (State(m) == 0)
				return list;
			List<Run> sorted = Sorted(m.matchId);
			for (int i = 0; i < sorted.Count && i < 4; i++)
				list.Add(new { isUser = false, matchNo = i + 1, matchTime = sorted[i].matchTime, award = i < m.prizes.Length ? m.prizes[i] : null, userName = sorted[i].userName });
			int me = sorted.FindIndex(r => r.userId == uid);
			list.Add(new { isUser = true, matchNo = me + 1, matchTime = me < 0 ? 0 : sorted[me].matchTime,
				award = State(m) == 3 && me >= 0 && me < m.prizes.Length ? m.prizes[me] : null, userName = me < 0 ? null : sorted[me].userName });
			return list;
		}

		/// <summary>Every match (the client's EntityAwardRank), with the caller's results.</summary>
		public static object List(Dictionary<string, string> q, JsonNode body)
		{
			return matches.Select(m => new
			{
				m.name, m.matchId, state = State(m), m.costType, m.costValue, m.trackId, m.trackLap, m.trackDir, m.skillPoint,
				m.limitType, m.limitId, beginTime = m.begin.ToString(DATE_FORMAT), endTime = m.end.ToString(DATE_FORMAT),
				awardList = Results(m, Uid(q))
			}).ToList();
		}

		/// <summary>
		/// Entering a running match: the opponents are the three fastest other drivers of its
		/// leaderboard. A match not running is refused.
		/// </summary>
		public static object Start(Dictionary<string, string> q, JsonNode body)
		{
			Match m = Find(int.Parse(q["matchId"]));
			if (State(m) != 1)
				throw new InvalidOperationException("Match " + m.matchId + " is not running");
			var aiList = Sorted(m.matchId).Where(r => r.userId != Uid(q)).Take(3)
				.Select(r => new { aiName = r.userName, aiIcon = r.userIcon, skillPoint = r.skillPoint, carId = r.carId }).ToList();
			return new { aiList };
		}

		/// <summary>A page of a match's leaderboard, as Server.Page pages the other rankings.</summary>
		public static object Rank(Dictionary<string, string> q, JsonNode body)
		{
			return Server.Page(q, Sorted(int.Parse(q["matchId"])), r => r.userId, "rankList", r => r);
		}

		/// <summary>
		/// {matchId, run}: keeps the caller's run when it beats their last one and then asks for its
		/// replay (recordPath). status 1 = the match is not running, 2 = no finished time.
		/// </summary>
		public static object Record(Dictionary<string, string> q, JsonNode body)
		{
			int uid = Uid(q);
			if (uid <= 0)
				throw new InvalidOperationException("No user id");
			Match m = Find((int)body["matchId"]);
			Run run = body["run"].Deserialize<Run>(json);
			run.userId = uid;
			run.replayFile = null;
			run.replaySize = null;
			int status = State(m) != 1 ? 1 : run.matchTime <= 0 ? 2 : 0;
			string recordPath = null;
			if (status == 0)
			{
				if (!runs.ContainsKey(m.matchId))
					runs[m.matchId] = new List<Run>();
				Run old = runs[m.matchId].FirstOrDefault(r => r.userId == uid);
				if (old == null || run.matchTime < old.matchTime)
				{
					runs[m.matchId].Remove(old);
					runs[m.matchId].Add(run);
					recordPath = ReplayPath(m.matchId, uid);
				}
			}
			return new { status, awardList = Results(m, uid), recordPath };
		}

		/// <summary>The replay of the caller's kept run, at the path Record gave.</summary>
		public static object UploadReplay(Dictionary<string, string> q, JsonNode body)
		{
			string path = q["path"];
			int uid = Uid(q);
			Run run = runs.First(p => ReplayPath(p.Key, uid) == path).Value.First(r => r.userId == uid);
			StoreReplay(run, path, body);
			return new { status = 0 };
		}

		public static object GetReplay(Dictionary<string, string> q, JsonNode body)
		{
			return replays[q["path"]];
		}

		/// <summary>{matchId, name, realName, phone}: the contact data for an award the caller won.</summary>
		public static object Award(Dictionary<string, string> q, JsonNode body)
		{
			Match m = Find((int)body["matchId"]);
			int me = Sorted(m.matchId).FindIndex(r => r.userId == Uid(q));
			if (State(m) != 3 || me < 0 || me >= m.prizes.Length)
				throw new InvalidOperationException("No award to claim");
			body["uid"] = Uid(q);
			claims.Add(body);
			return new { status = 0 };
		}
	}
}
