/*
 * Drives an AV receiver through an AVRCS object. Initialize creates it, hooks its digital and
 * analog feedback callbacks and opens its TCP link. The command methods then call its fn methods,
 * most with zone 1 or 2 and a text command. Feedback comes back as numbered joins that update the
 * local mute, volume and connection state or the zone 2 object, and that reach the base class as
 * Volume events, power, bass and treble strings, or a delayed connection change. Initialize must
 * run before any command, because instance stays null until then; only the doConnect family checks
 * this and logs instead of throwing.
 */
using System;
using System.Collections.Generic;
using Crestron.RAD.Common.Transports;
using Crestron.RAD.DeviceTypes.RADAVReceiver;
using Crestron.RAD.Common.BasicDriver;
using Crestron.RAD.Common.Enums;
using Crestron.SimplSharp.CrestronSockets;
using System.Net.Sockets;
using Crestron.SimplSharp;
using Crestron.RAD.Common.Interfaces;
using Janus.Crestron.Alvezo.AVR10_Series;
using Janus.Debug;
using Janus.Timer;

namespace AVReceiverSolution
{
    public  class AVRProtocol : AAVReceiverProtocol, IDisposable
    {
        /// <summary>
        /// Static, so every AVRProtocol in the process shares this one logger, which is named after
        /// the AVRCS type.
        /// </summary>
        protected static readonly Debug DBG = new Debug(typeof(AVRCS).FullName);
                
        /// <summary>
        /// Maps the framework's input enums to the words appended after "ZONE 1 " or "ZONE 2 " when
        /// selecting a source; an enum missing from a table only produces a logged error in the
        /// setters.
        /// </summary>
        protected readonly Dictionary<AudioConnections, string> audioSourceLookup;
        protected readonly Dictionary<VideoConnections, string> videoSourceLookup;

        /// <summary>
        /// Null until Initialize runs; every command and connect call goes through this object.
        /// </summary>
        public AVRCS instance;
        protected string _ipAddress;
        /// <summary>
        /// Slot 0 holds the last zone 1 level reported on the ZONE1_VOLUME join, so mute feedback
        /// can resend it alongside the new mute state.
        /// </summary>
        protected uint[] _volume;
        /// <summary>
        /// Last zone 1 mute state from the mute joins; volume feedback sends it along so both
        /// values stay paired in each Volume event.
        /// </summary>
        protected bool _mute = false;
        /// <summary>
        /// Latest value of the CONNECTED join; it is only passed on to the base class once the 5
        /// second timer fires.
        /// </summary>
        protected bool _connected = false;
        private AsyncTimer _connectedDelay;

        /// <summary>
        /// Stays null when AvrZoneData has no first entry; the zone 2 feedback branches catch the
        /// resulting exception and log it.
        /// </summary>
        private AAvrZone _zone2 = null;

        /// <summary>
        /// Splits on spaces and hands the whole array on only when the first word contains "debug"
        /// in any case. For example, "Debug on" becomes ["Debug","on"] and is forwarded, while an
        /// empty string yields [""] and is ignored.
        /// </summary>
        public void ConsoleCommand(SimplSharpString cmd)
        {
            string[] commandParam = cmd.ToString().Split(' ');

            if (commandParam[0].ToLower().Contains("debug"))
            {
                Debug.ConsoleCommand(commandParam);
            }
        }

