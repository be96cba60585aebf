/*
 * Controls a two-zone audio device: panel actions become framed commands, and device replies
 * become join callbacks. Public fn* methods build frames with createCommand and queue them through
 * sendToQueue into an AVRMsgHandler. The handler passes each parsed reply to
 * OnCompleteMessageReceived, which dispatches on the command code to a handle*FB method that
 * updates cached state and calls the output delegates. Level settings stay marked in
 * _levelRequestPending until their reply arrives, and a per-setting timer, restarted by each
 * reply, publishes the feedback. Poll spreads status queries over successive calls, and
 * source-driven timers poll radio, network and Bluetooth details.
 */
namespace Janus.Crestron.Alvezo.AVR10_Series {
    using Janus.CWS;
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Janus.Comms;
    using Janus.MessageHandler;
    using Janus.Timer;
    using Janus.Debug;
    using Janus.Components;
    using global::Crestron.SimplSharp;
    using global::Crestron.SimplSharp.WebScripting;
    using System.Linq;

    /// <summary>
    /// Implements IJanusCws, so the constructor registers the instance as the web-script handler.
    /// Dispose stops and releases every timer, both zone level handlers and the communication link.
    /// </summary>
    [ComVisible(true)]
    public class AVRCS : IJanusCws, IDisposable {
        protected static readonly Debug DBG = new Debug(typeof(AVRCS).FullName);

        //***** Map Alvezo specific key commands to RC5 byte values
        private Dictionary<string, string> RC5_DATA = new Dictionary<string, string>() {
            //  Zone 1
            {"ZONE 1 ON",                                   "\u0010{"},
            {"ZONE 1 OFF",                                  "\u0010|"},
            {"ZONE 1 AUX",                                  "\u0010c"},
            {"ZONE 1 AV",                                   "\u0010^"},
            {"ZONE 1 BD",                                   "\u0010b"},
            {"ZONE 1 BLUETOOTH",                            "\u0010z"},
            {"ZONE 1 CD",                                   "\u0010v"},
            {"ZONE 1 DAB",                                  "\u0010H"},
            {"ZONE 1 FM",                                   "\u0010\u001C"},
            {"ZONE 1 GAME",                                 "\u0010a"},
            {"ZONE 1 NET",                                  "\u0010\\"},
            {"ZONE 1 PVR",                                  "\u0010`"},
            {"ZONE 1 SAT",                                  "\u0010\u001B"},
            {"ZONE 1 STB",                                  "\u0010d"},
            {"ZONE 1 UHD",                                  "\u0010}"},
            {"ZONE 1 DISPLAY",                              "\u0010:"},
            
            //  Zone 2
            {"ZONE 2 ON",                                   "\u0017{"},
            {"ZONE 2 OFF",                                  "\u0017|"},
            {"ZONE 2 AUX",                                  "\u0017\r"},
            {"ZONE 2 AV",                                   "\u0017\t"},
            {"ZONE 2 BD",                                   "\u0017\u0007"},
            {"ZONE 2 BLUETOOTH",                            "\u0017\u0016"},
            {"ZONE 2 CD",                                   "\u0017\u0006"},
            {"ZONE 2 DAB",                                  "\u0017\u0010"},
            {"ZONE 2 FM",                                   "\u0017\u000E"},
            {"ZONE 2 GAME",                                 "\u0017\u000B"},
            {"ZONE 2 NET",                                  "\u0017\u0013"},
            {"ZONE 2 PVR",                                  "\u0017\u000F"},
            {"ZONE 2 SAT",                                  "\u0017\u0014"},
            {"ZONE 2 STB",                                  "\u0017\u0008"},
            {"ZONE 2 UHD",                                  "\u0017\u0017"},
            {"ZONE 2 FOLLOW ZONE 1",                        "\u0010\u0014"},
            
            //  Common
            {"VOLUME UP",       "\u0010\u0010"},
            {"VOLUME DOWN",     "\u0010\u0011"},
            
            {"ZONE 1 MUTE ON",      "\u0010\u001A"},
            {"ZONE 1 MUTE OFF",     "\u0010x"},
            {"ZONE 2 MUTE ON",      "\u0017\u0004"},
            {"ZONE 2 MUTE OFF",     "\u0017\u0005"},

            {"PLAY",                "\u00105"},
            {"PAUSE",               "\u00100"},
            {"STOP",                "\u00106"},
            {"REWIND",              "\u0010y"},
            {"FAST FORWARD",        "\u00104"},
            {"SKIP BACK",           "\u0010!"},
            {"SKIP FORWARD",        "\u0010\u000B"},
            {"SHUFFLE",             "\u0010L"},
            {"REPEAT",              "\u00101"},

            {"RED",                  "\u0010)"},
            {"GREEN",                "\u0010*"},
            {"YELLOW",               "\u0010+"},
            {"BLUE",                 "\u00107"},

            {"DIRECT MODE ON",       "\u0010N"},
            {"DIRECT MODE OFF",      "\u0010O"},

            {"SELECT HDMI OUT 1",        "\u0010I"},
            {"SELECT HDMI OUT 2",        "\u0010J"},
            {"SELECT HDMI OUT 1 AND 2",  "\u0010K"},

            {"UNIT DISPLAY OFF",     "\u0010\u001F"},
            {"UNIT DISPLAY LOW",     "\u0010\""},
            {"UNIT DISPLAY HIGH",    "\u0010#"},

            //  Menu / Navigation
            {"NAVIGATE UP",      "\u0010V"},
            {"NAVIGATE DOWN",    "\u0010U"},
            {"NAVIGATE RIGHT",   "\u0010P"},
            {"NAVIGATE LEFT",    "\u0010Q"},
            {"OK",               "\u0010W"},
            {"MENU",             "\u0010R"},
            {"HOME",             "\u0010+"},

            //  Decode Modes
            {"DECODE_MODE_CYCLE",                        "\u0010 "},
            {"DECODE_MODE_STEREO",                       "\u0010k"},
            {"DECODE_MODE_MULTI_CHANNEL",                "\u0010j"},
            {"DECODE_MODE_DOLBY_SURROUND",               "\u0010n"},
            {"DECODE_MODE_NEO_6_CINEMA",                 "\u0010o"},
            {"DECODE_MODE_NEO_6_MUSIC",                  "\u0010p"},
            {"DECODE_MODE_5_7_CH_STEREO",                "\u0010E"},
            {"DECODE_MODE_DTS_NEURAL_X",                 "\u0010q"},
            {"DECODE_MODE_RESERVED",                     "\u0010r"},
            {"DECODE_MODE_DTS_VIRTUAL_X",                "\u0010s"},
            {"DECODE_MODE_DOLBY_VIRTUAL_HEIGHT",         "\u0010\u0017"},
            {"DECODE_MODE_AURO_NATIVE",                  "\u0010g"},
            {"DECODE_MODE_AURO_MATIC_3D",                "\u0010G"},
            {"DECODE_MODE_AURO_MATIC",                   "\u0010h"}
        };
        //***** Digital Joins Dictionaries allows for TP Feedback Button Toggles
        private Dictionary<string, DigitalJoin> ZONE_1_SOURCE_FB = new Dictionary<string, DigitalJoin>() { 
            {"ZONE 1 AUX",                  DigitalJoin.ZONE1_IS_AUX},
            {"ZONE 1 AV",                   DigitalJoin.ZONE1_IS_AV},
            {"ZONE 1 BD",                   DigitalJoin.ZONE1_IS_BD},
            {"ZONE 1 BLUETOOTH",            DigitalJoin.ZONE1_IS_BLUETOOTH},
            {"ZONE 1 CD",                   DigitalJoin.ZONE1_IS_CD},
            {"ZONE 1 DAB",                  DigitalJoin.ZONE1_IS_DAB},
            {"ZONE 1 FM",                   DigitalJoin.ZONE1_IS_FM},
            {"ZONE 1 GAME",                 DigitalJoin.ZONE1_IS_GAME},
            {"ZONE 1 NET",                  DigitalJoin.ZONE1_IS_NET},
            {"ZONE 1 PVR",                  DigitalJoin.ZONE1_IS_PVR},
            {"ZONE 1 SAT",                  DigitalJoin.ZONE1_IS_SAT},
            {"ZONE 1 STB",                  DigitalJoin.ZONE1_IS_STB},
            {"ZONE 1 UHD",                  DigitalJoin.ZONE1_IS_UHD},
            {"ZONE 1 DISPLAY",              DigitalJoin.ZONE1_IS_DISPLAY}
        }; 

        /// <summary>
        /// Same role as the zone 1 toggle table. Its keys are the exact source texts that
        /// handleSourceFB builds and fnSetInput receives, and they are also RC5_DATA keys. A loop
        /// over the table can therefore set the matching join to 1 and every other join to 0.
        /// FOLLOW ZONE 1 counts as a zone 2 source and has its own join.
        /// </summary>
        private Dictionary<string, DigitalJoin> ZONE_2_SOURCE_FB = new Dictionary<string, DigitalJoin>() { 
            { "ZONE 2 AUX",                 DigitalJoin.ZONE2_IS_AUX},
            { "ZONE 2 AV",                  DigitalJoin.ZONE2_IS_AV},
            { "ZONE 2 BD",                  DigitalJoin.ZONE2_IS_BD},
            { "ZONE 2 BLUETOOTH",           DigitalJoin.ZONE2_IS_BLUETOOTH},
            { "ZONE 2 CD",                  DigitalJoin.ZONE2_IS_CD},
            { "ZONE 2 DAB",                 DigitalJoin.ZONE2_IS_DAB},
            { "ZONE 2 FM",                  DigitalJoin.ZONE2_IS_FM},
            { "ZONE 2 GAME",                DigitalJoin.ZONE2_IS_GAME},
            { "ZONE 2 NET",                 DigitalJoin.ZONE2_IS_NET},
            { "ZONE 2 PVR",                 DigitalJoin.ZONE2_IS_PVR},
            { "ZONE 2 SAT",                 DigitalJoin.ZONE2_IS_SAT},
            { "ZONE 2 STB",                 DigitalJoin.ZONE2_IS_STB},
            { "ZONE 2 UHD",                 DigitalJoin.ZONE2_IS_UHD},
            { "ZONE 2 FOLLOW ZONE 1",       DigitalJoin.ZONE2_IS_FOLLOW_ZONE1}
        }; 
        /// <summary>
        /// Analog join numbers, passed as the first argument to AnalogOutCallbackFn; the second
        /// argument carries the value on the panel scale set by the range enums below.
        /// </summary>
        public enum AnalogJoin : ushort {
            ZONE1_VOLUME  = 1,
            ZONE2_VOLUME  = 2,
            BASS          = 3,
            TREBLE        = 4,
            BALANCE       = 5,
            LIPSYNC       = 6,
            SUBWOOFER_TRIM        = 7,
            SUBWOOFER_STEREO_TRIM = 8,
            DOLBY_LEVELLER        = 9,
            ROOM_EQ_MODE          = 10,
            DECODE_MODE_STEREO    = 11,
            DECODE_MODE_MULTI_CHANNEL = 12
        }

        /// <summary>
        /// Digital join numbers for DigitalOutCallbackFn. Groups that describe one choice (input
        /// type, compression, IMAX, HDMI output, transport, audio format) are written as a whole
        /// set by the methods that touch them, so exactly one member reads 1 after each recognised
        /// value.
        /// </summary>
        public enum DigitalJoin : ushort {
            //*** Power
            CONNECTED           = 1,

            //  Zone 1
            UNIT_IS_ON          = 2,
            /// <summary>
            /// UNIT_IS_ON and UNIT_IS_OFF summarize both zones: handlePowerFB sets ON while either
            /// zone's cached power flag is true.
            /// </summary>
            UNIT_IS_OFF         = 3,

            ZONE1_IS_ON         = 4,
            ZONE1_IS_OFF        = 5,

            //  Zone 2
            ZONE2_IS_ON         = 6,
            ZONE2_IS_OFF        = 7,

            //  Zone 1 Sources
            ZONE1_IS_AUX        = 8,
            ZONE1_IS_AV         = 9,
            ZONE1_IS_BD         = 10,
            ZONE1_IS_BLUETOOTH  = 11,
            ZONE1_IS_CD         = 12,
            ZONE1_IS_DAB        = 13,
            ZONE1_IS_FM         = 14,
            ZONE1_IS_GAME       = 15,
            ZONE1_IS_NET        = 16,
            ZONE1_IS_PVR        = 17,
            ZONE1_IS_SAT        = 18,
            ZONE1_IS_STB        = 19,
            ZONE1_IS_UHD        = 20,
            ZONE1_IS_DISPLAY    = 21,

            //  Zone 2 Sources
            ZONE2_IS_AUX            = 22,
            ZONE2_IS_AV             = 23,
            ZONE2_IS_BD             = 24,
            ZONE2_IS_BLUETOOTH      = 25,
            ZONE2_IS_CD             = 26,
            ZONE2_IS_DAB            = 27,
            ZONE2_IS_FM             = 28,
            ZONE2_IS_GAME           = 29,
            ZONE2_IS_NET            = 30,
            ZONE2_IS_PVR            = 31,
            ZONE2_IS_SAT            = 32,
            ZONE2_IS_STB            = 33,
            ZONE2_IS_UHD            = 34,
            ZONE2_IS_FOLLOW_ZONE1   = 35,

            //  Zone 1 & 2 mute FB
            ZONE1_MUTE_IS_ON        = 36,
            /// <summary>
            /// The mute joins are set ahead of any reply by fnMute, then set again from device
            /// replies in handleMuteFB.
            /// </summary>
            ZONE1_MUTE_IS_OFF       = 37,
            ZONE2_MUTE_IS_ON        = 38,
            ZONE2_MUTE_IS_OFF       = 39,

            //  Transport FB
            STOPPED                 = 40,
            TRANSITIONING           = 41,
            PLAYING                 = 42,
            PAUSED                  = 43,

            //  Radio Scanning
            DAB_SCANNING    = 44,
            FM_SCANNING     = 45,

            //  Bluetooth connected
            BT_CONNECTED    = 46,

            //  Compression FB
            COMPRESSION_OFF     = 47,
            COMPRESSION_MEDIUM  = 48,
            COMPRESSION_HIGH    = 49,

            //  Input type FB
            INPUT_IS_ANALOGUE = 50,
            INPUT_IS_DIGITAL  = 51,
            INPUT_IS_HDMI     = 52,

