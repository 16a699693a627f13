// Stand-in of the Unity engine (not the engine itself): scene changes, web requests, and the
// namespaces that the scripts only import.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public class AsyncOperation : YieldInstruction
    {
        internal Task task;

        public bool isDone { get { return task == null || task.IsCompleted; } }

        internal void Wait()
        {
            if (task != null)
            {
                task.Wait(TimeSpan.FromSeconds(30));
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene changes at the end of the frame.
        public static void LoadScene(string sceneName)
        {
            Host.Load(sceneName);
        }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text = "";
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    // A real GET. The environment variable GAME_SERVER (for example http://127.0.0.1:8080) takes
    // the place of the game server's origin; without it that server can't be reached.
    public class UnityWebRequest : IDisposable
    {
        public const string GameServerOrigin = "https://game-api.example";
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public string url;
        public bool isNetworkError;
        public string error;
        public DownloadHandler downloadHandler = new DownloadHandler();

        public static UnityWebRequest Get(string uri)
        {
            UnityWebRequest request = new UnityWebRequest();
            request.url = uri;
            return request;
        }

        public UnityWebRequestAsyncOperation Send()
        {
            UnityWebRequestAsyncOperation operation = new UnityWebRequestAsyncOperation();
            string target = url;
            if (target.StartsWith(GameServerOrigin))
            {
                string server = Environment.GetEnvironmentVariable("GAME_SERVER");
                if (string.IsNullOrEmpty(server))
                {
                    isNetworkError = true;
                    error = "Cannot resolve destination host";
                    return operation;
                }
                target = server.TrimEnd('/') + target.Substring(GameServerOrigin.Length);
            }
            operation.task = Fetch(target);
            return operation;
        }

        // The engine frees the request's native buffers here; the stand-in holds none (the shared
        // client stays, and each response is disposed in Fetch).
        public void Dispose()
        {
        }

        async Task Fetch(string target)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(target))
                {
                    downloadHandler.text = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e.Message;
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public class GameCenterPlatform
    {
    }
}

namespace pingak9
{
    using UnityEngine;

    // Stand-in of a native pop-up plug-in: the dialog is printed, and its one button is pressed
    // on the next frame.
    public static class NativeDialog
    {
        public static void OpenDialog(string title, string message, string ok, Action okAction)
        {
            Host.Out.WriteLine("[dialog] " + title + ": " + message + " [" + ok + "]");
            Host.NextFrame(() =>
            {
                Host.Out.WriteLine("[dialog] pressed " + ok);
                if (okAction != null)
                {
                    okAction();
                }
            });
        }
    }
}
