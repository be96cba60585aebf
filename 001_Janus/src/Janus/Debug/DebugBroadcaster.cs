using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Crestron.SimplSharp.WebScripting;

namespace Janus.Debug
{
  [ComVisible(true)]
  public class DebugBroadcaster
  {
    static DebugBroadcaster _debugBroadcaster;
    Dictionary<string, UDPServer> _udpClients = new Dictionary<string, UDPServer>();
    int _port = 8900;
    Utils.Locker _clientsLock = new Utils.Locker();

    public event EventHandler<DebugConsoleCommand> ConsoleCommand;

    public static DebugBroadcaster Get()
    {
      if(_debugBroadcaster == null)
      {
        _debugBroadcaster = new DebugBroadcaster();
      }

      return _debugBroadcaster;
    }

    DebugBroadcaster()
    {
    }

    public void ProcessRequest(HttpCwsContext context)
    {
      var requestMethod = context.Request.HttpMethod;
      switch(requestMethod)
      {
      case "GET":
        {
          JObject jResponse = new JObject();
          context.Response.StatusCode = 404;
          foreach(string key in context.Request.QueryString)
          {
            string value = context.Request.QueryString.Get(key);
            if(!string.IsNullOrEmpty(value))
            {
              if(key.ToLower() == "consolecommand")
              {
                _sendConsoleCommand(value);
                jResponse.Add(new JProperty("consolecommand", value));
                context.Response.StatusCode = 200;
              }
              else if(key.ToLower() == "attach")
              {
                _setUnicastAddress(value, true);
                jResponse.Add(new JProperty("attach", value));
                context.Response.StatusCode = 200;
              }
              else if(key.ToLower() == "remove")
              {
                _setUnicastAddress(value, false);
                jResponse.Add(new JProperty("remove", value));
                context.Response.StatusCode = 200;
              }
              else if(key.ToLower() == "port")
              {
                _setBroadcastPort(Int16.Parse(value));
                jResponse.Add(new JProperty("port", Int16.Parse(value)));
                context.Response.StatusCode = 200;
              }
            }
          }

          if(context.Response.StatusCode == 200)
          {
            context.Response.Write(jResponse.ToString(), true);
          }
          else
          {
            jResponse.Add(new JProperty("error", "No valid parameters"));
            jResponse.Add(new JProperty("avalible_commands,", new JArray("consolecommand", "attach", "remove", "port")));

            context.Response.Write(jResponse.ToString(), true);
          }
        return;
        }
      }

      context.Response.StatusCode = 501;
      context.Response.Write(string.Format("{0} method not implemented!", requestMethod), true);
    }

    void _sendConsoleCommand(string consoleCommand)
    {
      if(ConsoleCommand != null && !string.IsNullOrEmpty(consoleCommand))
      {
        string[] cmdParams = consoleCommand.ToString().Split(' ');
        ConsoleCommand(this, new DebugConsoleCommand(cmdParams));
      }
    }

    void _setUnicastAddress(string ipAddress, bool add)
    {
      using(_clientsLock.Acquire())
      {
        try
        {
          if(add)
          {
            if(!_udpClients.ContainsKey(ipAddress))
            {
              var client = new UDPServer(ipAddress, _port, 10000);
              client.EnableUDPServer();
              _udpClients.Add(ipAddress, client);
            }
          }
          else
          {
            if(_udpClients.ContainsKey(ipAddress))
            {
              _udpClients[ipAddress].DisableUDPServer();
              _udpClients[ipAddress].Dispose();
              _udpClients.Remove(ipAddress);
            }
          }
        }
        catch(Exception e)
        {
          CrestronConsole.PrintLine(string.Format("_setUnicastAddress : Exception - {0}", e.ToString()));
        }
      }
    }

    void _setBroadcastPort(int port)
    {
      _port = port;

      using(_clientsLock.Acquire())
      {
        try
        {
          foreach(var client in _udpClients.ToList())
          {
            client.Value.DisableUDPServer();
            client.Value.Dispose();

            _udpClients[client.Key] = new UDPServer(client.Key, _port, 30000);
            _udpClients[client.Key].EnableUDPServer();
          }
        }
        catch(Exception e)
        {
          CrestronConsole.PrintLine(string.Format("_setBroadcastPort : Exception - {0}", e.ToString()));
        }
      }
    }

    public void Send(string msg)
    {
      using(_clientsLock.Acquire())
      {
        byte[] byteMsg = System.Text.Encoding.ASCII.GetBytes(msg);
        foreach(var client in _udpClients)
        {
          try
          {
            client.Value.SendData(byteMsg, byteMsg.Length);
          }
          catch(Exception e)
          {
            CrestronConsole.PrintLine(string.Format("Send : Exception - {0}", e.ToString()));
          }
        }
      }
    }
  }
}