        public AVRProtocol(TcpTransport transport, byte id, string ipAddress, int port)
            : base(transport, id)
        {
            audioSourceLookup = new Dictionary<AudioConnections, string> {													// HashTable for Audio Sources
			{AudioConnections.SetDblTop,"PVR"},
			{AudioConnections.SetDblBottom,"UHD"},
			{AudioConnections.SetSat,"BD"},
			{AudioConnections.SetTVAudio,"SAT"},
			{AudioConnections.SetAux1,"AV"},
            {AudioConnections.SetAux2,"GAME"},
            {AudioConnections.SetPortableRight,"STB"},
            {AudioConnections.SetXboxLive,"DISPLAY"},
            {AudioConnections.SetUtility,"CD"},
            {AudioConnections.SetVariable,"AUX"},
            {AudioConnections.SetPc,"NET"},
            {AudioConnections.SetPort,"BLUETOOTH"},
            {AudioConnections.SetNone,"FM"},
            {AudioConnections.SetBdp,"DAB"},
            {AudioConnections.SetZone2Follow,"FOLLOW ZONE 1"}
			};
            videoSourceLookup = new Dictionary<VideoConnections, string> {													// HashTable for Video Sources
			{VideoConnections.SetDblTop,"PVR"},
			{VideoConnections.SetDblBottom,"UHD"},
			{VideoConnections.SetSat,"BD"},
			{VideoConnections.SetTVAudio,"SAT"},
			{VideoConnections.SetAux1,"AV"},
            {VideoConnections.SetAux2,"GAME"},
            {VideoConnections.SetPortableRight,"STB"},
            {VideoConnections.SetZone2Follow,"FOLLOW ZONE 1"}
			};

            _connectedDelay = new AsyncTimer("CONNECTED_DELAY");
            // The transport given to the base is stopped; the device link used here is the one
            // AVRCS opens in Initialize with the address stored next.
            transport.Stop();
            this._ipAddress = ipAddress;
            // When the timer fires, it runs _SendConnectedFB, which reports whatever _connected
            // holds at that moment.
            _connectedDelay.Callback = this._SendConnectedFB;
            // The debug logger asks this method which sink to use; it gets the base Log method
            // only while EnableLogging is on.
            DBG.OnCheckCustomLogger = this._onCheckCustomLogger;
            DBG.d("IP Addresse " + ipAddress);
        }

        /// <summary>
        /// Calls the base Initialize first, then builds the AVRCS instance, sizes the volume store,
        /// routes the four feedback callbacks, sets the poll limit and opens the connection. The
        /// connect, disconnect and reconnect calls depend on instance created here.
        /// </summary>
        public override void Initialize(object driverData)
        {
            base.Initialize(driverData);

            instance = new AVRCS();
            DBG.d("Initialize Started");
            #region Volume 
            try
            {
                // One slot per zone entry plus one. If the zone list can't be read, the catch
                // falls back to a single slot, which is still enough for zone 1 at index 0.
                _volume = new uint[AvrZoneData.AvrZone.Count + 1];
                DBG.d("Initialize volume");
            }
            catch
            {
                _volume = new uint[1];
                DBG.e("Initialize catch volume");
            }
            #endregion

            // These delegates are how join changes from AVRCS reach the feedback methods below;
            // the string handlers are hooked but do nothing.
            instance.DigitalOutCallbackFn = new AVRCS.Digital_TwoIntParamDelegate(digitalFeedbackProc);
            instance.AnalogOutCallbackFn = new AVRCS.Analog_TwoIntParamDelegate(analogFeedbackProc);
            instance.StrOutCallbackFn = new AVRCS.StringParamDelegate(stringFeedbackProc);
            instance.StrOutArrayCallbackFn = new AVRCS.StringArrayParamDelegate(stringArrayProc);
            
            // Limits Polling
            instance.limitPoll = (int)AVRCS.PollMode.HOME;

            // The device port is fixed at 50000 and the address is the one saved by the
            // constructor.
            instance.CreateTCPConnection(_ipAddress, 50000);
            DBG.e("IP Address " + _ipAddress);
                        
            // Default ceiling for outgoing volume scaling until a "Max Volume" user attribute
            // changes it.
            MaxVolume = 99;

            // getting the zone 2 object
            try
            {
                // Index 0 of the zone list is taken as zone 2; an empty or missing list throws
                // here, the catch logs it, and _zone2 stays null.
                _zone2 = AvrZoneData.AvrZone[0];
                DBG.i("Zone 2 Present");
            }
            catch
            {
                DBG.e("No zone 2 Information");
            }
        }


