/*
 * Turns each incoming signal event into one call on AVRCSINSTANCE. Power, input-select,
 * volume-step and mute handlers pass a zone number (1 or 2) and a fixed command string, while the
 * console handler forwards the current CONSOLE_COMMAND text. Every handler follows the same
 * sequence: cast the event argument to SignalEventArgs, open a context with SplusThreadStartCode,
 * set the context's SourceCodeLine, make the single device call, hand any exception to
 * ObjectCatchHandler, and finish with ObjectFinallyHandler on the same Data. The handlers keep no
 * state of their own; the only fields they touch are AVRCSINSTANCE and CONSOLE_COMMAND. Each
 * returns the module instance.
 */
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;

namespace UserModule_IXRONEX
{
    public partial class UserModuleClass_IXRONEX : SplusObject
    {
        /// <summary>
        /// The only handler that forwards a value taken from an input rather than a constant. It
        /// sends whatever text CONSOLE_COMMAND holds when the event is handled, converted with
        /// ToSimplSharpString, and passes no zone number.
        /// </summary>
        object CONSOLE_COMMAND_OnChange_0(object __EventInfo__)
        {
            // The cast sits before the try block. An event argument that is not a SignalEventArgs
            // therefore throws InvalidCastException straight to the caller, and neither
            // ObjectCatchHandler nor ObjectFinallyHandler runs for it. The same holds in every
            // handler below.
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                // The context returned here is used only to record SourceCodeLine. Data is the
                // same object later passed to ObjectFinallyHandler, so the start and finish calls
                // always see the same event. If this call throws, the catch and finally below
                // still run.
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                // Assigned before the device call, so the context already carries this handler's
                // value if the call throws. The values differ from handler to handler, so they
                // tell the handlers apart but carry no other meaning in this code.
                __context__.SourceCodeLine = 330;
                // The text is passed through unchanged; any parsing or checking of the command is
                // left to ConsoleCommand.
                AVRCSINSTANCE.ConsoleCommand(CONSOLE_COMMAND  .ToSimplSharpString());
            }
            catch (System.Exception e)
            {
                // The exception goes to ObjectCatchHandler and is not rethrown, so a failing
                // device call never stops the handler from reaching the finally block and
                // returning normally.
                ObjectCatchHandler(e);
            }
            finally
            {
                // Runs after both a successful call and a caught exception, so
                // ObjectFinallyHandler is reached on every path that got past the cast at the top.
                ObjectFinallyHandler(Data);
            }
            // Returns the module instance whether the call succeeded or its exception was caught;
            // the return value never reflects the device call's outcome.
            return this;
        }

