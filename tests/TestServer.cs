using System;
using System.Net;
using System.Net.Sockets;

/// <summary>The game-server stand-in, started once in the test process on a free port.</summary>
public static class TestServer
{
	public static readonly string Url = Start();

	/// <summary>A port nothing listens on now.</summary>
	public static int FreePort()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	private static string Start()
	{
		int port = FreePort();
		GameServer.Server.Start(port);
		return "http://127.0.0.1:" + port + "/";
	}

	/// <summary>Points the game at the server (RACING_SERVER_URL).</summary>
	public static void Use()
	{
		Environment.SetEnvironmentVariable("RACING_SERVER_URL", Url);
	}
}
