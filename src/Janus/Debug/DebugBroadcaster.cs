/*
 * Keeps one process-wide table of UDP senders keyed by destination IP and copies each debug
 * message to all of them. A diagnostics web endpoint drives it through GET query keys: attach and
 * remove add or drop a destination, port rebuilds every sender on a new port, and consolecommand
 * splits the text on spaces and raises the ConsoleCommand event. Every change to the sender table
 * and every send runs inside the same Locker's Acquire scope.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Crestron.SimplSharp;
using Crestron;
using Newtonsoft.Json.Linq;
using Crestron.SimplSharp.CrestronSockets;
using Crestron.SimplSharp.WebScripting;
using Janus.Utils;

namespace Janus.Debug
{
    [ComVisible(true)]
    public class DebugBroadcaster
    {
        /// <summary>
        /// The single shared instance, created on the first call to Get.
        /// </summary>
        private static DebugBroadcaster _debugBroadcaster;
        /// <summary>
        /// One UDP sender per destination IP string; the key is also the address the sender is
        /// built with.
        /// </summary>
        private Dictionary<string, UDPServer> _udpClients = new Dictionary<string, UDPServer>();
        /// <summary>
        /// Destination port for new senders; changing it through _setBroadcastPort rebuilds the
        /// existing ones.
        /// </summary>
        private int _port = 8900;
        private Locker _clientsLock = new Locker();

        /// <summary>
        /// Raised with the space-split words of a console command received from the web endpoint.
        /// </summary>
        public event EventHandler<DebugConsoleCommand> ConsoleCommand;

        private DebugBroadcaster()
        {
        }

        /// <summary>
        /// Singleton initializer for the DebugBroadcaster, should be the only way to get an instance of it
        /// </summary>
        /// <returns></returns>
        public static DebugBroadcaster Get()
        {
            // Lazy creation: the first caller builds the instance, and later callers get the same
            // one.
            if (_debugBroadcaster == null)
            {
                _debugBroadcaster = new DebugBroadcaster();
            }
            return _debugBroadcaster;
        }

        #region Web Server

        /// <summary>
        /// Process requests coming from the web server for the diagnostics tool
        /// </summary>
        /// <param name="context"></param>
        public void ProcessRequest(HttpCwsContext context)
        {
            // Only GET is served. Each non-empty recognised query key is applied in query order
            // and echoed in the JSON reply. Any other method gets 501.
            string method = context.Request.HttpMethod;

            switch (method)
            {
                case "GET":
                    {
                        JObject objUdp = new JObject();
                        ushort port;
                        // Starts at 404 and turns 200 only if at least one key was recognised with
                        // a value. An unparsable port, empty values and unknown keys leave it at
                        // 404.
                        context.Response.StatusCode = 404;
                        
                        foreach (string key in context.Request.QueryString)
                        {
                            var val = context.Request.QueryString.Get(key);

                            if (!string.IsNullOrEmpty(val))
                            {
                                if (key.ToLower() == "consolecommand")
                                {
                                    this._sendConsoleCommand(val);
                                    objUdp.Add(new JProperty("consolecommand", val));
                                    context.Response.StatusCode = 200;
                                }
                                else if (key.ToLower() == "attach")
                                {
                                    this._setUnicastAddress(val, true);
                                    objUdp.Add(new JProperty("attach", val));
                                    context.Response.StatusCode = 200;
                                }
                                else if (key.ToLower() == "remove")
                                {
                                    this._setUnicastAddress(val, false);
                                    objUdp.Add(new JProperty("remove", val));
                                    context.Response.StatusCode = 200;
                                }
                                else if (key.ToLower() == "port" && ushort.TryParse(val, out port))
                                {
                                    this._setBroadcastPort(port);
                                    objUdp.Add(new JProperty("port", port));
                                    context.Response.StatusCode = 200;
                                }
                            }
                        }

                        // On success the reply lists what was applied; otherwise it carries an
                        // error and the list of accepted keys.
                        if (context.Response.StatusCode == 200)
                        {
                            context.Response.Write(objUdp.ToString(), true);
                        }
                        else
                        {
                            objUdp.Add(new JProperty("error", "No valid parameters"));
                            objUdp.Add(new JProperty("avalible_commands,", new JArray(new object[] { "consolecommand", "attach", "remove", "port" })));
                            context.Response.Write(objUdp.ToString(), true);
                        }
                        break;
                    }

                default:
                    {
                        context.Response.StatusCode = 501;
                        context.Response.Write(string.Format("{0} method not implemented!", method), true);
                        break;
                    }
            }
        }
        #endregion

        #region Web Server Process Handlers
        /// <summary>
        /// Sends a console command event out
        /// </summary>
        /// <param name="consoleCommand"></param>
        private void _sendConsoleCommand(string consoleCommand)
        {
            // Does nothing when there are no subscribers or the command is empty; otherwise splits
            // on single spaces, so "debug on" arrives as two words.
            if (ConsoleCommand != null && !string.IsNullOrEmpty(consoleCommand))
            {
                string[] commandParam = consoleCommand.Split(' ');
                this.ConsoleCommand(this, new DebugConsoleCommand(commandParam));
            }
        }

        /// <summary>
        /// Sets a unicast address to receive the broadcast on a given port
        /// </summary>
        /// <param name="ipAddress"></param>
        private void _setUnicastAddress(string ipAddress, bool add)
        {
            // Adding an address already present and removing one that is absent are both no-ops; a
            // failure is printed to the console and does not propagate.
            using (this._clientsLock.Acquire())
            {
                try
                {
                    if (add)
                    {
                        //If the IP is already exisitng than ignore
                        if (!this._udpClients.ContainsKey(ipAddress))
                        {
                            //If it isn't existing than attempt to create a new UDP client
                            UDPServer client = new UDPServer(ipAddress, this._port, 10000);
                            // The sender is enabled before it goes into the table, so if enabling
                            // throws the address is never added.
                            client.EnableUDPServer();

                            this._udpClients.Add(ipAddress, client);
                        }
                    }
                    else
                    {
                        //If remove than close it and remove it form the dictionary
                        if (this._udpClients.ContainsKey(ipAddress))
                        {
                            // Disabled and disposed before removal so the socket is released along
                            // with the table entry.
                            this._udpClients[ipAddress].DisableUDPServer();
                            this._udpClients[ipAddress].Dispose();
                            this._udpClients.Remove(ipAddress);
                        }
                    }
                }
                catch (Exception e)
                {
                    CrestronConsole.PrintLine(string.Format("_setUnicastAddress : Exception - {0}", e.ToString()));
                }
            }
        }

        /// <summary>
        /// Disable all UDP clients, set the new port, and reinitialize
        /// </summary>
        /// <param name="port"></param>
        private void _setBroadcastPort(int port)
        {
            // Stored before the rebuild, so the new senders below and any later attach use this
            // port.
            this._port = port;

            using(this._clientsLock.Acquire())
            {

                // Loops over a copy of the keys because the body replaces or removes entries, and
                // enumerating the live key collection while changing it would throw.
                foreach (string key in new List<string>(this._udpClients.Keys))
                {
                    try
                    {
                        this._udpClients[key].DisableUDPServer();
                        this._udpClients[key].Dispose();
                        this._udpClients[key] = new UDPServer(key, this._port, 30000);
                        this._udpClients[key].EnableUDPServer();
                    }
                    catch (Exception e)
                    {
                        // A sender that fails to rebuild is dropped from the table, so that
                        // address stops receiving until it is attached again.
                        this._udpClients.Remove(key);
                        CrestronConsole.PrintLine(string.Format("_setBroadcastPort : Exception - {0}", e.ToString()));
                    }
                }
            }
        }
        #endregion

        #region Sending Messages
        /// <summary>
        /// Sends a message to all the UDP sockets
        /// </summary>
        /// <param name="msg"></param>
        public void Send(string msg)
        {
            // Holding the lock keeps the table from changing between encoding and the last send.
            using (this._clientsLock.Acquire())
            {
                // ASCII encoding turns any non-ASCII character into '?'.
                byte[] buffer = Encoding.ASCII.GetBytes(msg);

                foreach (var client in this._udpClients)
                {
                    try
                    {
                        // A failure on one destination is printed and the loop moves on to the
                        // rest.
                        client.Value.SendData(buffer, buffer.Length);
                    }
                    catch (Exception e)
                    {
                        CrestronConsole.PrintLine(string.Format("Send : Exception - {0}", e.ToString()));
                    }
                }
            }
        }
        #endregion
    }
}
