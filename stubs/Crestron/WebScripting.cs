// Stand-in for the control processor's runtime (Crestron.SimplSharp.WebScripting): only the members this
// project calls. HttpCwsServer serves real HTTP on 127.0.0.1 at the port its creator gives, handing each
// request to the handler whose route is the first part of the request's path (404 when none is).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Threading;

namespace Crestron.SimplSharp.WebScripting
{
    public interface IHttpCwsHandler
    {
        void HandleCwsContext(HttpCwsContext context);
    }

    public class HttpCwsServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, IHttpCwsHandler> _routes = new Dictionary<string, IHttpCwsHandler>();

        public HttpCwsServer(int port)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(_serve) { IsBackground = true, Name = "HttpCwsServer" }.Start();
        }

        public void RegisterCWSRoute(string route, IHttpCwsHandler handler)
        {
            lock (_routes)
            {
                _routes[route.Trim('/').ToLower()] = handler;
            }
        }

        public void UnregisterCWSRoute(IHttpCwsHandler handler)
        {
            lock (_routes)
            {
                foreach (string route in new List<string>(_routes.Keys))
                {
                    if (_routes[route] == handler) _routes.Remove(route);
                }
            }
        }

        private void _serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                IHttpCwsHandler handler;
                lock (_routes)
                {
                    _routes.TryGetValue(context.Request.Url.AbsolutePath.Trim('/').Split('/')[0].ToLower(), out handler);
                }
                HttpCwsContext cwsContext = new HttpCwsContext(context);
                try
                {
                    if (handler == null) cwsContext.Response.StatusCode = 404;
                    else handler.HandleCwsContext(cwsContext);
                }
                catch (Exception e)
                {
                    Console.WriteLine("HttpCwsServer : " + e);
                }
                cwsContext.Response.Write("", true);
            }
        }
    }

    public class HttpCwsContext
    {
        public HttpCwsRequest Request { get; private set; }
        public HttpCwsResponse Response { get; private set; }

        internal HttpCwsContext(HttpListenerContext context)
        {
            Request = new HttpCwsRequest(context.Request);
            Response = new HttpCwsResponse(context.Response);
        }
    }

    public class HttpCwsRequest
    {
        public string HttpMethod { get; private set; }
        public string Path { get; private set; }
        public NameValueCollection QueryString { get; private set; }

        internal HttpCwsRequest(HttpListenerRequest request)
        {
            HttpMethod = request.HttpMethod;
            Path = request.Url.AbsolutePath;
            QueryString = request.QueryString;
        }
    }

    public class HttpCwsResponse
    {
        private readonly HttpListenerResponse _response;
        private bool _ended;

        internal HttpCwsResponse(HttpListenerResponse response)
        {
            _response = response;
        }

        public int StatusCode
        {
            get { return _response.StatusCode; }
            set { _response.StatusCode = value; }
        }

        /// <summary>
        /// Writes the text to the body; with end, the response is complete and sent.
        /// </summary>
        public void Write(string text, bool end)
        {
            if (_ended) return;
            byte[] body = Encoding.UTF8.GetBytes(text);
            _response.OutputStream.Write(body, 0, body.Length);
            if (end)
            {
                _ended = true;
                _response.Close();
            }
        }
    }
}