            //  Dolby FB
            DOLBY_VOLUME_IS_ON  = 53,
            DOLBY_VOLUME_IS_OFF = 54,

            /// <summary>
            /// A single flag with no partner. It is raised by an off reply or by fnDolbyLeveller
            /// OFF, and cleared when a numeric leveller level is set or published.
            /// </summary>
            DOLBY_LEVELLER_IS_OFF = 55,

            //  IMAX
            IMAX_ENHANCED_IS_ON     = 56,
            IMAX_ENHANCED_IS_OFF    = 57,
            IMAX_ENHANCED_IS_AUTO   = 58,

            //  Direct mode
            DIRECT_MODE_IS_ON       = 59,
            DIRECT_MODE_IS_OFF      = 60,

            //  ARC / DIGITAL OUTPUT FB
            HDMI_OUT_1          = 61,
            HDMI_OUT_2          = 62,
            HDMI_OUT_1_AND_2    = 63,

            //  Audio Format
            ZONE1_IS_STEREO     = 64,
            /// <summary>
            /// Set by handleAudioFormat together with ZONE1_IS_STEREO, which has the opposite
            /// value.
            /// </summary>
            ZONE1_IS_MULTI_CHAN = 65
            
        }
        /// <summary>
        /// Panel-side decode mode numbers written to the two DECODE_MODE analog joins. The
        /// handleDecodeMode* methods translate the device's mode byte into these values, so the two
        /// numberings differ: device value 9 becomes FIVE_SEVEN_CH_STEREO, which is 6.
        /// </summary>
        public enum DecodeMode : int {
            STEREO                       = 1,
            MULTI_CHANNEL                = 2,
            DOLBY_SURROUND               = 3,
            NEO_6_CINEMA                 = 4,
            NEO_6_MUSIC                  = 5,
            FIVE_SEVEN_CH_STEREO         = 6,
            DTS_NEURAL_X                 = 7,
            DTS_VIRTUAL_X                = 8,
            RESERVED                     = 9,
            DOLBY_VIRTUAL_HEIGHT         = 10,
            AURO_NATIVE                  = 11,
            AURO_MATIC_3D                = 12,
            AURO_2D                      = 13
        }

        /// <summary>
        /// These are range descriptors, not choices. MIN and MAX bound the panel value that
        /// valueCheck accepts, INCREMENT is the step for the *Inc methods, and OFFSET is the panel
        /// value that means zero on the device. Volume uses 0–99 directly with no offset.
        /// </summary>
        public enum Volume : int {
            MIN = 0,
            MAX = 99,
            INCREMENT = 1,
            OFFSET = 0
        }
        /// <summary>
        /// Panel scale 0–24 with 12 as 0 dB, so panel 9 means -3 dB and panel 15 means +3 dB.
        /// fnSetTreble and handleTrebleFB convert between this scale and the device's signed
        /// encoding.
        /// </summary>
        public enum Treble : int {
            MIN = 0,
            MAX = 24,
            INCREMENT = 1,
            OFFSET = 12
        }
        /// <summary>
        /// Same 0–24 scale centred on 12 as Treble, with the same conversion.
        /// </summary>
        public enum Bass : int {
            MIN = 0,
            MAX = 24,
            INCREMENT = 1,
            OFFSET = 12
        }
        /// <summary>
        /// Scale 0–12 centred on 6. The text join shows the signed offset with no unit, so panel 4
        /// displays as -2.
        /// </summary>
        public enum Balance : int {
            MIN = 0,
            MAX = 12,
            INCREMENT = 1,
            OFFSET = 6
        }
        /// <summary>
        /// Delay in milliseconds, 0–250 in steps of 5. The device receives the delay divided by 5,
        /// so 120 ms is sent as 24.
        /// </summary>
        public enum LipSync : int {
            MIN = 0,
            MAX = 250,
            INCREMENT = 5,
            OFFSET = 0
        }
        /// <summary>
        /// Sub trim panel 0-40 with 20 as zero, like the sub stereo trim.
        /// </summary>
        public enum SubTrim : int {
            MIN = 0,
            MAX = 40,
            INCREMENT = 1,
            OFFSET = 20
        }
        /// <summary>
        /// Same 0–40 scale with 20 as zero as SubTrim. The timer callback displays (level - 20) / 2
        /// using integer division, so level 25 shows as 2dB.
        /// </summary>
        public enum SubStereoTrim : int {
            MIN = 0,
            MAX = 40,
            INCREMENT = 1,
            OFFSET = 20
        }
        /// <summary>
        /// Scale 0–10 with no offset. The level is sent unchanged as one data character, and
        /// switching the leveller off uses a separate marker value.
        /// </summary>
        public enum DolbyLeveller : int {
            MIN = 0,
            MAX = 10,
            INCREMENT = 1,
            OFFSET = 0
        }

        /// <summary>
        /// Serial join numbers for StrOutCallbackFn. SERIAL_TX carries outgoing protocol frames
        /// when the serial link is used, not panel text.
        /// </summary>
        public enum SerialJoin : ushort {
            SERIAL_TX                   = 1,
            CONNECTION_STATUS           = 2,
            SOFTWARE_VERSION            = 3,
            
            ZONE1_CURRENT_SOURCE        = 4,
            ZONE2_CURRENT_SOURCE        = 5,
            
            ZONE1_VOLUME_TXT            = 6,
            ZONE2_VOLUME_TXT            = 7,
            
            NET_TITLE = 8, 
            NET_ALBUM = 9, 
            NET_ARTIST = 10, 
            NET_APPLICATION = 11, 
            NET_SAMPLE_RATE = 12, 
            NET_AUDIO_ENCODER = 13, 
            
            BT_TRACK = 14, 
            
            DAB_STATION = 15, 
            DAB_METALINE1 = 16, 
            DAB_METALINE2 = 17, 

            FM_FREQUENCY = 18, 
            FM_GENRE = 19, 
            FM_RDS = 20,
            
            BASS_TXT                = 21,
            TREBLE_TXT              = 22,
            BALANCE_TXT             = 23,
            LIPSYNC_TXT             = 24,
            SUBWOOFER_TRIM_TXT      = 25,
            SUBWOOFER_STEREO_TRIM_TXT = 26,
            DOLBY_LEVELLER_TXT      = 27,
            ROOM_EQ_TXT             = 28
        }

        /// <summary>
        /// First argument to StrOutArrayCallbackFn; the preset number is the second argument and
        /// the text is the third.
        /// </summary>
        public enum SerialArrayJoin : ushort {
            RADIO_PRESET_TYPE = 0,
            RADIO_PRESET_NAME = 1
        }

        /// <summary>
        /// Callback shapes the host supplies. For the join callbacks the first ushort is the join
        /// number and the second is the value; the array callback also takes an index before the
        /// text.
        /// </summary>
        public delegate void Analog_TwoIntParamDelegate(ushort value, ushort value2);
        public delegate void Digital_TwoIntParamDelegate(ushort value, ushort value2);
        public delegate void StringParamDelegate(ushort value, SimplSharpString str);
        public delegate void StringArrayParamDelegate(ushort value, ushort value2, SimplSharpString str);
        public delegate void AuthenticationDelegate(bool state, string message);

        /// <summary>
        /// All feedback leaves through these properties. They are invoked without null checks, so
        /// the host must assign each one before any reply or panel action reaches this object.
        /// </summary>
        public Analog_TwoIntParamDelegate AnalogOutCallbackFn { get; set; }
        public Digital_TwoIntParamDelegate DigitalOutCallbackFn { get; set; }
        public StringParamDelegate StrOutCallbackFn { get; set; }
        public StringArrayParamDelegate StrOutArrayCallbackFn { get; set; }
        public Digital_TwoIntParamDelegate ConnStatusCallbackFn { get; set; }
        public AuthenticationDelegate AuthenticationState { get; set; }
        public string IntegrationID { get; set; }
        private JanusCwsHelper _jcws;

        /// <summary>
        /// Compared against PollMode. EXTENSION polls only the decode modes and audio format; HOME
        /// polls only zone source, volume, mute and power. Any other value, including FULL, polls
        /// everything, and only FULL starts the source-driven status timers.
        /// </summary>
        public int limitPoll;

        /// <summary>
        /// Creates a message handler with no transport and registers this instance as the CWS
        /// handler, replacing any earlier registration. It then binds each timer to its callback
        /// and configures both zone volume handlers. A level that a handler outputs becomes a
        /// volume command through _setVolume; a level it reports is shown as percent text and on
        /// the zone's analog join.
        /// </summary>
        public AVRCS() {
            IntegrationID = "JanusPlatformTemplate";
            // This handler is replaced by a new one in both CreateTCPConnection and
            // CreateSerialConnection, which also attach the transport and the state event.
            _msgHandler = new AVRMsgHandler(this);
            _jcws = JanusCwsHelper.Get;
            // Registration goes through the singleton, so constructing a second AVRCS unregisters
            // this instance's route.
            _jcws.RegisterCws(this);

            // Each timer's Callback is assigned once here; later code only starts and stops the
            // timers.
            _zone1SourceTimer.Callback = _onZone1ResendSource;
            _zone2SourceTimer.Callback = _onZone2ResendSource;
            _bluetoothPollTimer.Callback = _onSendBluetoothStatus;
            _fmPollTimer.Callback = _onSendFMStatus;
            _dabPollTimer.Callback = _onSendDABStatus;
            _netPollTimer.Callback = _onSendNetStatus;
            _trebleTimer.Callback = _onSendTrebleFB;
            _bassTimer.Callback = _onSendBassFB;
            _dolbyLevellerTimer.Callback = _onSendDolbyLevellerFB;
            _balanceTimer.Callback = _onSendBalanceFB;
            _subTrimTimer.Callback = _onSendSubTrimFB;
            _lipSyncTimer.Callback = _onSendLipSyncFB;
            _subStereoTrimTimer.Callback = _onSendSubStereoTrimFB;
            _dabScanningTimer.Callback = _onCancelDABScanning;

            //  Zone 1 volume
            _zoneLevelHandlers[1].Step = 1;
            _zoneLevelHandlers[1].RampRate = 200;
            _zoneLevelHandlers[1].LevelUpdateThrottleTime = 2000;
            // The float level is converted with Convert.ToUInt16, which rounds to the nearest
            // integer (halves go to even) before _setVolume range-checks it against 0–99.
            _zoneLevelHandlers[1].onOutputLevelChange = (float level) => {
                _setVolume(1, Convert.ToUInt16(level));
            };
            // The text is the level followed by a percent sign, so 42 becomes "42%". The same
            // level goes to the analog join, truncated to ushort.
            _zoneLevelHandlers[1].onFeedbackLevelChange = (float level) => {
                StrOutCallbackFn((ushort)SerialJoin.ZONE1_VOLUME_TXT, level.ToString() + "%");
                AnalogOutCallbackFn((ushort)AnalogJoin.ZONE1_VOLUME, (ushort)level);
            };

            //  Zone 2 volume
            _zoneLevelHandlers[2].Step = 1;
            _zoneLevelHandlers[2].RampRate = 200;
            _zoneLevelHandlers[2].LevelUpdateThrottleTime = 2000;
            // Zone 2 is configured exactly like zone 1; only the zone number and the joins differ.
            _zoneLevelHandlers[2].onOutputLevelChange = (float level) => {
                _setVolume(2, Convert.ToUInt16(level));
            };
            _zoneLevelHandlers[2].onFeedbackLevelChange = (float level) => {
                StrOutCallbackFn((ushort)SerialJoin.ZONE2_VOLUME_TXT, level.ToString() + "%");
                AnalogOutCallbackFn((ushort)AnalogJoin.ZONE2_VOLUME, (ushort)level);
            };
        }

        /// <summary>
        /// Values for limitPoll; Poll shows which queries each mode sends.
        /// </summary>
        public enum PollMode : int {
            FULL            = 0,
            HOME            = 1,
            EXTENSION       = 2
        }

        #region Connection Handling

        // Serial Connection
        private void serialOut(SimplSharpString strMessage) {
            // Outgoing serial frames go to the host on the SERIAL_TX join. J_SerialPort reaches
            // this method through the SerialTxDelegate assigned in CreateSerialConnection.
            StrOutCallbackFn((ushort)SerialJoin.SERIAL_TX, strMessage);  
        }
        /// <summary>
        /// Entry point for bytes the host received on the serial line. _serialPort exists only
        /// after CreateSerialConnection, so that method must run first.
        /// </summary>
        public void SetSerialRx(string msg) {
            _serialPort.SimplRxSerialMessage(msg);
        }

        // Shared
        private void SendConnStatus(SimplSharpString connStatus, ushort connState) {
            // Writes the status text and drives CONNECTED with connState. The connected path
            // passes the CONNECTED join number, 1, as the value; the disconnected path passes 0.
            StrOutCallbackFn((ushort)SerialJoin.CONNECTION_STATUS, connStatus);  
            DigitalOutCallbackFn((ushort)DigitalJoin.CONNECTED, connState);
        }

        // TCP Connecction
        private AVRMsgHandler _msgHandler;          
        private SimplSharpString _strMessage = "";     
        /// <summary>
        /// Owned by this class: disposed and replaced on each CreateTCPConnection, and disposed in
        /// Dispose.
        /// </summary>
        private TCPSocketClient _comms;               
        private J_SerialPort _serialPort;              

        /// <summary>
        /// Null until the first state change, so the first CONNECTED is always reported.
        /// DISCONNECTED is reported only after a CONNECTED, so starting out disconnected sends
        /// nothing.
        /// </summary>
        private bool? _connected = null;
        /// <summary>
        /// Subscribed to the message handler's state event and reports only transitions. On every
        /// connect it also clears pending level requests, so requests lost with the old link cannot
        /// keep the *Inc methods locked.
        /// </summary>
        private void ConnectionStateChanged (int newState, int oldState) {
            if (newState == MessageHandlerBase.CONNECTED) {
                DBG.d("CONNECTED");

                if ((this._connected == false) || this._connected == null) {
                    this._connected = true;
                    SendConnStatus("CONNECTED", (ushort)DigitalJoin.CONNECTED);
                }

                this._levelRequestPending.Clear();
            }
            else {
                DBG.d("DISCONNECTED");

                if (this._connected == true) {
                    this._connected = false;
                    SendConnStatus("DISCONNECTED", 0);
                }
            }
        }
        #endregion