        /// <summary>
        /// Releases the base, then the AVRCS link, then the connection timer.
        /// </summary>
        public override void Dispose()
        {
            DBG.d("Dispose()");
            base.Dispose();
            instance.Dispose();
            _connectedDelay.Dispose();
        }

        private Action<string> _onCheckCustomLogger(Debug debugObj)
        {
            if (this.EnableLogging)
            {
                return this.Log;
            }
            return null;
        }

        #region Callbacks
        /// <summary>
        /// Dispatches digital joins by type number. Most joins act only when value is 1, so a
        /// falling edge to 0 on a power or mute join is ignored. CONNECTED is the exception and
        /// also handles 0.
        /// </summary>
        private void digitalFeedbackProc(UInt16 type, UInt16 value)
        {
            DBG.d("digitalFeedbackProc - Type : " + type.ToString() + " - Value : " + value.ToString());

            switch (type)
                {
                case (ushort)AVRCS.DigitalJoin.UNIT_IS_ON:
                    // Power feedback arrives on two separate joins, so ON and OFF are each handled
                    // only on their own rising edge.
                    if (value == 1)
                    {
                        DBG.i("AVRCS.DigitalJoin.UNIT_IS_ON ON");
                        DeConstructPower("ON");
                    }
                    break;
                case (ushort)AVRCS.DigitalJoin.UNIT_IS_OFF:
                    if (value == 1)
                    {
                        DBG.i("Unit Power is set to off");
                        DeConstructPower("OFF");
                    }
                    break;
                case (ushort)AVRCS.DigitalJoin.ZONE1_MUTE_IS_ON:
                    if (value == 1)
                    {
                        _mute = true;
                        DBG.i("Mute state is set to on");
						// The mute change is raised together with the last known zone 1 level so
						// the base class never receives a Volume event with the level reset.
						Volume volTemp = new Volume();
						volTemp.MuteIsOn = _mute;
						volTemp.VolumeIs = _volume[0];
						FireEvent(AvrStateObjects.Volume, volTemp);
                    }
                    break;
                case (ushort)AVRCS.DigitalJoin.ZONE1_MUTE_IS_OFF:
                    if (value == 1)
                    {
                        _mute = false;
                        DBG.i("Mute state is set to false");
                        Volume volTemp = new Volume();
                        volTemp.MuteIsOn = _mute;
                        volTemp.VolumeIs = _volume[0];
                        FireEvent(AvrStateObjects.Volume, volTemp);
                    }
                    break;
                case (ushort)AVRCS.DigitalJoin.ZONE2_MUTE_IS_ON:
                    // Writes to _zone2 throw when Initialize found no zone entry; the catch turns
                    // that into a log line.
                    try
                    {
                    if (value == 1)
                        {
                            _zone2.IsMuted = true;
                        }
                    }
                    catch
                    {
                        DBG.e("_zone2 is null");
                    }
                    break;
                case (ushort)AVRCS.DigitalJoin.ZONE2_MUTE_IS_OFF:
                    try
                    {
                        if (value == 1)
                        {
                            _zone2.IsMuted = false;
                        }
                    }
                    catch
                    {
                        DBG.e("_zone2 is null");
                    }
                    break;
                // Records the new link state on both 1 and 0, then restarts the delay so the UI
                // hears about it only after the state has held for 5 seconds.
                case (ushort)AVRCS.DigitalJoin.CONNECTED:
                    if (value == 1)
                    {
                        DBG.i("Connection State Set to true");
                        _connected = true;
                    }
                    else
                    {
                        DBG.i("Connection State Set to false");
                    _connected = false;
                    }
                    
                    // Stopping first means a burst of connect and disconnect joins keeps pushing
                    // the report back, and only the state left after the last change is sent.
                    _connectedDelay.Stop();

                    //give 5 seconds to do comms and then send notice to UI
                    _connectedDelay.CreateTimer(5000);

                    break;
            }
        }

