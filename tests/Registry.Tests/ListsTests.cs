using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// The drill-down list pages (Pharmacy, Prosthetics, Radiology, Lab): each filters, sorts and exports its grid,
/// on rows of its own patients (ICNs 7007xxx) seen by its own user.
/// </summary>
public class ListsTests
{
    // ---- Pharmacy -------------------------------------------------------------------------------------

    // ---- helpers ---------------------------------------------------------------------------------------

    /// <summary>A WebForms page as the browser holds it: its address and its form fields.</summary>
    sealed class Page
    {
        readonly HttpClient client;
        public string Url, Html;
        public Page(HttpClient client, string url, string html) { this.client = client; Url = url; Html = html; }

        public static async Task<Page> Open(HttpClient client, string url)
        {
            var (status, body, _) = await Site.Get(client, url);
            Assert.Equal(HttpStatusCode.OK, status);
            return new Page(client, url, body);
        }

        /// <summary>The posted name of the control whose ID ends in id.</summary>
        public string Name(string id) =>
            Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"").Groups[1].Value;

        Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
                if (name != null && (type == "hidden" || type == "text"))
                    fields[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? "");
            }
            foreach (Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var selected = Regex.Match(m.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"");
                var first = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                fields[m.Groups[1].Value] = (selected.Success ? selected : first).Groups[1].Value;
            }
            return fields;
        }

        static string Attr(string tag, string name)
        {
            var m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>Posts the form back with the given controls (by ID) set; returns the answer.</summary>
        public async Task<HttpResponseMessage> Post(params (string id, string value)[] set)
        {
            var fields = Fields();
            foreach (var (id, value) in set)
                fields[id.StartsWith("__") || id.Contains('$') ? id : Name(id)] = value;
            var action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return await client.PostAsync(new Uri(new Uri(Site.BaseUrl + Url), action), new FormUrlEncodedContent(fields));
        }

        /// <summary>Posts the form back and keeps the new page.</summary>
        public async Task<Page> PostBack(params (string id, string value)[] set)
        {
            using var response = await Post(set);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Html = await response.Content.ReadAsStringAsync();
            return this;
        }

        /// <summary>Clicks a button of the form.</summary>
        public Task<Page> Click(string buttonId, params (string id, string value)[] set) =>
            PostBack(set.Append((buttonId, "x")).ToArray());

        /// <summary>Clicks a sortable header of a grid.</summary>
        public Task<Page> Sort(string gridId, string expression) =>
            PostBack(("__EVENTTARGET", Name(gridId)), ("__EVENTARGUMENT", "Sort$" + expression));

        /// <summary>Clicks the export image button; returns the attachment's Content-Disposition and text.</summary>
        public async Task<(string disposition, string body)> Export()
        {
            var name = Name("imgBtnExportToExcel");
            using var response = await Post((name + ".x", "1"), (name + ".y", "1"));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            response.Content.Headers.NonValidated.TryGetValues("Content-Disposition", out var disposition);
            return (disposition.ToString(), await response.Content.ReadAsStringAsync());
        }

        /// <summary>The text of each data row of a grid, in order.</summary>
        public List<string> Rows(string gridId)
        {
            var grid = Regex.Match(Html, "<table[^>]*id=\"[^\"]*" + gridId + "\".*?</table>", RegexOptions.Singleline).Value;
            return Regex.Matches(grid, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Select(m => m.Groups[1].Value)
                .Where(r => r.Contains("<td")).Select(Text).ToList();
        }
    }

    static string Text(string html) =>
        Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " ")), @"\s+", " ").Trim();
}
