// Stand-in for the maker's web hosting and account service, which is not rebuilt here: a small
// HttpListener server that keeps accounts in memory and stores uploads per account in a folder.
// Every request carries the account as Basic authorization.
//   POST account        creates the account (409 when the email is taken)
//   GET  login          200 when email and password match, else 401
//   POST upload/<name>  stores the body as <folder>/<email>/<name>, 401 on a wrong login
// Usage: mono WebService.exe [prefix, default http://127.0.0.1:8765/] [folder, default ./uploads]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace WebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "uploads");
            Dictionary<string, string> accounts = new Dictionary<string, string>();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix + ", storing uploads in " + folder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    context.Response.StatusCode = Handle(context.Request, accounts, folder);
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    // A request the listener already refused, or a malformed one: serve the next.
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private static int Handle(HttpListenerRequest request, Dictionary<string, string> accounts, string folder)
        {
            string header = request.Headers["Authorization"] ?? "";
            if (!header.StartsWith("Basic "))
            {
                return 401;
            }
            string[] login = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            string path = request.Url.AbsolutePath.TrimStart('/');
            if (path == "account" && request.HttpMethod == "POST")
            {
                if (accounts.ContainsKey(login[0]))
                {
                    return 409;
                }
                accounts[login[0]] = login[1];
                return 200;
            }
            string password;
            if (!accounts.TryGetValue(login[0], out password) || password != login[1])
            {
                return 401;
            }
            if (path == "login")
            {
                return 200;
            }
            if (path.StartsWith("upload/") && request.HttpMethod == "POST")
            {
                string accountFolder = Path.Combine(folder, login[0]);
                Directory.CreateDirectory(accountFolder);
                using (Stream output = File.Create(Path.Combine(accountFolder, Path.GetFileName(Uri.UnescapeDataString(path.Substring(7))))))
                {
                    request.InputStream.CopyTo(output);
                }
                return 200;
            }
            return 404;
        }
    }
}