        /// <summary>
        /// Timer callback: stops the timer and reports the stored connection state to the base
        /// class.
        /// </summary>
        private void _SendConnectedFB(AsyncTimer firedBy)
        {
            _connectedDelay.Stop();
            ConnectionChanged(_connected);
        }

        /// <summary>
        /// Dispatches analog joins. Zone 1 volume is stored and raised, zone 2 volume goes to the
        /// zone object as is, and bass or treble are rescaled from the device range 0–24 to a 0–100
        /// percent string.
        /// </summary>
        private void analogFeedbackProc(UInt16 type, UInt16 value)
        {

            switch (type)
            {
                // ZONE 1
                case (ushort)AVRCS.AnalogJoin.ZONE1_VOLUME:
                    #region Zone 1 Volume
                    // Stored raw; the percent scaling used on the way out is not reversed here.
                    _volume[0] = value;

					Volume volTemp = new Volume();
					volTemp.MuteIsOn = _mute;
					volTemp.VolumeIs = _volume[0];
					FireEvent(AvrStateObjects.Volume, volTemp);
                    #endregion
                    break;
                // ZONE 2
                case (ushort)AVRCS.AnalogJoin.ZONE2_VOLUME:
                    try
                    {
                        // The raw join value is written unchanged as the zone 2 percent.
                        _zone2.VolumePercent = value;
                    }
                    catch
                    {
                        DBG.e("_zone2 is null");
                    }
                    break;
                case (ushort)AVRCS.AnalogJoin.BASS:
                    {
                        #region Bass
                        try
                        {
                            DBG.d("BassPercentIs " + value.ToString());
                            // Maps 0–24 to 0–100 and rounds up; for example, a raw 5 becomes 5 ×
                            // 100 / 24 ≈ 20.8, which is sent as "21".
                            UInt16 scaled = (UInt16)Math.Ceiling(Scale(value, 0, 24, 0, 100));

                            DBG.d("BassPercentIs converted" + scaled.ToString());
                            DeConstructBass(scaled.ToString());
                        }
                        catch
                        {
                            DBG.e("_zone2 is null");
                        }
                        #endregion
                        break;
                    }
                case (ushort)AVRCS.AnalogJoin.TREBLE:
                    {
                        #region Treble
                        try
                        {
                            DBG.d("TreblePercentIs " + value.ToString());
                            UInt16 scaled = (UInt16)Math.Ceiling(Scale(value, 0, 24, 0, 100));
                            DBG.d("TreblePercentIs converted" + scaled.ToString());

                            DeConstructTreble(scaled.ToString());
                        }
                        catch
                        {
                            DBG.e("_zone2 is null");
                        }
                        #endregion
                        break;
                    }
            } //end of switch analog
        }




        private void stringFeedbackProc(UInt16 type, SimplSharpString value)
        {
        }


        private void stringArrayProc(UInt16 type, UInt16 idx, SimplSharpString value)
        {
        }

        private void OnBusyFeedback(UInt16 value)
        {
            if (EnableLogging)
                DBG.i("FEEDBACK --> OnBusyFeedback, value ====> " + value);
        }
        #endregion

        // zone 1
        public override void Mute()
        {
            // Zone 1 mute commands differ only in the trailing word: TOGGLE, ON or OFF.
            instance.fnMute(1, "ZONE 1 MUTE TOGGLE");
        }

        public override void MuteOn()
        {
            DBG.i("MuteOn");
            instance.fnMute(1, "ZONE 1 MUTE ON");
        }

        public override void MuteOff()
        {
            DBG.i("MuteOff");
            instance.fnMute(1, "ZONE 1 MUTE OFF");
        }

        public override void PowerOn()
        {
            instance.fnPower(1, "ZONE 1 ON");
        }

        public override void PowerOff()
        {
            instance.fnPower(1, "ZONE 1 OFF");
        }

