using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace BelvaNor.Tests;

/// <summary>A page as the site sent it, with the values its form holds.</summary>
public sealed class Page
{
    public string Url { get; }
    public string Html { get; }
    /// <summary>Each form field's name and the value a browser would post for it.</summary>
    public List<KeyValuePair<string, string>> Fields { get; } = new();
    /// <summary>Each field's id, its name, its type and its value attribute.</summary>
    private readonly List<(string Id, string Name, string Type, string Value, bool Checked)> inputs = new();
    private readonly Dictionary<string, List<(string Value, string Text, bool Selected)>> selects = new();

    public Page(string url, string html)
    {
        Url = url;
        Html = html;
        foreach (Match input in Regex.Matches(html, @"<input\b[^>]*>", RegexOptions.IgnoreCase))
        {
            var a = Attributes(input.Value);
            string type = a.GetValueOrDefault("type", "text").ToLowerInvariant();
            if (!a.TryGetValue("name", out var name)) continue;
            bool isChecked = a.ContainsKey("checked");
            inputs.Add((a.GetValueOrDefault("id", name), name, type, a.GetValueOrDefault("value", type == "checkbox" || type == "radio" ? "on" : ""), isChecked));
            if (type is "submit" or "image" or "button") continue;
            if ((type is "radio" or "checkbox") && !isChecked) continue;
            Fields.Add(new(name, inputs[^1].Value));
        }
        foreach (Match select in Regex.Matches(html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            var a = Attributes(select.Groups[1].Value);
            var options = Regex.Matches(select.Groups[2].Value, @"<option\b([^>]*)>(.*?)</option>", RegexOptions.IgnoreCase | RegexOptions.Singleline)
                .Select(o => { var oa = Attributes(o.Groups[1].Value); return (oa.GetValueOrDefault("value", WebUtility.HtmlDecode(o.Groups[2].Value)), WebUtility.HtmlDecode(o.Groups[2].Value), oa.ContainsKey("selected")); })
                .ToList();
            selects[a["name"]] = options;
            var chosen = options.Where(o => o.Item3).Select(o => o.Item1).DefaultIfEmpty(options.Select(o => o.Item1).FirstOrDefault()).First();
            if (chosen != null) Fields.Add(new(a["name"], chosen));
        }
        foreach (Match area in Regex.Matches(html, @"<textarea\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            Fields.Add(new(Attributes(area.Groups[1].Value)["name"], WebUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\r', '\n')));
    }

    private static Dictionary<string, string> Attributes(string tag)
    {
        var attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (Match m in Regex.Matches(tag, @"([\w:-]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'))?"))
            attributes.TryAdd(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value));
        return attributes;
    }

    /// <summary>The full name of the control whose id (as in the designer) is given.</summary>
    public string NameOf(string id)
    {
        var names = inputs.Select(i => i.Name).Concat(selects.Keys).Concat(Fields.Select(f => f.Key)).Distinct();
        return names.FirstOrDefault(n => n == id || n.EndsWith("$" + id))
            ?? inputs.FirstOrDefault(i => i.Id == id || i.Id.EndsWith("_" + id)).Name
            ?? throw new KeyNotFoundException($"no control {id} on {Url}");
    }

    public string Value(string id) => Fields.Where(f => f.Key == NameOf(id)).Select(f => f.Value).FirstOrDefault();

    /// <summary>Whether the radio button or check box with this id is checked.</summary>
    public bool IsChecked(string id) => Input(id).Checked;

    /// <summary>The values of a list's items.</summary>
    public List<string> Options(string id) => selects[NameOf(id)].Select(o => o.Value).ToList();

    /// <summary>The text of a list's selected item.</summary>
    public string SelectedText(string id) => selects[NameOf(id)].Where(o => o.Value == Value(id)).Select(o => o.Text).FirstOrDefault();

    internal (string Id, string Name, string Type, string Value, bool Checked) Input(string id)
    {
        var found = inputs.FirstOrDefault(i => i.Id == id || i.Id.EndsWith("_" + id));
        if (found.Name == null) throw new KeyNotFoundException($"no input {id} on {Url}");
        return found;
    }

    /// <summary>A copy of the form to fill in.</summary>
    public Form Form() => new(this);
}

public sealed class Form
{
    public Page Page { get; }
    public List<KeyValuePair<string, string>> Fields { get; }

    public Form(Page page)
    {
        Page = page;
        Fields = new(page.Fields);
    }

    /// <summary>Sets a text box, list or hidden field by its id.</summary>
    public Form Set(string id, string value)
    {
        string name = Page.NameOf(id);
        Fields.RemoveAll(f => f.Key == name);
        Fields.Add(new(name, value));
        return this;
    }

    /// <summary>Checks a radio button (unchecking the others of its group) or a check box.</summary>
    public Form Check(string id)
    {
        var input = Page.Input(id);
        if (input.Type == "radio") Fields.RemoveAll(f => f.Key == input.Name);
        Fields.RemoveAll(f => f.Key == input.Name && f.Value == input.Value);
        Fields.Add(new(input.Name, input.Value));
        return this;
    }

    public Form Uncheck(string id)
    {
        var input = Page.Input(id);
        Fields.RemoveAll(f => f.Key == input.Name && f.Value == input.Value);
        return this;
    }
}

/// <summary>Drives the site as a browser without scripts does: cookies kept, forms posted back whole.</summary>
public sealed class Browser
{
    private readonly HttpClient client;
    private readonly string baseUrl;

    public Browser(string baseUrl)
    {
        this.baseUrl = baseUrl;
        client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true });
    }

    public async Task<Page> Get(string path) => await Read(await client.GetAsync(baseUrl + path));

    /// <summary>Posts the form as a click on the button with this id.</summary>
    public async Task<Page> Submit(Form form, string buttonId) => await Read(await SubmitRaw(form, buttonId));

    public async Task<HttpResponseMessage> SubmitRaw(Form form, string buttonId)
    {
        var fields = new List<KeyValuePair<string, string>>(form.Fields) { new(form.Page.NameOf(buttonId), "x") };
        return await client.PostAsync(form.Page.Url, new FormUrlEncodedContent(fields));
    }

    /// <summary>Posts the form back as an AutoPostBack control or a grid link does (__EVENTTARGET, __EVENTARGUMENT).</summary>
    public async Task<Page> PostBack(Form form, string controlId, string argument = "")
    {
        var fields = new List<KeyValuePair<string, string>>(form.Fields.Where(f => f.Key is not "__EVENTTARGET" and not "__EVENTARGUMENT"))
        {
            new("__EVENTTARGET", form.Page.NameOf(controlId)),
            new("__EVENTARGUMENT", argument),
        };
        return await Read(await client.PostAsync(form.Page.Url, new FormUrlEncodedContent(fields)));
    }

    public async Task<Page> LogIn(string userName, string password)
    {
        var login = await Get("/Login.aspx");
        return await Submit(login.Form().Set("txtUserName", userName).Set("txtPassword", password), "btnLogin");
    }

    private static async Task<Page> Read(HttpResponseMessage response)
    {
        string html = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{response.RequestMessage.RequestUri}: {(int)response.StatusCode}\n{html}");
        return new Page(response.RequestMessage.RequestUri.ToString(), html);
    }
}
