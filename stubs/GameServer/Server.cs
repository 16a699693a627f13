// A plain stand-in of the game's web server (the https://game-api.example/*.php
// requests), for runs and tests on this machine only. It keeps each user's jewels,
// trophies, high score and bought themes in memory; nothing is saved.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading;

namespace GameServer
{
    public class Server
    {
        class User
        {
            public string Jewels;
            public string Trophies;
            public int HighScore;
            public HashSet<int> Themes = new HashSet<int>();
        }

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, User> users = new Dictionary<string, User>();
        readonly object gate = new object();

        public Server(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            // The loop's thread is a background one: it is not waited for, since a GetContext that
            // the stop overtakes may not return.
            if (listener.IsListening)
            {
                listener.Close();
            }
        }

        public string Jewels(string user) { lock (gate) { return Find(user)?.Jewels; } }
        public string Trophies(string user) { lock (gate) { return Find(user)?.Trophies; } }
        public int HighScore(string user) { lock (gate) { return Find(user)?.HighScore ?? 0; } }
        public bool HasTheme(string user, int theme) { lock (gate) { return Find(user)?.Themes.Contains(theme) ?? false; } }

        User Find(string user)
        {
            User found;
            return users.TryGetValue(user ?? "", out found) ? found : null;
        }

        User Get(string user)
        {
            return Find(user) ?? (users[user] = new User());
        }

        void Run()
        {
            while (listener.IsListening)
            {
                try
                {
                    Answer(listener.GetContext());
                }
                catch (Exception e)
                {
                    if (listener.IsListening)
                    {
                        Console.Error.WriteLine("error: " + e.Message);
                    }
                }
            }
        }

        void Answer(HttpListenerContext context)
        {
            (int status, string text) = Handle(context.Request.Url.AbsolutePath, context.Request.QueryString);
            Console.Error.WriteLine(context.Request.HttpMethod + " " + context.Request.RawUrl + " " + status);
            byte[] body = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        (int, string) Handle(string path, NameValueCollection query)
        {
            string user = query["user_id"] ?? "";
            lock (gate)
            {
                switch (path)
                {
                    case "/user_update_jewels.php":
                        Get(user).Jewels = query["jewels"] ?? "";
                        return (200, "ok");
                    case "/user_update_trophies.php":
                        Get(user).Trophies = query["trophies"] ?? "";
                        return (200, "ok");
                    case "/user_get_score.php":
                        return (200, (Find(query["id"])?.HighScore ?? 0).ToString(CultureInfo.InvariantCulture));
                    case "/user_update_score.php":
                        int score;
                        if (!int.TryParse(query["high_score"], NumberStyles.None, CultureInfo.InvariantCulture, out score))
                        {
                            return (400, "bad high_score");
                        }
                        Get(user).HighScore = score;
                        return (200, "ok");
                }
                for (int theme = 1; theme <= 5; theme++)
                {
                    if (path == "/user_update_theme_" + theme + ".php")
                    {
                        Get(user).Themes.Add(theme);
                        return (200, "ok");
                    }
                }
                return (404, "not found");
            }
        }
    }
}
