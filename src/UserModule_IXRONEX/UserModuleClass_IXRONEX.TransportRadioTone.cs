/*
 * Handles push events by forwarding one fixed command to the shared AVRCSINSTANCE object. The
 * commands cover zone 2 mute, transport and colour keys, DAB and FM tuning, tone, balance,
 * lip-sync and subwoofer trim steps, compression, input type and Dolby settings. Every handler
 * follows the same sequence: cast the event argument to SignalEventArgs, start an execution
 * context with SplusThreadStartCode, set its SourceCodeLine, make exactly one call on
 * AVRCSINSTANCE, pass any exception to ObjectCatchHandler, and finish with ObjectFinallyHandler on
 * the same args. Apart from AVRCSINSTANCE and the base-class helpers, the handlers touch no fields
 * and keep no state, so nothing in this part makes one handler depend on another having run first.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Janus.Crestron.Alvezo.AVR10_Series;

namespace UserModule_IXRONEX
{
    
    public partial class UserModuleClass_IXRONEX : SplusObject
    {
        /// <summary>
        /// Sends zone 2 mute off by passing 2 and the text "ZONE 2 MUTE OFF" to fnMute. The toggle
        /// handler below passes the same 2, so the text is the only part of the call that separates
        /// off from toggle, and editing it changes the request fnMute receives.
        /// </summary>
        private object ZONE2_MUTE_OFF_OnPush_45(object eventInfo)
        {
            // The cast sits outside the try. A value that is not a SignalEventArgs therefore
            // throws InvalidCastException straight to the caller, and neither ObjectCatchHandler
            // nor ObjectFinallyHandler runs. A null eventInfo casts to null without throwing. The
            // same holds for every handler in this part.
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                // The context has to be started before the device call. Because this call is
                // inside the try, an exception thrown by it still goes to ObjectCatchHandler and
                // still reaches the finally block.
                SplusExecutionContext context = SplusThreadStartCode(args);
                // The value is stored on the returned context before the device call. Each handler
                // here stores a different value, rising from 382 in this handler to 440 in the
                // last one, with gaps.
                context.SourceCodeLine = 382;
                // This is the only device call in the handler. Nothing it produces is kept or
                // checked here.
                AVRCSINSTANCE.fnMute(2, "ZONE 2 MUTE OFF");
            }
            catch (Exception e)
            {
                // An exception from starting the context or from the device call is not rethrown
                // by this method itself. Whether the caller ever sees it depends only on
                // ObjectCatchHandler.
                ObjectCatchHandler(e);
            }
            finally
            {
                // Runs on every exit from the try, after success or after a caught failure. It
                // receives the same args that were given to SplusThreadStartCode, so each start is
                // paired with a finish.
                ObjectFinallyHandler(args);
            }
            // Returns this on every path that gets here, so the return value cannot tell a caller
            // whether the command succeeded.
            return this;
        }

        /// <summary>
        /// Requests a zone 2 mute toggle through fnMute with 2 and "ZONE 2 MUTE TOGGLE". Nothing in
        /// this class part tracks the mute state, so the toggle does not depend on earlier pushes
        /// handled here.
        /// </summary>
        private object ZONE2_MUTE_TOGGLE_OnPush_46(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 383;
                // The zone number 2 matches the mute-off handler, and only the text differs
                // between them.
                AVRCSINSTANCE.fnMute(2, "ZONE 2 MUTE TOGGLE");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Begins the RC5 group. Every handler from here through BLUE calls fnRC5Command with 1 as
        /// the first argument and differs only in the command text, which here is "PLAY".
        /// </summary>
        private object PLAY_OnPush_47(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 385;
                // The command text is passed exactly as written, so its spelling and spacing
                // decide which command is requested.
                AVRCSINSTANCE.fnRC5Command(1, "PLAY");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "PAUSE" through fnRC5Command with the same first argument 1 as PLAY.
        /// </summary>
        private object PAUSE_OnPush_48(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 386;
                AVRCSINSTANCE.fnRC5Command(1, "PAUSE");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "STOP" as an RC5 command. Like the other transport handlers, it does not check
        /// what is currently playing before sending.
        /// </summary>
        private object STOP_OnPush_49(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 387;
                AVRCSINSTANCE.fnRC5Command(1, "STOP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "REWIND" as an RC5 command on a single push. Nothing here repeats it or handles a
        /// release.
        /// </summary>
        private object REWIND_OnPush_50(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 388;
                AVRCSINSTANCE.fnRC5Command(1, "REWIND");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "FAST FORWARD"; this command text contains a space, and it is passed unchanged.
        /// </summary>
        private object FAST_FORWARD_OnPush_51(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 389;
                // The space inside "FAST FORWARD" is part of the argument, so removing it would
                // send different text.
                AVRCSINSTANCE.fnRC5Command(1, "FAST FORWARD");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "SKIP BACK" through fnRC5Command, which pairs with the skip-forward handler below.
        /// </summary>
        private object SKIP_BACK_OnPush_52(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 390;
                AVRCSINSTANCE.fnRC5Command(1, "SKIP BACK");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "SKIP FORWARD"; it differs from the skip-back handler only in the command text.
        /// </summary>
        private object SKIP_FORWARD_OnPush_53(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 391;
                AVRCSINSTANCE.fnRC5Command(1, "SKIP FORWARD");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "SHUFFLE". Repeated pushes send the same text each time, because no shuffle state
        /// is read or stored in this part.
        /// </summary>
        private object SHUFFLE_OnPush_54(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 392;
                AVRCSINSTANCE.fnRC5Command(1, "SHUFFLE");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "REPEAT" as an RC5 command. As with shuffle, any mode cycling is left to
        /// AVRCSINSTANCE.
        /// </summary>
        private object REPEAT_OnPush_55(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 393;
                AVRCSINSTANCE.fnRC5Command(1, "REPEAT");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// The four colour-key handlers send "RED", "GREEN", "YELLOW" and "BLUE" through the same
        /// fnRC5Command path with 1.
        /// </summary>
        private object RED_OnPush_56(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 394;
                AVRCSINSTANCE.fnRC5Command(1, "RED");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "GREEN"; its structure is identical to RED and differs only in the command text.
        /// </summary>
        private object GREEN_OnPush_57(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 395;
                AVRCSINSTANCE.fnRC5Command(1, "GREEN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "YELLOW" through fnRC5Command with the shared first argument 1.
        /// </summary>
        private object YELLOW_OnPush_58(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 396;
                AVRCSINSTANCE.fnRC5Command(1, "YELLOW");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "BLUE" and is the last handler in the RC5 group that begins at PLAY.
        /// </summary>
        private object BLUE_OnPush_59(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 397;
                AVRCSINSTANCE.fnRC5Command(1, "BLUE");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Unlike the DAB station handlers that follow, scanning uses the dedicated fnDABScan
        /// method with no arguments, so it carries no command text.
        /// </summary>
        private object DAB_SCAN_OnPush_60(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 399;
                // The call takes no parameters, so every push makes the identical request.
                AVRCSINSTANCE.fnDABScan();
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Moves to the next DAB station by sending the RC5 navigation command "NAVIGATE RIGHT"
        /// through fnRC5Command with 1. It does not use a DAB-specific method.
        /// </summary>
        private object DAB_NEXT_STATION_OnPush_61(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 400;
                // The station direction is expressed only as a navigation key. Right maps to next
                // here, and left maps to previous in the handler below.
                AVRCSINSTANCE.fnRC5Command(1, "NAVIGATE RIGHT");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Mirrors the next-station handler with "NAVIGATE LEFT" on the same RC5 path.
        /// </summary>
        private object DAB_PREV_STATION_OnPush_62(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 401;
                AVRCSINSTANCE.fnRC5Command(1, "NAVIGATE LEFT");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// fnFMScan takes a direction string, and "UP" and "DOWN" are the two values used here. The
        /// nudge handlers below pass the same two strings to fnFMTune instead, so scan and nudge
        /// differ only in which method is called.
        /// </summary>
        private object FM_SCAN_UP_OnPush_63(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 403;
                AVRCSINSTANCE.fnFMScan("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Requests an FM scan with "DOWN". It differs from scan-up only in this string.
        /// </summary>
        private object FM_SCAN_DOWN_OnPush_64(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 404;
                AVRCSINSTANCE.fnFMScan("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Nudges FM tuning upward by passing "UP" to fnFMTune. The handler supplies no step size
        /// or frequency, so any step size or frequency limit comes from fnFMTune.
        /// </summary>
        private object FM_NUDGE_UP_OnPush_65(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 405;
                AVRCSINSTANCE.fnFMTune("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "DOWN" to fnFMTune, mirroring the nudge-up handler.
        /// </summary>
        private object FM_NUDGE_DOWN_OnPush_66(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 406;
                AVRCSINSTANCE.fnFMTune("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Bass, treble, balance, lip-sync delay and both subwoofer trims each get a pair of
        /// handlers that call one Inc method with "UP" or "DOWN". The handlers pass only a
        /// direction, never a level or an amount, so any step size or limit comes from the
        /// AVRCSINSTANCE method.
        /// </summary>
        private object BASS_UP_OnPush_67(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 408;
                AVRCSINSTANCE.fnBassInc("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "DOWN" to fnBassInc. It is the counterpart of bass-up and uses the same direction
        /// strings as the tuning handlers.
        /// </summary>
        private object BASS_DOWN_OnPush_68(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 409;
                AVRCSINSTANCE.fnBassInc("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "UP" to fnTrebleInc and follows the same direction-only pattern as bass.
        /// </summary>
        private object TREBLE_UP_OnPush_69(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 411;
                AVRCSINSTANCE.fnTrebleInc("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "DOWN" to fnTrebleInc.
        /// </summary>
        private object TREBLE_DOWN_OnPush_70(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 412;
                AVRCSINSTANCE.fnTrebleInc("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "UP" to fnBalanceInc. The handler does not say which side "UP" moves the balance
        /// toward; that is decided by fnBalanceInc.
        /// </summary>
        private object BALANCE_UP_OnPush_71(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 414;
                AVRCSINSTANCE.fnBalanceInc("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "DOWN" to fnBalanceInc, the opposite direction to balance-up.
        /// </summary>
        private object BALANCE_DOWN_OnPush_72(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 415;
                AVRCSINSTANCE.fnBalanceInc("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Raises the lip-sync delay through fnLipSyncInc with "UP". No delay value is computed or
        /// stored here.
        /// </summary>
        private object LIPSYNC_DELAY_UP_OnPush_73(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 417;
                AVRCSINSTANCE.fnLipSyncInc("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Lowers the lip-sync delay through fnLipSyncInc with "DOWN".
        /// </summary>
        private object LIPSYNC_DELAY_DOWN_OnPush_74(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 418;
                AVRCSINSTANCE.fnLipSyncInc("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "UP" to fnSubWooferTrimInc. This trim is separate from the stereo subwoofer trim
        /// two handlers below, which calls a different method.
        /// </summary>
        private object SUBWOOFER_TRIM_UP_OnPush_75(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 420;
                AVRCSINSTANCE.fnSubWooferTrimInc("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "DOWN" to fnSubWooferTrimInc.
        /// </summary>
        private object SUBWOOFER_TRIM_DOWN_OnPush_76(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 421;
                AVRCSINSTANCE.fnSubWooferTrimInc("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "UP" to fnSubWooferStereoTrimInc. Only the method called separates it from the
        /// plain subwoofer trim handlers.
        /// </summary>
        private object SUBWOOFER_STEREO_TRIM_UP_OnPush_77(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 423;
                AVRCSINSTANCE.fnSubWooferStereoTrimInc("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Passes "DOWN" to fnSubWooferStereoTrimInc.
        /// </summary>
        private object SUBWOOFER_STEREO_TRIM_DOWN_OnPush_78(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 424;
                AVRCSINSTANCE.fnSubWooferStereoTrimInc("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// fnCompression receives one of three fixed levels from this part: "OFF", "MEDIUM" or
        /// "HIGH". Each handler sets its level outright instead of stepping.
        /// </summary>
        private object SET_COMPRESSION_OFF_OnPush_79(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 426;
                AVRCSINSTANCE.fnCompression("OFF");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Selects "MEDIUM" compression. Pushing it again sends the same level, so repeated pushes
        /// request the same setting.
        /// </summary>
        private object SET_COMPRESSION_MEDIUM_OnPush_80(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 427;
                AVRCSINSTANCE.fnCompression("MEDIUM");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Selects "HIGH" compression through fnCompression.
        /// </summary>
        private object SET_COMPRESSION_HIGH_OnPush_81(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 428;
                AVRCSINSTANCE.fnCompression("HIGH");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// fnInputType is called with "ANALOGUE", "DIGITAL" or "HDMI" by the three input handlers,
        /// and each one names its type directly.
        /// </summary>
        private object INPUT_ANALOGUE_OnPush_82(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 430;
                AVRCSINSTANCE.fnInputType("ANALOGUE");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sets the input type to "DIGITAL".
        /// </summary>
        private object INPUT_DIGITAL_OnPush_83(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 431;
                AVRCSINSTANCE.fnInputType("DIGITAL");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sets the input type to "HDMI" and is the last of the three input-type handlers.
        /// </summary>
        private object INPUT_HDMI_OnPush_84(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 432;
                AVRCSINSTANCE.fnInputType("HDMI");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// fnDolbyVolume takes "ON", "OFF" or "TOGGLE". None of the three handlers reads the
        /// current state first, so no Dolby volume state is kept in this part.
        /// </summary>
        private object DOLBY_VOLUME_ON_OnPush_85(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 434;
                AVRCSINSTANCE.fnDolbyVolume("ON");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Switches Dolby volume with "OFF".
        /// </summary>
        private object DOLBY_VOLUME_OFF_OnPush_86(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 435;
                AVRCSINSTANCE.fnDolbyVolume("OFF");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "TOGGLE" to fnDolbyVolume. Its effect is decided entirely by that method, because
        /// this handler has no state to consult.
        /// </summary>
        private object DOLBY_VOLUME_TOGGLE_OnPush_87(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 436;
                AVRCSINSTANCE.fnDolbyVolume("TOGGLE");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// fnDolbyLeveller mixes stepping and switching. "UP" and "DOWN" come from the two step
        /// handlers, and "OFF" comes from the third. None of these three calls sends "ON".
        /// </summary>
        private object DOLBY_LEVELLER_UP_OnPush_88(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 438;
                AVRCSINSTANCE.fnDolbyLeveller("UP");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Steps the Dolby leveller with "DOWN".
        /// </summary>
        private object DOLBY_LEVELLER_DOWN_OnPush_89(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 439;
                AVRCSINSTANCE.fnDolbyLeveller("DOWN");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }

        /// <summary>
        /// Sends "OFF" to fnDolbyLeveller. This ends the handlers in this part, the last of which
        /// stores 440 as its SourceCodeLine.
        /// </summary>
        private object DOLBY_LEVELLER_OFF_OnPush_90(object eventInfo)
        {
            SignalEventArgs args = (SignalEventArgs)eventInfo;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(args);
                context.SourceCodeLine = 440;
                AVRCSINSTANCE.fnDolbyLeveller("OFF");
            }
            catch (Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
        }
    }    
}