        #region Message(s) Handling
        /// <summary>
        /// Called with each reply the message handler has parsed; commandCode selects the handler,
        /// and codes not listed are ignored. Handlers that read data[0] or data[1] need that many
        /// characters, and code 40 needs at least 24, so shorter data throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal void OnCompleteMessageReceived(ushort zone, byte commandCode, string data, string tag) {
            // Only the power, volume, mute and source replies use zone; every other reply is
            // treated as shared by both zones.
            switch (commandCode) {
                case 0: 
                    handlePowerFB(zone, data);
                    break;
                case 13:
                    handleVolumeFB(zone, data);
                    break;
                case 14:
                    handleMuteFB(zone, data);
                    break;
                case 3:
                    handleFMGenreFB(data);
                    break;
                case 4:
                    handleSoftwareVerFB(data);
                    break;
                case 29:
                    handleSourceFB(zone, data);
                    break;
                // Level replies pass only their first character, which carries the encoded value.
                case 53:
                    handleTrebleFB(data[0]);
                    break;
                case 54:
                    handleBassFB(data[0]);
                    break;
                case 55:
                    handleRoomEqFB(data[0]);
                    break;
                case 56:
                    handleDolbyVolFB(data);
                    break;
                case 57:
                    handleDolbyLevellerFB(data);
                    break;
                case 11:
                    handleAudioInputFB(data);
                    break;
                case 12:
                    handleIMAXFB(data);
                    break;
                case 15:
                    handleDirectModeFB(data);
                    break;
                case 16:
                    handleDecodeModeStereo(data[0]);
                    break;
                case 17:
                    handleDecodeModeMultiChannel(data[0]);
                    break;
                case 18:
                    handleRDSFB(data);
                    break;
                case 22:
                    handleFMFreqFB(data);
                    break;
                case 24:
                    handleDABStationFB(data);
                    break;
                case 25:
                    handleDABTypeFB(data);
                    break;
                case 26:
                    handleDABInfoFB(data);
                    break; 
                 
                case 27:
                    handleRadioPresetDetailsFB(data);
                    break;

                case 59:
                    handleBalanceFB(data[0]);
                    break;
                case 63:
                    handleSubTrimFB(data[0]);
                    break;
                case 64:
                    handleLipSyncFB(data[0]);
                    break;
                case 65:
                    handleCompressionFB(data);
                    break;
                case 69:
                    handleSubStereoTrimFB(data[0]);
                    break;
                case 36:
                    DABScanningFB(data);
                    break;
                case 67:                      
                    // Audio format takes the second character, data[1], not the first.
                    handleAudioFormat(data[1]);
                    break;
                case 28:
                    handleTransportStatus(data);
                    break;
                case 40:
                    handleInputConfig(data);
                    break;
                case 79:
                    handleHDMIOutputFB(data);
                    break;
                case 80:
                    bluetoothStatusFB(data);
                    break;
                case 37:
                    handleHeartbeat();
                    break;
                case 100:
                    // Only this case passes the queue tag, which handleNowPlayingFB uses to pick
                    // the serial join for the text.
                    handleNowPlayingFB(data, tag);
                    break;
            }
        }

        /// <summary>
        /// Receive feedback from the control system to the processors debugger
        /// </summary>
        /// <param name="cmdString"></param>
        public void ConsoleCommand(SimplSharpString cmdString) {
            // Several commands may be joined with ';'. Each is split on spaces and forwarded whole
            // when its first word contains "debug" in any case. For example, "debug on; x"
            // forwards only ["debug","on"].
            string[] cmd = cmdString.ToString().Split(new char[] { ';' });
            foreach (string c in cmd) {
                string[] strArray = c.Trim().Split(' ');
                if (strArray[0].ToLower().Contains("debug")) {
                    Debug.ConsoleCommand(strArray);
                }
            }
        }

        private void sendToQueue(string cmd, string tag, int priority, int timeout, int retries) {
            // Logs the frame both as binary and as hex, then wraps it in a MessageItem with
            // BlockTagsType.SINGLE. Timeout, retries and priority are passed through as given.
            DBG.dbin("sendToQueue", Encoding.ASCII.GetBytes(cmd));
            DBG.d("sendToQueue " + Debug.hexify(Encoding.ASCII.GetBytes(cmd)));
            _msgHandler.AddMessage(new MessageItem(cmd, tag, BlockTagsType.SINGLE, timeout, retries, priority));
        }

        private void sendToQueue(string cmd, string tag, int priority) {
            // Default for most commands: a 3000 timeout and 2 retries, as passed to MessageItem.
            sendToQueue(cmd, tag, priority, 3000, 2);
        }

