/*
 * Connects the module to the AVRCSINSTANCE driver object and routes its feedback to the module's
 * outputs. FunctionMain waits for initialization and registers four callbacks on the driver:
 * string, indexed string, digital and analog. It then opens either a TCP or a serial connection.
 * From then on the driver calls those callbacks with a numeric output code and a value. Each
 * callback switches on the code and writes one output, and codes with no case are ignored. Traffic
 * in the other direction goes through the CUSTOM_COMMAND change handler, which passes its text to
 * the driver and then clears the input.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_IXRONEX
{
    public partial class UserModuleClass_IXRONEX : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Receives a numeric feedback code and a value from the driver. For most codes the value
        /// is copied straight to one analog output. Code 10 is the exception: it is spread across
        /// four flag outputs, with exactly one of them set. Codes outside 1 to 12 match no case and
        /// change nothing. This method has only a finally block, so an exception thrown inside it
        /// propagates back to the driver after ObjectFinallyHandler runs.
        /// </summary>
        public void ANALOGOUTCALLBACK( ushort OUTPUT , ushort VALUE ) 
            { 
            // Scratch array for the room EQ case, allocated on every call even when OUTPUT is not
            // 10. Its four slots line up by index with the four ROOM_EQ_MODE_IS outputs.
            ushort[] __RoomEqStates = new ushort[ 4 ] ;
            try
            {
                // Starts the execution context for a call that arrives through a driver delegate
                // rather than from a signal event. It is paired with ObjectFinallyHandler in the
                // finally block.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                
                __context__.SourceCodeLine = 558;
                // OUTPUT is cast to int only to serve as the switch expression. Nothing checks its
                // range first, so the case labels alone decide which codes are recognised.
                switch ((int)((ushort)(OUTPUT)))
                
                    { 
                    case 1 : 
                    
                        {
                        __context__.SourceCodeLine = 562;
                        // Codes 1 and 2 carry the two zone volumes. VALUE is stored unchanged, so
                        // any scaling to the output's range has to be done before the driver calls
                        // in.
                        ZONE1_VOLUME  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 563;
                        break ; 
                        } 
                    
                    case 2 : 
                    
                        {
                        __context__.SourceCodeLine = 567;
                        ZONE2_VOLUME  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 568;
                        break ; 
                        } 
                    
                    case 3 : 
                    
                        {
                        __context__.SourceCodeLine = 572;
                        // Codes 3 to 9 are tone and level settings, each copied verbatim into its
                        // own analog output. STROUTCALLBACKFN sets the matching _TXT outputs
                        // separately, at string codes 21 to 27.
                        BASS  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 573;
                        break ; 
                        } 
                    
                    case 4 : 
                    
                        {
                        __context__.SourceCodeLine = 577;
                        TREBLE  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 578;
                        break ; 
                        } 
                    
                    case 5 : 
                    
                        {
                        __context__.SourceCodeLine = 582;
                        BALANCE  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 583;
                        break ; 
                        } 
                    
                    case 6 : 
                    
                        {
                        __context__.SourceCodeLine = 587;
                        LIPSYNC  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 588;
                        break ; 
                        } 
                    
                    case 7 : 
                    
                        {
                        __context__.SourceCodeLine = 592;
                        SUBWOOFER_TRIM  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 593;
                        break ; 
                        } 
                    
                    case 8 : 
                    
                        {
                        __context__.SourceCodeLine = 597;
                        SUBWOOFER_STEREO_TRIM  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 598;
                        break ; 
                        } 
                    
                    case 9 : 
                    
                        {
                        __context__.SourceCodeLine = 602;
                        DOLBY_LEVELLER  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 603;
                        break ; 
                        } 
                    
                    case 10 : 
                    
                        {
                        __context__.SourceCodeLine = 607;
                        // Clears all four slots first so that, after the next line, exactly one
                        // slot is 1 whatever mode was reported before.
                        Functions.SetArray( ref __RoomEqStates , (ushort)( (ushort)( 0 ) )) ; 
                        __context__.SourceCodeLine = 608;
                        // VALUE is the index: 0 marks off, and 1 to 3 mark modes 1 to 3. For VALUE
                        // = 2 the array becomes {0,0,1,0}, which gives ROOM_EQ_MODE_IS_2 = 1 and
                        // the other three 0. A VALUE of 4 or more falls outside the four-element
                        // array and throws IndexOutOfRangeException before any flag is written, so
                        // the previous flags stay as they were.
                        __RoomEqStates [ (int)( VALUE )] = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 609;
                        // All four flags are written on every call, including the zero ones, so a
                        // mode change also lowers the flag for the previous mode.
                        ROOM_EQ_MODE_IS_OFF  .Value = (ushort) ( __RoomEqStates[ 0 ] ) ; 
                        __context__.SourceCodeLine = 610;
                        ROOM_EQ_MODE_IS_1  .Value = (ushort) ( __RoomEqStates[ 1 ] ) ; 
                        __context__.SourceCodeLine = 611;
                        ROOM_EQ_MODE_IS_2  .Value = (ushort) ( __RoomEqStates[ 2 ] ) ; 
                        __context__.SourceCodeLine = 612;
                        ROOM_EQ_MODE_IS_3  .Value = (ushort) ( __RoomEqStates[ 3 ] ) ; 
                        __context__.SourceCodeLine = 613;
                        break ; 
                        } 
                    
                    case 11 : 
                    
                        {
                        __context__.SourceCodeLine = 617;
                        // Codes 11 and 12 report the decode modes as raw numbers, not as separate
                        // flags. The zone 1 stereo and multi-channel flags arrive separately as
                        // digital codes 64 and 65.
                        STEREO_DECODE_MODE_IS  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 618;
                        break ; 
                        } 
                    
                    case 12 : 
                    
                        {
                        __context__.SourceCodeLine = 622;
                        MULTI_CHANNEL_DECODE_MODE_IS  .Value = (ushort) ( VALUE ) ; 
                        __context__.SourceCodeLine = 623;
                        break ; 
                        } 
                    
                    } 
                
                
                }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Maps digital feedback codes 1 to 65 onto individual outputs and passes VALUE through
    /// unchanged, so the driver decides both the high and the low states. Each code drives exactly
    /// one output. Paired outputs such as UNIT_IS_ON and UNIT_IS_OFF have separate codes, so
    /// keeping a pair opposite depends on the driver sending both halves.
    /// </summary>
    public void DIGITALOUTCALLBACK( ushort OUTPUT , ushort VALUE ) 
        { 
        try
        {
            // Same delegate-style context start as ANALOGOUTCALLBACK. This method also has no
            // catch, so an exception reaches the driver after the finally block runs.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 630;
            // There is no default branch, so code 0 and codes above 65 are dropped silently.
            // Adding a new feedback needs a case here and a matching code sent by the driver.
            switch ((int)((ushort)(OUTPUT)))
            
                { 
                case 1 : 
                
                    {
                    __context__.SourceCodeLine = 632;
                    // Code 1 is the connection flag. The text form of the connection status
                    // arrives separately as string code 2.
                    CONNECTED  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 632;
                    break ; 
                    } 
                
                case 2 : 
                
                    {
                    __context__.SourceCodeLine = 633;
                    // Codes 2 to 7 are on/off pairs for the unit, zone 1 and zone 2, in that
                    // order, with each half of a pair on its own code.
                    UNIT_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 633;
                    break ; 
                    } 
                
                case 3 : 
                
                    {
                    __context__.SourceCodeLine = 634;
                    UNIT_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 634;
                    break ; 
                    } 
                
                case 4 : 
                
                    {
                    __context__.SourceCodeLine = 635;
                    ZONE1_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 635;
                    break ; 
                    } 
                
                case 5 : 
                
                    {
                    __context__.SourceCodeLine = 636;
                    ZONE1_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 636;
                    break ; 
                    } 
                
                case 6 : 
                
                    {
                    __context__.SourceCodeLine = 637;
                    ZONE2_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 637;
                    break ; 
                    } 
                
                case 7 : 
                
                    {
                    __context__.SourceCodeLine = 638;
                    ZONE2_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 638;
                    break ; 
                    } 
                
                case 8 : 
                
                    {
                    __context__.SourceCodeLine = 640;
                    // Codes 8 to 21 are the zone 1 source flags, one output per source, in the
                    // order AUX, AV, BD, BLUETOOTH, CD, DAB, FM, GAME, NET, PVR, SAT, STB, UHD,
                    // DISPLAY.
                    ZONE1_IS_AUX  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 640;
                    break ; 
                    } 
                
                case 9 : 
                
                    {
                    __context__.SourceCodeLine = 641;
                    ZONE1_IS_AV  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 641;
                    break ; 
                    } 
                
                case 10 : 
                
                    {
                    __context__.SourceCodeLine = 642;
                    ZONE1_IS_BD  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 642;
                    break ; 
                    } 
                
                case 11 : 
                
                    {
                    __context__.SourceCodeLine = 643;
                    ZONE1_IS_BLUETOOTH  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 643;
                    break ; 
                    } 
                
                case 12 : 
                
                    {
                    __context__.SourceCodeLine = 644;
                    ZONE1_IS_CD  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 644;
                    break ; 
                    } 
                
                case 13 : 
                
                    {
                    __context__.SourceCodeLine = 645;
                    ZONE1_IS_DAB  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 645;
                    break ; 
                    } 
                
                case 14 : 
                
                    {
                    __context__.SourceCodeLine = 646;
                    ZONE1_IS_FM  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 646;
                    break ; 
                    } 
                
                case 15 : 
                
                    {
                    __context__.SourceCodeLine = 647;
                    ZONE1_IS_GAME  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 647;
                    break ; 
                    } 
                
                case 16 : 
                
                    {
                    __context__.SourceCodeLine = 648;
                    ZONE1_IS_NET  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 648;
                    break ; 
                    } 
                
                case 17 : 
                
                    {
                    __context__.SourceCodeLine = 649;
                    ZONE1_IS_PVR  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 649;
                    break ; 
                    } 
                
                case 18 : 
                
                    {
                    __context__.SourceCodeLine = 650;
                    ZONE1_IS_SAT  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 650;
                    break ; 
                    } 
                
                case 19 : 
                
                    {
                    __context__.SourceCodeLine = 651;
                    ZONE1_IS_STB  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 651;
                    break ; 
                    } 
                
                case 20 : 
                
                    {
                    __context__.SourceCodeLine = 652;
                    ZONE1_IS_UHD  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 652;
                    break ; 
                    } 
                
                case 21 : 
                
                    {
                    __context__.SourceCodeLine = 653;
                    // DISPLAY is the only source in this block that has no zone 2 counterpart in
                    // the block that follows.
                    ZONE1_IS_DISPLAY  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 653;
                    __context__.SourceCodeLine = 653;
                    break ; 
                    } 
                
                case 22 : 
                
                    {
                    __context__.SourceCodeLine = 655;
                    // Codes 22 to 34 repeat the zone 1 source order without DISPLAY, so each
                    // shared source sits 14 codes above its zone 1 code. For example, FM is 14 for
                    // zone 1 and 28 for zone 2, and UHD is 20 and 34.
                    ZONE2_IS_AUX  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 655;
                    break ; 
                    } 
                
                case 23 : 
                
                    {
                    __context__.SourceCodeLine = 656;
                    ZONE2_IS_AV  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 656;
                    break ; 
                    } 
                
                case 24 : 
                
                    {
                    __context__.SourceCodeLine = 657;
                    ZONE2_IS_BD  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 657;
                    break ; 
                    } 
                
                case 25 : 
                
                    {
                    __context__.SourceCodeLine = 658;
                    ZONE2_IS_BLUETOOTH  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 658;
                    break ; 
                    } 
                
                case 26 : 
                
                    {
                    __context__.SourceCodeLine = 659;
                    ZONE2_IS_CD  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 659;
                    break ; 
                    } 
                
                case 27 : 
                
                    {
                    __context__.SourceCodeLine = 660;
                    ZONE2_IS_DAB  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 660;
                    break ; 
                    } 
                
                case 28 : 
                
                    {
                    __context__.SourceCodeLine = 661;
                    ZONE2_IS_FM  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 661;
                    break ; 
                    } 
                
                case 29 : 
                
                    {
                    __context__.SourceCodeLine = 662;
                    ZONE2_IS_GAME  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 662;
                    break ; 
                    } 
                
                case 30 : 
                
                    {
                    __context__.SourceCodeLine = 663;
                    ZONE2_IS_NET  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 663;
                    break ; 
                    } 
                
                case 31 : 
                
                    {
                    __context__.SourceCodeLine = 664;
                    ZONE2_IS_PVR  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 664;
                    break ; 
                    } 
                
                case 32 : 
                
                    {
                    __context__.SourceCodeLine = 665;
                    ZONE2_IS_SAT  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 665;
                    break ; 
                    } 
                
                case 33 : 
                
                    {
                    __context__.SourceCodeLine = 666;
                    ZONE2_IS_STB  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 666;
                    break ; 
                    } 
                
                case 34 : 
                
                    {
                    __context__.SourceCodeLine = 667;
                    ZONE2_IS_UHD  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 667;
                    break ; 
                    } 
                
                case 35 : 
                
                    {
                    __context__.SourceCodeLine = 668;
                    // Code 35 lies outside the zone 2 source block and is written on its own,
                    // independently of codes 22 to 34.
                    ZONE2_IS_FOLLOW_ZONE1  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 668;
                    break ; 
                    } 
                
                case 36 : 
                
                    {
                    __context__.SourceCodeLine = 670;
                    // Codes 36 to 39 are the mute on/off pairs, zone 1 first and then zone 2.
                    ZONE1_MUTE_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 670;
                    break ; 
                    } 
                
                case 37 : 
                
                    {
                    __context__.SourceCodeLine = 671;
                    ZONE1_MUTE_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 671;
                    break ; 
                    } 
                
                case 38 : 
                
                    {
                    __context__.SourceCodeLine = 673;
                    ZONE2_MUTE_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 673;
                    break ; 
                    } 
                
                case 39 : 
                
                    {
                    __context__.SourceCodeLine = 674;
                    ZONE2_MUTE_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 674;
                    break ; 
                    } 
                
                case 40 : 
                
                    {
                    __context__.SourceCodeLine = 676;
                    // Codes 40 to 43 give each transport state its own output instead of one
                    // numeric state value.
                    STOPPED  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 676;
                    break ; 
                    } 
                
                case 41 : 
                
                    {
                    __context__.SourceCodeLine = 677;
                    TRANSITIONING  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 677;
                    break ; 
                    } 
                
                case 42 : 
                
                    {
                    __context__.SourceCodeLine = 678;
                    PLAYING  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 678;
                    break ; 
                    } 
                
                case 43 : 
                
                    {
                    __context__.SourceCodeLine = 679;
                    PAUSED  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 679;
                    break ; 
                    } 
                
                case 44 : 
                
                    {
                    __context__.SourceCodeLine = 680;
                    // Codes 44 to 46 are the DAB and FM scanning flags and the Bluetooth
                    // connection flag.
                    DAB_SCANNING  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 680;
                    break ; 
                    } 
                
                case 45 : 
                
                    {
                    __context__.SourceCodeLine = 681;
                    FM_SCANNING  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 681;
                    break ; 
                    } 
                
                case 46 : 
                
                    {
                    __context__.SourceCodeLine = 682;
                    BT_CONNECTED  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 682;
                    break ; 
                    } 
                
                case 47 : 
                
                    {
                    __context__.SourceCodeLine = 684;
                    // Codes 47 to 49 give one output per compression level: off, medium and high.
                    COMPRESSION_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 684;
                    break ; 
                    } 
                
                case 48 : 
                
                    {
                    __context__.SourceCodeLine = 685;
                    COMPRESSION_MEDIUM  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 685;
                    break ; 
                    } 
                
                case 49 : 
                
                    {
                    __context__.SourceCodeLine = 686;
                    COMPRESSION_HIGH  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 686;
                    break ; 
                    } 
                
                case 50 : 
                
                    {
                    __context__.SourceCodeLine = 688;
                    // Codes 50 to 52 give one output per input type: analogue, digital and HDMI.
                    INPUT_IS_ANALOGUE  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 688;
                    break ; 
                    } 
                
                case 51 : 
                
                    {
                    __context__.SourceCodeLine = 689;
                    INPUT_IS_DIGITAL  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 689;
                    break ; 
                    } 
                
                case 52 : 
                
                    {
                    __context__.SourceCodeLine = 690;
                    INPUT_IS_HDMI  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 690;
                    break ; 
                    } 
                
                case 53 : 
                
                    {
                    __context__.SourceCodeLine = 692;
                    // Codes 53 to 55 cover Dolby volume on and off and the leveller-off flag. The
                    // leveller amount itself arrives as analog code 9.
                    DOLBY_VOLUME_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 692;
                    break ; 
                    } 
                
                case 54 : 
                
                    {
                    __context__.SourceCodeLine = 693;
                    DOLBY_VOLUME_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 693;
                    break ; 
                    } 
                
                case 55 : 
                
                    {
                    __context__.SourceCodeLine = 695;
                    DOLBY_LEVELLER_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 695;
                    break ; 
                    } 
                
                case 56 : 
                
                    {
                    __context__.SourceCodeLine = 697;
                    // Codes 56 to 58 give the three-way IMAX enhanced setting one output per
                    // state.
                    IMAX_ENHANCED_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 697;
                    break ; 
                    } 
                
                case 57 : 
                
                    {
                    __context__.SourceCodeLine = 698;
                    IMAX_ENHANCED_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 698;
                    break ; 
                    } 
                
                case 58 : 
                
                    {
                    __context__.SourceCodeLine = 699;
                    IMAX_ENHANCED_IS_AUTO  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 699;
                    break ; 
                    } 
                
                case 59 : 
                
                    {
                    __context__.SourceCodeLine = 701;
                    // Codes 59 and 60 are the direct mode on/off pair.
                    DIRECT_MODE_IS_ON  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 701;
                    break ; 
                    } 
                
                case 60 : 
                
                    {
                    __context__.SourceCodeLine = 702;
                    DIRECT_MODE_IS_OFF  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 702;
                    break ; 
                    } 
                
                case 61 : 
                
                    {
                    __context__.SourceCodeLine = 704;
                    // Codes 61 to 63 select HDMI outputs. Code 63 sets only HDMI_OUT_1_AND_2 and
                    // does not touch HDMI_OUT_1 or HDMI_OUT_2.
                    HDMI_OUT_1  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 704;
                    break ; 
                    } 
                
                case 62 : 
                
                    {
                    __context__.SourceCodeLine = 705;
                    HDMI_OUT_2  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 705;
                    break ; 
                    } 
                
                case 63 : 
                
                    {
                    __context__.SourceCodeLine = 706;
                    HDMI_OUT_1_AND_2  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 706;
                    break ; 
                    } 
                
                case 64 : 
                
                    {
                    __context__.SourceCodeLine = 708;
                    // Codes 64 and 65 flag the zone 1 channel format. The detailed decode mode
                    // numbers come through analog codes 11 and 12.
                    ZONE1_IS_STEREO  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 708;
                    break ; 
                    } 
                
                case 65 : 
                
                    {
                    __context__.SourceCodeLine = 709;
                    ZONE1_IS_MULTI_CHAN  .Value = (ushort) ( VALUE ) ; 
                    __context__.SourceCodeLine = 709;
                    break ; 
                    } 
                
                } 
            
            
            }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Receives text feedback from the driver and pushes it to one string output, chosen by codes 1 to
/// 28. Any other code is ignored. Unlike STROUTARRAYCALLBACKFN, it does not copy into a local
/// buffer and prints nothing.
/// </summary>
public void STROUTCALLBACKFN ( ushort OUTPUT, SimplSharpString VALUE ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 716;
        // Same dispatch pattern as the other callbacks: OUTPUT picks the output, there is no
        // default branch and no range check.
        switch ((int)((ushort)(OUTPUT)))
        
            { 
            case 1 : 
            
                {
                __context__.SourceCodeLine = 720;
                // VALUE is converted to a plain string and then back to SimplSharpString before
                // UpdateValue, and every case below uses the same conversion. Code 1 goes to
                // SERIAL_TX, handled exactly like the display strings.
                SERIAL_TX  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 721;
                break ; 
                } 
            
            case 2 : 
            
                {
                __context__.SourceCodeLine = 725;
                // Codes 2 and 3 carry the connection status text and the software version string.
                CONNECTION_STATUS  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 726;
                break ; 
                } 
            
            case 3 : 
            
                {
                __context__.SourceCodeLine = 730;
                SOFTWARE_VERSION  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 731;
                break ; 
                } 
            
            case 4 : 
            
                {
                __context__.SourceCodeLine = 735;
                // Codes 4 to 7 carry the per-zone source names and volume text. The numeric
                // volumes arrive as analog codes 1 and 2.
                ZONE1_CURRENT_SOURCE  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 736;
                break ; 
                } 
            
            case 5 : 
            
                {
                __context__.SourceCodeLine = 740;
                ZONE2_CURRENT_SOURCE  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 741;
                break ; 
                } 
            
            case 6 : 
            
                {
                __context__.SourceCodeLine = 745;
                ZONE1_VOLUME_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 746;
                break ; 
                } 
            
            case 7 : 
            
                {
                __context__.SourceCodeLine = 750;
                ZONE2_VOLUME_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 751;
                break ; 
                } 
            
            case 8 : 
            
                {
                __context__.SourceCodeLine = 755;
                // Codes 8 to 13 carry network playback details: title, album, artist, application,
                // sample rate and audio encoder, each to its own output.
                NET_TITLE  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 756;
                break ; 
                } 
            
            case 9 : 
            
                {
                __context__.SourceCodeLine = 761;
                NET_ALBUM  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 762;
                break ; 
                } 
            
            case 10 : 
            
                {
                __context__.SourceCodeLine = 766;
                NET_ARTIST  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 767;
                break ; 
                } 
            
            case 11 : 
            
                {
                __context__.SourceCodeLine = 772;
                NET_APPLICATION  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 773;
                break ; 
                } 
            
            case 12 : 
            
                {
                __context__.SourceCodeLine = 777;
                NET_SAMPLE_RATE  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 778;
                break ; 
                } 
            
            case 13 : 
            
                {
                __context__.SourceCodeLine = 783;
                NET_AUDIO_ENCODER  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 784;
                break ; 
                } 
            
            case 14 : 
            
                {
                __context__.SourceCodeLine = 788;
                // Code 14 is the Bluetooth track text. It is separate from the Bluetooth
                // connection flag at digital code 46.
                BT_TRACK  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 789;
                break ; 
                } 
            
            case 15 : 
            
                {
                __context__.SourceCodeLine = 793;
                // Codes 15 to 17 are the DAB station and two metadata lines. Codes 18 to 20 are
                // the FM frequency, genre and RDS text.
                DAB_STATION  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 794;
                break ; 
                } 
            
            case 16 : 
            
                {
                __context__.SourceCodeLine = 798;
                DAB_METALINE1  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 799;
                break ; 
                } 
            
            case 17 : 
            
                {
                __context__.SourceCodeLine = 803;
                DAB_METALINE2  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 804;
                break ; 
                } 
            
            case 18 : 
            
                {
                __context__.SourceCodeLine = 808;
                FM_FREQUENCY  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 809;
                break ; 
                } 
            
            case 19 : 
            
                {
                __context__.SourceCodeLine = 813;
                FM_GENRE  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 814;
                break ; 
                } 
            
            case 20 : 
            
                {
                __context__.SourceCodeLine = 818;
                FM_RDS  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 819;
                break ; 
                } 
            
            case 21 : 
            
                {
                __context__.SourceCodeLine = 823;
                // Codes 21 to 28 are text forms of the settings sent as analog codes 3 to 10, each
                // shifted by 18. For example, bass is analog 3 and string 21, the leveller is
                // analog 9 and string 27, and room EQ is analog 10 and string 28.
                BASS_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 824;
                break ; 
                } 
            
            case 22 : 
            
                {
                __context__.SourceCodeLine = 828;
                TREBLE_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 829;
                break ; 
                } 
            
            case 23 : 
            
                {
                __context__.SourceCodeLine = 833;
                BALANCE_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 834;
                break ; 
                } 
            
            case 24 : 
            
                {
                __context__.SourceCodeLine = 838;
                LIPSYNC_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 839;
                break ; 
                } 
            
            case 25 : 
            
                {
                __context__.SourceCodeLine = 843;
                SUBWOOFER_TRIM_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 844;
                break ; 
                } 
            
            case 26 : 
            
                {
                __context__.SourceCodeLine = 848;
                SUBWOOFER_STEREO_TRIM_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 849;
                break ; 
                } 
            
            case 27 : 
            
                {
                __context__.SourceCodeLine = 853;
                DOLBY_LEVELLER_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 854;
                break ; 
                } 
            
            case 28 : 
            
                {
                __context__.SourceCodeLine = 858;
                ROOM_EQ_TXT  .UpdateValue ( ((SimplSharpString)((object)(VALUE)).ToString())  ) ; 
                __context__.SourceCodeLine = 859;
                break ; 
                } 
            
            } 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Handles indexed text feedback, where INDEX selects one element of an output array. OUTPUT 0
/// targets the preset type array and OUTPUT 1 the preset name array, so numbering starts at 0 here,
/// unlike the other callbacks. INDEX is used without a range check, so it has to be within the
/// bounds of RADIO_PRESET_TYPE and RADIO_PRESET_NAME.
/// </summary>
public void STROUTARRAYCALLBACKFN ( ushort OUTPUT, ushort INDEX, SimplSharpString NEWVALUE ) 
    { 
    CrestronString __SPlusLocalVar__VALUE;
    // A new buffer with a 255-character limit is created on every call to hold the copy of
    // NEWVALUE used for both the debug print and the update.
    __SPlusLocalVar__VALUE  = new CrestronString( 255, this );
    
    try
    {
        // This callback, like the others above, has no catch block. An exception from the array
        // access or the update therefore reaches the driver after ObjectFinallyHandler runs.
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 867;
        // Copies the incoming text into the local buffer through the {0} format, so the print and
        // UpdateValue both use the same string.
        MakeString ( __SPlusLocalVar__VALUE , "{0}", ((SimplSharpString)((object)(NEWVALUE )).ToString()) ) ; 
        __context__.SourceCodeLine = 868;
        // Logs every array update, including those whose OUTPUT matches no case below. The short
        // cast lets {0:d} format OUTPUT as a signed number.
        Print( "Str: {0:d}, Value {1}", (short)OUTPUT, __SPlusLocalVar__VALUE ) ; 
        __context__.SourceCodeLine = 869;
        // Only codes 0 and 1 are handled. Any other code is printed above and then dropped.
        switch ((int)((ushort)(OUTPUT)))
        
            { 
            case 0 : 
            
                {
                __context__.SourceCodeLine = 873;
                // For example, OUTPUT 0 with INDEX 3 updates element 3 of RADIO_PRESET_TYPE and
                // leaves the name array unchanged.
                RADIO_PRESET_TYPE [ INDEX]  .UpdateValue ( __SPlusLocalVar__VALUE  ) ; 
                __context__.SourceCodeLine = 874;
                break ; 
                } 
            
            case 1 : 
            
                {
                __context__.SourceCodeLine = 878;
                RADIO_PRESET_NAME [ INDEX]  .UpdateValue ( __SPlusLocalVar__VALUE  ) ; 
                __context__.SourceCodeLine = 879;
                break ; 
                } 
            
            } 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Runs when the CUSTOM_COMMAND input changes. It forwards the input's whole current content to the
/// driver's CustomCommand and then clears it. Exceptions from the driver go to ObjectCatchHandler
/// instead of escaping the event, and the finally block hands the event arguments to
/// ObjectFinallyHandler.
/// </summary>
private object CUSTOM_COMMAND_OnChange_126 ( object __EventInfo__ ) 
    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        // Unlike the driver callbacks, this context is started from the signal event's arguments.
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 886;
        AVRCSINSTANCE . CustomCommand ( ((SimplSharpString) CUSTOM_COMMAND ).ToString() ) ; 
        __context__.SourceCodeLine = 887;
        // Clearing after sending means the next change starts from an empty buffer. Each command
        // is therefore sent once, and not again as the start of later text.
        ClearBuffer ( CUSTOM_COMMAND ) ; 
        }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    // Returns the module instance as the event handler's result.
    return this;
}
    /// <summary>
    /// Start-up routine. It waits for initialization, wires the driver's four feedback callbacks to
    /// this module, and then opens a TCP connection when IP_ADDRESS has text, or a serial
    /// connection when it is empty. The callbacks are assigned first, so any feedback the driver
    /// raises once the connection starts already has a handler.
    /// </summary>
    public override object FunctionMain ( object __obj__ ) 
        { 
        // Any exception during set-up goes to ObjectCatchHandler. If a connection call throws, the
        // callbacks assigned before it stay registered.
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 896;
            // Waits until the module's initialization is complete, so the driver object and input
            // values such as IP_ADDRESS are ready before the lines below read them.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 898;
            // Each delegate type fixes the callback's signature: a code and a string here, a code,
            // an index and a string for the array callback, and a code with a ushort value for the
            // digital and analog callbacks.
            AVRCSINSTANCE . StrOutCallbackFn = new Janus.Crestron.Alvezo.AVR10_Series.AVRCS.StringParamDelegate( STROUTCALLBACKFN ) ; 
            __context__.SourceCodeLine = 899;
            AVRCSINSTANCE . StrOutArrayCallbackFn = new Janus.Crestron.Alvezo.AVR10_Series.AVRCS.StringArrayParamDelegate( STROUTARRAYCALLBACKFN ) ; 
            __context__.SourceCodeLine = 900;
            AVRCSINSTANCE . DigitalOutCallbackFn = new Janus.Crestron.Alvezo.AVR10_Series.AVRCS.Digital_TwoIntParamDelegate( DIGITALOUTCALLBACK ) ; 
            __context__.SourceCodeLine = 901;
            AVRCSINSTANCE . AnalogOutCallbackFn = new Janus.Crestron.Alvezo.AVR10_Series.AVRCS.Analog_TwoIntParamDelegate( ANALOGOUTCALLBACK ) ; 
            __context__.SourceCodeLine = 903;
            // Prints the address that drives the choice below. When the address is empty, nothing
            // appears after IP.
            Print( "IP {0}\r\n", IP_ADDRESS ) ; 
            __context__.SourceCodeLine = 904;
            // A non-empty IP_ADDRESS selects TCP, and an empty one selects serial. The choice is
            // made only here, so a later change to IP_ADDRESS does not switch the connection type.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (IP_ADDRESS != "") ))  ) ) 
                { 
                __context__.SourceCodeLine = 906;
                // Only the host comes from the module input; the port is fixed at 50000.
                AVRCSINSTANCE . CreateTCPConnection ( ((SimplSharpString) IP_ADDRESS ).ToString(), (ushort)50000) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 910;
                // Takes no arguments, so none of the module's inputs are passed on the serial
                // path.
                AVRCSINSTANCE . CreateSerialConnection ( ) ; 
                } 
            
            
            }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        // Returns the argument it was given, whether set-up succeeded or an exception was caught.
        return __obj__;
        }
        
    
}

}
