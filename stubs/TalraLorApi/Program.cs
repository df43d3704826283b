// Stand-in for the TalraLor REST API server, which can't be had here: an in-memory ASP.NET Core
// minimal API that serves only the calls the demo client makes, from data.json beside it.
// Start: dotnet run --project stubs/TalraLorApi -- --urls http://127.0.0.1:5080
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")))!.AsObject();
var keys = data["Keys"]!.AsObject();
var store = data.Where(p => p.Key != "Keys").ToDictionary(p => p.Key, p => p.Value!.AsArray());
string[] collections = { "GarbageTypes", "ContainerTypes", "ChipTypes", "UserTypes", "Products", "Users", "Addresses",
    "UserAccesses", "Chips", "ChipLinks", "Vehicles", "MeteorologicalStations", "EventCodes", "EventCodeIcons",
    "CustomVehicleTypes", "CustomDeliveryPointTypes", "DeliveryPoints", "Orders" };
var never = new DateTime(1800, 1, 1, 1, 0, 0);

var app = WebApplication.CreateBuilder(args).Build();

// Checks the signature as RESTHandler.GetApiSignature makes it, for this minute or the one before.
app.Use(async (context, next) =>
{
    string client = context.Request.Headers["x-talralor-client"].ToString();
    string? key = client.StartsWith("kgua-") ? (string?)keys[client.Substring(5)] : null;
    string signature = context.Request.Headers["x-talralor-signature"].ToString();
    if (key == null || !new[] { 0, -1 }.Any(minutes => Sign(key, DateTime.UtcNow.AddMinutes(minutes).ToString("yyyyMMddHHmm") + client) == signature))
    {
        context.Response.StatusCode = StatusCodes.Status403Forbidden;
        return;
    }
    await next();
});

// The collections, and the fillings of one delivery point, share the same reads and writes.
foreach (var group in new[] { app.MapGroup($"/{{col:regex(^({string.Join('|', collections)})$)}}"), app.MapGroup("/DeliveryPointFillings/{dp:long}") })
{
    group.MapGet("/", (HttpContext c, int? take) => Scope(c).Take(take ?? int.MaxValue));
    group.MapGet("/ts/{stamp}", (HttpContext c, string stamp, int? take) =>
        DateTime.TryParseExact(stamp, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var from)
            ? Results.Json(Scope(c).Where(i => Date(i["Timestamp"]) >= from).Take(take ?? int.MaxValue))
            : Bad($"'{stamp}' is not a timestamp yyyyMMddHHmmss"));
    group.MapGet("/{id}", (HttpContext c, string id) =>
        long.TryParse(id, out _) ? Results.Text(Find(c, id)?.ToJsonString() ?? "null", "application/json") : Bad($"'{id}' is not an id"));
    group.MapPost("/", (HttpContext c, JsonObject body) =>
    {
        body["Id"] = NextId(store[Name(c)]);
        body["Timestamp"] = Now();
        store[Name(c)].Add(Stored(body));
        return body;
    });
    group.MapPut("/{id}", (HttpContext c, string id, JsonObject body) =>
    {
        var old = Find(c, id);
        if (old == null) return Bad($"No item with id '{id}'");
        body["Id"] = long.Parse(id);
        body["Timestamp"] = Now();
        store[Name(c)][store[Name(c)].IndexOf(old)] = Stored(body);
        return Results.Json(body);
    });
    group.MapDelete("/{id}", (HttpContext c, string id) =>
    {
        var old = Find(c, id);
        if (old == null) return Bad($"No item with id '{id}'");
        store[Name(c)].Remove(old);
        return Results.Ok();
    });
}

app.MapGet("/CustomVehicleTypes/fromLevel/{level}", (string level) =>
    long.TryParse(level, out var n)
        ? Results.Json(store["CustomVehicleTypes"].Where(t => (long?)t!["Level"] == n))
        : Bad($"'{level}' is not a level"));
app.MapGet("/Orders/TodoInDays/{days}", (string days, int? take) =>
    int.TryParse(days, out var n)
        ? Results.Json(store["Orders"].Where(o => Date(o!["DeliveredOn"]) == never
            && Date(o["Delay"]) >= DateTime.Now && Date(o["Delay"]) <= DateTime.Now.AddDays(n)).Take(take ?? int.MaxValue))
        : Bad($"'{days}' is not a number of days"));

// Each record of a chip's history sets or clears one flag; the latest record holds.
foreach (var (name, flag) in new[] { ("Blacks", "black"), ("Washes", "ToWash"), ("Rinces", "ToRince") })
{
    var records = store[name];
    app.MapPost($"/{name}", (JsonObject body) =>
    {
        records.Add(Stored(body));
        return body;
    });
    app.MapGet($"/{name}", () => records.GroupBy(r => (long?)r!["ChipId"]).Select(g => Newest(g).First()).Where(r => (bool)r[flag]!));
    app.MapGet($"/{name}/{{chipId}}", (string chipId) =>
        long.TryParse(chipId, out var id)
            ? Results.Json(Newest(records.Where(r => (long?)r!["ChipId"] == id)))
            : Bad($"'{chipId}' is not a chip id"));
}

foreach (var name in new[] { "Measures", "Events" })
{
    var measures = store[name];
    app.MapPost($"/{name}", (JsonObject body) =>
    {
        body["Id"] = NextId(measures);
        body["ReceivedOnServerAt"] = Now();
        body["Timestamp"] = Now();
        measures.Add(Stored(body));
        return body;
    });
    app.MapGet($"/{name}", () => measures);
    app.MapGet($"/{name}/date/{{day}}", (string day) =>
        DateTime.TryParseExact(day, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
            ? Results.Json(measures.Where(m => Date(m!["DateAndTimeAtStart"]).Date == d))
            : Bad($"'{day}' is not a day yyyyMMdd"));
}

app.Run();

string Name(HttpContext c) => c.Request.RouteValues["col"] as string ?? "DeliveryPointFillings";

IEnumerable<JsonNode> Scope(HttpContext c)
{
    var dp = c.Request.RouteValues["dp"] as string;
    return store[Name(c)].Where(i => dp == null || i!["DeliveryPointId"]!.ToString() == dp)!;
}

JsonNode? Find(HttpContext c, string id) => Scope(c).FirstOrDefault(i => i["Id"]?.ToString() == id);

static long NextId(JsonArray items) => items.Select(i => (long)i!["Id"]!).DefaultIfEmpty().Max() + 1;

static string Now() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF");

static DateTime Date(JsonNode? node) => DateTime.Parse((string)node!, CultureInfo.InvariantCulture);

static IEnumerable<JsonNode> Newest(IEnumerable<JsonNode?> records) => records.Reverse().OrderByDescending(r => Date(r!["FromWhen"]))!;

static IResult Bad(string message) => Results.Text(message, statusCode: StatusCodes.Status400BadRequest);

// Dates come in UTC with a Z; they are kept, and compared, in this server's local time.
static JsonObject Stored(JsonObject item)
{
    foreach (var (name, value) in item.ToList())
    {
        if (value is JsonValue v && v.TryGetValue(out string? s) && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\dT")
            && DateTime.TryParse(s, CultureInfo.InvariantCulture, out var date))
            item[name] = date.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF");
    }
    return item;
}

static string Sign(string key, string message) =>
    Convert.ToBase64String(HMACSHA1.HashData(Convert.FromBase64String(key.Replace('-', '+').Replace('_', '/')), Encoding.ASCII.GetBytes(message)))
        .Replace('+', '-').Replace('/', '_');
