// Stand-in for the game's web servers, which cannot be had: the mobile and text gateways (accounts,
// codes sent by "SMS", subscription and bought items), the event logger, the banner server and the
// page of the connection check. One program on 127.0.0.1 (port: GATEWAY_PORT, default 8080) that the
// game reaches through HTTP_PROXY; it answers by the request's host name. State is in memory. Nothing
// over HTTP subscribes a number or records a purchase: only Subscribe and Buy, called in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

public class Gateway
{
    class Pending
    {
        public string Msisdn, Password, Code, Scenario;
    }

    readonly object gate = new object();
    readonly Random random = new Random();
    readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
    readonly Dictionary<string, string> identities = new Dictionary<string, string>();
    readonly Dictionary<string, Pending> pending = new Dictionary<string, Pending>();
    readonly HashSet<string> subscribed = new HashSet<string>();
    readonly Dictionary<string, List<string>> bought = new Dictionary<string, List<string>>();

    /// <summary>The text messages sent, newest last: "msisdn: text".</summary>
    public List<string> Sms { get; } = new List<string>();

    /// <summary>The events the logger has kept, as JSON.</summary>
    public List<string> Events { get; } = new List<string>();

    public static WebApplication Start(Gateway gateway, int port)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        app.Run(gateway.Answer);
        app.StartAsync().Wait();
        return app;
    }

    public static void Main()
    {
        var port = int.Parse(Environment.GetEnvironmentVariable("GATEWAY_PORT") ?? "8080");
        var app = Start(new Gateway(), port);
        Console.WriteLine("Gateway stand-in on 127.0.0.1:" + port + " (point HTTP_PROXY at it)");
        app.WaitForShutdownAsync().Wait();
    }

    /// <summary>Subscribes a number (63XXXXXXXXXX): for a test's own call only.</summary>
    public void Subscribe(string msisdn) { lock (gate) subscribed.Add(msisdn); }

    /// <summary>Records an item bought by the player with that identity token: for a test's own call only.</summary>
    public void Buy(string identityToken, string item)
    {
        lock (gate)
        {
            if (!bought.TryGetValue(identityToken, out var items))
                bought[identityToken] = items = new List<string>();
            items.Add(item);
        }
    }

    async Task Answer(HttpContext context)
    {
        var request = context.Request;
        var body = await new StreamReader(request.Body).ReadToEndAsync();
        string reply;
        lock (gate)
            reply = Reply(context, request.Host.Host.ToLowerInvariant(), request.Path.Value, key => request.Query[key].ToString(), body);
        await context.Response.WriteAsync(reply);
    }

    string Reply(HttpContext context, string host, string path, Func<string, string> query, string body)
    {
        switch (host)
        {
            case "gw.mobile-gateway.example":
            case "gw.textgateway.example":
                return Accounts(path.TrimStart('/'), query);
            case "brironex.example":
                return Logger(context, path, body);
            case "zalnotia.example" when path == "/RT/bannerAd.png":
                context.Response.ContentType = "image/png";
                context.Response.Body.WriteAsync(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "bannerAd.png"))).AsTask().Wait();
                return "";
            // Every path on these two hosts gets the same short fixed page here, while the real
            // site serves its own full pages.
            case "www.google.com":
            case "google.com":
                context.Response.ContentType = "text/html";
                return "<!doctype html><html itemscope=\"\" itemtype=\"http://schema.org/WebPage\" lang=\"en\"><head><title>Search</title></head><body></body></html>";
            default:
                context.Response.StatusCode = 404;
                return "Not Found";
        }
    }

    static string Json(string key, string value) { return new JsonObject { [key] = value }.ToJsonString(); }

    string NewCode(string token, Pending p)
    {
        p.Code = random.Next(100000, 1000000).ToString();
        pending[token] = p;
        Sms.Add(p.Msisdn + ": " + p.Code);
        Console.WriteLine("SMS to " + p.Msisdn + ": your code is " + p.Code);
        return Json("verificationToken", token);
    }

    string Accounts(string page, Func<string, string> query)
    {
        var msisdn = query("msisdn");
        switch (page)
        {
            case "Registration.php":
            case "ForgotPassword.php":
                var registering = page == "Registration.php";
                if (msisdn.Length != 11 || !msisdn.StartsWith("09") || !msisdn.All(char.IsDigit))
                    return "Error: invalid msisdn " + msisdn;
                if (registering == passwords.ContainsKey(msisdn))
                    return Json("message", registering ? "Mobile number is already registered." : "Mobile number is not registered.");
                return NewCode(Guid.NewGuid().ToString("N"), new Pending { Msisdn = msisdn, Password = query("password"), Scenario = registering ? "registration" : "forgot_password" });
            case "SendTokenCode.php":
            case "SendTokenCodeForgot.php":
                var scenario = page == "SendTokenCode.php" ? "registration" : "forgot_password";
                if (!pending.TryGetValue(query("Token"), out var p) || p.Scenario != scenario || p.Code != query("Code"))
                    return Json("message", "Invalid verification code.");
                pending.Remove(query("Token"));
                passwords[p.Msisdn] = p.Password;
                if (!identities.ContainsKey(p.Msisdn))
                    identities[p.Msisdn] = Guid.NewGuid().ToString("N");
                return Json("Success", scenario == "registration" ? "Registration complete." : "Password changed.");
            case "ResendCode.php":
                if (!pending.TryGetValue(query("token"), out var again) || again.Scenario != query("scenario"))
                    return Json("message", "Unknown verification token.");
                NewCode(query("token"), again);
                return Json("resendSuccess", "A new code was sent.");
            case "Login.php":
                if (!passwords.TryGetValue(msisdn, out var password) || password != query("password"))
                    return Json("message", "Invalid mobile number or password.");
                return new JsonObject { ["identityToken"] = identities[msisdn], ["accessToken"] = Guid.NewGuid().ToString("N") }.ToJsonString();
            case "SubsChecker1.php":
                return subscribed.Contains(msisdn) ? "200" : "0";
            case "AppObjectsRequestKKK.php":
                if (!bought.TryGetValue(query("identityToken"), out var items))
                    return "";
                var list = string.Join(",", items);
                items.Clear();
                return list;
            default:
                return Json("message", "Unknown service " + page);
        }
    }

    string Logger(HttpContext context, string path, string body)
    {
        if (!new[] { "/api/event/player/log/", "/api/event/player/log/batch/", "/api/event/game/log/", "/api/event/game/log/batch/" }.Contains(path))
        {
            context.Response.StatusCode = 404;
            return "Not Found";
        }
        JsonNode events;
        try
        {
            events = JsonNode.Parse(body);
        }
        catch (JsonException)
        {
            context.Response.StatusCode = 400;
            return Json("error", "body is not JSON");
        }
        foreach (var e in path.EndsWith("batch/") ? events["events"].AsArray().ToList() : new List<JsonNode> { events })
        {
            Events.Add(e.ToJsonString());
            Console.WriteLine("Event logged: " + e.ToJsonString());
        }
        return Json("status", "ok");
    }
}