        /// <summary>
        /// Maps 0–100 onto 0–MaxVolume and rounds up before sending to zone 1; with MaxVolume 99, a
        /// request of 50 gives 49.5 and is sent as 50.
        /// </summary>
        public override void SetVolume(uint volume)
        {

            //Scaled
            instance.fnSetVolume(1, (UInt16)Math.Ceiling(Scale(volume, 0, 100, 0, MaxVolume)));
            // The unscaled 0–100 value is stored in the base properties, not the device value that
            // was sent.
            UnscaledRampingVolumeIs = volume;
            UnscaledVolumeIs = volume;
        }

        public override void PressVolumeUp()
        {
            // The ramp runs on the device from UP or DOWN until ReleaseVolume sends STOP.
            instance.fnVolumeRamp(1, "UP");
        }
        public override void PressVolumeDown()
        {
            instance.fnVolumeRamp(1, "DOWN");
        }
        public override void ReleaseVolume()
        {
            instance.fnVolumeRamp(1, "STOP");
        }
        /// <summary>
        /// Converts 0–100 percent to the device range 0–24 and rounds up; for example, 30 gives 7.2
        /// and 8 is sent, and the base then receives the original percent.
        /// </summary>
        public override void SetBass(int action)
        {
            DBG.d("SetBass " + action.ToString());
            UInt16 scaled = (UInt16)Math.Ceiling(Scale(action, 0, 100, 0, 24));
            DBG.d("SetBass converted" + scaled.ToString());
            instance.fnSetBass(scaled);

            base.SetBass(action);
        }
        public override void BassUp(CommandAction action)
        {
            DBG.d("BassUp");
            // Steps bass by one increment on the device; the base call follows so it sees the same
            // action.
            instance.fnBassInc("UP");
            base.BassUp(action); 
            
        }
        public override void BassDown(CommandAction action)
        {
            DBG.d("BassDown");
            instance.fnBassInc("DOWN");
            base.BassDown(action); 
        }

        //SetTreble
        public override void SetTreble(int action)
        {
            DBG.d("SetTreble " + action.ToString());
            UInt16 scaled = (UInt16)Math.Ceiling(Scale(action, 0, 100, 0, 24));
            DBG.d("SetTreble converted" + scaled.ToString());
            instance.fnSetTreble(scaled);
            
            base.SetTreble(action);
        }
        public override void TrebleUp(CommandAction action)
        {
            DBG.d("TrebleUp");
            instance.fnTrebleInc("UP");
            base.TrebleUp(action);
        }
        public override void TrebleDown(CommandAction action)
        {
            DBG.d("TrebleDown");
            instance.fnTrebleInc("DOWN");
            base.TrebleDown(action);
        }

        /// <summary>
        /// Looks the input up in the video table and sends "ZONE 1 " plus the word, e.g. SetSat
        /// sends "ZONE 1 BD". Inputs not in the table, such as SetXboxLive, are only logged and
        /// nothing is sent.
        /// </summary>
        public override void SetVideoInput(VideoConnections videoConnection)
        {
            DBG.i("SetVideoInput Connect: " + videoConnection);
            if (EnableLogging)
                DBG.i("FEEDBACK --> SetVideoInput, value ====> " + videoConnection);
            
            try
            {
                DBG.d("SetVideoInput : " + videoSourceLookup[videoConnection]);
                instance.fnSetInput(1, "ZONE 1 " + videoSourceLookup[videoConnection]);
            }
            catch (KeyNotFoundException)
            {
                DBG.d("SetVideoInput : " + videoConnection);
                DBG.e("SetVideoInput - Invalid Video Connection = " + videoConnection);
            }
        }

        /// <summary>
        /// Same lookup as the video setter but with the larger audio table, which also maps inputs
        /// such as SetPc and SetBdp.
        /// </summary>
        public override void SetAudioInput(AudioConnections audioConnection)
        {
            DBG.d("SetAudioInput : " + audioConnection);
            DBG.i("FEEDBACK --> SetAudioInput, value ====> " + audioConnection);
            
            try
            {
                DBG.d("SetAudioInput : " + audioSourceLookup[audioConnection]);
                instance.fnSetInput(1, "ZONE 1 " + audioSourceLookup[audioConnection]);
            }
            catch (KeyNotFoundException)
            {
                
                DBG.e("SetAudioInput - Invalid Audio Connection = " + audioConnection);
            }
        }

