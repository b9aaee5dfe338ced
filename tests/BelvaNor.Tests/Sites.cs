using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Xunit;

namespace BelvaNor.Tests;

/// <summary>One program (the site or the Sync service) started with the README's start script.</summary>
public sealed class Site : IDisposable
{
    private readonly Process process;
    /// <summary>The site's own temp folder, where ASP.NET compiles its pages: two sites of one folder must not share it.</summary>
    private readonly string tempFolder = Directory.CreateTempSubdirectory("belvanor-site-").FullName;
    public string BaseUrl { get; }

    public Site(string kind, string databaseFile)
    {
        int port = FreePort();
        BaseUrl = $"http://127.0.0.1:{port}";
        var start = new ProcessStartInfo("bash", $"start.sh {kind} {port}")
        {
            WorkingDirectory = Sites.RepositoryRoot,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["BELVANOR_DB"] = databaseFile;
        start.Environment["TMPDIR"] = tempFolder;
        process = Process.Start(start);
        process.OutputDataReceived += (_, _) => { };
        process.ErrorDataReceived += (_, _) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        using var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        for (var waited = Stopwatch.StartNew(); ; Thread.Sleep(500))
        {
            if (process.HasExited)
                throw new InvalidOperationException($"start.sh {kind} exited with {process.ExitCode}");
            try
            {
                var answer = client.GetAsync(BaseUrl + (kind == "web" ? "/Login.aspx" : "/api/User?Organization=0")).Result;
                if (answer.StatusCode == HttpStatusCode.OK) break;
            }
            catch (AggregateException) { }
            if (waited.Elapsed > TimeSpan.FromSeconds(120))
                throw new TimeoutException($"start.sh {kind} did not answer");
        }
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            Process.Start("kill", $"-TERM {process.Id}")!.WaitForExit();
            if (!process.WaitForExit(10000)) process.Kill(true);
        }
        Directory.Delete(tempFolder, true);
    }
}

/// <summary>Both programs on one fresh database file, shared by every test in the collection.</summary>
public sealed class Sites : IDisposable
{
    private static int users;

    public static string RepositoryRoot { get; } = FindRoot();
    public string DatabaseFile { get; } = Path.Combine(Path.GetTempPath(), $"belvanor-test-{Guid.NewGuid():N}.db");
    public Site Web { get; }
    public Site Sync { get; }

    public Sites()
    {
        Sync = new Site("sync", DatabaseFile);
        Web = new Site("web", DatabaseFile);
    }

    private static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "start.sh"))) dir = dir.Parent;
        return dir.FullName;
    }

    /// <summary>POSTs JSON to the Sync service (or the site) and returns the answer.</summary>
    public static async Task<JsonElement> PostJson(Site site, string path, object body)
    {
        using var client = new HttpClient();
        var (status, answer) = await Post(client, site, path, body);
        Assert.Equal(HttpStatusCode.OK, status);
        return JsonDocument.Parse(answer).RootElement;
    }

    /// <summary>POSTs JSON as the caller, whose cookies keep its session; returns the status and the answer.</summary>
    public static async Task<(HttpStatusCode Status, string Body)> Post(HttpClient caller, Site site, string path, object body)
    {
        var answer = await caller.PostAsync(site.BaseUrl + path, new StringContent(JsonSerializer.Serialize(body), System.Text.Encoding.UTF8, "application/json"));
        return (answer.StatusCode, await answer.Content.ReadAsStringAsync());
    }

    public static async Task<JsonElement> GetJson(Site site, string path)
    {
        using var client = new HttpClient();
        var answer = await client.GetAsync(site.BaseUrl + path);
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>Makes a user through the Sync service's api/User, as the README does; returns its name (the password is "secret").</summary>
    public async Task<string> NewUser(int userTypeId = 1, string caseTypes = null, int organization = 1)
    {
        string name = $"user{Interlocked.Increment(ref users)}-{Guid.NewGuid():N}".Substring(0, 16);
        await PostJson(Sync, "/api/User", new { UserName = name, Password = "secret", BelvaNorOrganizationID = organization, UserTypeID = userTypeId, CaseTypes = caseTypes });
        return name;
    }

    /// <summary>A browser logged in to the site as a new administrator.</summary>
    public async Task<Browser> LoggedInAdmin()
    {
        var browser = new Browser(Web.BaseUrl);
        var page = await browser.LogIn(await NewUser(), "secret");
        Assert.EndsWith("/FLAC/Index.aspx", page.Url);
        return browser;
    }

    public void Dispose()
    {
        Web.Dispose();
        Sync.Dispose();
        File.Delete(DatabaseFile);
    }
}

[CollectionDefinition("Sites")]
public class SitesCollection : ICollectionFixture<Sites> { }
