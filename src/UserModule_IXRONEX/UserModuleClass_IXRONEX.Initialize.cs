/*
 * Builds the module's whole signal surface as the SplusObject.LogosSplusInitialize override. It
 * creates the digital, analog and string inputs and outputs plus one string parameter, and
 * registers each in the base-class list for its kind under its index constant. Only after all of
 * that does it attach change handlers, and those go to the inputs only; outputs are constructed
 * and registered but never wired here. A socket-info object is made first to install a host-name
 * resolver, and the NVRAM wrapper is created early but populated and published last. The phases
 * must keep this order because each handler attachment dereferences a field set by the
 * construction phase.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_IXRONEX
{
    public partial class UserModuleClass_IXRONEX : SplusObject
    {
        /// <summary>
        /// The work runs in a fixed sequence: resolver setup, NVRAM wrapper creation, signal
        /// construction and registration, handler wiring, then NVRAM population and publication.
        /// Nothing here reads a signal's value or sets an output, so the method only builds
        /// structure. Any state the outputs show after it returns comes from the SplusObjects types
        /// themselves or from code run later.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The first constructor argument is 1 and the module passes itself as owner. The local
            // serves only to supply the resolver delegate on the next line and is not used again
            // in this method.
            SocketInfo svrWrapper = new Crestron.Logos.SplusObjects.SocketInfo(1, this);
            // ResolveHostName is reached through the InitialParametersClass type name, so this is
            // a static, process-wide assignment rather than a per-instance one. Every module
            // instance that runs this method replaces the delegate, and the instance that
            // initialized most recently is the one whose resolver stays in place.
            Crestron.SimplSharp.InitialParametersClass.ResolveHostName = svrWrapper.ResolveHostName;

            // The wrapper is built before any signal, but PopulateCustomAttributeList is not
            // called until all signals and handlers exist, and NVRAM is not assigned until the
            // final statement. Moving either call up here would run it before the inputs, outputs
            // and handlers it follows in the current order.
            _SplusNVRAM = new SplusNVRAM(this);
            // Each single signal takes the same two steps. It is constructed with its index
            // constant and the owning module, then added to the base-class list for its kind,
            // keyed by that same constant. The constructor argument and the list key must stay
            // identical, otherwise the index the signal carries and the key it is stored under
            // would disagree.
            POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( POWER_ON__DigitalInput__, this );
            // Storing the object in its field does not put it in m_DigitalInputList; a signal that
            // skips this Add exists as a field but has no entry in the base-class list.
            m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
            
            // POWER_OFF pairs with POWER_ON and neither carries a zone prefix. The zone power
            // inputs that follow come as on, off and toggle triples instead of pairs.
            POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( POWER_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
            
            // Zone 1 power is a triple, and each member is wired later to a handler of its own
            // (_3, _4, _5). Toggle is therefore a separate signal with its own handler, not a mode
            // of the on input.
            ZONE1_POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_POWER_ON__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_POWER_ON__DigitalInput__, ZONE1_POWER_ON );
            
            // ZONE1_POWER_OFF has a feedback counterpart, ZONE1_IS_OFF, which is a separate output
            // from ZONE1_IS_ON rather than its inverse.
            ZONE1_POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_POWER_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_POWER_OFF__DigitalInput__, ZONE1_POWER_OFF );
            
            // The toggle input has no feedback output of its own; the state it changes is shown
            // only through the ZONE1_IS_ON and ZONE1_IS_OFF pair.
            ZONE1_POWER_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_POWER_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_POWER_TOGGLE__DigitalInput__, ZONE1_POWER_TOGGLE );
            
            // Zone 2 repeats the zone 1 power triple with its own constants and its own handlers,
            // _6 to _8. It shares no signal with zone 1.
            ZONE2_POWER_ON = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_POWER_ON__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_POWER_ON__DigitalInput__, ZONE2_POWER_ON );
            
            ZONE2_POWER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_POWER_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_POWER_OFF__DigitalInput__, ZONE2_POWER_OFF );
            
            ZONE2_POWER_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_POWER_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_POWER_TOGGLE__DigitalInput__, ZONE2_POWER_TOGGLE );
            
            // Zone 1 source selection uses one push input per source, fourteen in all from AUX to
            // UHD, DISPLAY included. Each has a matching ZONE1_IS_ output created further down, so
            // source feedback is one output per source rather than a single numeric value.
            ZONE1_AUX = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_AUX__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_AUX__DigitalInput__, ZONE1_AUX );
            
            ZONE1_AV = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_AV__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_AV__DigitalInput__, ZONE1_AV );
            
            // Source names are used as they stand. The input and its feedback output differ only
            // by the IS_ part, for example ZONE1_BD and ZONE1_IS_BD.
            ZONE1_BD = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_BD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_BD__DigitalInput__, ZONE1_BD );
            
            ZONE1_BLUETOOTH = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_BLUETOOTH__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_BLUETOOTH__DigitalInput__, ZONE1_BLUETOOTH );
            
            ZONE1_CD = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_CD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_CD__DigitalInput__, ZONE1_CD );
            
            ZONE1_DAB = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_DAB__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_DAB__DigitalInput__, ZONE1_DAB );
            
            // DISPLAY exists only for zone 1. The zone 2 block has no DISPLAY input and no
            // ZONE2_IS_DISPLAY output, so the two zones' source sets differ by this one entry.
            // DISPLAY is constructed here between DAB and FM, but its handler is attached after
            // UHD.
            ZONE1_DISPLAY = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_DISPLAY__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_DISPLAY__DigitalInput__, ZONE1_DISPLAY );
            
            ZONE1_FM = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_FM__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_FM__DigitalInput__, ZONE1_FM );
            
            ZONE1_GAME = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_GAME__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_GAME__DigitalInput__, ZONE1_GAME );
            
            // ZONE1_NET sits among the plain source inputs, while the NET_ string outputs created
            // later (title, album, artist and so on) carry no zone prefix.
            ZONE1_NET = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_NET__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_NET__DigitalInput__, ZONE1_NET );
            
            ZONE1_PVR = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_PVR__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_PVR__DigitalInput__, ZONE1_PVR );
            
            ZONE1_SAT = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_SAT__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_SAT__DigitalInput__, ZONE1_SAT );
            
            ZONE1_STB = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_STB__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_STB__DigitalInput__, ZONE1_STB );
            
            ZONE1_UHD = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_UHD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_UHD__DigitalInput__, ZONE1_UHD );
            
            // Zone 2 source selection has the same names as zone 1 without DISPLAY, thirteen
            // inputs from AUX to UHD. Each is wired to its own handler numbered _23 to _35.
            ZONE2_AUX = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_AUX__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_AUX__DigitalInput__, ZONE2_AUX );
            
            ZONE2_AV = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_AV__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_AV__DigitalInput__, ZONE2_AV );
            
            ZONE2_BD = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_BD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_BD__DigitalInput__, ZONE2_BD );
            
            // Bluetooth selection is a source input like the others. The separate BT_CONNECTED
            // output and BT_TRACK string carry no zone prefix.
            ZONE2_BLUETOOTH = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_BLUETOOTH__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_BLUETOOTH__DigitalInput__, ZONE2_BLUETOOTH );
            
            ZONE2_CD = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_CD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_CD__DigitalInput__, ZONE2_CD );
            
            ZONE2_DAB = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_DAB__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_DAB__DigitalInput__, ZONE2_DAB );
            
            ZONE2_FM = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_FM__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_FM__DigitalInput__, ZONE2_FM );
            
            ZONE2_GAME = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_GAME__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_GAME__DigitalInput__, ZONE2_GAME );
            
            ZONE2_NET = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_NET__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_NET__DigitalInput__, ZONE2_NET );
            
            ZONE2_PVR = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_PVR__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_PVR__DigitalInput__, ZONE2_PVR );
            
            ZONE2_SAT = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_SAT__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_SAT__DigitalInput__, ZONE2_SAT );
            
            ZONE2_STB = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_STB__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_STB__DigitalInput__, ZONE2_STB );
            
            ZONE2_UHD = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_UHD__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_UHD__DigitalInput__, ZONE2_UHD );
            
            // ZONE2_FOLLOW_ZONE1 is grouped after the zone 2 sources and wired right after them
            // (_36). Its feedback is ZONE2_IS_FOLLOW_ZONE1, created after the zone 2 source
            // outputs. There is no separate input to leave follow mode in this method.
            ZONE2_FOLLOW_ZONE1 = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_FOLLOW_ZONE1__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_FOLLOW_ZONE1__DigitalInput__, ZONE2_FOLLOW_ZONE1 );
            
            // Zone 1 volume is reachable two ways: these up and down pushes, and the
            // ZONE1_VOLUME_SET analog input created later. Feedback returns on both the
            // ZONE1_VOLUME analog output and the ZONE1_VOLUME_TXT string output.
            ZONE1_VOLUME_UP = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_VOLUME_UP__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_VOLUME_UP__DigitalInput__, ZONE1_VOLUME_UP );
            
            ZONE1_VOLUME_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_VOLUME_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_VOLUME_DOWN__DigitalInput__, ZONE1_VOLUME_DOWN );
            
            // Mute uses the same on, off and toggle triple as power. Its feedback is again a pair
            // of separate outputs, ZONE1_MUTE_IS_ON and ZONE1_MUTE_IS_OFF.
            ZONE1_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_MUTE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_MUTE_ON__DigitalInput__, ZONE1_MUTE_ON );
            
            ZONE1_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_MUTE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_MUTE_OFF__DigitalInput__, ZONE1_MUTE_OFF );
            
            ZONE1_MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ZONE1_MUTE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE1_MUTE_TOGGLE__DigitalInput__, ZONE1_MUTE_TOGGLE );
            
            // Zone 2 volume and mute mirror zone 1 exactly: a stepping pair, a mute triple,
            // ZONE2_VOLUME_SET as the absolute input, and ZONE2_VOLUME plus ZONE2_VOLUME_TXT as
            // feedback.
            ZONE2_VOLUME_UP = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_VOLUME_UP__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_VOLUME_UP__DigitalInput__, ZONE2_VOLUME_UP );
            
            ZONE2_VOLUME_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_VOLUME_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_VOLUME_DOWN__DigitalInput__, ZONE2_VOLUME_DOWN );
            
            ZONE2_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_MUTE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_MUTE_ON__DigitalInput__, ZONE2_MUTE_ON );
            
            ZONE2_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_MUTE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_MUTE_OFF__DigitalInput__, ZONE2_MUTE_OFF );
            
            ZONE2_MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ZONE2_MUTE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ZONE2_MUTE_TOGGLE__DigitalInput__, ZONE2_MUTE_TOGGLE );
            
            // Transport inputs have no zone prefix, so one set covers the module. The state
            // outputs created later are STOPPED, TRANSITIONING, PLAYING and PAUSED. Their names do
            // not match the inputs one for one: there is no TRANSITIONING input, and STOP reports
            // as STOPPED.
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            
            PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE__DigitalInput__, PAUSE );
            
            STOP = new Crestron.Logos.SplusObjects.DigitalInput( STOP__DigitalInput__, this );
            m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
            
            // Rewind, fast forward and the two skip inputs have no feedback outputs; only the four
            // play-state outputs report transport status.
            REWIND = new Crestron.Logos.SplusObjects.DigitalInput( REWIND__DigitalInput__, this );
            m_DigitalInputList.Add( REWIND__DigitalInput__, REWIND );
            
            FAST_FORWARD = new Crestron.Logos.SplusObjects.DigitalInput( FAST_FORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( FAST_FORWARD__DigitalInput__, FAST_FORWARD );
            
            SKIP_BACK = new Crestron.Logos.SplusObjects.DigitalInput( SKIP_BACK__DigitalInput__, this );
            m_DigitalInputList.Add( SKIP_BACK__DigitalInput__, SKIP_BACK );
            
            SKIP_FORWARD = new Crestron.Logos.SplusObjects.DigitalInput( SKIP_FORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( SKIP_FORWARD__DigitalInput__, SKIP_FORWARD );
            
            // SHUFFLE and REPEAT are single push inputs with no on and off pair. This method
            // creates no output reporting either state.
            SHUFFLE = new Crestron.Logos.SplusObjects.DigitalInput( SHUFFLE__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE__DigitalInput__, SHUFFLE );
            
            REPEAT = new Crestron.Logos.SplusObjects.DigitalInput( REPEAT__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT__DigitalInput__, REPEAT );
            
            // The four colour keys are plain pushes wired to handlers _56 to _59, with no feedback
            // outputs.
            RED = new Crestron.Logos.SplusObjects.DigitalInput( RED__DigitalInput__, this );
            m_DigitalInputList.Add( RED__DigitalInput__, RED );
            
            GREEN = new Crestron.Logos.SplusObjects.DigitalInput( GREEN__DigitalInput__, this );
            m_DigitalInputList.Add( GREEN__DigitalInput__, GREEN );
            
            YELLOW = new Crestron.Logos.SplusObjects.DigitalInput( YELLOW__DigitalInput__, this );
            m_DigitalInputList.Add( YELLOW__DigitalInput__, YELLOW );
            
            BLUE = new Crestron.Logos.SplusObjects.DigitalInput( BLUE__DigitalInput__, this );
            m_DigitalInputList.Add( BLUE__DigitalInput__, BLUE );
            
            // DAB tuning has three pushes. The only digital status is DAB_SCANNING, and station
            // text returns through DAB_STATION and the two DAB_METALINE string outputs.
            DAB_SCAN = new Crestron.Logos.SplusObjects.DigitalInput( DAB_SCAN__DigitalInput__, this );
            m_DigitalInputList.Add( DAB_SCAN__DigitalInput__, DAB_SCAN );
            
            DAB_NEXT_STATION = new Crestron.Logos.SplusObjects.DigitalInput( DAB_NEXT_STATION__DigitalInput__, this );
            m_DigitalInputList.Add( DAB_NEXT_STATION__DigitalInput__, DAB_NEXT_STATION );
            
            DAB_PREV_STATION = new Crestron.Logos.SplusObjects.DigitalInput( DAB_PREV_STATION__DigitalInput__, this );
            m_DigitalInputList.Add( DAB_PREV_STATION__DigitalInput__, DAB_PREV_STATION );
            
            // FM has separate scan and nudge pairs in each direction. Only scanning has a digital
            // status (FM_SCANNING); frequency, genre and RDS come back as strings.
            FM_SCAN_UP = new Crestron.Logos.SplusObjects.DigitalInput( FM_SCAN_UP__DigitalInput__, this );
            m_DigitalInputList.Add( FM_SCAN_UP__DigitalInput__, FM_SCAN_UP );
            
            FM_SCAN_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( FM_SCAN_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( FM_SCAN_DOWN__DigitalInput__, FM_SCAN_DOWN );
            
            // The nudge pair has no status output; any frequency change it causes can be seen only
            // through the FM_FREQUENCY string.
            FM_NUDGE_UP = new Crestron.Logos.SplusObjects.DigitalInput( FM_NUDGE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( FM_NUDGE_UP__DigitalInput__, FM_NUDGE_UP );
            
            FM_NUDGE_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( FM_NUDGE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( FM_NUDGE_DOWN__DigitalInput__, FM_NUDGE_DOWN );
            
            // Each tone or level setting has five related signals: an up and down push pair here,
            // a _SET analog input, an analog feedback output and a _TXT string output. For bass
            // these are BASS_UP, BASS_DOWN, BASS_SET, BASS and BASS_TXT.
            BASS_UP = new Crestron.Logos.SplusObjects.DigitalInput( BASS_UP__DigitalInput__, this );
            m_DigitalInputList.Add( BASS_UP__DigitalInput__, BASS_UP );
            
            BASS_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( BASS_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( BASS_DOWN__DigitalInput__, BASS_DOWN );
            
            // Treble follows the bass pattern, with TREBLE_SET as the absolute input and TREBLE
            // plus TREBLE_TXT as feedback.
            TREBLE_UP = new Crestron.Logos.SplusObjects.DigitalInput( TREBLE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( TREBLE_UP__DigitalInput__, TREBLE_UP );
            
            TREBLE_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( TREBLE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( TREBLE_DOWN__DigitalInput__, TREBLE_DOWN );
            
            // Balance uses the same up and down plus set pattern; its feedback is BALANCE and
            // BALANCE_TXT.
            BALANCE_UP = new Crestron.Logos.SplusObjects.DigitalInput( BALANCE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( BALANCE_UP__DigitalInput__, BALANCE_UP );
            
            BALANCE_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( BALANCE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( BALANCE_DOWN__DigitalInput__, BALANCE_DOWN );
            
            // The lipsync pushes are named LIPSYNC_DELAY_, but the set input and outputs drop
            // DELAY: LIPSYNC_SET, LIPSYNC and LIPSYNC_TXT. A search by full prefix will not find
            // all five signals.
            LIPSYNC_DELAY_UP = new Crestron.Logos.SplusObjects.DigitalInput( LIPSYNC_DELAY_UP__DigitalInput__, this );
            m_DigitalInputList.Add( LIPSYNC_DELAY_UP__DigitalInput__, LIPSYNC_DELAY_UP );
            
            LIPSYNC_DELAY_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( LIPSYNC_DELAY_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( LIPSYNC_DELAY_DOWN__DigitalInput__, LIPSYNC_DELAY_DOWN );
            
            // There are two independent trims, SUBWOOFER_TRIM and SUBWOOFER_STEREO_TRIM. Each has
            // its own up, down, set, analog and text signals, and they share no constant or
            // handler.
            SUBWOOFER_TRIM_UP = new Crestron.Logos.SplusObjects.DigitalInput( SUBWOOFER_TRIM_UP__DigitalInput__, this );
            m_DigitalInputList.Add( SUBWOOFER_TRIM_UP__DigitalInput__, SUBWOOFER_TRIM_UP );
            
            SUBWOOFER_TRIM_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( SUBWOOFER_TRIM_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( SUBWOOFER_TRIM_DOWN__DigitalInput__, SUBWOOFER_TRIM_DOWN );
            
            SUBWOOFER_STEREO_TRIM_UP = new Crestron.Logos.SplusObjects.DigitalInput( SUBWOOFER_STEREO_TRIM_UP__DigitalInput__, this );
            m_DigitalInputList.Add( SUBWOOFER_STEREO_TRIM_UP__DigitalInput__, SUBWOOFER_STEREO_TRIM_UP );
            
            SUBWOOFER_STEREO_TRIM_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( SUBWOOFER_STEREO_TRIM_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( SUBWOOFER_STEREO_TRIM_DOWN__DigitalInput__, SUBWOOFER_STEREO_TRIM_DOWN );
            
            // Compression is chosen with three separate pushes rather than an analog value. The
            // one-per-state outputs COMPRESSION_OFF, COMPRESSION_MEDIUM and COMPRESSION_HIGH
            // mirror them and drop the SET_ prefix.
            SET_COMPRESSION_OFF = new Crestron.Logos.SplusObjects.DigitalInput( SET_COMPRESSION_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( SET_COMPRESSION_OFF__DigitalInput__, SET_COMPRESSION_OFF );
            
            SET_COMPRESSION_MEDIUM = new Crestron.Logos.SplusObjects.DigitalInput( SET_COMPRESSION_MEDIUM__DigitalInput__, this );
            m_DigitalInputList.Add( SET_COMPRESSION_MEDIUM__DigitalInput__, SET_COMPRESSION_MEDIUM );
            
            SET_COMPRESSION_HIGH = new Crestron.Logos.SplusObjects.DigitalInput( SET_COMPRESSION_HIGH__DigitalInput__, this );
            m_DigitalInputList.Add( SET_COMPRESSION_HIGH__DigitalInput__, SET_COMPRESSION_HIGH );
            
            // The input type is another three-way push choice, reported by INPUT_IS_ANALOGUE,
            // INPUT_IS_DIGITAL and INPUT_IS_HDMI. It is a module-wide setting with no zone prefix.
            INPUT_ANALOGUE = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_ANALOGUE__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_ANALOGUE__DigitalInput__, INPUT_ANALOGUE );
            
            INPUT_DIGITAL = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_DIGITAL__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_DIGITAL__DigitalInput__, INPUT_DIGITAL );
            
            INPUT_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_HDMI__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_HDMI__DigitalInput__, INPUT_HDMI );
            
            // The Dolby volume triple has feedback only for on and off, DOLBY_VOLUME_IS_ON and
            // DOLBY_VOLUME_IS_OFF, and none for the toggle input.
            DOLBY_VOLUME_ON = new Crestron.Logos.SplusObjects.DigitalInput( DOLBY_VOLUME_ON__DigitalInput__, this );
            m_DigitalInputList.Add( DOLBY_VOLUME_ON__DigitalInput__, DOLBY_VOLUME_ON );
            
            DOLBY_VOLUME_OFF = new Crestron.Logos.SplusObjects.DigitalInput( DOLBY_VOLUME_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( DOLBY_VOLUME_OFF__DigitalInput__, DOLBY_VOLUME_OFF );
            
            DOLBY_VOLUME_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( DOLBY_VOLUME_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( DOLBY_VOLUME_TOGGLE__DigitalInput__, DOLBY_VOLUME_TOGGLE );
            
            // The Dolby leveller mixes styles: up and down pushes, an off push and the
            // DOLBY_LEVELLER_SET analog input. Feedback is the DOLBY_LEVELLER analog and text
            // outputs plus a single digital DOLBY_LEVELLER_IS_OFF.
            DOLBY_LEVELLER_UP = new Crestron.Logos.SplusObjects.DigitalInput( DOLBY_LEVELLER_UP__DigitalInput__, this );
            m_DigitalInputList.Add( DOLBY_LEVELLER_UP__DigitalInput__, DOLBY_LEVELLER_UP );
            
            DOLBY_LEVELLER_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( DOLBY_LEVELLER_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( DOLBY_LEVELLER_DOWN__DigitalInput__, DOLBY_LEVELLER_DOWN );
            
            DOLBY_LEVELLER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( DOLBY_LEVELLER_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( DOLBY_LEVELLER_OFF__DigitalInput__, DOLBY_LEVELLER_OFF );
            
            // IMAX_ENHANCED has three states, each with a one-to-one feedback output:
            // IMAX_ENHANCED_IS_ON, IMAX_ENHANCED_IS_OFF and IMAX_ENHANCED_IS_AUTO.
            IMAX_ENHANCED_ON = new Crestron.Logos.SplusObjects.DigitalInput( IMAX_ENHANCED_ON__DigitalInput__, this );
            m_DigitalInputList.Add( IMAX_ENHANCED_ON__DigitalInput__, IMAX_ENHANCED_ON );
            
            IMAX_ENHANCED_OFF = new Crestron.Logos.SplusObjects.DigitalInput( IMAX_ENHANCED_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( IMAX_ENHANCED_OFF__DigitalInput__, IMAX_ENHANCED_OFF );
            
            IMAX_ENHANCED_AUTO = new Crestron.Logos.SplusObjects.DigitalInput( IMAX_ENHANCED_AUTO__DigitalInput__, this );
            m_DigitalInputList.Add( IMAX_ENHANCED_AUTO__DigitalInput__, IMAX_ENHANCED_AUTO );
            
            // Direct mode is an on and off pair without a toggle. Its feedback is
            // DIRECT_MODE_IS_ON and DIRECT_MODE_IS_OFF.
            DIRECT_MODE_ON = new Crestron.Logos.SplusObjects.DigitalInput( DIRECT_MODE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( DIRECT_MODE_ON__DigitalInput__, DIRECT_MODE_ON );
            
            DIRECT_MODE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( DIRECT_MODE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( DIRECT_MODE_OFF__DigitalInput__, DIRECT_MODE_OFF );
            
            // Room EQ has four states selected by separate pushes. They are reported by four
            // digital outputs and also by the ROOM_EQ_TXT string.
            ROOM_EQ_MODE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ROOM_EQ_MODE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ROOM_EQ_MODE_OFF__DigitalInput__, ROOM_EQ_MODE_OFF );
            
            ROOM_EQ_MODE_1 = new Crestron.Logos.SplusObjects.DigitalInput( ROOM_EQ_MODE_1__DigitalInput__, this );
            m_DigitalInputList.Add( ROOM_EQ_MODE_1__DigitalInput__, ROOM_EQ_MODE_1 );
            
            ROOM_EQ_MODE_2 = new Crestron.Logos.SplusObjects.DigitalInput( ROOM_EQ_MODE_2__DigitalInput__, this );
            m_DigitalInputList.Add( ROOM_EQ_MODE_2__DigitalInput__, ROOM_EQ_MODE_2 );
            
            ROOM_EQ_MODE_3 = new Crestron.Logos.SplusObjects.DigitalInput( ROOM_EQ_MODE_3__DigitalInput__, this );
            m_DigitalInputList.Add( ROOM_EQ_MODE_3__DigitalInput__, ROOM_EQ_MODE_3 );
            
            // HDMI output selection has three choices. Its feedback outputs are HDMI_OUT_1,
            // HDMI_OUT_2 and HDMI_OUT_1_AND_2, without the IS_ part most other status outputs use.
            SELECT_HDMI_OUT_1 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_HDMI_OUT_1__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_HDMI_OUT_1__DigitalInput__, SELECT_HDMI_OUT_1 );
            
            SELECT_HDMI_OUT_2 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_HDMI_OUT_2__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_HDMI_OUT_2__DigitalInput__, SELECT_HDMI_OUT_2 );
            
            SELECT_HDMI_OUT_1_AND_2 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_HDMI_OUT_1_AND_2__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_HDMI_OUT_1_AND_2__DigitalInput__, SELECT_HDMI_OUT_1_AND_2 );
            
            // UNIT_DISPLAY_OFF, _LOW and _HIGH are pushes with no feedback output created in this
            // method. ZONE1_DISPLAY is an unrelated source input.
            UNIT_DISPLAY_OFF = new Crestron.Logos.SplusObjects.DigitalInput( UNIT_DISPLAY_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( UNIT_DISPLAY_OFF__DigitalInput__, UNIT_DISPLAY_OFF );
            
            UNIT_DISPLAY_LOW = new Crestron.Logos.SplusObjects.DigitalInput( UNIT_DISPLAY_LOW__DigitalInput__, this );
            m_DigitalInputList.Add( UNIT_DISPLAY_LOW__DigitalInput__, UNIT_DISPLAY_LOW );
            
            UNIT_DISPLAY_HIGH = new Crestron.Logos.SplusObjects.DigitalInput( UNIT_DISPLAY_HIGH__DigitalInput__, this );
            m_DigitalInputList.Add( UNIT_DISPLAY_HIGH__DigitalInput__, UNIT_DISPLAY_HIGH );
            
            // The navigation inputs, together with OK, MENU and HOME, are pushes with no outputs
            // of their own, each wired to its own handler from _106 to _112.
            NAVIGATE_UP = new Crestron.Logos.SplusObjects.DigitalInput( NAVIGATE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( NAVIGATE_UP__DigitalInput__, NAVIGATE_UP );
            
            NAVIGATE_DOWN = new Crestron.Logos.SplusObjects.DigitalInput( NAVIGATE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( NAVIGATE_DOWN__DigitalInput__, NAVIGATE_DOWN );
            
            NAVIGATE_RIGHT = new Crestron.Logos.SplusObjects.DigitalInput( NAVIGATE_RIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( NAVIGATE_RIGHT__DigitalInput__, NAVIGATE_RIGHT );
            
            NAVIGATE_LEFT = new Crestron.Logos.SplusObjects.DigitalInput( NAVIGATE_LEFT__DigitalInput__, this );
            m_DigitalInputList.Add( NAVIGATE_LEFT__DigitalInput__, NAVIGATE_LEFT );
            
            OK = new Crestron.Logos.SplusObjects.DigitalInput( OK__DigitalInput__, this );
            m_DigitalInputList.Add( OK__DigitalInput__, OK );
            
            MENU = new Crestron.Logos.SplusObjects.DigitalInput( MENU__DigitalInput__, this );
            m_DigitalInputList.Add( MENU__DigitalInput__, MENU );
            
            HOME = new Crestron.Logos.SplusObjects.DigitalInput( HOME__DigitalInput__, this );
            m_DigitalInputList.Add( HOME__DigitalInput__, HOME );
            
            // GET_RADIO_PRESETS has no status output. The RADIO_PRESET_TYPE and RADIO_PRESET_NAME
            // string arrays at the end are the only preset outputs.
            GET_RADIO_PRESETS = new Crestron.Logos.SplusObjects.DigitalInput( GET_RADIO_PRESETS__DigitalInput__, this );
            m_DigitalInputList.Add( GET_RADIO_PRESETS__DigitalInput__, GET_RADIO_PRESETS );
            
            // InOutArray is sized 50 and indexed from 1, which is why the loop writes element i+1
            // while offsetting the signal index by i. For i = 0, element [1] gets
            // SELECT_RADIO_PRESET__DigitalInput__ + 0; for i = 49, element [50] gets the base +
            // 49.
            SELECT_RADIO_PRESET = new InOutArray<DigitalInput>( 50, this );
            // The loop bound must equal the array size above. A bound of 51 would write element
            // [51] past the declared size of 50, and a smaller bound would leave the upper
            // elements null for the handler loop further down.
            for( uint i = 0; i < 50; i++ )
            {
                // Unlike the single inputs, each element's constructor also receives the array's
                // base constant, so all 50 carry the same group index besides their own. The
                // string output arrays below are built without that second index argument.
                SELECT_RADIO_PRESET[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_RADIO_PRESET__DigitalInput__ + i, SELECT_RADIO_PRESET__DigitalInput__, this );
                // Indices from the base through base + 49 are all used here, one per element. No
                // other digital input may take a constant inside that range, or two signals would
                // share a key in m_DigitalInputList.
                m_DigitalInputList.Add( SELECT_RADIO_PRESET__DigitalInput__ + i, SELECT_RADIO_PRESET[i+1] );
            }
            
            // From here to the analog inputs, each signal is a DigitalOutput registered in
            // m_DigitalOutputList. None receives a handler or a value in this method, so each
            // starts in whatever state the SplusObjects output type gives a new instance.
            CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
            
            // UNIT_IS_ON and UNIT_IS_OFF are two independent outputs, not one signal and its
            // inverse. They stay complementary only if both are set together, which is the pattern
            // the other IS_ON and IS_OFF pairs below follow as well.
            UNIT_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( UNIT_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( UNIT_IS_ON__DigitalOutput__, UNIT_IS_ON );
            
            UNIT_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( UNIT_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( UNIT_IS_OFF__DigitalOutput__, UNIT_IS_OFF );
            
            // These zone power outputs are the feedback side of the zone on, off and toggle
            // triples, one pair per zone.
            ZONE1_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_ON__DigitalOutput__, ZONE1_IS_ON );
            
            ZONE1_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_OFF__DigitalOutput__, ZONE1_IS_OFF );
            
            ZONE2_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_ON__DigitalOutput__, ZONE2_IS_ON );
            
            ZONE2_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_OFF__DigitalOutput__, ZONE2_IS_OFF );
            
            // Zone 1 source feedback has one output per source, in the same order as the zone 1
            // source inputs, DISPLAY included between DAB and FM. Exactly one being high per zone
            // is a pattern the outputs allow but this method does not enforce.
            ZONE1_IS_AUX = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_AUX__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_AUX__DigitalOutput__, ZONE1_IS_AUX );
            
            ZONE1_IS_AV = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_AV__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_AV__DigitalOutput__, ZONE1_IS_AV );
            
            ZONE1_IS_BD = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_BD__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_BD__DigitalOutput__, ZONE1_IS_BD );
            
            ZONE1_IS_BLUETOOTH = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_BLUETOOTH__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_BLUETOOTH__DigitalOutput__, ZONE1_IS_BLUETOOTH );
            
            ZONE1_IS_CD = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_CD__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_CD__DigitalOutput__, ZONE1_IS_CD );
            
            ZONE1_IS_DAB = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_DAB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_DAB__DigitalOutput__, ZONE1_IS_DAB );
            
            ZONE1_IS_DISPLAY = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_DISPLAY__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_DISPLAY__DigitalOutput__, ZONE1_IS_DISPLAY );
            
            ZONE1_IS_FM = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_FM__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_FM__DigitalOutput__, ZONE1_IS_FM );
            
            ZONE1_IS_GAME = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_GAME__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_GAME__DigitalOutput__, ZONE1_IS_GAME );
            
            ZONE1_IS_NET = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_NET__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_NET__DigitalOutput__, ZONE1_IS_NET );
            
            ZONE1_IS_PVR = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_PVR__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_PVR__DigitalOutput__, ZONE1_IS_PVR );
            
            ZONE1_IS_SAT = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_SAT__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_SAT__DigitalOutput__, ZONE1_IS_SAT );
            
            ZONE1_IS_STB = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_STB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_STB__DigitalOutput__, ZONE1_IS_STB );
            
            ZONE1_IS_UHD = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_UHD__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_UHD__DigitalOutput__, ZONE1_IS_UHD );
            
            // Zone 2 source feedback matches the zone 2 inputs in order and likewise has no
            // DISPLAY entry.
            ZONE2_IS_AUX = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_AUX__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_AUX__DigitalOutput__, ZONE2_IS_AUX );
            
            ZONE2_IS_AV = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_AV__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_AV__DigitalOutput__, ZONE2_IS_AV );
            
            ZONE2_IS_BD = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_BD__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_BD__DigitalOutput__, ZONE2_IS_BD );
            
            ZONE2_IS_BLUETOOTH = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_BLUETOOTH__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_BLUETOOTH__DigitalOutput__, ZONE2_IS_BLUETOOTH );
            
            ZONE2_IS_CD = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_CD__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_CD__DigitalOutput__, ZONE2_IS_CD );
            
            ZONE2_IS_DAB = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_DAB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_DAB__DigitalOutput__, ZONE2_IS_DAB );
            
            ZONE2_IS_FM = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_FM__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_FM__DigitalOutput__, ZONE2_IS_FM );
            
            ZONE2_IS_GAME = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_GAME__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_GAME__DigitalOutput__, ZONE2_IS_GAME );
            
            ZONE2_IS_NET = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_NET__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_NET__DigitalOutput__, ZONE2_IS_NET );
            
            ZONE2_IS_PVR = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_PVR__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_PVR__DigitalOutput__, ZONE2_IS_PVR );
            
            ZONE2_IS_SAT = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_SAT__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_SAT__DigitalOutput__, ZONE2_IS_SAT );
            
            ZONE2_IS_STB = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_STB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_STB__DigitalOutput__, ZONE2_IS_STB );
            
            ZONE2_IS_UHD = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_UHD__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_UHD__DigitalOutput__, ZONE2_IS_UHD );
            
            // Follow-mode feedback is created after all zone 2 source outputs, separately from
            // them.
            ZONE2_IS_FOLLOW_ZONE1 = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_IS_FOLLOW_ZONE1__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_IS_FOLLOW_ZONE1__DigitalOutput__, ZONE2_IS_FOLLOW_ZONE1 );
            
            // Mute feedback uses the same separate on and off pairs per zone as power.
            ZONE1_MUTE_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_MUTE_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_MUTE_IS_ON__DigitalOutput__, ZONE1_MUTE_IS_ON );
            
            ZONE1_MUTE_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_MUTE_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_MUTE_IS_OFF__DigitalOutput__, ZONE1_MUTE_IS_OFF );
            
            ZONE2_MUTE_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_MUTE_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_MUTE_IS_ON__DigitalOutput__, ZONE2_MUTE_IS_ON );
            
            ZONE2_MUTE_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE2_MUTE_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE2_MUTE_IS_OFF__DigitalOutput__, ZONE2_MUTE_IS_OFF );
            
            // Play-state outputs: TRANSITIONING has no matching input, and STOPPED and PAUSED are
            // reported separately from their STOP and PAUSE commands.
            STOPPED = new Crestron.Logos.SplusObjects.DigitalOutput( STOPPED__DigitalOutput__, this );
            m_DigitalOutputList.Add( STOPPED__DigitalOutput__, STOPPED );
            
            TRANSITIONING = new Crestron.Logos.SplusObjects.DigitalOutput( TRANSITIONING__DigitalOutput__, this );
            m_DigitalOutputList.Add( TRANSITIONING__DigitalOutput__, TRANSITIONING );
            
            PLAYING = new Crestron.Logos.SplusObjects.DigitalOutput( PLAYING__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAYING__DigitalOutput__, PLAYING );
            
            PAUSED = new Crestron.Logos.SplusObjects.DigitalOutput( PAUSED__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAUSED__DigitalOutput__, PAUSED );
            
            // DAB_SCANNING and FM_SCANNING are the only status outputs for the tuner scan pushes.
            // BT_CONNECTED has no input counterpart at all.
            DAB_SCANNING = new Crestron.Logos.SplusObjects.DigitalOutput( DAB_SCANNING__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAB_SCANNING__DigitalOutput__, DAB_SCANNING );
            
            FM_SCANNING = new Crestron.Logos.SplusObjects.DigitalOutput( FM_SCANNING__DigitalOutput__, this );
            m_DigitalOutputList.Add( FM_SCANNING__DigitalOutput__, FM_SCANNING );
            
            BT_CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( BT_CONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( BT_CONNECTED__DigitalOutput__, BT_CONNECTED );
            
            // The compression outputs mirror the three SET_COMPRESSION_ pushes one to one.
            COMPRESSION_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( COMPRESSION_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( COMPRESSION_OFF__DigitalOutput__, COMPRESSION_OFF );
            
            COMPRESSION_MEDIUM = new Crestron.Logos.SplusObjects.DigitalOutput( COMPRESSION_MEDIUM__DigitalOutput__, this );
            m_DigitalOutputList.Add( COMPRESSION_MEDIUM__DigitalOutput__, COMPRESSION_MEDIUM );
            
            COMPRESSION_HIGH = new Crestron.Logos.SplusObjects.DigitalOutput( COMPRESSION_HIGH__DigitalOutput__, this );
            m_DigitalOutputList.Add( COMPRESSION_HIGH__DigitalOutput__, COMPRESSION_HIGH );
            
            // The input-type outputs mirror the three INPUT_ pushes one to one.
            INPUT_IS_ANALOGUE = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_IS_ANALOGUE__DigitalOutput__, this );
            m_DigitalOutputList.Add( INPUT_IS_ANALOGUE__DigitalOutput__, INPUT_IS_ANALOGUE );
            
            INPUT_IS_DIGITAL = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_IS_DIGITAL__DigitalOutput__, this );
            m_DigitalOutputList.Add( INPUT_IS_DIGITAL__DigitalOutput__, INPUT_IS_DIGITAL );
            
            INPUT_IS_HDMI = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_IS_HDMI__DigitalOutput__, this );
            m_DigitalOutputList.Add( INPUT_IS_HDMI__DigitalOutput__, INPUT_IS_HDMI );
            
            // There is no toggle output here; these two outputs cover the on, off and toggle
            // inputs between them.
            DOLBY_VOLUME_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( DOLBY_VOLUME_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( DOLBY_VOLUME_IS_ON__DigitalOutput__, DOLBY_VOLUME_IS_ON );
            
            DOLBY_VOLUME_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( DOLBY_VOLUME_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( DOLBY_VOLUME_IS_OFF__DigitalOutput__, DOLBY_VOLUME_IS_OFF );
            
            // DOLBY_LEVELLER_IS_OFF is the leveller's only digital status; the leveller level
            // itself returns through the analog and text outputs.
            DOLBY_LEVELLER_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( DOLBY_LEVELLER_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( DOLBY_LEVELLER_IS_OFF__DigitalOutput__, DOLBY_LEVELLER_IS_OFF );
            
            // The IMAX_ENHANCED feedback has three outputs for its three push states, including a
            // separate auto state.
            IMAX_ENHANCED_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( IMAX_ENHANCED_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( IMAX_ENHANCED_IS_ON__DigitalOutput__, IMAX_ENHANCED_IS_ON );
            
            IMAX_ENHANCED_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( IMAX_ENHANCED_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( IMAX_ENHANCED_IS_OFF__DigitalOutput__, IMAX_ENHANCED_IS_OFF );
            
            IMAX_ENHANCED_IS_AUTO = new Crestron.Logos.SplusObjects.DigitalOutput( IMAX_ENHANCED_IS_AUTO__DigitalOutput__, this );
            m_DigitalOutputList.Add( IMAX_ENHANCED_IS_AUTO__DigitalOutput__, IMAX_ENHANCED_IS_AUTO );
            
            // Direct mode feedback is a plain pair.
            DIRECT_MODE_IS_ON = new Crestron.Logos.SplusObjects.DigitalOutput( DIRECT_MODE_IS_ON__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIRECT_MODE_IS_ON__DigitalOutput__, DIRECT_MODE_IS_ON );
            
            DIRECT_MODE_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( DIRECT_MODE_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIRECT_MODE_IS_OFF__DigitalOutput__, DIRECT_MODE_IS_OFF );
            
            // Room EQ feedback has four outputs for the four push states. ROOM_EQ_TXT, created
            // later, carries the same state as text.
            ROOM_EQ_MODE_IS_OFF = new Crestron.Logos.SplusObjects.DigitalOutput( ROOM_EQ_MODE_IS_OFF__DigitalOutput__, this );
            m_DigitalOutputList.Add( ROOM_EQ_MODE_IS_OFF__DigitalOutput__, ROOM_EQ_MODE_IS_OFF );
            
            ROOM_EQ_MODE_IS_1 = new Crestron.Logos.SplusObjects.DigitalOutput( ROOM_EQ_MODE_IS_1__DigitalOutput__, this );
            m_DigitalOutputList.Add( ROOM_EQ_MODE_IS_1__DigitalOutput__, ROOM_EQ_MODE_IS_1 );
            
            ROOM_EQ_MODE_IS_2 = new Crestron.Logos.SplusObjects.DigitalOutput( ROOM_EQ_MODE_IS_2__DigitalOutput__, this );
            m_DigitalOutputList.Add( ROOM_EQ_MODE_IS_2__DigitalOutput__, ROOM_EQ_MODE_IS_2 );
            
            ROOM_EQ_MODE_IS_3 = new Crestron.Logos.SplusObjects.DigitalOutput( ROOM_EQ_MODE_IS_3__DigitalOutput__, this );
            m_DigitalOutputList.Add( ROOM_EQ_MODE_IS_3__DigitalOutput__, ROOM_EQ_MODE_IS_3 );
            
            // The HDMI output feedback names omit IS_, unlike the other status outputs in this
            // method.
            HDMI_OUT_1 = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_OUT_1__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_OUT_1__DigitalOutput__, HDMI_OUT_1 );
            
            HDMI_OUT_2 = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_OUT_2__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_OUT_2__DigitalOutput__, HDMI_OUT_2 );
            
            HDMI_OUT_1_AND_2 = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_OUT_1_AND_2__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_OUT_1_AND_2__DigitalOutput__, HDMI_OUT_1_AND_2 );
            
            // ZONE1_IS_STEREO and ZONE1_IS_MULTI_CHAN have no matching inputs and no zone 2
            // counterparts. Their naming parallels the STEREO_DECODE_MODE_IS and
            // MULTI_CHANNEL_DECODE_MODE_IS analog outputs below.
            ZONE1_IS_STEREO = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_STEREO__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_STEREO__DigitalOutput__, ZONE1_IS_STEREO );
            
            ZONE1_IS_MULTI_CHAN = new Crestron.Logos.SplusObjects.DigitalOutput( ZONE1_IS_MULTI_CHAN__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZONE1_IS_MULTI_CHAN__DigitalOutput__, ZONE1_IS_MULTI_CHAN );
            
            // Analog and string inputs both take their constants from the __AnalogSerialInput__
            // family, but they are registered in separate lists: AnalogInput objects go to
            // m_AnalogInputList and StringInput objects to m_StringInputList.
            ZONE1_VOLUME_SET = new Crestron.Logos.SplusObjects.AnalogInput( ZONE1_VOLUME_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( ZONE1_VOLUME_SET__AnalogSerialInput__, ZONE1_VOLUME_SET );
            
            // ZONE2_VOLUME_SET is zone 2's absolute volume input, paired with the zone 2 up and
            // down pushes and reported back on ZONE2_VOLUME.
            ZONE2_VOLUME_SET = new Crestron.Logos.SplusObjects.AnalogInput( ZONE2_VOLUME_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( ZONE2_VOLUME_SET__AnalogSerialInput__, ZONE2_VOLUME_SET );
            
            // The _SET inputs carry absolute values for the settings the up and down pushes step.
            // Each is wired to OnAnalogChange, so its handler fires on value changes rather than
            // on a push.
            BASS_SET = new Crestron.Logos.SplusObjects.AnalogInput( BASS_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BASS_SET__AnalogSerialInput__, BASS_SET );
            
            TREBLE_SET = new Crestron.Logos.SplusObjects.AnalogInput( TREBLE_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( TREBLE_SET__AnalogSerialInput__, TREBLE_SET );
            
            BALANCE_SET = new Crestron.Logos.SplusObjects.AnalogInput( BALANCE_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BALANCE_SET__AnalogSerialInput__, BALANCE_SET );
            
            LIPSYNC_SET = new Crestron.Logos.SplusObjects.AnalogInput( LIPSYNC_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LIPSYNC_SET__AnalogSerialInput__, LIPSYNC_SET );
            
            SUBWOOFER_TRIM_SET = new Crestron.Logos.SplusObjects.AnalogInput( SUBWOOFER_TRIM_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SUBWOOFER_TRIM_SET__AnalogSerialInput__, SUBWOOFER_TRIM_SET );
            
            // The stereo subwoofer trim has its own set input, independent of SUBWOOFER_TRIM_SET.
            SUBWOOFER_STEREO_TRIM_SET = new Crestron.Logos.SplusObjects.AnalogInput( SUBWOOFER_STEREO_TRIM_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SUBWOOFER_STEREO_TRIM_SET__AnalogSerialInput__, SUBWOOFER_STEREO_TRIM_SET );
            
            // DOLBY_LEVELLER_SET is the only absolute input for the leveller; the
            // DOLBY_LEVELLER_OFF push is a separate path.
            DOLBY_LEVELLER_SET = new Crestron.Logos.SplusObjects.AnalogInput( DOLBY_LEVELLER_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DOLBY_LEVELLER_SET__AnalogSerialInput__, DOLBY_LEVELLER_SET );
            
            // One decode-mode input feeds two separate analog outputs below, STEREO_DECODE_MODE_IS
            // and MULTI_CHANNEL_DECODE_MODE_IS. This method does not choose which of them a value
            // belongs to.
            DECODE_MODE_SET = new Crestron.Logos.SplusObjects.AnalogInput( DECODE_MODE_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DECODE_MODE_SET__AnalogSerialInput__, DECODE_MODE_SET );
            
            // Analog outputs use the __AnalogSerialOutput__ constant family, which the string
            // outputs share, yet each kind goes to its own list: m_AnalogOutputList here and
            // m_StringOutputList for strings.
            ZONE1_VOLUME = new Crestron.Logos.SplusObjects.AnalogOutput( ZONE1_VOLUME__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ZONE1_VOLUME__AnalogSerialOutput__, ZONE1_VOLUME );
            
            ZONE2_VOLUME = new Crestron.Logos.SplusObjects.AnalogOutput( ZONE2_VOLUME__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ZONE2_VOLUME__AnalogSerialOutput__, ZONE2_VOLUME );
            
            // Each tone and level output here has a _TXT string twin created further down, so a
            // value may be reported both as a number and as text.
            BASS = new Crestron.Logos.SplusObjects.AnalogOutput( BASS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BASS__AnalogSerialOutput__, BASS );
            
            TREBLE = new Crestron.Logos.SplusObjects.AnalogOutput( TREBLE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TREBLE__AnalogSerialOutput__, TREBLE );
            
            BALANCE = new Crestron.Logos.SplusObjects.AnalogOutput( BALANCE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BALANCE__AnalogSerialOutput__, BALANCE );
            
            LIPSYNC = new Crestron.Logos.SplusObjects.AnalogOutput( LIPSYNC__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( LIPSYNC__AnalogSerialOutput__, LIPSYNC );
            
            SUBWOOFER_TRIM = new Crestron.Logos.SplusObjects.AnalogOutput( SUBWOOFER_TRIM__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SUBWOOFER_TRIM__AnalogSerialOutput__, SUBWOOFER_TRIM );
            
            SUBWOOFER_STEREO_TRIM = new Crestron.Logos.SplusObjects.AnalogOutput( SUBWOOFER_STEREO_TRIM__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SUBWOOFER_STEREO_TRIM__AnalogSerialOutput__, SUBWOOFER_STEREO_TRIM );
            
            DOLBY_LEVELLER = new Crestron.Logos.SplusObjects.AnalogOutput( DOLBY_LEVELLER__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DOLBY_LEVELLER__AnalogSerialOutput__, DOLBY_LEVELLER );
            
            // There are separate decode-mode outputs for stereo and multi-channel, while only one
            // DECODE_MODE_SET input exists.
            STEREO_DECODE_MODE_IS = new Crestron.Logos.SplusObjects.AnalogOutput( STEREO_DECODE_MODE_IS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STEREO_DECODE_MODE_IS__AnalogSerialOutput__, STEREO_DECODE_MODE_IS );
            
            MULTI_CHANNEL_DECODE_MODE_IS = new Crestron.Logos.SplusObjects.AnalogOutput( MULTI_CHANNEL_DECODE_MODE_IS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MULTI_CHANNEL_DECODE_MODE_IS__AnalogSerialOutput__, MULTI_CHANNEL_DECODE_MODE_IS );
            
            // StringInput takes a size argument, 255 here. SERIAL_RX's handler is wired late
            // (_125), after all the analog handlers.
            SERIAL_RX = new Crestron.Logos.SplusObjects.StringInput( SERIAL_RX__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( SERIAL_RX__AnalogSerialInput__, SERIAL_RX );
            
            // CONSOLE_COMMAND also has size 255. Its change handler is the first one registered in
            // this method, with suffix _0.
            CONSOLE_COMMAND = new Crestron.Logos.SplusObjects.StringInput( CONSOLE_COMMAND__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( CONSOLE_COMMAND__AnalogSerialInput__, CONSOLE_COMMAND );
            
            // CUSTOM_COMMAND is given size 256, one more than the other two string inputs. Its
            // handler is the only one registered with true as the wrapper's second argument.
            CUSTOM_COMMAND = new Crestron.Logos.SplusObjects.StringInput( CUSTOM_COMMAND__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( CUSTOM_COMMAND__AnalogSerialInput__, CUSTOM_COMMAND );
            
            // SERIAL_TX pairs with SERIAL_RX by name. Like every output here, it has no handler
            // and is only registered.
            SERIAL_TX = new Crestron.Logos.SplusObjects.StringOutput( SERIAL_TX__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SERIAL_TX__AnalogSerialOutput__, SERIAL_TX );
            
            // CONNECTION_STATUS is the text companion to the digital CONNECTED output created
            // first among the outputs.
            CONNECTION_STATUS = new Crestron.Logos.SplusObjects.StringOutput( CONNECTION_STATUS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONNECTION_STATUS__AnalogSerialOutput__, CONNECTION_STATUS );
            
            // SOFTWARE_VERSION has no input counterpart and is only registered here.
            SOFTWARE_VERSION = new Crestron.Logos.SplusObjects.StringOutput( SOFTWARE_VERSION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SOFTWARE_VERSION__AnalogSerialOutput__, SOFTWARE_VERSION );
            
            // Each zone's current source is reported as a string in addition to the per-source
            // digital outputs. Zone 2 has no DISPLAY digital output, so this string is its only
            // other source report.
            ZONE1_CURRENT_SOURCE = new Crestron.Logos.SplusObjects.StringOutput( ZONE1_CURRENT_SOURCE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ZONE1_CURRENT_SOURCE__AnalogSerialOutput__, ZONE1_CURRENT_SOURCE );
            
            ZONE2_CURRENT_SOURCE = new Crestron.Logos.SplusObjects.StringOutput( ZONE2_CURRENT_SOURCE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ZONE2_CURRENT_SOURCE__AnalogSerialOutput__, ZONE2_CURRENT_SOURCE );
            
            // The volume text outputs are the string twins of the ZONE1_VOLUME and ZONE2_VOLUME
            // analog outputs.
            ZONE1_VOLUME_TXT = new Crestron.Logos.SplusObjects.StringOutput( ZONE1_VOLUME_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ZONE1_VOLUME_TXT__AnalogSerialOutput__, ZONE1_VOLUME_TXT );
            
            ZONE2_VOLUME_TXT = new Crestron.Logos.SplusObjects.StringOutput( ZONE2_VOLUME_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ZONE2_VOLUME_TXT__AnalogSerialOutput__, ZONE2_VOLUME_TXT );
            
            // The NET_ metadata outputs (title, album, artist, application, sample rate, audio
            // encoder) carry no zone prefix, so one set serves both zones.
            NET_TITLE = new Crestron.Logos.SplusObjects.StringOutput( NET_TITLE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NET_TITLE__AnalogSerialOutput__, NET_TITLE );
            
            NET_ALBUM = new Crestron.Logos.SplusObjects.StringOutput( NET_ALBUM__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NET_ALBUM__AnalogSerialOutput__, NET_ALBUM );
            
            NET_ARTIST = new Crestron.Logos.SplusObjects.StringOutput( NET_ARTIST__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NET_ARTIST__AnalogSerialOutput__, NET_ARTIST );
            
            NET_APPLICATION = new Crestron.Logos.SplusObjects.StringOutput( NET_APPLICATION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NET_APPLICATION__AnalogSerialOutput__, NET_APPLICATION );
            
            NET_SAMPLE_RATE = new Crestron.Logos.SplusObjects.StringOutput( NET_SAMPLE_RATE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NET_SAMPLE_RATE__AnalogSerialOutput__, NET_SAMPLE_RATE );
            
            NET_AUDIO_ENCODER = new Crestron.Logos.SplusObjects.StringOutput( NET_AUDIO_ENCODER__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NET_AUDIO_ENCODER__AnalogSerialOutput__, NET_AUDIO_ENCODER );
            
            // BT_TRACK is the only Bluetooth string output; BT_CONNECTED is the only Bluetooth
            // digital output.
            BT_TRACK = new Crestron.Logos.SplusObjects.StringOutput( BT_TRACK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( BT_TRACK__AnalogSerialOutput__, BT_TRACK );
            
            // DAB text outputs come as one station line and two metadata lines.
            DAB_STATION = new Crestron.Logos.SplusObjects.StringOutput( DAB_STATION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DAB_STATION__AnalogSerialOutput__, DAB_STATION );
            
            DAB_METALINE1 = new Crestron.Logos.SplusObjects.StringOutput( DAB_METALINE1__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DAB_METALINE1__AnalogSerialOutput__, DAB_METALINE1 );
            
            DAB_METALINE2 = new Crestron.Logos.SplusObjects.StringOutput( DAB_METALINE2__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DAB_METALINE2__AnalogSerialOutput__, DAB_METALINE2 );
            
            // FM text outputs are frequency, genre and RDS; FM has no analog output for frequency.
            FM_FREQUENCY = new Crestron.Logos.SplusObjects.StringOutput( FM_FREQUENCY__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FM_FREQUENCY__AnalogSerialOutput__, FM_FREQUENCY );
            
            FM_GENRE = new Crestron.Logos.SplusObjects.StringOutput( FM_GENRE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FM_GENRE__AnalogSerialOutput__, FM_GENRE );
            
            FM_RDS = new Crestron.Logos.SplusObjects.StringOutput( FM_RDS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FM_RDS__AnalogSerialOutput__, FM_RDS );
            
            // These _TXT outputs are the text twins of the tone and level analog outputs, in the
            // same order as those outputs.
            BASS_TXT = new Crestron.Logos.SplusObjects.StringOutput( BASS_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( BASS_TXT__AnalogSerialOutput__, BASS_TXT );
            
            TREBLE_TXT = new Crestron.Logos.SplusObjects.StringOutput( TREBLE_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TREBLE_TXT__AnalogSerialOutput__, TREBLE_TXT );
            
            BALANCE_TXT = new Crestron.Logos.SplusObjects.StringOutput( BALANCE_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( BALANCE_TXT__AnalogSerialOutput__, BALANCE_TXT );
            
            LIPSYNC_TXT = new Crestron.Logos.SplusObjects.StringOutput( LIPSYNC_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( LIPSYNC_TXT__AnalogSerialOutput__, LIPSYNC_TXT );
            
            SUBWOOFER_TRIM_TXT = new Crestron.Logos.SplusObjects.StringOutput( SUBWOOFER_TRIM_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SUBWOOFER_TRIM_TXT__AnalogSerialOutput__, SUBWOOFER_TRIM_TXT );
            
            SUBWOOFER_STEREO_TRIM_TXT = new Crestron.Logos.SplusObjects.StringOutput( SUBWOOFER_STEREO_TRIM_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SUBWOOFER_STEREO_TRIM_TXT__AnalogSerialOutput__, SUBWOOFER_STEREO_TRIM_TXT );
            
            DOLBY_LEVELLER_TXT = new Crestron.Logos.SplusObjects.StringOutput( DOLBY_LEVELLER_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DOLBY_LEVELLER_TXT__AnalogSerialOutput__, DOLBY_LEVELLER_TXT );
            
            // ROOM_EQ_TXT is the text form of room EQ state, which also appears on four digital
            // outputs.
            ROOM_EQ_TXT = new Crestron.Logos.SplusObjects.StringOutput( ROOM_EQ_TXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ROOM_EQ_TXT__AnalogSerialOutput__, ROOM_EQ_TXT );
            
            // A second 50-element, 1-based array, this one of string outputs. Element n lines up
            // by position with SELECT_RADIO_PRESET[n] and RADIO_PRESET_NAME[n].
            RADIO_PRESET_TYPE = new InOutArray<StringOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                // There is no base-index argument here, unlike the preset input array. For i = 0,
                // element [1] gets RADIO_PRESET_TYPE__AnalogSerialOutput__ + 0; for i = 49,
                // element [50] gets the base + 49. That reserves 50 consecutive keys in
                // m_StringOutputList.
                RADIO_PRESET_TYPE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( RADIO_PRESET_TYPE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( RADIO_PRESET_TYPE__AnalogSerialOutput__ + i, RADIO_PRESET_TYPE[i+1] );
            }
            
            // The name array has the same size and numbering as the type array, so each preset
            // position has one type output and one name output.
            RADIO_PRESET_NAME = new InOutArray<StringOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                // This array's base constant must leave 50 free slots, so that base + 0 through
                // base + 49 do not reach any other string output's key.
                RADIO_PRESET_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( RADIO_PRESET_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( RADIO_PRESET_NAME__AnalogSerialOutput__ + i, RADIO_PRESET_NAME[i+1] );
            }
            
            // IP_ADDRESS is the only parameter and the only signal that is neither an input nor an
            // output. It goes into m_ParameterList and gets no change handler.
            IP_ADDRESS = new Crestron.Logos.SplusObjects.StringParameter( IP_ADDRESS__Parameter__, this );
            m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
            
            
            // Handler wiring begins only after every field above has been assigned, since each Add
            // call dereferences one. The numeric suffix on each handler name counts up in the
            // order of these calls, from _0 here to _126 on CUSTOM_COMMAND, not in the order the
            // signals were constructed.
            CONSOLE_COMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CONSOLE_COMMAND_OnChange_0, false ) );
            // Digital inputs subscribe only to OnDigitalPush; no release handler is added anywhere
            // in this method.
            POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_ON_OnPush_1, false ) );
            POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_OFF_OnPush_2, false ) );
            ZONE1_POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_POWER_ON_OnPush_3, false ) );
            ZONE1_POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_POWER_OFF_OnPush_4, false ) );
            ZONE1_POWER_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_POWER_TOGGLE_OnPush_5, false ) );
            ZONE2_POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_POWER_ON_OnPush_6, false ) );
            ZONE2_POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_POWER_OFF_OnPush_7, false ) );
            ZONE2_POWER_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_POWER_TOGGLE_OnPush_8, false ) );
            // The zone 1 source handlers run from _9 to _22. They are registered in a different
            // order from construction because DISPLAY comes last.
            ZONE1_AUX.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_AUX_OnPush_9, false ) );
            ZONE1_AV.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_AV_OnPush_10, false ) );
            ZONE1_BD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_BD_OnPush_11, false ) );
            ZONE1_BLUETOOTH.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_BLUETOOTH_OnPush_12, false ) );
            ZONE1_CD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_CD_OnPush_13, false ) );
            ZONE1_DAB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_DAB_OnPush_14, false ) );
            ZONE1_FM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_FM_OnPush_15, false ) );
            ZONE1_GAME.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_GAME_OnPush_16, false ) );
            ZONE1_NET.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_NET_OnPush_17, false ) );
            ZONE1_PVR.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_PVR_OnPush_18, false ) );
            ZONE1_SAT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_SAT_OnPush_19, false ) );
            ZONE1_STB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_STB_OnPush_20, false ) );
            ZONE1_UHD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_UHD_OnPush_21, false ) );
            // ZONE1_DISPLAY was constructed between DAB and FM but is wired after UHD, which is
            // why its handler carries _22 rather than a number between those of DAB and FM.
            ZONE1_DISPLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_DISPLAY_OnPush_22, false ) );
            ZONE2_AUX.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_AUX_OnPush_23, false ) );
            ZONE2_AV.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_AV_OnPush_24, false ) );
            ZONE2_BD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_BD_OnPush_25, false ) );
            ZONE2_BLUETOOTH.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_BLUETOOTH_OnPush_26, false ) );
            ZONE2_CD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_CD_OnPush_27, false ) );
            ZONE2_DAB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_DAB_OnPush_28, false ) );
            ZONE2_FM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_FM_OnPush_29, false ) );
            ZONE2_GAME.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_GAME_OnPush_30, false ) );
            ZONE2_NET.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_NET_OnPush_31, false ) );
            ZONE2_PVR.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_PVR_OnPush_32, false ) );
            ZONE2_SAT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_SAT_OnPush_33, false ) );
            ZONE2_STB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_STB_OnPush_34, false ) );
            ZONE2_UHD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_UHD_OnPush_35, false ) );
            // The follow handler, _36, is registered straight after the zone 2 source handlers,
            // matching its place in construction.
            ZONE2_FOLLOW_ZONE1.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_FOLLOW_ZONE1_OnPush_36, false ) );
            ZONE1_VOLUME_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_VOLUME_UP_OnPush_37, false ) );
            ZONE1_VOLUME_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_VOLUME_DOWN_OnPush_38, false ) );
            ZONE1_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_MUTE_ON_OnPush_39, false ) );
            ZONE1_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_MUTE_OFF_OnPush_40, false ) );
            ZONE1_MUTE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE1_MUTE_TOGGLE_OnPush_41, false ) );
            ZONE2_VOLUME_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_VOLUME_UP_OnPush_42, false ) );
            ZONE2_VOLUME_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_VOLUME_DOWN_OnPush_43, false ) );
            ZONE2_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_MUTE_ON_OnPush_44, false ) );
            ZONE2_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_MUTE_OFF_OnPush_45, false ) );
            ZONE2_MUTE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZONE2_MUTE_TOGGLE_OnPush_46, false ) );
            // Transport and colour key handlers follow in construction order, _47 to _59.
            PLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OnPush_47, false ) );
            PAUSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAUSE_OnPush_48, false ) );
            STOP.OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_OnPush_49, false ) );
            REWIND.OnDigitalPush.Add( new InputChangeHandlerWrapper( REWIND_OnPush_50, false ) );
            FAST_FORWARD.OnDigitalPush.Add( new InputChangeHandlerWrapper( FAST_FORWARD_OnPush_51, false ) );
            SKIP_BACK.OnDigitalPush.Add( new InputChangeHandlerWrapper( SKIP_BACK_OnPush_52, false ) );
            SKIP_FORWARD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SKIP_FORWARD_OnPush_53, false ) );
            SHUFFLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUFFLE_OnPush_54, false ) );
            REPEAT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPEAT_OnPush_55, false ) );
            RED.OnDigitalPush.Add( new InputChangeHandlerWrapper( RED_OnPush_56, false ) );
            GREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( GREEN_OnPush_57, false ) );
            YELLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( YELLOW_OnPush_58, false ) );
            BLUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( BLUE_OnPush_59, false ) );
            DAB_SCAN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAB_SCAN_OnPush_60, false ) );
            DAB_NEXT_STATION.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAB_NEXT_STATION_OnPush_61, false ) );
            DAB_PREV_STATION.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAB_PREV_STATION_OnPush_62, false ) );
            FM_SCAN_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( FM_SCAN_UP_OnPush_63, false ) );
            FM_SCAN_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( FM_SCAN_DOWN_OnPush_64, false ) );
            FM_NUDGE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( FM_NUDGE_UP_OnPush_65, false ) );
            FM_NUDGE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( FM_NUDGE_DOWN_OnPush_66, false ) );
            BASS_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( BASS_UP_OnPush_67, false ) );
            BASS_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( BASS_DOWN_OnPush_68, false ) );
            TREBLE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( TREBLE_UP_OnPush_69, false ) );
            TREBLE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( TREBLE_DOWN_OnPush_70, false ) );
            BALANCE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( BALANCE_UP_OnPush_71, false ) );
            BALANCE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( BALANCE_DOWN_OnPush_72, false ) );
            LIPSYNC_DELAY_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( LIPSYNC_DELAY_UP_OnPush_73, false ) );
            LIPSYNC_DELAY_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( LIPSYNC_DELAY_DOWN_OnPush_74, false ) );
            SUBWOOFER_TRIM_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBWOOFER_TRIM_UP_OnPush_75, false ) );
            SUBWOOFER_TRIM_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBWOOFER_TRIM_DOWN_OnPush_76, false ) );
            SUBWOOFER_STEREO_TRIM_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBWOOFER_STEREO_TRIM_UP_OnPush_77, false ) );
            SUBWOOFER_STEREO_TRIM_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBWOOFER_STEREO_TRIM_DOWN_OnPush_78, false ) );
            SET_COMPRESSION_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_COMPRESSION_OFF_OnPush_79, false ) );
            SET_COMPRESSION_MEDIUM.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_COMPRESSION_MEDIUM_OnPush_80, false ) );
            SET_COMPRESSION_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_COMPRESSION_HIGH_OnPush_81, false ) );
            INPUT_ANALOGUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_ANALOGUE_OnPush_82, false ) );
            INPUT_DIGITAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_DIGITAL_OnPush_83, false ) );
            INPUT_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_HDMI_OnPush_84, false ) );
            DOLBY_VOLUME_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBY_VOLUME_ON_OnPush_85, false ) );
            DOLBY_VOLUME_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBY_VOLUME_OFF_OnPush_86, false ) );
            DOLBY_VOLUME_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBY_VOLUME_TOGGLE_OnPush_87, false ) );
            DOLBY_LEVELLER_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBY_LEVELLER_UP_OnPush_88, false ) );
            DOLBY_LEVELLER_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBY_LEVELLER_DOWN_OnPush_89, false ) );
            DOLBY_LEVELLER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBY_LEVELLER_OFF_OnPush_90, false ) );
            IMAX_ENHANCED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( IMAX_ENHANCED_ON_OnPush_91, false ) );
            IMAX_ENHANCED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( IMAX_ENHANCED_OFF_OnPush_92, false ) );
            IMAX_ENHANCED_AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( IMAX_ENHANCED_AUTO_OnPush_93, false ) );
            DIRECT_MODE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DIRECT_MODE_ON_OnPush_94, false ) );
            DIRECT_MODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DIRECT_MODE_OFF_OnPush_95, false ) );
            ROOM_EQ_MODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ROOM_EQ_MODE_OFF_OnPush_96, false ) );
            ROOM_EQ_MODE_1.OnDigitalPush.Add( new InputChangeHandlerWrapper( ROOM_EQ_MODE_1_OnPush_97, false ) );
            ROOM_EQ_MODE_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( ROOM_EQ_MODE_2_OnPush_98, false ) );
            ROOM_EQ_MODE_3.OnDigitalPush.Add( new InputChangeHandlerWrapper( ROOM_EQ_MODE_3_OnPush_99, false ) );
            SELECT_HDMI_OUT_1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_HDMI_OUT_1_OnPush_100, false ) );
            SELECT_HDMI_OUT_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_HDMI_OUT_2_OnPush_101, false ) );
            SELECT_HDMI_OUT_1_AND_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_HDMI_OUT_1_AND_2_OnPush_102, false ) );
            UNIT_DISPLAY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNIT_DISPLAY_OFF_OnPush_103, false ) );
            UNIT_DISPLAY_LOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNIT_DISPLAY_LOW_OnPush_104, false ) );
            UNIT_DISPLAY_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNIT_DISPLAY_HIGH_OnPush_105, false ) );
            NAVIGATE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( NAVIGATE_UP_OnPush_106, false ) );
            NAVIGATE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( NAVIGATE_DOWN_OnPush_107, false ) );
            NAVIGATE_RIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NAVIGATE_RIGHT_OnPush_108, false ) );
            NAVIGATE_LEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NAVIGATE_LEFT_OnPush_109, false ) );
            OK.OnDigitalPush.Add( new InputChangeHandlerWrapper( OK_OnPush_110, false ) );
            MENU.OnDigitalPush.Add( new InputChangeHandlerWrapper( MENU_OnPush_111, false ) );
            HOME.OnDigitalPush.Add( new InputChangeHandlerWrapper( HOME_OnPush_112, false ) );
            GET_RADIO_PRESETS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_RADIO_PRESETS_OnPush_113, false ) );
            // All 50 preset elements are wired to the same method, SELECT_RADIO_PRESET_OnPush_114,
            // so nothing in the wiring distinguishes one element from another. The bound of 50
            // matches the array size; elements [1] to [50] are all non-null because the
            // construction loop filled them.
            for( uint i = 0; i < 50; i++ )
                SELECT_RADIO_PRESET[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_RADIO_PRESET_OnPush_114, false ) );
                
            // Analog inputs subscribe to OnAnalogChange instead of a push event. Their handlers
            // _115 to _124 follow the order in which the inputs were constructed.
            ZONE1_VOLUME_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( ZONE1_VOLUME_SET_OnChange_115, false ) );
            ZONE2_VOLUME_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( ZONE2_VOLUME_SET_OnChange_116, false ) );
            BASS_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( BASS_SET_OnChange_117, false ) );
            TREBLE_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( TREBLE_SET_OnChange_118, false ) );
            BALANCE_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( BALANCE_SET_OnChange_119, false ) );
            LIPSYNC_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( LIPSYNC_SET_OnChange_120, false ) );
            SUBWOOFER_TRIM_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( SUBWOOFER_TRIM_SET_OnChange_121, false ) );
            SUBWOOFER_STEREO_TRIM_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( SUBWOOFER_STEREO_TRIM_SET_OnChange_122, false ) );
            DOLBY_LEVELLER_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( DOLBY_LEVELLER_SET_OnChange_123, false ) );
            DECODE_MODE_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( DECODE_MODE_SET_OnChange_124, false ) );
            // SERIAL_RX is wired with OnSerialChange near the end, long after CONSOLE_COMMAND, the
            // other serial input, which was wired first.
            SERIAL_RX.OnSerialChange.Add( new InputChangeHandlerWrapper( SERIAL_RX_OnChange_125, false ) );
            // CUSTOM_COMMAND is the only handler registered with true as the wrapper's second
            // argument; every other handler in this method passes false.
            CUSTOM_COMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOM_COMMAND_OnChange_126, true ) );
            
            // This is called only after every signal is created and every handler attached, with
            // true as its argument.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is published as the last statement, so it points at the wrapper only after
            // PopulateCustomAttributeList has run.
            NVRAM = _SplusNVRAM;
            
        }
    }
}