        /// <summary>
        /// Each call queues one slice of status queries chosen by _pollState, then increments it.
        /// Call 0 sends every query of the current mode; later calls pick groups by _pollState
        /// modulo 6 or 12. In FULL mode, call 7 (7 % 6 = 1, 7 % 12 = 7) queues only the two volume
        /// queries, and call 9 only the firmware-version and video-output queries.
        /// </summary>
        internal void Poll() {
            // Priority 0 is used only for the first pass; every later pass queues at -1.
            int priority = (_pollState == 0) ? 0 : -1;
            // Extension mode spreads the two decode-mode queries and the audio-format query over
            // three of every six calls.
            if (limitPoll == (int)PollMode.EXTENSION) {
                if (_pollState == 0 || _pollState % 6 == 0) {
                    queueCommand(1, "\u0010", "\u00F0", "GET_2CH_MODE", priority);
                }

                if (_pollState == 0 || _pollState % 6 == 1) {
                    queueCommand(1, "\u0011", "\u00F0", "GET_MCH_MODE", priority);
                }

                if (_pollState == 0 || _pollState % 6 == 2) {
                    queueCommand(1, "C", "\u00F0", "GET_AUDIO_FORMAT", priority);
                }
            }
            else if (limitPoll == (int)PollMode.HOME) {                                                
                // HOME sends the same zone queries as FULL but none of the shared settings.
                if (_pollState == 0 || _pollState % 6 == 0) {
                    queueCommand(1, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE1", priority);
                    queueCommand(2, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE2", priority); 
                }

                if (_pollState == 0 || _pollState % 6 == 1) {
                    queueCommand(1, "\r", "\u00F0", "REQUEST_VOLUME_ZONE1", priority);
                    queueCommand(2, "\r", "\u00F0", "REQUEST_VOLUME_ZONE2", priority);
                }

                if (_pollState == 0 || _pollState % 6 == 2) {
                    queueCommand(1, "\u000E", "\u00F0", "REQUEST_MUTE_ZONE1", priority);
                    queueCommand(2, "\u000E", "\u00F0", "REQUEST_MUTE_ZONE2", priority); 
                }

                // Power is asked on one call in twelve, half as often as source, volume and mute.
                if (_pollState == 0 || _pollState % 12 == 3) {
                    queueCommand(1, "\u0000", "\u00F0", "REQUEST_POWER_ZONE1", priority);
                    queueCommand(2, "\u0000", "\u00F0", "REQUEST_POWER_ZONE2", priority);
                }
            }
            else {
                //  Zone related
                if (_pollState == 0 || _pollState % 6 == 0) {
                    queueCommand(1, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE1", priority);
                    queueCommand(2, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE2", priority);
                }

                if (_pollState == 0 || _pollState % 6 == 1) {
                    queueCommand(1, "\r", "\u00F0", "REQUEST_VOLUME_ZONE1", priority);
                    queueCommand(2, "\r", "\u00F0", "REQUEST_VOLUME_ZONE2", priority);
                }

                if (_pollState == 0 || _pollState % 6 == 2) {
                    queueCommand(1, "\u000E", "\u00F0", "REQUEST_MUTE_ZONE1", priority);
                    queueCommand(2, "\u000E", "\u00F0", "REQUEST_MUTE_ZONE2", priority);
                }

                if (_pollState == 0 || _pollState % 12 == 3) {
                    queueCommand(1, "\u0000", "\u00F0","REQUEST_POWER_ZONE1", priority);
                    queueCommand(2, "\u0000", "\u00F0", "REQUEST_POWER_ZONE2", priority);
                }

                //  Shared Parameters
                if (_pollState == 0 || _pollState % 12 == 4) {
                    // Shared settings are queried on zone 1 only.
                    queueCommand(1, "?", "\u00F0", "REQUEST_SUB_TRIM", priority);
                    queueCommand(1,"E", "\u00F0","REQUEST_SUB_STEREO_TRIM", priority);
                }

                if (_pollState == 0 || _pollState % 12 == 5) {
                    queueCommand(1, "(", "\u00F0", "REQUEST_INPUT_CONFIG", priority);
                }

                if (_pollState == 0 || _pollState % 12 == 9) {
                    queueCommand(1, "\u0004", "\u00F1", "REQUEST_FW_VERSION", priority);
                    queueCommand(1, "O", "\u00F0", "REQUEST_VIDEO_OUTPUT", priority);
                }

                if (_pollState == 0 || _pollState % 12 == 10) {
                    queueCommand(1, ";", "\u00F0", "REQUEST_BALANCE", priority);
                    queueCommand(1,"A", "\u00F0", "REQUEST_COMPRESSION", priority);
                    queueCommand(1, "\u000C", "\u00F0", "REQUEST_IMAX_ENHANCED", priority);
                }

                //  "Asyncronous" : Attempt to get these queries done on wake up
                if (_pollState == 0 || _pollState % 12 == 11) {                
                    queueCommand(1, "\u000F", "\u00F0", "REQUEST_DIRECT_MODE", priority);
                    queueCommand(1, "\u0010", "\u00F0", "GET_2CH_MODE", priority);
                    queueCommand(1, "\u0011", "\u00F0", "GET_MCH_MODE", priority);
                    queueCommand(1, "C", "\u00F0", "GET_AUDIO_FORMAT", priority);
                }
            }

            // Only this line changes _pollState. It is not reset on reconnect, so only the very
            // first call sends the full set.
            ++_pollState;
        }

        internal void SendHeartbeat() {
            // Queued at priority -1. Its reply (code 37) clears _levelRequestPending, so level
            // replies that never arrived stop blocking the *Inc methods at the next heartbeat.
            queueCommand(1, "%", "\u00F0", "HEARTBEAT", -1);
        }
        #endregion

        #region AMP Specific Controls
        /// <summary>
        /// Retry timers for source changes, started by handleSourceFB while the reported source
        /// differs from the one requested.
        /// </summary>
        private AsyncTimer _zone1SourceTimer = new AsyncTimer("ZONE1_SOURCE");
        private AsyncTimer _zone2SourceTimer = new AsyncTimer("ZONE2_SOURCE");
        /// <summary>
        /// Status pollers that run only while a matching source is active and limitPoll is FULL;
        /// the end of handleSourceFB starts and stops them.
        /// </summary>
        private AsyncTimer _bluetoothPollTimer = new AsyncTimer("BLUETOOTH_POLL");
        private AsyncTimer _netPollTimer = new AsyncTimer("NET_POLL");
        private AsyncTimer _fmPollTimer = new AsyncTimer("FM_POLL");
        private AsyncTimer _dabPollTimer = new AsyncTimer("DAB_POLL");
        /// <summary>
        /// Clears DAB_SCANNING one minute after a scan reply if nothing ends the scan sooner.
        /// </summary>
        private AsyncTimer _dabScanningTimer = new AsyncTimer("DAB_SCAN");
                
        
        private int _pollState = 0;
        /// <summary>
        /// Last power state reported by the device, used by the power toggles, by the wake-up in
        /// fnSetInput and for the unit joins.
        /// </summary>
        private bool _z1PowerOn = false;
        private bool _z2PowerOn = false;
        /// <summary>
        /// Indexed directly by zone number, so only zones 1 and 2 work; zone 0 hits null and larger
        /// zones throw IndexOutOfRangeException.
        /// </summary>
        private LevelHandler[] _zoneLevelHandlers = new LevelHandler[]{null, new LevelHandler((int)Volume.MIN, (int)Volume.MAX), new LevelHandler((int)Volume.MIN, (int)Volume.MAX)}; //note index 0 isn't used
        /// <summary>
        /// Local mute state: updated from replies and flipped by fnMute toggles before the device
        /// confirms.
        /// </summary>
        private bool _z1MuteState = false;
        private bool _z2MuteState = false;
        /// <summary>
        /// Current panel-scale values that start at each scale's zero point. The *Inc methods step
        /// from these, the fnSet* methods overwrite them at once, and the timer callbacks overwrite
        /// them with device feedback.
        /// </summary>
        private ushort _trebleEQ = (ushort)Treble.OFFSET;
        private ushort _bassEQ = (ushort)Bass.OFFSET;
        private ushort _balanceLevel = (ushort)Balance.OFFSET;
        private ushort _lipSyncDelay = 0;
        private ushort _subTrimLevel = (ushort)SubTrim.OFFSET;
        private ushort _subStereoTrimLevel = (ushort)SubStereoTrim.OFFSET;
        private ushort _dolbyLevellerSetting = 0;
        /// <summary>
        /// Holds ushort.MaxValue until a reply or fnSetRoomEqMode sets it to a value from 0 to 3.
        /// </summary>
        private ushort _roomEqMode = ushort.MaxValue; 
        private bool _dolbyVolumeOn = false;
        /// <summary>
        /// Last source text seen for each zone, such as "ZONE 1 NET". A change here is what starts
        /// or stops the status polling timers.
        /// </summary>
        private string _zone1CurrentSource = "";
        private string _zone2CurrentSource = "";
        /// <summary>
        /// The source requested through fnSetInput that is not yet confirmed; an empty string means
        /// no retry is wanted.
        /// </summary>
        private string _zone1TargetSource = "";
        private string _zone2TargetSource = "";

        /// <summary>
        /// Keys such as "TREBLE1" or "VOL1" mark a level command awaiting its reply. The fnSet*
        /// methods add them and the matching handle*FB methods remove them; connect and each
        /// heartbeat reply clear them all. While a key is present, the treble, bass, balance,
        /// lip-sync and trim *Inc methods return without sending.
        /// </summary>
        private Dictionary<string, bool> _levelRequestPending = new Dictionary<string, bool>();

        /// <summary>
        /// Latest decoded reply values, held here until the matching timer callback copies them
        /// into the live fields above.
        /// </summary>
        private ushort _trebleFB = 0;
        private ushort _bassFB = 0;
        private ushort _balanceFB = 0;
        private ushort _lipSyncFB = 0;
        private ushort _subTrimFB = 0;
        private ushort _subStereoTrimFB = 0;
        private ushort _dolbyLevellerFB = 0;

        #region Feedback Callbacks
        /// <summary>
        /// One timer per level setting: each reply restarts its 2000 ms delay, and the callback
        /// publishes whatever the matching *FB field holds at that time.
        /// </summary>
        private AsyncTimer _trebleTimer = new AsyncTimer("TREBLE");
        private AsyncTimer _bassTimer = new AsyncTimer("BASS");
        private AsyncTimer _balanceTimer = new AsyncTimer("BALANCE");
        private AsyncTimer _lipSyncTimer = new AsyncTimer("LIPSYNC");
        private AsyncTimer _subTrimTimer = new AsyncTimer("SUBTRIM");
        private AsyncTimer _subStereoTrimTimer = new AsyncTimer("SUBSTEREO");
        private AsyncTimer _dolbyLevellerTimer = new AsyncTimer("DOLBY");

        //poll bluetooth status
        void _onSendBluetoothStatus(AsyncTimer firedBy)
        { 
            // Bluetooth status is always requested on zone 1, whichever zone selected Bluetooth.
            queueCommand(1, "P", "\u00F0","REQUEST_BLUETOOTH_STATUS");
        }

        //poll NET status
        void _onSendNetStatus(AsyncTimer firedBy) {
            // Six now-playing queries share one command and differ only in the data character,
            // each with its own tag. handleNowPlayingFB matches these exact tag strings to choose
            // the serial join, so a renamed tag here stops that field updating.
            queueCommand(1, "d", "\u00F0", "NET TITLE");
            queueCommand(1, "d", "\u00F1", "NET ARTIST");
            queueCommand(1, "d", "\u00F2", "NET ALBUM");
            queueCommand(1, "d", "\u00F3", "NET APPLICATION");
            queueCommand(1, "d", "\u00F4", "NET SAMPLE RATE");
            queueCommand(1, "d", "\u00F5", "NET AUDIO ENCODER");
            queueCommand(1, "\u001c", "\u00F0", "TRANSPORT REQUEST");
        }

        //poll DAB status
        void _onSendDABStatus(AsyncTimer firedBy) {
            // These three DAB queries are queued together each time the DAB timer fires.
            queueCommand(1, "\u0018", "\u00F0", "REQUEST_DAB_STATION");
            queueCommand(1, "\u0019", "\u00F0", "REQUEST_DAB_CATEGORY");
            queueCommand(1, "\u001a", "\u00F0", "REQUEST_DAB_INFO");
        }

        //poll FM status
        void _onSendFMStatus(AsyncTimer firedBy) {
            queueCommand(1, "\u0003", "\u00F0", "REQUEST_FM_GENRE");
            queueCommand(1, "\u0012", "\u00F0", "REQUEST_FM_RDS");
            queueCommand(1, "\u0016", "\u00F0", "REQUEST_FM_FREQ");
        }

        //wait for update after sending command 
        void _onSendTrebleFB(AsyncTimer firedBy) { 

            // Runs once the treble timer expires. It adopts the feedback as the current value,
            // then shows it in dB relative to 12, so 9 shows "-3dB".
            _trebleEQ = _trebleFB;
            StrOutCallbackFn((ushort)SerialJoin.TREBLE_TXT,((_trebleEQ - (int)Treble.OFFSET).ToString() + "dB"));
            AnalogOutCallbackFn((ushort)AnalogJoin.TREBLE, _trebleEQ);
        }
        void _onSendBassFB(AsyncTimer firedBy) { 
            // Same as the treble callback, on the bass scale.
            _bassEQ = _bassFB;
            StrOutCallbackFn((ushort)SerialJoin.BASS_TXT, ((_bassEQ - (int)Bass.OFFSET).ToString() + "dB"));
            AnalogOutCallbackFn((ushort)AnalogJoin.BASS, _bassEQ);
        }
        void _onSendDolbyLevellerFB(AsyncTimer fireBy) { 
            // Publishing a numeric leveller level also clears the OFF flag, because an off reply
            // never starts this timer.
            _dolbyLevellerSetting = _dolbyLevellerFB;
            StrOutCallbackFn((ushort)SerialJoin.DOLBY_LEVELLER_TXT, _dolbyLevellerSetting.ToString());
            AnalogOutCallbackFn((ushort)AnalogJoin.DOLBY_LEVELLER, _dolbyLevellerSetting);
            DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_LEVELLER_IS_OFF, 0);
        }
        void _onSendBalanceFB(AsyncTimer firedBy) {    
            // The text is the signed offset from 6 with no unit, so 8 shows "2".
            _balanceLevel = _balanceFB;
            StrOutCallbackFn((ushort)SerialJoin.BALANCE_TXT, (_balanceLevel - (int)Balance.OFFSET).ToString());
            AnalogOutCallbackFn((ushort)AnalogJoin.BALANCE, _balanceLevel);
        }
        void _onSendSubTrimFB(AsyncTimer firedBy) {
            // Shown as (level - 20) / 2 dB, and C# integer division truncates toward zero: 25
            // shows "2dB" and 15 shows "-2dB".
            _subTrimLevel = _subTrimFB;        
            StrOutCallbackFn((ushort)SerialJoin.SUBWOOFER_TRIM_TXT, ((_subTrimLevel - (int)SubTrim.OFFSET) / 2).ToString() + "dB");
            AnalogOutCallbackFn((ushort)AnalogJoin.SUBWOOFER_TRIM, _subTrimLevel);      
        }
        void _onSendLipSyncFB(AsyncTimer firedBy) { 
            // The value is already in milliseconds, because handleLipSyncFB multiplied it by 5.
            _lipSyncDelay = _lipSyncFB;
            StrOutCallbackFn((ushort)SerialJoin.LIPSYNC_TXT, (_lipSyncDelay.ToString() + "ms"));
            AnalogOutCallbackFn((ushort)AnalogJoin.LIPSYNC, _lipSyncDelay);
        }
        void _onSendSubStereoTrimFB(AsyncTimer firedBy) { 
            // Same formula as the sub trim callback, applied to the stereo trim.
            _subStereoTrimLevel = _subStereoTrimFB;    
            StrOutCallbackFn((ushort)SerialJoin.SUBWOOFER_STEREO_TRIM_TXT, ((_subStereoTrimLevel - (int)SubStereoTrim.OFFSET) / 2).ToString() + "dB");
            AnalogOutCallbackFn((ushort)AnalogJoin.SUBWOOFER_STEREO_TRIM, _subStereoTrimLevel);       
        }
        //resend Zone 1 source
        void _onZone1ResendSource(AsyncTimer firedBy) {
            // Stopping the repeat first means only handleSourceFB, after the query below returns,
            // decides whether another attempt is needed.
            _zone1SourceTimer.Stop();
            fnRC5Command(1, _zone1TargetSource);
            queueCommand(1, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE1");
        }
        //resend Zone 2 source
        void _onZone2ResendSource(AsyncTimer firedBy) {
            // Zone 2 counterpart of the zone 1 resend: stop, send the target again, then ask for
            // the current source.
            _zone2SourceTimer.Stop();
            fnRC5Command(2, _zone2TargetSource);
            queueCommand(2, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE2");
        }
        //cancel DAB scanning
        void _onCancelDABScanning(AsyncTimer firedBy) {  
            // Fires 60 seconds after a scanning reply and clears the scanning flag.
            DigitalOutCallbackFn((ushort)DigitalJoin.DAB_SCANNING, 0);
        }
        #endregion
        #region Feedback FB Commands
        private void handleHeartbeat() {
            // A heartbeat reply ends every pending level request, whatever setting it belongs to.
            this._levelRequestPending.Clear();
        }

        private void handleAudioInputFB(string data) {
            // Only the values 0, 1 and 2 change the three input joins; any other reply leaves them
            // as they were.
            switch (data) {
                case "\u0000": 
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_ANALOGUE, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_DIGITAL, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_HDMI, 0);
                    break;
                case "\u0001":
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_ANALOGUE, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_DIGITAL, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_HDMI, 0);
                    break;
                case "\u0002":
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_ANALOGUE, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_DIGITAL, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_HDMI, 1);
                    break;
            }
        }

        private void handleSoftwareVerFB(string data) {
            // Builds "major.minor" from the second and third data characters as decimal numbers,
            // so 0x02 and 0x0A give "2.10"; data[0] is not used.
            int software1 = Convert.ToByte(data[1]);
            int software2 = Convert.ToByte(data[2]);
            string SoftwareVer = software1.ToString() + "." + software2.ToString();
            StrOutCallbackFn((ushort)SerialJoin.SOFTWARE_VERSION, SoftwareVer);
        }

        /// <summary>
        /// Updates the reporting zone's on/off pair, then recomputes the unit pair from both cached
        /// flags, so the unit reads on while either zone is on. A zone other than 1 or 2 only
        /// refreshes the unit pair.
        /// </summary>
        private void handlePowerFB(ushort zone, string data) {
            if (zone == 1) {
                switch (data) {
                    case "\u0000":
                        _z1PowerOn = false;
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_ON, 0);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_OFF, 1);
                        break;
                    case "\u0001":
                        _z1PowerOn = true;
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_ON, 1);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_OFF, 0);
                        break;
                }
            }
            else if (zone == 2) {
                switch (data) {
                    case "\u0000":
                        _z2PowerOn = false;
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_IS_ON, 0);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_IS_OFF, 1);
                        break;
                    case "\u0001":
                        _z2PowerOn = true;
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_IS_ON, 1);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_IS_OFF, 0);
                        break;

                }
            }
            if ((_z2PowerOn == false) && (_z1PowerOn == false)) {
                DigitalOutCallbackFn((ushort)DigitalJoin.UNIT_IS_OFF, 1);
                DigitalOutCallbackFn((ushort)DigitalJoin.UNIT_IS_ON, 0);
            }
            else {
                DigitalOutCallbackFn((ushort)DigitalJoin.UNIT_IS_ON, 1);
                DigitalOutCallbackFn((ushort)DigitalJoin.UNIT_IS_OFF, 0);
            }
        }

        private void handleFMGenreFB(string data) {
            StrOutCallbackFn((ushort)SerialJoin.FM_GENRE, data);
        }

        /// <summary>
        /// Turns the source byte into the same text used as RC5_DATA and toggle-table keys; zone 1
        /// byte 0x0E becomes "ZONE 1 NET" and is shown as "NET". A byte missing from the table
        /// leaves the text empty, which publishes an empty source and clears every toggle. Any zone
        /// other than 1 is handled as zone 2, where byte 0 means following zone 1.
        /// </summary>
        private void handleSourceFB(ushort zone, string data) {
            string sourceText = "";
            bool sourceChanged = false;
            string sourceTextTrimmed = "";

            if (zone == 1) {
                switch (data) {
                    case "\u0001":
                        sourceText = "ZONE 1 CD";
                        break;
                    case "\u0002":
                        sourceText = "ZONE 1 BD";
                        break;
                    case "\u0003":
                        sourceText = "ZONE 1 AV";
                        break;
                    case "\u0004":
                        sourceText = "ZONE 1 SAT";
                        break;
                    case "\u0005":
                        sourceText = "ZONE 1 PVR";
                        break;
                    case "\u0006":
                        sourceText = "ZONE 1 UHD";
                        break;
                    case "\u0008":
                        sourceText = "ZONE 1 AUX";
                        break;
                    case "\u0009":
                        sourceText = "ZONE 1 DISPLAY";
                        break;
                    case "\u000B":
                        sourceText = "ZONE 1 FM";
                        break;
                    case "\u000C":
                        sourceText = "ZONE 1 DAB";
                        break;
                    case "\u000E":
                        sourceText = "ZONE 1 NET";
                        break;
                    case "\u0010":
                        sourceText = "ZONE 1 STB";
                        break;
                    case "\u0011":
                        sourceText = "ZONE 1 GAME";
                        break;
                    case "\u0012":
                        sourceText = "ZONE 1 BLUETOOTH";
                        break;
                }

                // While a target is pending, a reply that does not match starts the resend timer,
                // and a match clears the target and stops retrying.
                if (_zone1TargetSource != "") {
                    if (_zone1TargetSource != sourceText) {
                        _zone1SourceTimer.Stop();
                        _zone1SourceTimer.CreateTimerWithRepeat(1000, 2000); // Alvezo Bug - resend
                    }
                    else {
                        _zone1TargetSource = "";
                        _zone1SourceTimer.Stop();
                    }
                }

                sourceTextTrimmed = sourceText.Replace("ZONE 1 ", "");
                StrOutCallbackFn((ushort)SerialJoin.ZONE1_CURRENT_SOURCE, sourceTextTrimmed);

                //  Update Toggle Button Feedback
                foreach (KeyValuePair<string, DigitalJoin> d in ZONE_1_SOURCE_FB) {
                    // Exactly one toggle join becomes 1 when sourceText equals a table key; an
                    // empty sourceText sets them all to 0.
                    ushort toggleVal = (ushort)((sourceText == d.Key) ? 1 : 0);
                    DigitalOutCallbackFn((ushort)d.Value, toggleVal);
                }

                // Only a real change sets sourceChanged, so polls that report the same source do
                // not restart the status timers.
                if (_zone1CurrentSource != sourceText) {
                    sourceChanged = true;
                    _zone1CurrentSource = sourceText;
                }
            }
            else {
                switch (data) {
                    case "\u0000":
                        sourceText = "ZONE 2 FOLLOW ZONE 1";
                        break;
                    case "\u0001":
                        sourceText = "ZONE 2 CD";
                        break;
                    case "\u0002":
                        sourceText = "ZONE 2 BD";
                        break;
                    case "\u0003":
                        sourceText = "ZONE 2 AV";
                        break;
                    case "\u0004":
                        sourceText = "ZONE 2 SAT";
                        break;
                    case "\u0005":
                        sourceText = "ZONE 2 PVR";
                        break;
                    case "\u0006":
                        sourceText = "ZONE 2 UHD";
                        break;
                    case "\u0008":
                        sourceText = "ZONE 2 AUX";
                        break;
                    case "\u000B":
                        sourceText = "ZONE 2 FM";
                        break;
                    case "\u000C":
                        sourceText = "ZONE 2 DAB";
                        break;
                    case "\u000E":
                        sourceText = "ZONE 2 NET";
                        break;
                    case "\u0010":
                        sourceText = "ZONE 2 STB";
                        break;
                    case "\u0011":
                        sourceText = "ZONE 2 GAME";
                        break;
                    case "\u0012":
                        sourceText = "ZONE 2 BLUETOOTH";
                        break;
                }

                sourceTextTrimmed = sourceText.Replace("ZONE 2 ", "");
                StrOutCallbackFn((ushort)SerialJoin.ZONE2_CURRENT_SOURCE, sourceTextTrimmed);

                //  Update Toggle Button Feedback
                foreach (KeyValuePair<string, DigitalJoin> d in ZONE_2_SOURCE_FB) {
                    ushort toggleVal = (ushort)((sourceText == d.Key) ? 1 : 0);
                    DigitalOutCallbackFn((ushort)d.Value, toggleVal);
                }

                // Same retry rule as zone 1, applied after the zone 2 joins are written.
                if (_zone2TargetSource != "") {
                    if (_zone2TargetSource != sourceText) {
                        _zone2SourceTimer.Stop();
                        _zone2SourceTimer.CreateTimerWithRepeat(1000, 2000); // Alvezo Bug - resend!
                    }
                    else {
                        _zone2TargetSource = "";
                        _zone2SourceTimer.Stop();
                    }
                }

                if (_zone2CurrentSource != sourceText) {
                    sourceChanged = true;
                    _zone2CurrentSource = sourceText;
                }
            }

            //  Unsolicited feedback will trigger A LOT of unwanted messages (FB & POLL case)
            if (sourceChanged && (this.limitPoll == (int)PollMode.FULL)) {
                //  If Bluetooth active - poll bluetooth source - every 5 secs, every 10secs
                if (_zone1CurrentSource.Contains("BLUETOOTH") || _zone2CurrentSource.Contains("BLUETOOTH")) {
                    // Both zones' cached texts are checked with Contains, so a timer keeps running
                    // while either zone uses that source and stops only when neither does.
                    _bluetoothPollTimer.CreateTimerWithRepeat(5000, 10000);  
                }
                else {
                    _bluetoothPollTimer.Stop();
                }
                //  If FM active - poll FM status/info
                if (_zone1CurrentSource.Contains("FM") || _zone2CurrentSource.Contains("FM")) {
                    _fmPollTimer.CreateTimerWithRepeat(5000, 10000);  
                }
                else {
                    _fmPollTimer.Stop();
                }
                //  If DAB active - poll DAB status/info
                if (_zone1CurrentSource.Contains("DAB") || _zone2CurrentSource.Contains("DAB")) {
                    _dabPollTimer.CreateTimerWithRepeat(5000, 10000);  
                }
                else {
                    _dabPollTimer.Stop();
                }
                //  If NET active - poll NET status/info
                if (_zone1CurrentSource.Contains("NET") || _zone2CurrentSource.Contains("NET")) {
                    _netPollTimer.CreateTimerWithRepeat(5000, 10000);  
                }
                else {
                    _netPollTimer.Stop();
                }
            }
        }
        
        /// <summary>
        /// The first data character is the device volume, passed to the zone's LevelHandler as the
        /// actual level. The zone indexes _zoneLevelHandlers directly, so only zones 1 and 2 are
        /// valid.
        /// </summary>
        private void handleVolumeFB(ushort zone, string data) {
            this._levelRequestPending.Remove("VOL" + zone);
            this._zoneLevelHandlers[zone].UpdateLevelToActualValue(Convert.ToByte(data[0]));
        }

        /// <summary>
        /// Data 0 means muted and 1 unmuted, the reverse of the power replies. The cached flag is
        /// updated so the next toggle starts from the device's state.
        /// </summary>
        private void handleMuteFB(ushort zone, string data) {
            if (zone == 1) {
                switch (data) {
                    case "\u0000":
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_ON, 1);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_OFF, 0);

                        _z1MuteState = true;
                        break;
                    case "\u0001":
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_ON, 0);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_OFF, 1);

                        _z1MuteState = false;
                        break;
                }
            }
            else if (zone == 2) {
                switch (data) {
                    case "\u0000":
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_ON, 1);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_OFF, 0);

                        _z2MuteState = true;
                        break;
                    case "\u0001":
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_ON, 0);
                        DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_OFF, 1);

                        _z2MuteState = false;
                        break;
                }
            }
        }
        
        private void handleDirectModeFB(string data) {
            // Only 0 and 1 change the direct-mode pair; other replies are ignored.
            switch (data) {
                case "\u0000":
                    DigitalOutCallbackFn((ushort)DigitalJoin.DIRECT_MODE_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DIRECT_MODE_IS_OFF, 1);
                    break;
                case "\u0001":
                    DigitalOutCallbackFn((ushort)DigitalJoin.DIRECT_MODE_IS_ON, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DIRECT_MODE_IS_OFF, 0);
                    break;
            }
        }
        private void handleRDSFB(string data) {
            StrOutCallbackFn((ushort)SerialJoin.FM_RDS, data);
        }
        /// <summary>
        /// data[0] is the preset number and array index, data[1] the band type, and the rest the
        /// name. Types 1 and 2 both display as FM and 3 as DAB; any other type writes only the
        /// name. The reply needs at least two characters.
        /// </summary>
        private void handleRadioPresetDetailsFB(string data) {
            char presetType = data[1];
	
            switch (presetType) {
                case '\x01':
                    StrOutArrayCallbackFn((ushort)SerialArrayJoin.RADIO_PRESET_TYPE, Convert.ToUInt16(data[0]), "FM");
                    break;
                case '\x02':
                    StrOutArrayCallbackFn((ushort)SerialArrayJoin.RADIO_PRESET_TYPE, Convert.ToUInt16(data[0]), "FM");
                    break;
                case '\x03':
                    StrOutArrayCallbackFn((ushort)SerialArrayJoin.RADIO_PRESET_TYPE, Convert.ToUInt16(data[0]), "DAB");
                    break;
            }

            StrOutArrayCallbackFn((ushort)SerialArrayJoin.RADIO_PRESET_NAME, Convert.ToUInt16(data[0]), data.Substring(2));
        }
        

        /// <summary>
        /// Maps the device's mode number onto DecodeMode for the stereo decode join. Several device
        /// values share one panel value (4 and 6 both become DOLBY_SURROUND), and unlisted values
        /// such as 0 or 5 send nothing.
        /// </summary>
        private void handleDecodeModeStereo(char data) {
            ushort mode = Convert.ToUInt16(data);
            switch (mode) {
                case 0x01:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.STEREO);
                    break;
                case 0x02:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.MULTI_CHANNEL);    
                    break;
                case 0x03:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.DTS_NEURAL_X);    
                    break;
                case 0x04:
                case 0x06:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.DOLBY_SURROUND);    
                    break;
                case 0x07:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.NEO_6_CINEMA);    
                    break;
                case 0x08:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.NEO_6_MUSIC);    
                    break;
                case 0x09:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.FIVE_SEVEN_CH_STEREO);    
                    break;
                case 10:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.DTS_NEURAL_X);    
                    break;
                case 11:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.RESERVED);    
                    break;
                case 12:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.DTS_VIRTUAL_X);    
                    break;
                case 13:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.DOLBY_VIRTUAL_HEIGHT);    
                    break;
                case 14:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.AURO_NATIVE);    
                    break;
                case 15:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.AURO_MATIC_3D);    
                    break;
                case 16:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_STEREO, (ushort)DecodeMode.AURO_2D);    
                    break;
            }
        }

        /// <summary>
        /// Same mapping as handleDecodeModeStereo, written to the multi-channel decode join.
        /// </summary>
        private void handleDecodeModeMultiChannel(char data) {
            ushort mode = Convert.ToUInt16(data);
            switch (mode) {
                case 0x01:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.STEREO);    
                    break;
                case 0x02:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.MULTI_CHANNEL);    
                    break;
                case 0x03:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.DTS_NEURAL_X);    
                    break;
                case 0x04:
                case 0x06:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.DOLBY_SURROUND);   
                    break;
                case 0x07:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.NEO_6_CINEMA);    
                    break;
                case 0x08:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.NEO_6_MUSIC);    
                    break;
                case 0x09:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.FIVE_SEVEN_CH_STEREO);  
                    break;
                case 10:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.DTS_NEURAL_X);   
                    break;
                case 11:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.RESERVED);    
                    break;
                case 12:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.DTS_VIRTUAL_X);    
                    break;
                case 13:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.DOLBY_VIRTUAL_HEIGHT);    
                    break;
                case 14:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.AURO_NATIVE);   
                    break;
                case 15:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.AURO_MATIC_3D);   
                    break;
                case 16:
                    AnalogOutCallbackFn((ushort)AnalogJoin.DECODE_MODE_MULTI_CHANNEL, (ushort)DecodeMode.AURO_2D);   
                    break;
            }
        }
        /// <summary>
        /// Six listed format values count as stereo. Every other value, including 0, selects
        /// multi-channel, so the pair is written for every reply.
        /// </summary>
        private void handleAudioFormat(char data) {
            ushort selectedAudioFormat = Convert.ToUInt16(data);
            DBG.i("handleAudioFormat : " + selectedAudioFormat);

            switch (selectedAudioFormat) {
                case 2:
                case 14:
                case 15:
                case 32:
                case 33:
                case 42:
                    DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_STEREO, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_MULTI_CHAN, 0);
                    break;
                default:
                    DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_STEREO, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_IS_MULTI_CHAN, 1);
                    break;
            }
        }
        /// <summary>
        /// Joins the first two data characters as decimal numbers with a dot: 98 and 50 give
        /// "98.50", while 98 and 5 give "98.5".
        /// </summary>
        private void handleFMFreqFB(string data) {
            int freq1 = Convert.ToInt32(data[0]);
            int freq2 = Convert.ToInt32(data[1]);
            string freqStr = freq1.ToString() + "." + freq2.ToString();
            StrOutCallbackFn((ushort)SerialJoin.FM_FREQUENCY, freqStr);
        }

        private void handleDABStationFB(string data) {
            StrOutCallbackFn((ushort)SerialJoin.DAB_STATION, data);
        }

        private void handleDABTypeFB(string data) {
            StrOutCallbackFn((ushort)SerialJoin.DAB_METALINE1, data);
        }

        private void handleDABInfoFB(string data) {
            StrOutCallbackFn((ushort)SerialJoin.DAB_METALINE2, data);
        }
        private void handleRoomEqFB(char mode) { 
            _roomEqMode = Convert.ToUInt16(mode); 
            // Values above 3 fold to 0, so both the analog join and the text stay within 0–3; the
            // text is "OFF" or "EQ" followed by the number.
            if (_roomEqMode > 3) { 
                _roomEqMode = 0; 
            }
            AnalogOutCallbackFn((ushort)AnalogJoin.ROOM_EQ_MODE, _roomEqMode);
            // Fed back as 0 - 3 on HW responses ... but as 1, 2, 3 on RC5 Remote Commands
            StrOutCallbackFn((ushort)SerialJoin.ROOM_EQ_TXT, _roomEqMode == 0 ? "OFF" : "EQ" + _roomEqMode);
        }
        private void handleIMAXFB(string data) {
            switch (data) {
                case "\u0000":
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_OFF, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_AUTO, 0);
                    break;
                case "\u0001":
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_ON, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_AUTO, 0);
                    break;
                case "\u0002":
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_AUTO, 1);
                    break;
            }
        }
        /// <summary>
        /// Decodes the device's signed byte. Values 0–12 are boosts added to the centre; values
        /// above 12 are 128 plus a cut, so 3 gives panel 15 and 131 gives 12 - 3 = 9. The result
        /// waits in _trebleFB for the restarted timer, while the pending TREBLE1 request ends
        /// immediately.
        /// </summary>
        private void handleTrebleFB(char data) {
            ushort trebleVal = Convert.ToUInt16(data);
            if (trebleVal <= (ushort)Treble.OFFSET) {
                _trebleFB = (ushort)(trebleVal + (ushort)Treble.OFFSET);
            }
            else {
                _trebleFB = (ushort)(Treble.OFFSET - (trebleVal - 128));
            }

            _trebleTimer.Stop();
            _trebleTimer.CreateTimer(2000);

            _levelRequestPending.Remove("TREBLE1");
        }

        /// <summary>
        /// Same decoding and delayed publish as treble, on the bass scale.
        /// </summary>
        private void handleBassFB(char data) {
            ushort bassVal = Convert.ToUInt16(data);
            if (bassVal <= (ushort)Bass.OFFSET) {
                _bassFB = (ushort)(bassVal + (ushort)Bass.OFFSET);
            }
            else {
                _bassFB = (ushort)(Bass.OFFSET - (bassVal - 128));
            }

            _bassTimer.Stop();
            _bassTimer.CreateTimer(2000);

            _levelRequestPending.Remove("BASS1");
        }

        private void handleDolbyVolFB(string data) {
            // Only 0 and 1 change the Dolby volume pair; the cached _dolbyVolumeOn flag is not
            // touched here.
            switch (data) {
                case "\u0000":
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_OFF, 1);
                    break;
                case "\u0001":
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_ON, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_OFF, 0);
                    break;
            }
        }

        /// <summary>
        /// A reply that is exactly the one character 0xFF marks the leveller off and is published
        /// at once. Any other reply is a level that the 2000 ms timer publishes.
        /// </summary>
        private void handleDolbyLevellerFB(string data) {
            if (data == "\u00FF") {
                DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_LEVELLER_IS_OFF, 1);
            }
            else {
                _dolbyLevellerFB = Convert.ToByte(data[0]);
                _dolbyLevellerTimer.Stop();
                _dolbyLevellerTimer.CreateTimer(2000);
            }
        }

        /// <summary>
        /// Same signed decoding around 6: 2 gives 8 and 130 gives 6 - 2 = 4.
        /// </summary>
        private void handleBalanceFB(char data) {
            ushort balanceVal = Convert.ToUInt16(data);
            if (balanceVal <= (ushort)Balance.OFFSET) {
                _balanceFB = (ushort)(balanceVal + (ushort)Balance.OFFSET);
            }
            else {
                _balanceFB = (ushort)(Balance.OFFSET - (balanceVal - 128));
            }

            _balanceTimer.Stop();
            _balanceTimer.CreateTimer(2000);

            _levelRequestPending.Remove("BALANCE1");
        }

        /// <summary>
        /// Same signed decoding around 20: 5 gives 25 and 134 gives 20 - 6 = 14.
        /// </summary>
        private void handleSubTrimFB(char data) {
            ushort subTrimVal = Convert.ToUInt16(data);
            if (subTrimVal <= (ushort)SubTrim.OFFSET) {
                _subTrimFB = (ushort)(subTrimVal + (ushort)SubTrim.OFFSET);
            }
            else {
                _subTrimFB = (ushort)(SubTrim.OFFSET - (subTrimVal - 128));
            }
            _subTrimTimer.Stop();
            _subTrimTimer.CreateTimer(2000);

            _levelRequestPending.Remove("SUBTRIM");
        }

        /// <summary>
        /// The device reports the delay in 5 ms units, so 24 becomes 120 ms.
        /// </summary>
        private void handleLipSyncFB(char data) {
            _lipSyncFB = Convert.ToUInt16(data);
            _lipSyncFB *= 5;

            _lipSyncTimer.Stop();
            _lipSyncTimer.CreateTimer(2000);

            _levelRequestPending.Remove("LIPSYNC");
        }

        private void handleCompressionFB(string data) {
            // Values 0, 1 and 2 select off, medium and high; other replies leave the joins as they
            // were.
            switch (data) {
                case "\u0000":
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_OFF, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_MEDIUM, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_HIGH, 0);
                    break;
                case "\u0001":
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_MEDIUM, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_HIGH, 0);
                    break;
                case "\u0002":
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_MEDIUM, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_HIGH, 1);
                    break;
            }
        }

        /// <summary>
        /// Same decoding as the sub trim, kept under its own pending key and timer.
        /// </summary>
        private void handleSubStereoTrimFB(char data) {
            ushort subStereoVal = Convert.ToUInt16(data);
            if (subStereoVal <= (ushort)SubStereoTrim.OFFSET) {
                _subStereoTrimFB = (ushort)(subStereoVal + (ushort)SubStereoTrim.OFFSET);
            }
            else {
                _subStereoTrimFB = (ushort)(SubStereoTrim.OFFSET - (subStereoVal - 128));
            }

            _subStereoTrimTimer.Stop();
            _subStereoTrimTimer.CreateTimer(2000);

            _levelRequestPending.Remove("SUBSTEREOTRIM");
        }
        private void DABScanningFB(string data) {
            // A first character of 0xFF means scanning: the flag is raised and the restarted
            // 60-second timer will clear it. Any other value clears the flag at once.
            if (data[0].ToString() == "\u00FF") {
                _dabScanningTimer.Stop();
                _dabScanningTimer.CreateTimer(60000); // one minute timeout
                DigitalOutCallbackFn((ushort)DigitalJoin.DAB_SCANNING, 1);
            }
            else {
                DigitalOutCallbackFn((ushort)DigitalJoin.DAB_SCANNING, 0);
            }
        }
        private void bluetoothStatusFB(string data) {
            // A first character of 0 means not connected, and any other value means connected. The
            // remaining characters are published as the track text.
            if (data[0].ToString() == "\u0000") {
                DigitalOutCallbackFn((ushort)DigitalJoin.BT_CONNECTED, 0);
            }
            else {
                DigitalOutCallbackFn((ushort)DigitalJoin.BT_CONNECTED, 1);
            }
            StrOutCallbackFn((ushort)SerialJoin.BT_TRACK, data.Substring(1));
        }

        /// <summary>
        /// When the reply starts with a byte from 0xF0 to 0xF5, that byte is stripped before
        /// publishing. The text then goes to the serial join chosen by the tag, normally one of the
        /// tags _onSendNetStatus queued; an unmatched tag is only logged.
        /// </summary>
        private void handleNowPlayingFB(string data, string tag) {
            // Empty data counts as request byte 0, which skips the stripping.
            byte requestByte = data.Length > 0 ? Convert.ToByte(data[0]) : (byte)0;
            if (requestByte >= 0xF0 && requestByte <= 0xF5) {
                data = data.Substring(1);
                // When the reply carries no queue tag, its request byte (0xF0 to 0xF5) becomes a
                // single-character tag, matched by the one-character cases below.
                if (tag == null || tag.Length == 0) {
                    tag = ((char)requestByte).ToString();
                }
            }

            switch (tag) {
                case "NET TITLE":
                case "ð":
                    StrOutCallbackFn((ushort)SerialJoin.NET_TITLE, data);
                    break;
                case "NET ARTIST":
                case "ñ":
                    StrOutCallbackFn((ushort)SerialJoin.NET_ARTIST, data);
                    break;
                case "NET ALBUM":
                case "ò":
                    StrOutCallbackFn((ushort)SerialJoin.NET_ALBUM, data);
                    break;
                case "NET APPLICATION":
                case "ó":
                    StrOutCallbackFn((ushort)SerialJoin.NET_APPLICATION, data);
                    break;
                case "NET SAMPLE RATE":
                case "ô":
                    StrOutCallbackFn((ushort)SerialJoin.NET_SAMPLE_RATE, data);
                    break;
                case "NET AUDIO ENCODER":
                case "õ":
                    StrOutCallbackFn((ushort)SerialJoin.NET_AUDIO_ENCODER, data);
                    break;
                default:
                    DBG.d("Unknown NP feedback: " + data);
                    break;

            }
        }

        private void handleTransportStatus(string data) {
            // Values 0 to 3 select exactly one of stopped, transitioning, playing or paused; other
            // values leave the four joins unchanged.
            switch (data) {
                case "\u0000":
                    DigitalOutCallbackFn((ushort)DigitalJoin.STOPPED, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.TRANSITIONING, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PLAYING, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PAUSED, 0);
                    break;
                case "\u0001":
                    DigitalOutCallbackFn((ushort)DigitalJoin.STOPPED, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.TRANSITIONING, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PLAYING, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PAUSED, 0);
                    break;
                case "\u0002":
                    DigitalOutCallbackFn((ushort)DigitalJoin.STOPPED, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.TRANSITIONING, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PLAYING, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PAUSED, 0);
                    break;
                case "\u0003":
                    DigitalOutCallbackFn((ushort)DigitalJoin.STOPPED, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.TRANSITIONING, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PLAYING, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.PAUSED, 1);
                    break;
            }
        }

        /// <summary>
        /// Reads one block reply at fixed positions and feeds each value to the handler a single
        /// reply would use, so the values get the same delays and pending-key clearing. The reply
        /// must be at least 24 characters long.
        /// </summary>
        private void handleInputConfig(string data) {
            handleLipSyncFB(data[9]);
            handleBassFB(data[13]);
            handleTrebleFB(data[14]);
            handleRoomEqFB(data[15]);
            handleDolbyVolFB(data[17].ToString());
            handleDolbyLevellerFB(data[18].ToString());
            handleSubStereoTrimFB(data[21]);
            handleAudioInputFB(data[23].ToString());
        }
        private void handleHDMIOutputFB(string data) {
            // Only 2, 3 and 4 are recognised; other values leave the HDMI output joins as they
            // were.
            switch (data) {
                case "\u0002":
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_1, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_2, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_1_AND_2, 0);
                    break;
                case "\u0003":
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_1, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_2, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_1_AND_2, 0);
                    break;
                case "\u0004":
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_1, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_2, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.HDMI_OUT_1_AND_2, 1);
                    break;
            }
        }
        #endregion Feedback FB Commands
        #endregion

        #region Queue Commands
        //  Zone :    1 - Main Zone, 2 - Zone 2
        private string createCommand(ushort zone, string commandCode, string data) {
            string cmd = "!" + (char)zone + commandCode + (char)data.Length + data + "\r";
            return cmd;
        }

        /// <summary>
        /// Sends a command ONLY on one zone for a command that does not work on other zones.
        /// </summary>
        /// <param name="zone">The zone of the amp.</param>
        /// <param name="commandCode">The command code.</param>
        /// <param name="data">The data.</param>
        /// <param name="tag">The tag.</param>
        public void queueCommand(ushort zone, string commandCode, string data, string tag) {
            string cmd = createCommand(zone, commandCode, data);
            // Priority 0 with the default 3000 timeout and 2 retries.
            sendToQueue(cmd, tag, 0);
        }

        /// <summary>
        /// Sends a command ONLY on one zone for a command that does not work on other zones.
        /// </summary>
        /// <param name="zone">The zone of the amp.</param>
        /// <param name="commandCode">The command code.</param>
        /// <param name="data">The data.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="priority">The priority.</param>
        public void queueCommand(ushort zone, string commandCode, string data, string tag, int priority) {
            string cmd = createCommand(zone, commandCode, data);
            // Same frame as the four-argument overload, queued at the given priority with the
            // default timeout and retries.
            sendToQueue(cmd, tag, priority);
        }

        /// <summary>
        /// Sends an RC5 command which queries zone. RC5 remote command with no valid (only ACK) response
        /// </summary>
        /// <param name="zone">The zone of the amp.</param>
        /// <param name="data">The data.  Includes RC5 code number and any data values.</param>
        /// <param name="tag">The tag.</param>
        private void queueRC5Command(ushort zone, string data, string tag) {
            // Every RC5 send in this class goes through queueRC5CommandNoResponse.
            queueRC5CommandNoResponse(zone, data, tag);
        }
        /// <summary>
        /// Sends an RC5 command which queries zone. RC5 remote command with no valid (only ACK) response
        /// </summary>
        /// <param name="zone">The zone of the amp.</param>
        /// <param name="data">The data.  Includes RC5 code number and any data values.</param>
        /// <param name="tag">The tag.</param>
        private void queueRC5CommandNoResponse(ushort zone, string data, string tag) {
            string cmd = createCommand(zone, "\u0008", data);
            // Uses a timeout of 250 and a retry count of -2 instead of the 3000 and 2 used
            // elsewhere; both values reach MessageItem as given.
            sendToQueue(cmd, tag, 0, 250 , -2);
        }
        #endregion

        #region User Functions
        public void CustomCommand(string inputBuffer) {
            // Sends the raw text with CRLF appended, outside createCommand's framing, through the
            // MessageItem constructor without a block-tag type. Null input is ignored.
            if (inputBuffer != null)
                _msgHandler.AddMessage(new MessageItem(inputBuffer + "\r\n","CUSTOM_COMMAND", 5000, 1));
        }

        /// <summary>
        /// Looks the key up in RC5_DATA and sends it on the given zone, tagged with the key itself.
        /// A key not in the table throws KeyNotFoundException.
        /// </summary>
        public void fnRC5Command(ushort zone, SimplSharpString command){
            string key = command.ToString();
            string data = this.RC5_DATA[key];
            queueRC5Command(zone, data, key);
        }

        #region Menu / Navigation
        #endregion Menu / Navigation
        #region Input Related
        /// <summary>
        /// Queues 48 preset queries, numbers 1 through 48, each sent as a single data character
        /// under its own tag.
        /// </summary>
        public void fnGetPresets() {
            for (int i = 1; i < 49; i++) {
                string tag = "PRESET_RECALL_" + i;
                queueCommand(1, "\u001B", ((char)i).ToString(),tag);
            }
        }
        public void fnRadioPreset(int preset) {
            string tag = "PRESET_RECALL";
            // The preset number goes as one character, so preset 5 sends 0x05.
            queueCommand(1, "\u0015", ((char)preset).ToString(), tag);
        }

        #endregion Input Related

        #region Output Related
        /// <summary>
        /// UP passes when one more step stays at or below max; any other action is checked as a
        /// step down against min.
        /// </summary>
        private bool valueCheck(string action, int current, int max, int min, int increment) {
            if (action == "UP") {
                if (current + increment <= max) return true;
            }
            else {
                if (current - increment >= min) return true;
            }
            return false;
        }

        /// <summary>
        /// Inclusive range test; callers pass MAX before MIN.
        /// </summary>
        private bool valueCheck(int value, int max, int min) {
            if (value <= max && value >= min) return true;
            return false;
        }

        /// <summary>
        /// The action text alone chooses the zones. ON and OFF act on both, ZONE n ON/OFF on one,
        /// and ZONE n TOGGLE inverts the cached power flag, which only device replies set. Any
        /// other text is logged and ignored.
        /// </summary>
        public void fnPower(ushort zone, SimplSharpString command) {
            string action = command.ToString();

            switch(action) {
                case "ON":
                    queueRC5Command(1, RC5_DATA["ZONE 1 ON"], "Z1POWER");
                    queueRC5Command(2, RC5_DATA["ZONE 2 ON"], "Z2POWER");
                    break;
                case "ZONE 1 ON":
                    queueRC5Command(1, RC5_DATA["ZONE 1 ON"], "Z1POWER");
                    break;
                case "ZONE 2 ON":
                    queueRC5Command(2, RC5_DATA["ZONE 2 ON"], "Z2POWER");
                    break;
                case "OFF":
                    queueRC5Command(1, RC5_DATA["ZONE 1 OFF"], "Z1POWER");
                    queueRC5Command(2, RC5_DATA["ZONE 2 OFF"], "Z2POWER");
                    break;
                case "ZONE 1 OFF":
                    queueRC5Command(1, RC5_DATA["ZONE 1 OFF"], "Z1POWER");
                    break;
                case "ZONE 2 OFF":
                    queueRC5Command(2, RC5_DATA["ZONE 2 OFF"], "Z2POWER");
                    break;
                case "ZONE 1 TOGGLE":
                    if (_z1PowerOn) {
                        queueRC5Command(1, RC5_DATA["ZONE 1 OFF"], "Z1POWER");
                        break;
                    }
                    else {
                        queueRC5Command(1, RC5_DATA["ZONE 1 ON"], "Z1POWER");
                        break;
                    }
                case "ZONE 2 TOGGLE":
                    if (_z2PowerOn) {
                        queueRC5Command(2, RC5_DATA["ZONE 2 OFF"], "Z2POWER");
                        break;
                    }
                    else {
                        queueRC5Command(2, RC5_DATA["ZONE 2 ON"], "Z2POWER");
                        break;
                    }
                default:
                    DBG.d("Unknown power command: " + action);
                    break;
            }
        }

        /// <summary>
        /// Wakes the zone if its cached power flag is off, sends the source's RC5 key, and records
        /// it as the target for the retry logic in handleSourceFB. It then queries the current
        /// source and sets the toggle joins from the requested key at once. Any zone other than 1
        /// takes the zone 2 path, while the RC5 send still uses the given zone.
        /// </summary>
        public void fnSetInput(ushort zone, SimplSharpString command) {
            Dictionary<string, DigitalJoin> d = this.ZONE_1_SOURCE_FB;

            //  Wake amp if in standby
            if ((zone == 1) && (!_z1PowerOn)) {
                fnPower(1, "ZONE 1 ON");
            }
            else if ((zone == 2) && (!_z2PowerOn)) {
                fnPower(2, "ZONE 2 ON");
            }

            // The command must be an RC5_DATA key such as "ZONE 1 NET". An unknown key throws
            // here, before the target is recorded or the source query is queued.
            fnRC5Command(zone, command);

            if (zone == 1) {
                _zone1TargetSource = command.ToString();
                queueCommand(1, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE1");
            }
            else {
                _zone2TargetSource = command.ToString();
                d = this.ZONE_2_SOURCE_FB;
                queueCommand(2, "\u001D", "\u00F0", "REQUEST_CURRENT_SOURCE_ZONE2");
            }

            //  DigitalJoin Mapped = Nifty way to do Button Toggle Statuses
            foreach(KeyValuePair<string, DigitalJoin> kvp in d) {
                ushort toggleVal = (ushort)((command.ToString() == kvp.Key) ? 1 : 0);
                DigitalOutCallbackFn((ushort)kvp.Value, toggleVal);
            }
        }

        //** SET LEVELS X INCREMENTS **//
        private void _setVolume(ushort zone, ushort volume) {
            // Accepts 0–99. The volume goes as one data character at priority 1, and "VOL" plus
            // the zone stays pending until handleVolumeFB removes it.
            if (valueCheck(volume, (int)Volume.MAX, (int)Volume.MIN)) {
                string data = ((char)volume).ToString();

                this._levelRequestPending["VOL" + zone] = true;
                queueCommand(zone, "\r", data, "VOLUME CHANGE" + zone, 1);
            }
            else {
                Debug.ConsoleOut("fnSetVolume : Out of range");
            }
        }

        public void fnSetVolume(ushort zone, ushort volume) {
            // Hands the level to the zone's LevelHandler instead of sending it directly; the
            // constructor wired that handler's output callback to _setVolume.
            this._zoneLevelHandlers[zone].Level = volume;

        }

        /// <summary>
        /// Steps the volume up or down one step.
        /// </summary>
        /// <param name="zone">The zone.</param>
        /// <param name="action">The action UP or DOWN</param>
        public void fnVolumeInc(ushort zone, SimplSharpString action) {
            // Action text other than UP or DOWN does nothing.
            if (action.ToString() == "UP") {
                this._zoneLevelHandlers[zone].StepUp();
            }
            else if (action.ToString() == "DOWN") {
                this._zoneLevelHandlers[zone].StepDown();
            }
        }

        /// <summary>
        /// Ramps the volume while a button is held.
        /// </summary>
        /// <param name="zone">The zone.</param>
        /// <param name="action">The action.  UP, DOWN or STOP</param>
        public void fnVolumeRamp(ushort zone, SimplSharpString action) {
            // Action text other than UP, DOWN or STOP does nothing.
            if (action.ToString() == "UP") {
                this._zoneLevelHandlers[zone].RampUp();
            }
            else if (action.ToString() == "DOWN") {
                this._zoneLevelHandlers[zone].RampDown();
            }
            else if (action.ToString() == "STOP") {
                this._zoneLevelHandlers[zone].StopRamp();
            }
        }

        /// <summary>
        /// Toggle actions flip the cached zone flag and become the matching ON or OFF key; any
        /// other text is used directly as an RC5_DATA key. The joins are then set from the final
        /// key before any reply, and handleMuteFB overwrites them when the device answers. The zone
        /// argument sets only the frame's zone and tag.
        /// </summary>
        public void fnMute(ushort zone, SimplSharpString action) {
            string cmd = action.ToString();
            switch (cmd) {
                case "ZONE 1 MUTE TOGGLE":
                    if (_z1MuteState == false) { 
                        cmd = "ZONE 1 MUTE ON"; 
                        _z1MuteState = true;
                    } 
                    else { 
                        cmd = "ZONE 1 MUTE OFF";
                        _z1MuteState = false;
                    }
                    break;
                case "ZONE 2 MUTE TOGGLE":
                    if (_z2MuteState == false) { 
                        cmd = "ZONE 2 MUTE ON";
                        _z2MuteState = true;
                    }
                    else { 
                        cmd = "ZONE 2 MUTE OFF";
                        _z2MuteState = false;
                    }
                    break;
            }

            // An action that is neither a toggle nor an RC5_DATA key throws KeyNotFoundException
            // here, before any join is written.
            queueRC5Command(zone, RC5_DATA[cmd], "MUTE" + zone);

            if (cmd == "ZONE 1 MUTE ON") {
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_ON,1);
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_OFF, 0);
            }
            else if (cmd == "ZONE 1 MUTE OFF") {
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_ON, 0);
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE1_MUTE_IS_OFF, 1);
            }
            else if (cmd == "ZONE 2 MUTE ON") {
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_ON, 1);
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_OFF, 0);
            }
            else if (cmd == "ZONE 2 MUTE OFF") {
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_ON, 0);
                DigitalOutCallbackFn((ushort)DigitalJoin.ZONE2_MUTE_IS_OFF, 1);
            }
        }

        //** SELECT DAB SCAN
        public void fnDABScan() {
            queueCommand(1, "$", "\u00F0", "DAB SCAN");
        }

        public void fnFMScan(SimplSharpString action) {
            // UP sends 1, DOWN sends 2, and any other text returns without queuing.
            string dir = "";
            if (action.ToString() == "UP") {
                dir = "\u0001";
            }
            else if (action.ToString() == "DOWN") {
                dir = "\u0002";
            }
            else return;

            queueCommand(1, "#", dir, "FM SCAN");
        }

        //** FM TUNE UP / DOWN
        public void fnFMTune(SimplSharpString action) {
            // UP sends 1 and DOWN sends 0 as the data character.
            string dir = "";
            if (action.ToString() == "UP") {
                dir = "\u0001";
            }
            else if (action.ToString() == "DOWN") {
                dir = "\u0000";
            }
            queueCommand(1, "\u0016", dir, "FM TUNE");
        }
        /// <summary>
        /// Converts the 0–24 panel value to the device's signed byte: zero or a boost goes as the
        /// offset itself, a cut as 128 plus the cut, so 15 sends 3 and 9 sends 131. The cached
        /// value, the analog join and the dB text update at once, and TREBLE1 stays pending until
        /// handleTrebleFB answers.
        /// </summary>
        public void fnSetTreble(ushort eq) {
            int val = eq - (int)Treble.OFFSET;
            if (valueCheck(eq, (int)Treble.MAX, (int)Treble.MIN)) {
                string data = "";
                if (val >= 0) {
                    data = ((char)val).ToString();
                }
                else if (val < 0) {
                    data = ((char)(128 - val)).ToString();
                }

                _trebleEQ = eq;

                this._levelRequestPending["TREBLE1"] = true;
                queueCommand(1, "5", data, "TREBLE EQ");
                AnalogOutCallbackFn((ushort)AnalogJoin.TREBLE, eq);

                StrOutCallbackFn((ushort)SerialJoin.TREBLE_TXT, val.ToString() + "dB");
            }
            else {
                Debug.ConsoleOut("fnSetTreble : Out of range");
            }
        }

        /// <summary>
        /// Ignored while a treble request is pending, so repeated calls send at most one step per
        /// device reply. Stepping down from 0 wraps the ushort to 65535, which fnSetTreble rejects
        /// as out of range.
        /// </summary>
        public void fnTrebleInc(SimplSharpString action) {
            if (this._levelRequestPending.ContainsKey("TREBLE1")) {
                return;
            }

            ushort newTreble = this._trebleEQ;
            if (action.ToString() == "UP") {
                newTreble += (ushort)Treble.INCREMENT;
            }
            else if (action.ToString() == "DOWN") {
                newTreble -= (ushort)Treble.INCREMENT;
            }

            fnSetTreble(newTreble);
        }
        /// <summary>
        /// Same conversion as fnSetTreble on the bass scale, so 10 sends 128 + 2 = 130.
        /// </summary>
        public void fnSetBass(ushort eq) {
            if (valueCheck(eq, (int)Bass.MAX, (int)Bass.MIN)) {
                string data = "";
                int val = eq - (int)Bass.OFFSET;
                if (val >= 0) {
                    data = ((char)val).ToString();
                }
                else if (val < 0) {
                    data = ((char)(128 - val)).ToString();
                }

                _bassEQ = eq;

                this._levelRequestPending["BASS1"] = true;
                queueCommand(1, "6", data, "BASS EQ");
                AnalogOutCallbackFn((ushort)AnalogJoin.BASS, eq);

                StrOutCallbackFn((ushort)SerialJoin.BASS_TXT, val.ToString() + "dB");
            }
            else {
                Debug.ConsoleOut("fnSetBass : Out of range");
            }
        }

        /// <summary>
        /// Same pending guard and stepping as fnTrebleInc, using the BASS1 key.
        /// </summary>
        public void fnBassInc(SimplSharpString action) {
            if (this._levelRequestPending.ContainsKey("BASS1")) {
                return;
            }

            ushort newBass = this._bassEQ;
            if (action.ToString() == "UP") {
                newBass += (ushort)Bass.INCREMENT;
            }
            else if (action.ToString() == "DOWN") {
                newBass -= (ushort)Bass.INCREMENT;
            }

            fnSetBass(newBass);
        }

        //** SELECT BALANCE LEVEL
        public void fnSetBalance(ushort level) {
            // Balance is sent as the offset from 6 in the same signed form, so 4 sends 130 and 9
            // sends 3. The text shows the offset with no unit.
            if (valueCheck(level, (int)Balance.MAX, (int)Balance.MIN)) {
                string data = "";
                int val = level - (int)Balance.OFFSET;
                if (val >= 0) {
                    data = ((char)val).ToString();
                }
                else if (val < 0) {
                    data = ((char)(128 - val)).ToString();
                }

                _balanceLevel = level;

                this._levelRequestPending["BALANCE1"] = true;
                queueCommand(1, ";", data, "BALANCE");
                AnalogOutCallbackFn((ushort)AnalogJoin.BALANCE, level);

                StrOutCallbackFn((ushort)SerialJoin.BALANCE_TXT, val.ToString());
            }
            else {
                Debug.ConsoleOut("fnSetBalance : Out of range");
            }
        }

        /// <summary>
        /// Same pending guard and stepping as fnTrebleInc, using the BALANCE1 key.
        /// </summary>
        public void fnBalanceInc(SimplSharpString action) {
            if (this._levelRequestPending.ContainsKey("BALANCE1")) {
                return;
            }

            ushort newBalance = this._balanceLevel;
            if (action.ToString() == "UP") {
                newBalance += (ushort)Balance.INCREMENT;
            }
            else if (action.ToString() == "DOWN") {
                newBalance -= (ushort)Balance.INCREMENT;
            }

            fnSetBalance(newBalance);
        }

        private void fnSetSyncLipSync() {
            // A fixed RC5 key code sent on zone 1 after every accepted lip-sync change.
            queueRC5Command(1, "\u00102", "SyncLipSync");
        }

        //** SET DELAY BETWEEN 0 - 250ms in STEP OF 5
        public void fnSetLipSync(ushort delay) {
            // Sends the delay in 5 ms units using integer division, so 120 and 123 both send 24.
            // The fixed RC5 send from fnSetSyncLipSync follows the update.
            if (valueCheck(delay, (int)LipSync.MAX, (int)LipSync.MIN)) {
                string data = ((char)(delay / 5)).ToString();

                _lipSyncDelay = delay;

                this._levelRequestPending["LIPSYNC"] = true;
                queueCommand(1, "@", data, "LIPSYNC DELAY");
                AnalogOutCallbackFn((ushort)AnalogJoin.LIPSYNC, delay);

                StrOutCallbackFn((ushort)SerialJoin.LIPSYNC_TXT, delay.ToString() + "ms");
                fnSetSyncLipSync();
            }
            else {
                Debug.ConsoleOut("fnSetLipSync : Out of range");
            }
        }

        /// <summary>
        /// Steps by 5 ms. Stepping down from 0 wraps to 65531, outside 0–250, so nothing is sent.
        /// </summary>
        public void fnLipSyncInc(SimplSharpString action) {
            if (this._levelRequestPending.ContainsKey("LIPSYNC")) {
                return;
            }

            ushort newLipSync = this._lipSyncDelay;
            if (action.ToString() == "UP") {
                newLipSync += (ushort)LipSync.INCREMENT;
            }
            else if (action.ToString() == "DOWN") {
                newLipSync -= (ushort)LipSync.INCREMENT;
            }

            fnSetLipSync(newLipSync);
        }
        /// <summary>
        /// Sends the offset from 20 in the signed form, so 14 sends 128 + 6 = 134. The text here
        /// shows the raw offset, -6, with no unit.
        /// </summary>
        public void fnSetSubWooferTrim(ushort level) {
            if (valueCheck(level, (int)SubTrim.MAX, (int)SubTrim.MIN)) {
                string data = "";
                int val = level - (int)SubTrim.OFFSET;
                if (val >= 0) {
                    data = ((char)val).ToString();
                }
                else if (val < 0) {
                    data = ((char)(128 - val)).ToString();
                }

                _subTrimLevel = level;

                this._levelRequestPending["SUBTRIM"] = true;
                queueCommand(1, "?", data, "SUBWOOFER TRIM");
                AnalogOutCallbackFn((ushort)AnalogJoin.SUBWOOFER_TRIM, level);

                StrOutCallbackFn((ushort)SerialJoin.SUBWOOFER_TRIM_TXT, val.ToString());
            }
            else {
                Debug.ConsoleOut("fnSetSubWooferTrim : Out of range");
            }
        }

        /// <summary>
        /// Same pending guard and stepping as fnTrebleInc, using the SUBTRIM key.
        /// </summary>
        public void fnSubWooferTrimInc(SimplSharpString action) {
            if (this._levelRequestPending.ContainsKey("SUBTRIM")) {
                return;
            }

            ushort newSubTrim = this._subTrimLevel;
            if (action.ToString() == "UP") {
                newSubTrim += (ushort)SubTrim.INCREMENT;
            }
            else if (action.ToString() == "DOWN") {
                newSubTrim -= (ushort)SubTrim.INCREMENT;
            }

            fnSetSubWooferTrim(newSubTrim);
        }

        //** FORMULA (VAL [0 - 40] - 20) / 2 dB
        //LEVEL 0 - 40 = SUB TRIM - MAXIMUM -10 DB
        //LEVEL 20 = SUB TRIM - ZERO
        //LEVEL 40 = SUB TRIM - MAXIMUM 10 dB LEVEL UP
        public void fnSetSubWooferStereoTrim(ushort level) {
            // Encoded like fnSetSubWooferTrim: 25 sends 5 and 15 sends 133.
            if (valueCheck(level, (int)SubStereoTrim.MAX, (int)SubStereoTrim.MIN)) {
                string data = "";
                int val = level - (int)SubStereoTrim.OFFSET;
                if (val >= 0) {
                    data = ((char)val).ToString();
                }
                else if (val < 0) {
                    data = ((char)(128 - val)).ToString();
                }

                _subStereoTrimLevel = level;

                this._levelRequestPending["SUBSTEREOTRIM"] = true;
                queueCommand(1, "E", data, "SUBWOOFER STEREO TRIM");
                AnalogOutCallbackFn((ushort)AnalogJoin.SUBWOOFER_STEREO_TRIM, level);

                StrOutCallbackFn((ushort)SerialJoin.SUBWOOFER_STEREO_TRIM_TXT, val.ToString());
            }
            else {
                Debug.ConsoleOut("fnSetSubWooferStereoTrim : Out of range");
            }
        }

        /// <summary>
        /// Same pending guard and stepping as fnTrebleInc, using the SUBSTEREOTRIM key.
        /// </summary>
        public void fnSubWooferStereoTrimInc(SimplSharpString action) {
            if (this._levelRequestPending.ContainsKey("SUBSTEREOTRIM")) {
                return;
            }

            ushort newSubStereoTrim = this._subStereoTrimLevel;
            if (action.ToString() == "UP") {
                newSubStereoTrim += (ushort)SubStereoTrim.INCREMENT;
            }
            else if (action.ToString() == "DOWN") {
                newSubStereoTrim -= (ushort)SubStereoTrim.INCREMENT;
            }

            fnSetSubWooferStereoTrim(newSubStereoTrim);
        }
        //** LEVEL OF COMPRESSION ON DOLBY & DTS
        public void fnCompression(SimplSharpString level) {
            // OFF, MEDIUM and HIGH send 0, 1 and 2 and set the matching join before the device
            // replies.
            string data = "";
            switch (level.ToString()) {
                case "OFF":
                    data = "\u0000";
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_OFF,1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_MEDIUM, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_HIGH, 0);
                    break;
                case "MEDIUM":
                    data = "\u0001";
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_MEDIUM, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_HIGH, 0);
                    break;
                case "HIGH":
                    data = "\u0002";
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_MEDIUM, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.COMPRESSION_HIGH, 1);
                    break;
            }
            queueCommand(1, "A", data, "COMPRESSION");
        }
        //** SELECT AUDIO SOURCE 
        //  Only works on Main Zone as Zone2 will follow
        public void fnInputType(SimplSharpString input) {
            // ANALOGUE, DIGITAL and HDMI send 0, 1 and 2, the same values handleAudioInputFB reads
            // back.
            string data = "";
            switch (input.ToString()) {
                case "ANALOGUE":
                    data = "\u0000";
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_ANALOGUE, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_DIGITAL, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_HDMI, 0);
                    break;
                case "DIGITAL":
                    data = "\u0001";
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_ANALOGUE, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_DIGITAL, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_HDMI, 0);
                    break;
                case "HDMI":
                    data = "\u0002";
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_ANALOGUE, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_DIGITAL, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.INPUT_IS_HDMI, 1);
                    break;
            }

            queueCommand(1, "\u000b", data, "SET AUDIO INPUT");
        }

        //  Only works on Main Zone as Zone2 will follow     
        public void fnDolbyVolume(SimplSharpString action) {
            // TOGGLE works from _dolbyVolumeOn, which only this method sets; handleDolbyVolFB
            // writes the joins without touching the flag.
            string cmd = "";
            switch (action.ToString()) {
                case "OFF":
                    cmd = "\u0000";
                    _dolbyVolumeOn = false;
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_OFF, 1);
                    break;
                case "ON":
                    cmd = "\u0001";
                    _dolbyVolumeOn = true;
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_ON, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_OFF, 0);
                    break;
                case "TOGGLE":
                    if (!_dolbyVolumeOn) {
                        cmd = "\u0001";
                        _dolbyVolumeOn = true;
                        DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_ON, 1);
                        DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_OFF, 0);
                        break;
                    }
                    cmd = "\u0000";
                    _dolbyVolumeOn = false;
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_VOLUME_IS_OFF, 1);
                    break;
            }
            queueCommand(1, "8", cmd, "DOLBY VOLUME");
        }

        /// <summary>
        /// Sends the 0–10 level unchanged as one data character, clears the OFF flag, and updates
        /// the analog join and text at once.
        /// </summary>
        public void fnSetDolbyLeveller(ushort level) {
            if (valueCheck(level, (int)DolbyLeveller.MAX, (int)DolbyLeveller.MIN)) {
                string data = ((char)level).ToString();
                queueCommand(1, "9", data, "DOLBY LEVELLER");

                _dolbyLevellerSetting = level;

                DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_LEVELLER_IS_OFF, 0);
                AnalogOutCallbackFn((ushort)AnalogJoin.DOLBY_LEVELLER, level);
                StrOutCallbackFn((ushort)SerialJoin.DOLBY_LEVELLER_TXT, level.ToString());
            }
            else {
                Debug.ConsoleOut("fnSetDolbyLeveller : Out of range");
            }
        }

        /// <summary>
        /// UP and DOWN step from the cached level, and DOWN from 0 wraps to 65535, which the range
        /// check rejects. OFF sends the same 0xFF marker that handleDolbyLevellerFB treats as off
        /// and shows "OFF", keeping the cached level for the next step.
        /// </summary>
        public void fnDolbyLeveller(SimplSharpString action) {
            ushort newSetting = _dolbyLevellerSetting;
            switch (action.ToString()) {
                case "UP":
                    newSetting++;
                    fnSetDolbyLeveller(newSetting);
                    break;
                case "DOWN":
                    newSetting--;
                    fnSetDolbyLeveller(newSetting);
                    break;
                case "OFF":
                    queueCommand(1, "9", "\u00FF", "DOLBY LEVELLER");
                    DigitalOutCallbackFn((ushort)DigitalJoin.DOLBY_LEVELLER_IS_OFF, 1);
                    StrOutCallbackFn((ushort)SerialJoin.DOLBY_LEVELLER_TXT, "OFF");
                    break;
            }
        }

        /// <summary>
        /// Modes 1–3 are sent as given, and the text reads "EQ1" to "EQ3", or "OFF" for 0.
        /// </summary>
        public void fnSetRoomEqMode(ushort mode) {
            if (mode == 0 || mode > 3) {
                // 0 and any out of range mode set to 0
                mode = 0;
                _roomEqMode = 0;
            } 
            else {
                _roomEqMode = mode;
            }
            string data = ((char)mode).ToString();
            queueCommand(1, "7", data, "ROOMEQ");
            AnalogOutCallbackFn((ushort)AnalogJoin.ROOM_EQ_MODE, _roomEqMode);
            StrOutCallbackFn((ushort)SerialJoin.ROOM_EQ_TXT, _roomEqMode == 0 ? "OFF" : "EQ" + _roomEqMode);
        }

        public void fnModeRC5Command(ushort zone, SimplSharpString command) {
            // After the RC5 key, the same two decode-mode queries that Poll sends are queued on
            // zone 1.
            fnRC5Command(zone, command);
            queueCommand(1, "\u0010", "\u00F0", "GET_2CH_MODE");
            queueCommand(1, "\u0011", "\u00F0", "GET_MCH_MODE");
        }

        public void fnIMAX(SimplSharpString action) {
            // ON, OFF and AUTO each set the three IMAX joins at once and send their own data
            // character.
            string data = "";
            switch (action.ToString()) {
                case "ON":
                    data = "\u00F2";
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_ON, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_OFF,0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_AUTO, 0);
                    break;
                case "OFF":
                    data = "\u00F3";
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_OFF, 1);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_AUTO, 0);
                    break;
                case "AUTO":
                    data = "\u00F1";
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_ON, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_OFF, 0);
                    DigitalOutCallbackFn((ushort)DigitalJoin.IMAX_ENHANCED_IS_AUTO, 1);
                    break;
            }

            queueCommand(1, "\f", data, "IMAX ENHANCED");
        }
        #endregion Output Related
        #endregion User Functions

        #region Connect & Disconnect Functions
        /// <summary>
        /// Rejects text that is not four dot-separated groups of one to three digits. It then
        /// closes and disposes any earlier handler and socket before building new ones. The new
        /// handler is subscribed to ConnectionStateChanged before Initialize and OpenComms, so the
        /// first state change is seen, and Poll queues the first status round.
        /// </summary>
        public void CreateTCPConnection(string Ip_Address, ushort Port) {

            if (!validateIPv4Address(Ip_Address)) {
                DBG.d("CreateTCPConnection, Bad address passed as argument - " + Ip_Address);
                return;
            }
            
            DBG.i("CreateTCPConnection,  " + Ip_Address + " port = " + Port);

            // A connection made before is closed and released.
            if (_msgHandler != null) {
                this._msgHandler.CloseComms();
                this._msgHandler.Dispose();
            }
            if (_comms != null) {
                this._comms.Dispose();
            }
            _comms = new TCPSocketClient();
            _comms.Initialise(Ip_Address, Port, 32000);
            _msgHandler = new AVRMsgHandler(this);
            _msgHandler.onConnectStateChanged += ConnectionStateChanged;
            _msgHandler.Initialize(_comms);
            _msgHandler.OpenComms();
            Poll();
        }

        public void CreateSerialConnection() {

            // The serial port's outgoing frames leave through serialOut and the SERIAL_TX join;
            // received bytes must be fed in through SetSerialRx.
            _serialPort = new J_SerialPort();
            _serialPort.SerialTxDelegate = serialOut;
            DBG.d("Serial connection created");
            _msgHandler = new AVRMsgHandler(this);
            _msgHandler.onConnectStateChanged += ConnectionStateChanged;
            _msgHandler.Initialize(_serialPort);
            _msgHandler.OpenComms();
            Poll();
        }

        private bool validateIPv4Address(string address) {
            // Matches four groups of one to three digits joined by dots, with nothing before or
            // after.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d{1,3}(\.\d{1,3}){3}$");
            return regex.Match(address).Success;
        }
        #endregion

        #region IDisposable Implementation
        /// <summary>
        /// Set at the end of the first Dispose, so a later call only logs.
        /// </summary>
        private bool _disposed;

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stops all fourteen timers before disposing any, so none fires into a disposed object. It
        /// then disposes the timers, both level handlers, the message handler and the socket.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            DBG.d("Dispose( " + disposing + " )");

            if (!_disposed) {
                this._trebleTimer.Stop();
                this._bassTimer.Stop();
                this._balanceTimer.Stop();
                this._lipSyncTimer.Stop();
                this._subTrimTimer.Stop();
                this._subStereoTrimTimer.Stop();
                this._dolbyLevellerTimer.Stop();

                this._bluetoothPollTimer.Stop();
                this._netPollTimer.Stop();
                this._fmPollTimer.Stop();
                this._dabPollTimer.Stop();
                this._dabScanningTimer.Stop();

                this._zone1SourceTimer.Stop();
                this._zone2SourceTimer.Stop();
                this._zoneLevelHandlers[1].Dispose();
                this._zoneLevelHandlers[2].Dispose();
                this._trebleTimer.Dispose();
                this._bassTimer.Dispose();
                this._balanceTimer.Dispose();
                this._lipSyncTimer.Dispose();
                this._subTrimTimer.Dispose();
                this._subStereoTrimTimer.Dispose();
                this._dolbyLevellerTimer.Dispose();
                this._bluetoothPollTimer.Dispose();
                this._netPollTimer.Dispose();
                this._fmPollTimer.Dispose();
                this._dabPollTimer.Dispose();
                this._dabScanningTimer.Dispose();
                this._zone1SourceTimer.Dispose();
                this._zone2SourceTimer.Dispose();
                if (_msgHandler != null) {
                    this._msgHandler.Dispose();
                    this._msgHandler.CloseComms();
                }
                if (_comms != null) {
                    this._comms.Dispose();
                }

                _disposed = true;
            }
        }
        #endregion

        #region IJanusCwsImplementation
        /// <summary>
        /// Reopens comms on whichever message handler is current.
        /// </summary>
        public void Connect() {
            if (_msgHandler != null) {
                this._msgHandler.OpenComms();
            }
        }

        public void Disconnect() {
            if (_msgHandler != null) {
                this._msgHandler.CloseComms();
            }
        }

        /// <summary>
        /// Closes and reopens the current handler on its existing transport without creating a new
        /// socket.
        /// </summary>
        public void Reconnect() {
            if (_msgHandler != null) {
                this._msgHandler.CloseComms();
                this._msgHandler.OpenComms();
            }
        }
        #endregion

        #region IJanusCws
        /// <summary>
        /// The route under which RegisterCws attaches this driver to the shared server.
        /// </summary>
        public string CwsRoute {
            get {
                return "/AlvezoAVRSeries";
            }
        }

        /// <summary>
        /// A request whose last path segment is "debug", in any case, goes to the debug setup.
        /// Every other request gets status 202 with an empty body.
        /// </summary>
        public void HandleCwsContext(HttpCwsContext context) {
            DBG.d(string.Format("YourDriver Handling : {0}", context.Request.Path));

            string[] pathComponents = context.Request.Path.Split(new char[] { '/' });
            if (pathComponents.Last().ToLower() == "debug") {
                DBG.BroadcastSetupFromContext(context);
            }
            else {
                context.Response.StatusCode = 202;
                context.Response.Write("", true);
            }
        }
        #endregion
    }
}
