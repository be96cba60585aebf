/*
 * Holds the one HttpCwsServer, attaches a single driver's route to it through a singleton, and
 * defines the IJanusCws contract, simple request and response shapes, and JSON serialization that
 * skips failing members. The server must be assigned to CwsServer.hcwsServer before
 * JanusCwsHelper.RegisterCws runs. Until then the getter returns null, the registration call
 * throws, and RegisterCws catches the exception and drops the driver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Crestron.SimplSharp;
using Crestron.SimplSharp.WebScripting;
using Newtonsoft.Json;


namespace Janus.CWS {
    public static class CwsServer {
        private static HttpCwsServer _hcwsServer;
        static private bool _initialized = false;
        /// <summary>
        /// Returns null until the setter has run once; any assignment, including null, marks the
        /// holder as initialized.
        /// </summary>
        public static HttpCwsServer hcwsServer {
            get {
                if (_initialized)
                    return _hcwsServer;
                else 
                    return null;
            }
            set {
                _hcwsServer = value;
                _initialized = true;
            }
        }
        static public System.Collections.IDictionary ControlSystemStores { get; set; }
        static public System.Collections.IDictionary ProcessStores { get; set; }
    }
    public class JanusCwsHelper {
        private static readonly Janus.Debug.Debug DBG = new Janus.Debug.Debug("JanusCWS");
        /// <summary>
        /// Created at type load and reached only through Get, because the constructor is private.
        /// </summary>
        private static JanusCwsHelper _self = new JanusCwsHelper();
        private static IJanusCws _driver;
        private JanusCwsHelper() {}
        public static JanusCwsHelper Get {
            get {
                return _self;
            }
        }
        
        /// <summary>
        /// Replaces any driver registered earlier: the old route is removed first, then this
        /// driver's CwsRoute is registered with the shared server.
        /// </summary>
        public void RegisterCws(IJanusCws driver) {
            DBG.i("RegisterCws");

            unRegisterCws();
            _driver = driver;

            // A failure here is logged and the driver is not kept, as its route never reached the
            // server.
            try {
                DBG.d("RegisterCwsRoute , Route = " + _driver.CwsRoute);
                CwsServer.hcwsServer.RegisterCWSRoute(_driver.CwsRoute, _driver);
            } catch (Exception ex) {
                DBG.e("Exception Registering CWS Client : " + ex.Message);
                _driver = null;
            }
        }

        public void unRegisterCws() {
            if (_driver != null) {
                DBG.i("UnRegister Driver");
                CwsServer.hcwsServer.UnregisterCWSRoute(_driver);
                _driver = null;
            } else {
                DBG.i("No Driver To Unregister");
            }
        }
    }
    public interface IJanusCws : IHttpCwsHandler {
        string CwsRoute { get; }
    }

    public class BaseResponseObject {
        public BaseResponseObject(string status, string reason, object obj) {
            this.status = status;
            this.reason = reason;
            this.response = obj;
        }

        /// <summary>
        /// Overwrites status and reason rather than adding to them; response is left as it was.
        /// </summary>
        public void appendError(string status, string reason) {
            this.status = status;
            this.reason = reason;
        }

        public string status { set; get; }
        public string reason { set; get; }
        public object response { get; set; }
    }

    public class BaseRequestObject {
        public string method { set; get; }
        public String request { set; get; }
    }

    //  Safe json serialize for older framework which does not have IgnoreErrors overload
    public class JsonHelpers {
        /// <summary>
        /// The Error handler marks each failure handled, so Json.NET skips a member that fails to
        /// serialize instead of throwing out of this call.
        /// </summary>
        public static string SerializeObject(object obj) {
            JsonSerializerSettings s = new JsonSerializerSettings();
            s.Error += HandleSerializationError;

            return JsonConvert.SerializeObject(obj, s);
        }

        /// <summary>
        /// Same error handling as the one-argument overload, but the output is indented.
        /// </summary>
        public static string SerializeObject(object obj, int indent) {
            JsonSerializerSettings s = new JsonSerializerSettings();
            s.Error += HandleSerializationError;

            return JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented, s);
        }

        private static void HandleSerializationError(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs errorArgs) {
            errorArgs.ErrorContext.Handled = true;
        }
    }
}
