/*
 * Event handlers for a module that forwards panel presses, analog level changes and received
 * serial text to one driver object, AVRCSINSTANCE. Every handler follows the same shape: it casts
 * the event info to SignalEventArgs, opens an execution context with SplusThreadStartCode, records
 * a SourceCodeLine, makes one driver call inside try, and returns this. Exceptions go to
 * ObjectCatchHandler, and the finally block always passes the same event args to
 * ObjectFinallyHandler. Push handlers send fixed words or command strings, and change handlers
 * forward the raw unsigned analog value. The decode-mode handler maps a numeric position to a mode
 * string. The serial handler drains the receive buffer under a pair of mutexes and then pauses.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_IXRONEX
{
    public partial class UserModuleClass_IXRONEX : SplusObject
    {
        /// <summary>
        /// Push handler for IMAX ON. It is the template for every other handler in this class: each
        /// one differs only in the SourceCodeLine it records and the single driver call it makes.
        /// </summary>
        object IMAX_ENHANCED_ON_OnPush_91(Object __EventInfo__)
        {
            // This cast runs before the try block. An event whose info is not a SignalEventArgs
            // throws InvalidCastException straight to the caller, and neither ObjectCatchHandler
            // nor ObjectFinallyHandler sees it.
            SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The context is built from these event args, and the finally block hands the same
                // args back to ObjectFinallyHandler, so start and finish are always paired even
                // when the driver call throws.
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);

                // The context records a position before each statement it runs. Handlers with
                // several statements update it step by step, so the value shows how far the
                // handler got.
                __context__.SourceCodeLine = 442;
                // The three IMAX handlers share fnIMAX and differ only in the word passed: ON, OFF
                // or AUTO.
                AVRCSINSTANCE . fnIMAX ( "ON" ) ; 
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler(__eventArgs__); }
            // The handler returns the module object whether or not the call succeeded, so the
            // return value never signals failure.
            return this;
            
        }
        
    /// <summary>
    /// Push handler for IMAX OFF, with the same try, catch and finally pairing as the ON handler.
    /// </summary>
    object IMAX_ENHANCED_OFF_OnPush_92(Object __EventInfo__)
    {
        SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
            __context__.SourceCodeLine = 443;
            // The word OFF is the only difference from the ON handler's call.
            AVRCSINSTANCE . fnIMAX ( "OFF" ) ; 
        }
        catch(Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler(__eventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Push handler for IMAX AUTO.
/// </summary>
object IMAX_ENHANCED_AUTO_OnPush_93(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 444;
        // AUTO is the third of the three words fnIMAX receives from this class.
        AVRCSINSTANCE . fnIMAX ( "AUTO" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for direct mode on. From here on, most push handlers call fnRC5Command with a
/// constant 1 and a command string, so adding a button only needs a new string.
/// </summary>
object DIRECT_MODE_ON_OnPush_94(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 446;
        // The first argument is 1 in every fnRC5Command call shown. Only the string picks the
        // command, and it must match the text the driver expects exactly, including spaces and
        // case.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "DIRECT MODE ON" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for direct mode off, the counterpart of the previous handler.
/// </summary>
object DIRECT_MODE_OFF_OnPush_95(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 447;
        // This call differs from direct mode on only by the trailing word in the string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "DIRECT MODE OFF" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler that sets room EQ mode 0. Room EQ uses a numeric call instead of a command string.
/// </summary>
object ROOM_EQ_MODE_OFF_OnPush_96(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 449;
        // The four room EQ handlers pass 0, 1, 2 and 3 to fnSetRoomEqMode. The cast to ushort
        // matches the method's parameter type.
        AVRCSINSTANCE . fnSetRoomEqMode ( (ushort)( 0 ) ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for room EQ mode 1.
/// </summary>
object ROOM_EQ_MODE_1_OnPush_97(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 450;
        // Passes 1, the next value after the 0 sent by the OFF handler.
        AVRCSINSTANCE . fnSetRoomEqMode ( (ushort)( 1 ) ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for room EQ mode 2.
/// </summary>
object ROOM_EQ_MODE_2_OnPush_98(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 451;
        // Passes 2 to the same room EQ call.
        AVRCSINSTANCE . fnSetRoomEqMode ( (ushort)( 2 ) ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for room EQ mode 3, the highest room EQ value any handler here sends.
/// </summary>
object ROOM_EQ_MODE_3_OnPush_99(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 452;
        // Passes 3. No handler sends a value above this.
        AVRCSINSTANCE . fnSetRoomEqMode ( (ushort)( 3 ) ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler that selects the first HDMI output through an fnRC5Command string.
/// </summary>
object SELECT_HDMI_OUT_1_OnPush_100(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 454;
        // Sends the SELECT HDMI OUT 1 string. Output 2 and the combined choice use separate
        // strings, not a numeric argument.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "SELECT HDMI OUT 1" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for the second HDMI output.
/// </summary>
object SELECT_HDMI_OUT_2_OnPush_101(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 455;
        // Sends the string for output 2 alone.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "SELECT HDMI OUT 2" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler that selects both HDMI outputs at once.
/// </summary>
object SELECT_HDMI_OUT_1_AND_2_OnPush_102(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 456;
        // Both outputs are named in one string, so this is a single command, not two calls in a
        // row.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "SELECT HDMI OUT 1 AND 2" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler that turns the unit display off. Off, low and high each have their own handler.
/// </summary>
object UNIT_DISPLAY_OFF_OnPush_103(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 458;
        // Sends the display-off string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "UNIT DISPLAY OFF" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for the low display setting.
/// </summary>
object UNIT_DISPLAY_LOW_OnPush_104(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 459;
        // Sends the display-low string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "UNIT DISPLAY LOW" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for the high display setting.
/// </summary>
object UNIT_DISPLAY_HIGH_OnPush_105(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 460;
        // Sends the display-high string, the last of the three display levels.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "UNIT DISPLAY HIGH" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for menu navigation up. The navigation, OK, menu and home buttons all reuse
/// fnRC5Command.
/// </summary>
object NAVIGATE_UP_OnPush_106(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 462;
        // Each navigation press sends exactly one command; holding the button does not repeat it
        // here.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "NAVIGATE UP" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for navigation down.
/// </summary>
object NAVIGATE_DOWN_OnPush_107(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 463;
        // Sends the NAVIGATE DOWN string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "NAVIGATE DOWN" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for navigation right.
/// </summary>
object NAVIGATE_RIGHT_OnPush_108(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 464;
        // Sends the NAVIGATE RIGHT string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "NAVIGATE RIGHT" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for navigation left.
/// </summary>
object NAVIGATE_LEFT_OnPush_109(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 465;
        // Sends the NAVIGATE LEFT string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "NAVIGATE LEFT" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for the OK button.
/// </summary>
object OK_OnPush_110(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 466;
        // Sends the OK string through the same command call as the navigation buttons.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "OK" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for the menu button.
/// </summary>
object MENU_OnPush_111(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 467;
        // Sends the MENU string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "MENU" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler for the home button.
/// </summary>
object HOME_OnPush_112(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 468;
        // Sends the HOME string.
        AVRCSINSTANCE . fnRC5Command ( (ushort)( 1 ) , "HOME" ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Push handler that asks the driver for radio presets. It takes no arguments, and any results come
/// back through the driver, not through this handler.
/// </summary>
object GET_RADIO_PRESETS_OnPush_113(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 469;
        // fnGetPresets is called with no parameters, and its return value, if any, is not used.
        AVRCSINSTANCE . fnGetPresets ( ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// One handler serves a whole array of preset buttons, so it must work out which element fired
/// before it can pick a preset.
/// </summary>
object SELECT_RADIO_PRESET_OnPush_114(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        // Starts at 0 and is overwritten before use.
        ushort __iNumber__ = 0;
        
        
        __context__.SourceCodeLine = 474;
        // GetLastModifiedArrayIndex returns the index of the array element that raised this event,
        // so element 3 yields 3. That index is passed straight through as the preset number.
        __iNumber__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventArgs__ ) ) ; 
        __context__.SourceCodeLine = 475;
        // Widened from ushort to int to match fnRadioPreset. No offset is applied, so a preset
        // number and its button index are the same value.
        AVRCSINSTANCE . fnRadioPreset ( (int)( __iNumber__ ) ) ; 
        
        
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for the zone 1 volume input. It runs on every new analog value, not just on a
/// press.
/// </summary>
object ZONE1_VOLUME_SET_OnChange_115(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 478;
        // Zone 1 and zone 2 share one volume call, told apart by the zone number. The unsigned
        // analog value is passed on unscaled, so any range check is left to the driver.
        AVRCSINSTANCE . fnSetVolume ( (ushort)( 1 ) , ZONE1_VOLUME_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for the zone 2 volume input. It mirrors zone 1 with a different zone number.
/// </summary>
object ZONE2_VOLUME_SET_OnChange_116(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 479;
        // Passes zone 2 and the raw unsigned value from ZONE2_VOLUME_SET.
        AVRCSINSTANCE . fnSetVolume ( (ushort)( 2 ) , ZONE2_VOLUME_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for bass. The single-value level handlers that follow each forward one analog
/// input to one driver setter.
/// </summary>
object BASS_SET_OnChange_117(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 480;
        // The raw 0 to 65535 analog value is passed on unscaled. Converting it to a signed or
        // stepped level, if needed, is left to fnSetBass.
        AVRCSINSTANCE . fnSetBass ( BASS_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for treble.
/// </summary>
object TREBLE_SET_OnChange_118(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 481;
        // Forwards TREBLE_SET unscaled, like the bass handler.
        AVRCSINSTANCE . fnSetTreble ( TREBLE_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for balance.
/// </summary>
object BALANCE_SET_OnChange_119(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 482;
        // Forwards BALANCE_SET unscaled, and no centre offset is applied here.
        AVRCSINSTANCE . fnSetBalance ( BALANCE_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for lip-sync delay.
/// </summary>
object LIPSYNC_SET_OnChange_120(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 483;
        // Forwards LIPSYNC_SET unscaled.
        AVRCSINSTANCE . fnSetLipSync ( LIPSYNC_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for subwoofer trim.
/// </summary>
object SUBWOOFER_TRIM_SET_OnChange_121(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 484;
        // Forwards SUBWOOFER_TRIM_SET unscaled.
        AVRCSINSTANCE . fnSetSubWooferTrim ( SUBWOOFER_TRIM_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for subwoofer stereo trim. It uses its own input and setter, separate from the
/// other subwoofer trim.
/// </summary>
object SUBWOOFER_STEREO_TRIM_SET_OnChange_122(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 485;
        // Forwards SUBWOOFER_STEREO_TRIM_SET unscaled.
        AVRCSINSTANCE . fnSetSubWooferStereoTrim ( SUBWOOFER_STEREO_TRIM_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Change handler for the Dolby leveller.
/// </summary>
object DOLBY_LEVELLER_SET_OnChange_123(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        __context__.SourceCodeLine = 486;
        // Forwards DOLBY_LEVELLER_SET unscaled.
        AVRCSINSTANCE . fnSetDolbyLeveller ( DOLBY_LEVELLER_SET  .UshortValue ) ; 
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Maps a numeric decode-mode position to a mode command string. Positions 1 to 13 each send one
/// string; 0 and anything above 13 send nothing.
/// </summary>
object DECODE_MODE_SET_OnChange_124(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        int __iPosition__ = 0;
        
        
        __context__.SourceCodeLine = 490;
        // The unsigned analog value is widened to int once, and every comparison below uses this
        // copy.
        __iPosition__ = (int)DECODE_MODE_SET  .UshortValue ; 
        __context__.SourceCodeLine = 491;
        // The chain tests one exact value per branch, so at most one command is sent. For example,
        // 4 fails the tests for 1, 2 and 3 and then sends the NEO 6 cinema string.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 1 ) )  ) ) ) 
            { 
            __context__.SourceCodeLine = 492;
            // Position 1 sends the stereo decode mode through fnModeRC5Command, which takes the
            // same constant 1 as fnRC5Command.
            AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_STEREO" ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 493;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 2 ) )  ) ) ) 
                { 
                __context__.SourceCodeLine = 495;
                // Position 2 sends the multi-channel mode.
                AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_MULTI_CHANNEL" ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 496;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 3 ) )  ) ) ) 
                    { 
                    __context__.SourceCodeLine = 498;
                    // Position 3 sends the Dolby surround mode.
                    AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_DOLBY_SURROUND" ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 499;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 4 ) )  ) ) ) 
                        { 
                        __context__.SourceCodeLine = 501;
                        // Position 4 sends the Neo 6 cinema mode.
                        AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_NEO_6_CINEMA" ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 502;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 5 ) )  ) ) ) 
                            { 
                            __context__.SourceCodeLine = 504;
                            // Position 5 sends the Neo 6 music mode.
                            AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_NEO_6_MUSIC" ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 505;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 6 ) )  ) ) ) 
                                { 
                                __context__.SourceCodeLine = 507;
                                // Position 6 sends the 5/7 channel stereo mode.
                                AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_5_7_CH_STEREO" ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 508;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 7 ) )  ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 510;
                                    // Position 7 sends the DTS Neural X mode.
                                    AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_DTS_NEURAL_X" ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 511;
                                    // Position 9 is tested before 8. Each test is an exact match,
                                    // so the order does not change which string a value selects.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 9 ) )  ) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 513;
                                        // Position 9 sends the string named reserved.
                                        AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_RESERVED" ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 514;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 8 ) )  ) ) ) 
                                            { 
                                            __context__.SourceCodeLine = 516;
                                            // Position 8 sends the DTS Virtual X mode.
                                            AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_DTS_VIRTUAL_X" ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 517;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 10 ) )  ) ) ) 
                                                { 
                                                __context__.SourceCodeLine = 519;
                                                // Position 10 sends the Dolby virtual height mode.
                                                AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_DOLBY_VIRTUAL_HEIGHT" ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 520;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 11 ) )  ) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 522;
                                                    // Position 11 sends the Auro native mode.
                                                    AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_AURO_NATIVE" ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 523;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 12 ) )  ) ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 525;
                                                        // Position 12 sends the Auro-Matic 3D mode.
                                                        AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_AURO_MATIC_3D" ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 526;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ( __iPosition__ == 13 ) )  ) ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 528;
                                                            // Position 13 is the last mapped value; with no
                                                            // final else, higher values fall through silently.
                                                            AVRCSINSTANCE . fnModeRC5Command ( (ushort)( 1 ) , "DECODE_MODE_AURO_MATIC" ) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            }
        
        
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

/// <summary>
/// Runs whenever SERIAL_RX changes. It moves the received text out of the shared buffer and hands
/// it to the driver, using two mutexes so each chunk is passed on whole and in arrival order.
/// </summary>
object SERIAL_RX_OnChange_125(Object __EventInfo__)
{
    SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
        CrestronString __sTmp__;
        // Sized to the input's MaxLength, so the drained text always fits, even when the buffer is
        // full.
        __sTmp__  = new CrestronString(  SERIAL_RX .MaxLength ) ;
        
        
        __context__.SourceCodeLine = 537;
        // STRING_MUTEX guards the receive buffer while it is being read and emptied.
        STRING_MUTEX . WaitForMutex ( ) ; 
        __context__.SourceCodeLine = 538;
        // Remove with the buffer's full length takes every character currently in SERIAL_RX and
        // returns them. The buffer is left empty, so the same bytes are never handed over twice.
        __sTmp__  .UpdateValue ( Functions . Remove ( Functions.Length( SERIAL_RX ) , SERIAL_RX ) ) ; 
        __context__.SourceCodeLine = 539;
        // An empty drain means an earlier run has already taken this data, so there is nothing to
        // pass on.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( 0   ==  Functions.Length( __sTmp__ ) ) ) )  ) ) 
            { 
            __context__.SourceCodeLine = 541;
            // WORK_MUTEX is taken before STRING_MUTEX is released. This hand-over means a later
            // run can drain the next chunk but cannot reach SetSerialRx until this chunk has been
            // delivered.
            WORK_MUTEX . WaitForMutex ( ) ; 
            __context__.SourceCodeLine = 542;
            // Releasing the buffer lock now lets new serial data be drained while the driver is
            // still processing this chunk.
            STRING_MUTEX . ReleaseMutex ( ) ; 
            __context__.SourceCodeLine = 544;
            // The driver receives a plain string copy of the drained text, not the buffer itself.
            AVRCSINSTANCE . SetSerialRx ( __sTmp__ . ToString ( ) ) ; 
            __context__.SourceCodeLine = 546;
            // WORK_MUTEX is released before the delay, so the pause never blocks another run from
            // delivering data.
            WORK_MUTEX . ReleaseMutex ( ) ; 
            __context__.SourceCodeLine = 547;
            // Pauses this run for 500 delay units after handing over the data. No lock is held
            // during the wait.
            Functions.Delay (  (int) ( 500 ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 551;
            // When nothing was drained, only the buffer lock is held, so only that lock is
            // released.
            STRING_MUTEX . ReleaseMutex ( ) ; 
            } 
        
        
    }
    catch(Exception __e__) { ObjectCatchHandler(__e__); }
    finally { ObjectFinallyHandler(__eventArgs__); }
    return this;
    
}

}
}
