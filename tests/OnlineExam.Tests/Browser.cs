/*
 * Drives the site's Web Forms pages over HTTP the way a browser does. Get and every post go
 * through Send, which works as follows: it follows redirects that stay on the site, records a
 * redirect that leaves it in ExternalRedirect and stops there, asserts a 200 answer, stores Url
 * and Html, and rescans the page's form into Fields. Tests edit Fields between requests. Click,
 * PostBack and Follow copy Fields, add the clicked button's value or the __EVENTTARGET and
 * __EVENTARGUMENT pair, and post the result to the action of the form with id form1. Cookies stay
 * in the handler's container, so one Browser keeps one session across its calls. Text, Alert and
 * TextOf read the last page with regular expressions, so they depend on attributes being written
 * in double quotes.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using Xunit;

namespace OnlineExam.Tests;

/// <summary>
/// Posts the page back as a browser does: every field of the form with its current value, the
/// page's hidden state, and the event target or the clicked button.
/// </summary>
public class Browser
{
    readonly HttpClient client;
    readonly string baseUrl;
    public string Url;
    public string Html;
    /// <summary>Where the last request was sent outside this site's page and sign-in, if it was.</summary>
    public string ExternalRedirect;
    public Dictionary<string, string> Fields = new Dictionary<string, string>();

    public Browser(string baseUrl)
    {
        this.baseUrl = baseUrl;
        // Automatic redirects are off so that Send can inspect each Location and stop at one that
        // leaves the site.
        client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
    }

    public Browser Get(string url)
    {
        return Send(new HttpRequestMessage(HttpMethod.Get, Absolute(url)));
    }

    string Absolute(string url)
    {
        if (url.StartsWith("http"))
            return url;
        if (url.StartsWith("/"))
            return baseUrl + url;
        // A relative URL resolves against the folder of the current page, and any slashes in the
        // query are ignored. Example: Url ".../OnlineExamSystem/a.aspx?x=1/2" with "b.aspx"
        // searches back from the '?' and gives ".../OnlineExamSystem/b.aspx". This needs an
        // earlier request to have set Url.
        return Url.Substring(0, Url.LastIndexOf('/', Url.IndexOf('?') < 0 ? Url.Length - 1 : Url.IndexOf('?')) + 1) + url;
    }

    Browser Send(HttpRequestMessage request)
    {
        // Cleared at the start so that a redirect recorded by the previous request does not appear
        // to belong to this one.
        ExternalRedirect = null;
        HttpResponseMessage response = client.SendAsync(request).Result;
        while ((int)response.StatusCode / 100 == 3)
        {
            // A relative Location is taken as a path from the site root.
            string location = response.Headers.Location.IsAbsoluteUri ? response.Headers.Location.ToString() : baseUrl + response.Headers.Location;
            // Only these two prefixes count as the site. For any other target the method returns
            // at once, so Url, Html and Fields still hold the previous page.
            if (!location.StartsWith(baseUrl + "/OnlineExamSystem/") && !location.StartsWith(baseUrl + "/portal.ashx"))
            {
                ExternalRedirect = location;
                return this;
            }
            response = client.GetAsync(location).Result;
            // Each hop is fetched with GET, whatever method the first request used. This request
            // object is never sent; it only carries the final URI into Url.
            request = new HttpRequestMessage(HttpMethod.Get, location);
        }
        Url = request.RequestUri.ToString();
        Html = response.Content.ReadAsStringAsync().Result;
        // The page is passed as the assertion's message, so a server error page appears in the
        // test output.
        Assert.True(response.StatusCode == HttpStatusCode.OK, Html);
        ReadForm();
        return this;
    }

    static string Attr(string tag, string name)
    {
        // Matches only a double-quoted value preceded by whitespace. An attribute written in
        // single quotes or without quotes gives null.
        Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    void ReadForm()
    {
        Fields.Clear();
        foreach (Match m in Regex.Matches(Html, "<input[^>]*>", RegexOptions.IgnoreCase))
        {
            string tag = m.Value, name = Attr(tag, "name"), type = (Attr(tag, "type") ?? "text").ToLowerInvariant();
            // Skips the inputs a browser would not send with the form. Submit buttons are added by
            // Click, and file inputs are added by Post. Only a disabled attribute written with a
            // value, such as disabled="disabled", is recognised.
            if (name == null || type == "submit" || type == "file" || type == "image" || tag.Contains("disabled="))
                continue;
            // Any occurrence of "checked" in the tag counts as checked. An unchecked box or radio
            // sends nothing, which lets a test see a box the server left unchecked as a missing
            // key.
            if ((type == "checkbox" || type == "radio") && !tag.Contains("checked"))
                continue;
            Fields[name] = Attr(tag, "value") ?? (type == "checkbox" ? "on" : "");
        }
        foreach (Match m in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            string name = Attr(m.Groups[1].Value, "name");
            MatchCollection options = Regex.Matches(m.Groups[2].Value, "<option([^>]*)>", RegexOptions.IgnoreCase);
            // With no selected option the first one is used, as a browser does.
            Match chosen = options.FirstOrDefault(o => o.Groups[1].Value.Contains("selected")) ?? options.FirstOrDefault();
            if (name != null && chosen != null)
                Fields[name] = Attr(chosen.Groups[1].Value, "value");
        }
        foreach (Match m in Regex.Matches(Html, "<textarea([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            string name = Attr(m.Groups[1].Value, "name");
            if (name != null)
                Fields[name] = WebUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'));
        }
    }

    /// <summary>The value of a select's option with this text, to set in Fields.</summary>
    public string Option(string selectName, string text)
    {
        // The option's text must equal the given text exactly, and its value attribute must come
        // before the closing '>'.
        Match select = Regex.Match(Html, "<select[^>]*name=\"" + Regex.Escape(selectName) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        Match option = Regex.Match(select.Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>" + Regex.Escape(text) + "</option>");
        Assert.True(option.Success, "no option " + text + " in " + selectName);
        return WebUtility.HtmlDecode(option.Groups[1].Value);
    }

    /// <summary>Clicks a submit button, by its name.</summary>
    public Browser Click(string button, params (string name, string path)[] files)
    {
        // The button must appear as a submit input with type written before name.
        Assert.Matches("<input[^>]*type=\"submit\"[^>]*name=\"" + Regex.Escape(button) + "\"", Html);
        Dictionary<string, string> form = new Dictionary<string, string>(Fields);
        // A browser sends only the clicked button's name and value, so it is added to this copy
        // and not to Fields.
        form[button] = Attr(Regex.Match(Html, "<input[^>]*name=\"" + Regex.Escape(button) + "\"[^>]*>").Value, "value");
        return Post(form, files);
    }

    /// <summary>Follows a __doPostBack link or control, found by its target, as its script would.</summary>
    public Browser PostBack(string target, string argument = "")
    {
        // The target may be written in the page with a plain quote, &#39; or \&#39;, depending on
        // whether it sits in an href or in an onclick. The page is normalised so that one check
        // covers all three.
        Assert.Contains("__doPostBack('" + target + "'", Html.Replace("\\&#39;", "'").Replace("&#39;", "'").Replace("\\'", "'"));
        Dictionary<string, string> form = new Dictionary<string, string>(Fields);
        form["__EVENTTARGET"] = target;
        form["__EVENTARGUMENT"] = argument;
        return Post(form);
    }

    /// <summary>Clicks the first postback link whose text is this.</summary>
    public Browser Follow(string linkText)
    {
        // Only links whose href holds the &#39;-encoded call are found, and the captured target
        // and argument cannot contain '&'.
        Match link = Regex.Match(Html, "<a[^>]*href=\"javascript:__doPostBack\\(&#39;([^&]*)&#39;,&#39;([^&]*)&#39;\\)\"[^>]*>" + Regex.Escape(linkText) + "</a>");
        Assert.True(link.Success, "no link " + linkText);
        return PostBack(link.Groups[1].Value, link.Groups[2].Value);
    }

    Browser Post(Dictionary<string, string> form, params (string name, string path)[] files)
    {
        HttpContent content;
        // A form is posted as multipart only when the page text contains the enctype attribute
        // written exactly this way.
        if (!Html.Contains("enctype=\"multipart/form-data\""))
            content = new FormUrlEncodedContent(form);
        else
        {
            // As a browser does, every file field is sent, an empty one with no file name.
            MultipartFormDataContent multipart = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> f in form)
                multipart.Add(new StringContent(f.Value ?? ""), f.Key);
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"file\"[^>]*>"))
            {
                string name = Attr(m.Value, "name");
                string path = files.Where(f => f.name == name).Select(f => f.path).FirstOrDefault();
                ByteArrayContent file = new ByteArrayContent(path == null ? new byte[0] : File.ReadAllBytes(path));
                file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                multipart.Add(file, name, path == null ? "\"\"" : Path.GetFileName(path));
            }
            content = multipart;
        }
        // The page's form; the staff header writes a form of its own ahead of the page.
        string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"[^>]*id=\"form1\"").Groups[1].Value);
        return Send(new HttpRequestMessage(HttpMethod.Post, Absolute(action)) { Content = content });
    }

    /// <summary>The text of the page, without its markup and scripts.</summary>
    public string Text
    {
        get
        {
            // Scripts and styles are removed first so that their code does not appear as page
            // text. The (?s) flag applies to both alternatives.
            string s = Regex.Replace(Html, "(?s)<script.*?</script>|<style.*?</style>", " ");
            // Tags become spaces and runs of whitespace shrink to one space, so words from
            // neighbouring cells stay apart for Contains checks.
            return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]+>", " ")), "\\s+", " ");
        }
    }

    /// <summary>The message of the page's startup alert, or null.</summary>
    public string Alert
    {
        get
        {
            // Only an inline script of exactly this form is recognised. The message cannot contain
            // a single quote and is returned without HTML decoding.
            Match m = Regex.Match(Html, "<script>alert\\('([^']*)'\\);?</script>");
            return m.Success ? m.Groups[1].Value : null;
        }
    }

    /// <summary>The text of the element with this id.</summary>
    public string TextOf(string id)
    {
        // The back-reference requires the closing tag to have the same name as the opening one.
        // The lazy match ends at the first such closing tag, so a nested element of the same name
        // cuts the text short. Inner tags are removed and the rest is decoded and trimmed.
        Match m = Regex.Match(Html, "<(\\w+)[^>]*id=\"" + Regex.Escape(id) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
        return m.Success ? WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]+>", "")).Trim() : null;
    }
}