        #region Zone 2 Commands
        /// <summary>
        /// Every zone override ignores the zone argument, always targets zone 2 and returns true.
        /// </summary>
        public override bool OverrideZoneDecrementVolume(CommonCommandGroupType zone)
        {
            instance.fnVolumeInc(2, "DOWN");
            return true;
        }

        public override bool OverrideZoneIncrementVolume(CommonCommandGroupType zone)
        {
            instance.fnVolumeInc(2, "UP");
            return true;
        }

        public override bool OverrideZoneMute(CommonCommandGroupType zone)
        {
            DBG.d("OverrideZoneMute : " + zone);
            instance.fnMute(2, "ZONE 2 MUTE TOGGLE");
            return true;
        }

        public override bool OverrideZoneMuteOn(CommonCommandGroupType zone)
        {
            DBG.d("OverrideZoneMuteOn : " + zone);
            instance.fnMute(2, "ZONE 2 MUTE ON");
            return true;
        }

        public override bool OverrideZoneMuteOff(CommonCommandGroupType zone)
        {
            DBG.d("OverrideZoneMuteOff : " + zone);
            instance.fnMute(2, "ZONE 2 MUTE OFF");
            return true;
        }

        public override bool OverrideZonePowerToggle(CommonCommandGroupType zone)
        {
            instance.fnPower(2, "ZONE 2 TOGGLE");
            return true;
        }

        public override bool OverrideZonePowerOn(CommonCommandGroupType zone)
        {
            instance.fnPower(2, "ZONE 2 ON");
            return true;
        }

        public override bool OverrideZonePowerOff(CommonCommandGroupType zone)
        {
            instance.fnPower(2, "ZONE 2 OFF");
            return true;
        }

        /// <summary>
        /// Returns true even when the input has no mapping and no command was sent.
        /// </summary>
        public override bool OverrideZoneSetVideoInputSource(CommonCommandGroupType zone, VideoConnections input)
        {
            DBG.d("OverrideZoneSetVideoInputSource : " + input);
            try
            {
                instance.fnSetInput(2, "ZONE 2 " + videoSourceLookup[input]);
            }
            catch (KeyNotFoundException)
            {
                DBG.e("OverrideZoneSetVideoInputSource - Invalid Video Connection = " + input);
            }
            return true;
        }

        public override bool OverrideZoneSetAudioInputSource(CommonCommandGroupType zone, AudioConnections input)
        {
            try
            {
                instance.fnSetInput(2, "ZONE 2 " + audioSourceLookup[input]);
            }
            catch (KeyNotFoundException)
            {
                DBG.i("OverrideZoneSetAudioInputSource - Invalid Audio Connection = " + input);
            }
            return true;
        }

        /// <summary>
        /// Uses the same 0–100 to 0–MaxVolume mapping with rounding up as zone 1.
        /// </summary>
        public override bool OverrideZoneSetVolume(CommonCommandGroupType zone, uint volume)
        {
            //Scaled
            instance.fnSetVolume(2, (UInt16)Math.Ceiling(Scale(volume, 0, 100, 0, MaxVolume)));
            return true;
        }

        /// <summary>
        /// A Press starts a down ramp and a Release sends STOP; any other action sends nothing but
        /// still returns true.
        /// </summary>
        public override bool OverrideZoneVolumeDown(CommonCommandGroupType zone, CommandAction action)
        {
            DBG.w("OverrideZoneVolumeDown : " + zone + ", " + action);
            if (action == CommandAction.Press)
            {
                instance.fnVolumeRamp(2, "DOWN");
            }
            if (action == CommandAction.Release)
            {
                instance.fnVolumeRamp(2, "STOP");
            }
            return true;
        }

