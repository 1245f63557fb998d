using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Registry.Tests;

/// <summary>Posts a WebForms page back as a browser does: the form's fields as rendered, with some set anew.</summary>
public static class WebFormPost
{
    static readonly Regex Attr = new(@"([\w:.$-]+)\s*=\s*""([^""]*)""");

    static Dictionary<string, string> Attrs(string tag) =>
        Attr.Matches(tag).GroupBy(m => m.Groups[1].Value.ToLowerInvariant())
            .ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));

    /// <summary>The fields a browser sends: hidden and text inputs, checked boxes, the selected option of each list.</summary>
    public static Dictionary<string, string> Fields(string html)
    {
        var fields = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(html, @"<input\b[^>]*>", RegexOptions.IgnoreCase))
        {
            var a = Attrs(m.Value);
            string type = a.GetValueOrDefault("type", "text").ToLowerInvariant();
            if (!a.ContainsKey("name") || type is "submit" or "image" or "button" || (type is "checkbox" or "radio" && !a.ContainsKey("checked")))
                continue;
            fields[a["name"]] = a.GetValueOrDefault("value", "");
        }
        foreach (Match m in Regex.Matches(html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            var options = Regex.Matches(m.Groups[2].Value, @"<option\b[^>]*>", RegexOptions.IgnoreCase).Select(o => Attrs(o.Value)).ToList();
            var chosen = options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options.FirstOrDefault();
            if (chosen != null) fields[Attrs(m.Groups[1].Value)["name"]] = chosen.GetValueOrDefault("value", "");
        }
        return fields;
    }

    /// <summary>The UniqueID (post name) of the control with the given ID, e.g. ctl00$ContentPlaceHolder$btnGo.</summary>
    public static string Name(string html, string id)
    {
        var m = Regex.Match(html, @"\bid=""((?:\w+_)*?)" + Regex.Escape(id) + @"""");
        Assert.True(m.Success, "no control " + id);
        return m.Groups[1].Value.Replace('_', '$') + id;
    }

    /// <summary>Posts the page back (following redirects with the same credentials); set maps control IDs (or __EVENTTARGET-style names) to values.</summary>
    public static async Task<(HttpStatusCode status, string body, HttpResponseMessage response)> Post(
        HttpClient client, string path, string html, params (string id, string value)[] set)
    {
        var fields = Fields(html);
        foreach (var (id, value) in set)
            fields[id.StartsWith("__") ? id : id.EndsWith(".x") || id.EndsWith(".y") ? Name(html, id[..^2]) + id[^2..] : Name(html, id)] = value;
        var response = await client.PostAsync(path, new FormUrlEncodedContent(fields));
        for (int hop = 0; hop < 10 && (int)response.StatusCode is >= 300 and < 400 && response.Headers.Location != null; hop++)
            response = await client.GetAsync(new Uri(response.RequestMessage.RequestUri, response.Headers.Location));
        return (response.StatusCode, await response.Content.ReadAsStringAsync(), response);
    }

    /// <summary>Posts a click on a button.</summary>
    public static Task<(HttpStatusCode status, string body, HttpResponseMessage response)> Click(
        HttpClient client, string path, string html, string buttonId, params (string id, string value)[] set)
    {
        var name = Name(html, buttonId);
        var fields = set.ToList();
        var text = Regex.Match(html, @"<input\b[^>]*name=""" + Regex.Escape(name) + @"""[^>]*>").Value;
        fields.Add((buttonId, Attrs(text).GetValueOrDefault("value", "")));
        return Post(client, path, html, fields.ToArray());
    }

    /// <summary>The cell texts of the rows of the grid with the given ID (header row first).</summary>
    public static List<string[]> Rows(string html, string gridId)
    {
        var table = Regex.Match(html, @"<table\b[^>]*id=""(?:\w+_)*?" + Regex.Escape(gridId) + @"""[^>]*>(.*?)</table>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        Assert.True(table.Success, "no grid " + gridId);
        return Regex.Matches(table.Groups[1].Value, @"<tr\b[^>]*>(.*?)</tr>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
            .Select(r => Regex.Matches(r.Groups[1].Value, @"<t[hd]\b[^>]*>(.*?)</t[hd]>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
                .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", "")).Trim()).ToArray())
            .ToList();
    }
}
