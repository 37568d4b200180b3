// Stands in for the game's online server: a small HTTP server on 127.0.0.1 that keeps, in memory,
// the profiles and level records that clients upload (OnlineController.UpdateAll) and answers the
// ranking pages (skill, wealth, a level's records) from them. Every request carries the caller's
// user id as ?uid= (0 = none yet). Port: the first argument, else the port of RACING_SERVER_URL,
// else 18080. Start: dotnet run --project stubs/GameServer [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace GameServer
{
	public class User
	{
		public int uid;
		public string name;
		public int icon, car, paint, coin, n2o, skill, star, exam, wealth;
	}

	public class Record
	{
		public int uid;
		public int levelId;
		public int? cid;
		public float time;
	}

	public static class Server
	{
		private static readonly Dictionary<int, User> users = new Dictionary<int, User>();
		private static readonly List<Record> records = new List<Record>();
		private static int nextUid = 1;
		private static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true };

		/// <summary>The requests served: path → answer from the query and the posted JSON (null for a GET).</summary>
		private static readonly Dictionary<string, Func<Dictionary<string, string>, JsonNode, object>> routes =
			new Dictionary<string, Func<Dictionary<string, string>, JsonNode, object>>
		{
			["/user/update"] = UpdateUser,
			["/rank/skill"] = (q, body) => UserRank(q, u => u.skill),
			["/rank/wealth"] = (q, body) => UserRank(q, u => u.wealth),
			["/rank/record"] = RecordRank,
			["/match/list"] = Matches.List,
			["/match/start"] = Matches.Start,
			["/rank/match"] = Matches.Rank,
			["/match/record"] = Matches.Record,
			["/replay/upload"] = Matches.UploadReplay,
			["/replay/get"] = Matches.GetReplay,
			["/match/award"] = Matches.Award,
		};

		public static void Main(string[] args)
		{
			HttpListener listener = Start(Port(args));
			Console.WriteLine("Game server stand-in listening on " + listener.Prefixes.First());
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>
		/// Starts serving on 127.0.0.1:port on a background thread and returns at once (the tests
		/// start it in their own process).
		/// </summary>
		public static HttpListener Start(int port)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					lock (users)
						Serve(context);
				}
			}) { IsBackground = true }.Start();
			return listener;
		}

		private static int Port(string[] args)
		{
			if (args.Length > 0)
				return int.Parse(args[0]);
			string url = Environment.GetEnvironmentVariable("RACING_SERVER_URL");
			return string.IsNullOrEmpty(url) ? 18080 : new Uri(url).Port;
		}

		private static void Serve(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			int status = 200;
			string answer;
			try
			{
				Dictionary<string, string> query = request.QueryString.AllKeys.Where(k => k != null).ToDictionary(k => k, k => request.QueryString[k]);
				JsonNode body = null;
				if (request.HasEntityBody)
					using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
						body = JsonNode.Parse(reader.ReadToEnd());
				if (routes.TryGetValue(request.Url.AbsolutePath, out var route))
					answer = JsonSerializer.Serialize(route(query, body), json);
				else
				{
					status = 404;
					answer = "{}";
				}
			}
			catch (Exception)
			{
				status = 400;
				answer = "{}";
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer);
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		internal static int Int(Dictionary<string, string> q, string key, int fallback)
		{
			return q.TryGetValue(key, out string v) ? int.Parse(v) : fallback;
		}

		/// <summary>
		/// Stores {user, records}: a caller without an id gets a new one; an unknown id (a server
		/// restarted) is kept. A level's record is replaced only by a better time. Answers {uid}.
		/// </summary>
		private static object UpdateUser(Dictionary<string, string> q, JsonNode body)
		{
			int uid = Int(q, "uid", 0);
			if (uid <= 0)
				uid = nextUid;
			nextUid = Math.Max(nextUid, uid + 1);
			User user = body["user"].Deserialize<User>(json);
			user.uid = uid;
			users[uid] = user;
			foreach (Record r in body["records"].Deserialize<List<Record>>(json).Where(r => r.time > 0))
			{
				Record old = records.FirstOrDefault(o => o.uid == uid && o.levelId == r.levelId);
				if (old == null)
					records.Add(new Record { uid = uid, levelId = r.levelId, cid = r.cid, time = r.time });
				else if (r.time < old.time)
				{
					old.time = r.time;
					old.cid = r.cid;
				}
			}
			return new { uid };
		}

		/// <summary>
		/// Users by a score, highest first (equal scores: earliest id first).
		/// </summary>
		private static object UserRank(Dictionary<string, string> q, Func<User, int> score)
		{
			List<User> sorted = users.Values.OrderByDescending(score).ThenBy(u => u.uid).ToList();
			return Page(q, sorted, u => u.uid, "userList", u => u);
		}

		/// <summary>
		/// The records of a level (GID), of one car (GID) when car is given, fastest first.
		/// </summary>
		private static object RecordRank(Dictionary<string, string> q, JsonNode body)
		{
			int level = Int(q, "level", 0);
			int car = Int(q, "car", 0);
			List<Record> sorted = records.Where(r => r.levelId == level && (car == 0 || r.cid == car))
				.OrderBy(r => r.time).ThenBy(r => r.uid).ToList();
			return Page(q, sorted, r => r.uid, "recordList", r => new
			{
				id = r.uid, levelId = r.levelId, cid = r.cid, icon = users[r.uid].icon,
				name = users[r.uid].name, skill = users[r.uid].skill, time = r.time
			});
		}

		/// <summary>
		/// One page of a ranking: count rows from offset (no offset: the page holding the caller),
		/// with the caller's absolute position (-1 = not ranked) and the total.
		/// </summary>
		internal static object Page<T>(Dictionary<string, string> q, List<T> sorted, Func<T, int> uid, string listKey, Func<T, object> row)
		{
			int me = sorted.FindIndex(e => uid(e) == Int(q, "uid", 0));
			int count = Math.Max(1, Int(q, "count", 20));
			int offset = Int(q, "offset", me < 0 ? 0 : me / count * count);
			return new Dictionary<string, object>
			{
				["myPosition"] = me,
				["offset"] = offset,
				["total"] = sorted.Count,
				[listKey] = sorted.Skip(offset).Take(count).Select(row).ToList(),
			};
		}
	}
}