        public override bool OverrideZoneVolumeUp(CommonCommandGroupType zone, CommandAction action)
        {
            DBG.w("OverrideZoneVolumeUp : " + zone + ", " + action);
            if (action == CommandAction.Press)
            {
                instance.fnVolumeRamp(2, "UP");
            }
            if (action == CommandAction.Release)
            {
                instance.fnVolumeRamp(2, "STOP");
            }
            return true;
        }

        #endregion
        /// <summary>
        /// Handles two string attributes. Empty or null values are only logged, and ids other than
        /// "Max Volume" and "Support" are ignored.
        /// </summary>
        public override void SetUserAttribute(string attributeId, string attributeValue)
        {
            DBG.i("attributeId" + attributeId);
            if (String.IsNullOrEmpty(attributeValue))
            {
                DBG.i("User attribute value was null or empty");
            }
            else
            {
                switch (attributeId)
                {
                    case "Max Volume":
                        {
                            try
                            {
                                // The two steps add up to MaxVolume = 80 + input. For example,
                                // "10" gives newValue 10 and MaxVolume 90, while "0" gives 80.
                                uint newValue = 20 - uint.Parse(attributeValue);
                                this.MaxVolume = 100 - newValue;
                            }
                            catch (FormatException)
                            {
                                DBG.e("Error Setting Max Volume with : " + attributeValue);
                            }
                            DBG.i("Max Volume Key has been set : " + attributeValue);
                            break;
                        }

                    case "Support":
                        {
                            // The attribute text is handed straight to the AVRCS console handler.
                            instance.ConsoleCommand(attributeValue);
                            break;
                        }

                }
            }
        }

        public override void SetUserAttribute(string attributeId, bool attributeValue)
        {

        }

        /// <summary>
        /// Only writes MaxVolume when the value differs, so setting the same value again changes
        /// nothing.
        /// </summary>
        public void UpdateMaxVolume(uint value)
        {
            if (value != MaxVolume)
            {
                MaxVolume = value;
            }
        }

        internal uint ConvertVolumeToUint(double value, uint outputMin, uint outputMax)
        {
            double result = 0;
            uint inputMin = 0;
            uint inputMax = 100;

            result = Math.Round((value - inputMin) * (outputMax - outputMin) / (inputMax - inputMin) + outputMin);
            return (uint)result;
        }

        /// <summary>
        /// Linear map from one range to another, e.g. raw 12 over 0–24 into 0–100 gives 50. The raw
        /// range must not be zero or the float division yields infinity or NaN.
        /// </summary>
        public static float Scale(float raw, float rawMin, float rawMax, float scaledMin, float scaledMax)
        {
            float rawRange = rawMax - rawMin;
            float scaledRange = scaledMax - scaledMin;

            return (raw - rawMin) * (scaledRange / rawRange) + scaledMin;
        }

        #region Protocol
        internal ValidatedRxData DriverValidateResponse(string buffer, Crestron.RAD.Common.Enums.CommonCommandGroupType commandGroup)
        {
            ValidatedRxData validatedRxData = new ValidatedRxData(false, string.Empty);

            return validatedRxData;
        }

        /// <summary>
        /// Refuses to connect before Initialize has created instance, logging an error instead of
        /// throwing; the disconnect and reconnect calls below do the same.
        /// </summary>
        internal void doConnect()
        {
            if (null == instance)
            {
                DBG.e("Attempt to connect before Initialize called");
                return;
            }

            instance.Connect();
        }

        internal void doDisconnect()
        {
            if (null == instance)
            {
                DBG.e("Attempt to disconnect before Initialize called");
                return;
            }

            instance.Disconnect();
        }

        internal void doReconnect()
        {
            if (null == instance)
            {
                DBG.e("Attempt to reconnect before Initialize called");
                return;
            }
            instance.Reconnect();
        }
        #endregion
    }
}
