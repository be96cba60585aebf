// Stand-in for the home-automation host's AV-receiver driver framework (Crestron.RAD): only the members this
// project calls. Commands do nothing here; what a protocol reports is raised as an event the host can print.
using System;
using System.Collections.Generic;
using Crestron.RAD.Common.Enums;
using Crestron.RAD.Common.Transports;
using Crestron.SimplSharp;

namespace Crestron.RAD.Common.Enums
{
    public enum CommonCommandGroupType { Zone2 }

    public enum CommandAction { Press, Release }

    public enum AudioConnections
    {
        SetDblTop, SetDblBottom, SetSat, SetTVAudio, SetAux1, SetAux2, SetPortableRight, SetXboxLive, SetUtility,
        SetVariable, SetPc, SetPort, SetNone, SetBdp, SetZone2Follow
    }

    public enum VideoConnections
    {
        SetDblTop, SetDblBottom, SetSat, SetTVAudio, SetAux1, SetAux2, SetPortableRight, SetZone2Follow
    }
}

namespace Crestron.RAD.Common.Interfaces
{
    /// <summary>
    /// A driver the host reaches over TCP: the host hands it the device's address.
    /// </summary>
    public interface ITcp
    {
        int Port { get; }

        void Initialize(IPAddress ipAddress, int port);
    }
}

namespace Crestron.RAD.Common.BasicDriver
{
    /// <summary>
    /// A driver's verdict on received data.
    /// </summary>
    public class ValidatedRxData
    {
        public ValidatedRxData(bool ready, string data)
        {
        }
    }
}

namespace Crestron.RAD.DeviceTypes.RADAVReceiver
{
    public enum AvrStateObjects { Connection, Power, Volume, Bass, Treble }

    /// <summary>
    /// A receiver's volume and mute as a protocol reports them.
    /// </summary>
    public class Volume
    {
        public uint VolumeIs { get; set; }

        public bool MuteIsOn { get; set; }
    }

    /// <summary>
    /// An extra zone of the receiver; the protocol sets its state and the host hears of each change.
    /// </summary>
    public class AAvrZone
    {
        private bool _isMuted;
        private uint _volumePercent;

        public event Action<AAvrZone> StateChanged;

        public bool IsMuted
        {
            get { return _isMuted; }
            set { _isMuted = value; if (StateChanged != null) StateChanged(this); }
        }

        public uint VolumePercent
        {
            get { return _volumePercent; }
            set { _volumePercent = value; if (StateChanged != null) StateChanged(this); }
        }
    }

    /// <summary>
    /// The driver's data: the receiver's zones beyond the first.
    /// </summary>
    public class AvrZoneData
    {
        public List<AAvrZone> AvrZone { get; } = new List<AAvrZone>();
    }

    /// <summary>
    /// The protocol side of a receiver driver; the host calls its commands and hears StateChanged.
    /// </summary>
    public abstract class AAVReceiverProtocol
    {
        protected AAVReceiverProtocol(ATransportDriver transport, byte id)
        {
        }

        /// <summary>
        /// Raised for each state the protocol reports, with its value.
        /// </summary>
        public event Action<AvrStateObjects, object> StateChanged;

        public AvrZoneData AvrZoneData { get; private set; }

        public uint MaxVolume { get; set; }

        public bool EnableLogging { get; set; }

        public uint UnscaledVolumeIs { get; set; }

        public uint UnscaledRampingVolumeIs { get; set; }

        public virtual void Initialize(object driverData)
        {
            AvrZoneData = (AvrZoneData)driverData;
        }

        /// <summary>
        /// The host's log.
        /// </summary>
        public void Log(string message)
        {
            CrestronConsole.PrintLine("LOG " + message);
        }

        protected void FireEvent(AvrStateObjects state, object value)
        {
            if (StateChanged != null) StateChanged(state, value);
        }

        protected void ConnectionChanged(bool connection)
        {
            FireEvent(AvrStateObjects.Connection, connection);
        }

        protected void DeConstructPower(string response)
        {
            FireEvent(AvrStateObjects.Power, response == "ON");
        }

        protected void DeConstructBass(string response)
        {
            FireEvent(AvrStateObjects.Bass, int.Parse(response));
        }

        protected void DeConstructTreble(string response)
        {
            FireEvent(AvrStateObjects.Treble, int.Parse(response));
        }

        public virtual void PowerOn() { }
        public virtual void PowerOff() { }
        public virtual void Mute() { }
        public virtual void MuteOn() { }
        public virtual void MuteOff() { }
        public virtual void SetVolume(uint volume) { }
        public virtual void PressVolumeUp() { }
        public virtual void PressVolumeDown() { }
        public virtual void ReleaseVolume() { }
        public virtual void SetBass(int action) { }
        public virtual void BassUp(CommandAction action) { }
        public virtual void BassDown(CommandAction action) { }
        public virtual void SetTreble(int action) { }
        public virtual void TrebleUp(CommandAction action) { }
        public virtual void TrebleDown(CommandAction action) { }
        public virtual void SetVideoInput(VideoConnections videoConnection) { }
        public virtual void SetAudioInput(AudioConnections audioConnection) { }
        public virtual bool OverrideZonePowerOn(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZonePowerOff(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZonePowerToggle(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZoneMute(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZoneMuteOn(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZoneMuteOff(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZoneSetVolume(CommonCommandGroupType zone, uint volume) { return false; }
        public virtual bool OverrideZoneIncrementVolume(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZoneDecrementVolume(CommonCommandGroupType zone) { return false; }
        public virtual bool OverrideZoneVolumeUp(CommonCommandGroupType zone, CommandAction action) { return false; }
        public virtual bool OverrideZoneVolumeDown(CommonCommandGroupType zone, CommandAction action) { return false; }
        public virtual bool OverrideZoneSetVideoInputSource(CommonCommandGroupType zone, VideoConnections input) { return false; }
        public virtual bool OverrideZoneSetAudioInputSource(CommonCommandGroupType zone, AudioConnections input) { return false; }
        public virtual void SetUserAttribute(string attributeId, string attributeValue) { }
        public virtual void SetUserAttribute(string attributeId, bool attributeValue) { }
        public virtual void Dispose() { }
    }

    /// <summary>
    /// A receiver driver as the host holds it: its protocol and its link.
    /// </summary>
    public abstract class ABasicAVReceiver
    {
        public AAVReceiverProtocol ReceiverProtocol { get; protected set; }

        public abstract void Connect();

        public abstract void Disconnect();

        public abstract void Reconnect();
    }
}
