/*
 * Drives the application like a browser for the tests and gives them direct database access. A Web
 * keeps its cookies and the last response. Get and Post replace Html, and Post and FieldName read
 * it, so each post needs that page fetched or posted just before. Sql runs one parameterized
 * scalar query on a fresh connection.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A browser session against the started application: GET, and POST of a page's form.</summary>
    public class Web
    {
        /// <summary>
        /// Environment variables override the default application and database addresses.
        /// </summary>
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("TA_BASE_URL") ?? "http://127.0.0.1:8080/";
        public static readonly string Db = Environment.GetEnvironmentVariable("TA_DB") ?? "Host=127.0.0.1;Port=5433;Database=ta;Username=ta;Password=ta";

        public readonly HttpClient Client;
        public HttpResponseMessage Last;
        public string Html = "";

        public Web()
        {
            // The cookie container keeps the session between requests of one Web. Following
            // redirects makes Last the final response.
            Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true }) { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromMinutes(3) };
        }

        public string Get(string path)
        {
            Last = Client.GetAsync(path).Result;
            Html = Last.Content.ReadAsStringAsync().Result;
            return Html;
        }

        public byte[] GetBytes(string path)
        {
            Last = Client.GetAsync(path).Result;
            return Last.Content.ReadAsByteArrayAsync().Result;
        }

        /// <summary>Posts the last page's form back with its hidden fields, the given fields (by name ending) and the event target.</summary>
        public string Post(string path, Dictionary<string, string> fields, string eventTarget = "")
        {
            var values = new Dictionary<string, string>();
            // Collects the last page's hidden inputs, such as the ASP.NET view state, so the post
            // matches what the page's own form would send.
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
            {
                string name = Attr(m.Value, "name");
                // Attribute values in the markup are entity-encoded, so they are decoded before
                // being posted again.
                if (name != null) values[name] = HttpUtility.HtmlDecode(Attr(m.Value, "value") ?? "");
            }
            foreach (var field in fields)
            {
                // Given fields overwrite hidden ones with the same resolved name.
                values[FieldName(field.Key)] = field.Value;
            }
            // A target such as Main + "btn_Save" is resolved to its full name; an empty one posts
            // with no event control.
            values["__EVENTTARGET"] = eventTarget == "" ? "" : FieldName(eventTarget);
            values["__EVENTARGUMENT"] = "";
            Last = Client.PostAsync(path, new FormUrlEncodedContent(values)).Result;
            Html = Last.Content.ReadAsStringAsync().Result;
            return Html;
        }

        /// <summary>The full form name of a control of the last page whose name ends with the given id.</summary>
        public string FieldName(string id)
        {
            // For id "txtSearchShort" this matches name="ctl00$MainContent$txtSearchShort" or a
            // bare name="txtSearchShort". The first match in the page wins, and when none matches
            // the id is posted unchanged.
            Match m = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + "|" + Regex.Escape(id) + ")\"");
            return m.Success ? m.Groups[1].Value : id;
        }

        static string Attr(string tag, string name)
        {
            // Matching is case-insensitive; the result is null when the tag has no such
            // double-quoted attribute.
            Match m = Regex.Match(tag, name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>A session logged in as the seeded admin.</summary>
        public static Web LoggedIn()
        {
            var web = new Web();
            web.Login();
            return web;
        }

        /// <summary>Form fields from name, value pairs.</summary>
        public static Dictionary<string, string> Fields(params string[] pairs)
        {
            var fields = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) fields[pairs[i]] = pairs[i + 1];
            return fields;
        }

        public void Login(string user = "admin", string password = "admin")
        {
            Get("Index.aspx");
            // btnLogin is sent as a field value, the way a submit button reports its click.
            Post("Index.aspx", new Dictionary<string, string> { { "txtUserId", user }, { "txtPassword", password }, { "btnLogin", "Login" } });
        }

        /// <summary>The text of the first alert a page's script raises; empty when there is none.</summary>
        public static string Alert(string html)
        {
            // The match stops at the first single quote, so alert text containing one is cut
            // there.
            Match m = Regex.Match(html, @"alert\('([^']*)'");
            return m.Success ? m.Groups[1].Value : "";
        }

        public static object Sql(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(Db))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                {
                    // Values bind to @p0, @p1 and so on, in order; null becomes a database NULL.
                    for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                    // Returns the first column of the first row, such as the RETURNING id or a
                    // count.
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
