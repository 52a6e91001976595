/*
 * Stand-in for the marketplace site: an HttpListener on 127.0.0.1 that answers the plug-in's list
 * and user requests from a JSON data file, and points INDONETWORK_URL at itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

public static class Market
{
	public static string Start(string file)
	{
		JObject data = JObject.Parse(File.ReadAllText(file));
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(url + "/");
		listener.Start();
		Task.Run(async () =>
		{
			while (true)
				Answer(await listener.GetContextAsync(), data, url);
		});
		Environment.SetEnvironmentVariable("INDONETWORK_URL", url);
		return url;
	}

	static void Answer(HttpListenerContext context, JObject data, string url)
	{
		string path = context.Request.Url.AbsolutePath, query = context.Request.QueryString["query"] ?? "", category = context.Request.QueryString["category"] ?? "";
		JToken body = null;
		if (path == "/api/v1/items")
			body = new JArray(data["items"]
				.Where(i => ((string)i["title"]).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0 && (category == "" || (string)i["category"] == category))
				.Skip((int.Parse(context.Request.QueryString["page"] ?? "1") - 1) * 3).Take(3)
				.Select(i => new JObject { ["id"] = i["id"], ["url"] = url + "/item/" + i["id"], ["user_id"] = i["user_id"] }));
		else if (path.StartsWith("/api/v1/users/"))
			body = data["users"].FirstOrDefault(u => (string)u["id"] == path.Substring(14));
		if (body == null)
			context.Response.StatusCode = 404;
		else
		{
			byte[] bytes = Encoding.UTF8.GetBytes(new JObject { ["data"] = body }.ToString());
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		}
		context.Response.Close();
	}
}