        /// <summary>
        /// Sends zone 1 with the bare text "ON". The zone-prefixed handler for the same zone sends
        /// "ZONE 1 ON" instead, so the same zone argument can arrive at fnPower with two different
        /// strings.
        /// </summary>
        object POWER_ON_OnPush_1(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 333;
                // The zone is always 1 here, so this general power-on handler acts through the
                // zone 1 argument rather than a separate zone value.
                AVRCSINSTANCE.fnPower ( (ushort) ( 1 ) , "ON" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Counterpart of the handler above, with "OFF" in place of "ON" and the same zone argument
        /// 1. It differs from the zone 1 off handler below only in its text.
        /// </summary>
        object POWER_OFF_OnPush_2(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 334;
                AVRCSINSTANCE.fnPower ( (ushort) ( 1 ) , "OFF" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// In this and every other zone-prefixed handler, the numeric zone argument and the zone
        /// number written in the text agree. No code here checks that they match, so an edit that
        /// changes one must change the other by hand.
        /// </summary>
        object ZONE1_POWER_ON_OnPush_3(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 335;
                AVRCSINSTANCE.fnPower ( (ushort) ( 1 ) , "ZONE 1 ON" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Same shape as zone 1 on, differing only in the text, so fnPower alone tells on from off
        /// by the string it receives.
        /// </summary>
        object ZONE1_POWER_OFF_OnPush_4(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 336;
                AVRCSINSTANCE.fnPower ( (ushort) ( 1 ) , "ZONE 1 OFF" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// The handler keeps no record of the current power state and just sends "ZONE 1 TOGGLE".
        /// Whatever flips the state is left to fnPower and whatever it talks to.
        /// </summary>
        object ZONE1_POWER_TOGGLE_OnPush_5(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 337;
                AVRCSINSTANCE.fnPower ( (ushort) ( 1 ) , "ZONE 1 TOGGLE" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// First of the zone 2 power handlers. The call differs from its zone 1 counterpart in both
        /// the numeric argument (2) and the text prefix ("ZONE 2").
        /// </summary>
        object ZONE2_POWER_ON_OnPush_6(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 338;
                AVRCSINSTANCE.fnPower ( (ushort) ( 2 ) , "ZONE 2 ON" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Mirrors the zone 1 off handler with zone 2 in both the argument and the text.
        /// </summary>
        object ZONE2_POWER_OFF_OnPush_7(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 339;
                AVRCSINSTANCE.fnPower ( (ushort) ( 2 ) , "ZONE 2 OFF" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Like the zone 1 toggle, this holds no state and sends a fixed request; two quick events
        /// send two identical toggle requests.
        /// </summary>
        object ZONE2_POWER_TOGGLE_OnPush_8(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 340;
                AVRCSINSTANCE.fnPower ( (ushort) ( 2 ) , "ZONE 2 TOGGLE" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Start of the zone 1 input handlers. Each calls fnSetInput with zone 1 and a string made
        /// of "ZONE 1 " followed by a source name; only that source name changes from handler to
        /// handler.
        /// </summary>
        object ZONE1_AUX_OnPush_9(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 342;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 AUX" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Selects the source named AV for zone 1. The text is matched only by whatever fnSetInput
        /// does with it, so spelling and spacing in the literal matter.
        /// </summary>
        object ZONE1_AV_OnPush_10(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 343;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 AV" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source BD.
        /// </summary>
        object ZONE1_BD_OnPush_11(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 344;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 BD" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source BLUETOOTH. The source name is written out in full in the literal.
        /// </summary>
        object ZONE1_BLUETOOTH_OnPush_12(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 345;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 BLUETOOTH" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source CD.
        /// </summary>
        object ZONE1_CD_OnPush_13(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 346;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 CD" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source DAB.
        /// </summary>
        object ZONE1_DAB_OnPush_14(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 347;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 DAB" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source FM.
        /// </summary>
        object ZONE1_FM_OnPush_15(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 348;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 FM" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source GAME. Its SourceCodeLine value skips one number after the FM handler's,
        /// but nothing in this code depends on the values being consecutive.
        /// </summary>
        object ZONE1_GAME_OnPush_16(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 350;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 GAME" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source NET.
        /// </summary>
        object ZONE1_NET_OnPush_17(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 351;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 NET" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source PVR.
        /// </summary>
        object ZONE1_PVR_OnPush_18(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 352;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 PVR" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source SAT.
        /// </summary>
        object ZONE1_SAT_OnPush_19(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 353;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 SAT" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source STB.
        /// </summary>
        object ZONE1_STB_OnPush_20(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 354;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 STB" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source UHD.
        /// </summary>
        object ZONE1_UHD_OnPush_21(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 355;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 UHD" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 1 source DISPLAY. This source appears only for zone 1; no zone 2 handler here sends
        /// a DISPLAY request.
        /// </summary>
        object ZONE1_DISPLAY_OnPush_22(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 356;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 1 ) , "ZONE 1 DISPLAY" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Start of the zone 2 input handlers. They repeat the zone 1 source list with argument 2
        /// and the prefix "ZONE 2 ".
        /// </summary>
        object ZONE2_AUX_OnPush_23(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 358;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 AUX" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source AV.
        /// </summary>
        object ZONE2_AV_OnPush_24(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 359;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 AV" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source BD.
        /// </summary>
        object ZONE2_BD_OnPush_25(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 360;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 BD" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source BLUETOOTH.
        /// </summary>
        object ZONE2_BLUETOOTH_OnPush_26(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 361;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 BLUETOOTH" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source CD.
        /// </summary>
        object ZONE2_CD_OnPush_27(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 362;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 CD" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source DAB.
        /// </summary>
        object ZONE2_DAB_OnPush_28(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 363;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 DAB" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source FM.
        /// </summary>
        object ZONE2_FM_OnPush_29(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 364;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 FM" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source GAME.
        /// </summary>
        object ZONE2_GAME_OnPush_30(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 365;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 GAME" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source NET.
        /// </summary>
        object ZONE2_NET_OnPush_31(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 366;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 NET" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source PVR.
        /// </summary>
        object ZONE2_PVR_OnPush_32(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 367;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 PVR" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source SAT.
        /// </summary>
        object ZONE2_SAT_OnPush_33(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 368;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 SAT" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source STB.
        /// </summary>
        object ZONE2_STB_OnPush_34(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 369;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 STB" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 source UHD, the last named source for zone 2 before the follow option.
        /// </summary>
        object ZONE2_UHD_OnPush_35(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 370;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 UHD" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// The text names both zones, but the numeric argument is 2, the zone whose input is being
        /// set. Zone 1 appears only inside the string, so fnSetInput receives no separate value for
        /// the zone being followed.
        /// </summary>
        object ZONE2_FOLLOW_ZONE1_OnPush_36(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 371;
                AVRCSINSTANCE.fnSetInput ( (ushort) ( 2 ) , "ZONE 2 FOLLOW ZONE 1" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Volume steps use fnVolumeInc with the bare text "UP" or "DOWN". Unlike the power, input
        /// and mute strings, the text carries no zone prefix, so the numeric argument is the only
        /// thing that tells zone 1 from zone 2.
        /// </summary>
        object ZONE1_VOLUME_UP_OnPush_37(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 373;
                AVRCSINSTANCE.fnVolumeInc ( (ushort) ( 1 ) , "UP" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Each event sends a single "DOWN" step; this handler does not repeat or ramp while the
        /// input stays active.
        /// </summary>
        object ZONE1_VOLUME_DOWN_OnPush_38(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 374;
                AVRCSINSTANCE.fnVolumeInc ( (ushort) ( 1 ) , "DOWN" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Mute handlers go back to zone-prefixed strings, so for mute both the argument and the
        /// text name the zone.
        /// </summary>
        object ZONE1_MUTE_ON_OnPush_39(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 375;
                AVRCSINSTANCE.fnMute ( (ushort) ( 1 ) , "ZONE 1 MUTE ON" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Same call as mute on, with "OFF" in the text; the argument stays 1.
        /// </summary>
        object ZONE1_MUTE_OFF_OnPush_40(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 376;
                AVRCSINSTANCE.fnMute ( (ushort) ( 1 ) , "ZONE 1 MUTE OFF" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// As with the power toggles, no mute state is kept here, and each event sends one fixed
        /// toggle request to fnMute.
        /// </summary>
        object ZONE1_MUTE_TOGGLE_OnPush_41(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 377;
                AVRCSINSTANCE.fnMute ( (ushort) ( 1 ) , "ZONE 1 MUTE TOGGLE" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Sends exactly the same "UP" text as the zone 1 volume-up handler; only the argument 2
        /// differs, so a wrong zone number here would silently step zone 1 instead.
        /// </summary>
        object ZONE2_VOLUME_UP_OnPush_42(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 379;
                AVRCSINSTANCE.fnVolumeInc ( (ushort) ( 2 ) , "UP" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 volume down, matching zone 1's "DOWN" text with argument 2.
        /// </summary>
        object ZONE2_VOLUME_DOWN_OnPush_43(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 380;
                AVRCSINSTANCE.fnVolumeInc ( (ushort) ( 2 ) , "DOWN" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

        /// <summary>
        /// Zone 2 mute on, with argument 2 and the "ZONE 2" prefix agreeing. It is the last handler
        /// in this part of the class and follows the same try, catch and finally sequence as the
        /// rest.
        /// </summary>
        object ZONE2_MUTE_ON_OnPush_44(object __EventInfo__)
        {
            SignalEventArgs Data = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(Data);
                __context__.SourceCodeLine = 381;
                AVRCSINSTANCE.fnMute ( (ushort) ( 2 ) , "ZONE 2 MUTE ON" ) ; 
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(Data);
            }
            return this;
        }

    }
}
