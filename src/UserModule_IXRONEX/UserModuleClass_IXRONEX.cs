/*
 * Declares the signal layer of a SIMPL+ user module: index constants, the typed input, output and
 * parameter fields that pair with them by name, one driver object of type AVRCS and two locks. The
 * constants fall into five index spaces told apart by their suffix: digital input,
 * analog-and-serial input, digital output, analog-and-serial output and parameter. A value is
 * therefore unique only within its own space. Commands enter as digital, analog and string inputs,
 * and state leaves as digital flags, analog levels and text. The constructor creates the driver
 * object and both locks, the nested lock type wraps a one-slot SemaphoreSlim, and the nested
 * storage type holds nothing.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_IXRONEX
{
    public partial class UserModuleClass_IXRONEX : SplusObject
    {
        #region Constants

        /// <summary>
        /// Digital inputs are numbered from 0 in their own index space. Each value is the join
        /// position the SIMPL+ wrapper uses to bind the matching DigitalInput field, so renumbering
        /// one shifts the binding of every signal after it. Values must stay unique and contiguous
        /// within this space.
        /// </summary>
        private const uint POWER_ON__DigitalInput__ = 0u;
        /// <summary>
        /// POWER_ON and POWER_OFF at 0 and 1 act on the whole unit, apart from the per-zone power
        /// inputs below. Their status flags UNIT_IS_ON and UNIT_IS_OFF sit at digital outputs 1 and
        /// 2, not 0 and 1, because CONNECTED takes output 0.
        /// </summary>
        private const uint POWER_OFF__DigitalInput__ = 1u;
        /// <summary>
        /// Each zone has an on, off and toggle input, three per zone, so zone 1 spans 2 to 4 and
        /// zone 2 spans 5 to 7. Only on and off have status outputs named to match; no status index
        /// exists for a toggle.
        /// </summary>
        private const uint ZONE1_POWER_ON__DigitalInput__ = 2u;
        private const uint ZONE1_POWER_OFF__DigitalInput__ = 3u;
        private const uint ZONE1_POWER_TOGGLE__DigitalInput__ = 4u;
        private const uint ZONE2_POWER_ON__DigitalInput__ = 5u;
        private const uint ZONE2_POWER_OFF__DigitalInput__ = 6u;
        private const uint ZONE2_POWER_TOGGLE__DigitalInput__ = 7u;
        /// <summary>
        /// Zone 1 source selections run from 8 to 21, fourteen inputs in a fixed order. The zone 2
        /// list at 22 to 34 repeats that order without DISPLAY, so it has thirteen, and the
        /// per-source outputs follow the same split.
        /// </summary>
        private const uint ZONE1_AUX__DigitalInput__ = 8u;
        private const uint ZONE1_AV__DigitalInput__ = 9u;
        private const uint ZONE1_BD__DigitalInput__ = 10u;
        private const uint ZONE1_BLUETOOTH__DigitalInput__ = 11u;
        private const uint ZONE1_CD__DigitalInput__ = 12u;
        private const uint ZONE1_DAB__DigitalInput__ = 13u;
        /// <summary>
        /// DISPLAY appears only in the zone 1 source list, in inputs and outputs alike. As a
        /// result, ZONE1_AUX at 8 and ZONE2_AUX at 22 are 14 apart, but ZONE1_FM at 15 and ZONE2_FM
        /// at 28 are only 13 apart.
        /// </summary>
        private const uint ZONE1_DISPLAY__DigitalInput__ = 14u;
        private const uint ZONE1_FM__DigitalInput__ = 15u;
        private const uint ZONE1_GAME__DigitalInput__ = 16u;
        private const uint ZONE1_NET__DigitalInput__ = 17u;
        private const uint ZONE1_PVR__DigitalInput__ = 18u;
        private const uint ZONE1_SAT__DigitalInput__ = 19u;
        private const uint ZONE1_STB__DigitalInput__ = 20u;
        private const uint ZONE1_UHD__DigitalInput__ = 21u;
        private const uint ZONE2_AUX__DigitalInput__ = 22u;
        private const uint ZONE2_AV__DigitalInput__ = 23u;
        private const uint ZONE2_BD__DigitalInput__ = 24u;
        private const uint ZONE2_BLUETOOTH__DigitalInput__ = 25u;
        private const uint ZONE2_CD__DigitalInput__ = 26u;
        private const uint ZONE2_DAB__DigitalInput__ = 27u;
        private const uint ZONE2_FM__DigitalInput__ = 28u;
        private const uint ZONE2_GAME__DigitalInput__ = 29u;
        private const uint ZONE2_NET__DigitalInput__ = 30u;
        private const uint ZONE2_PVR__DigitalInput__ = 31u;
        private const uint ZONE2_SAT__DigitalInput__ = 32u;
        private const uint ZONE2_STB__DigitalInput__ = 33u;
        private const uint ZONE2_UHD__DigitalInput__ = 34u;
        /// <summary>
        /// ZONE2_FOLLOW_ZONE1 is a single input with no off or toggle index beside it. Its flag
        /// ZONE2_IS_FOLLOW_ZONE1 is at output 34, one below this 35. The input side has eight power
        /// inputs (0 to 7) ahead of the sources, while the output side has seven status flags (0 to
        /// 6).
        /// </summary>
        private const uint ZONE2_FOLLOW_ZONE1__DigitalInput__ = 35u;
        /// <summary>
        /// Volume and mute follow the zone blocks. Zone 1 uses 36 to 40 and zone 2 uses 41 to 45,
        /// each in the order up, down, mute on, mute off, mute toggle.
        /// </summary>
        private const uint ZONE1_VOLUME_UP__DigitalInput__ = 36u;
        private const uint ZONE1_VOLUME_DOWN__DigitalInput__ = 37u;
        /// <summary>
        /// Mute has three inputs but only two status outputs per zone, for example ZONE1_MUTE_IS_ON
        /// and ZONE1_MUTE_IS_OFF at 35 and 36. No status index exists for the toggle.
        /// </summary>
        private const uint ZONE1_MUTE_ON__DigitalInput__ = 38u;
        private const uint ZONE1_MUTE_OFF__DigitalInput__ = 39u;
        private const uint ZONE1_MUTE_TOGGLE__DigitalInput__ = 40u;
        private const uint ZONE2_VOLUME_UP__DigitalInput__ = 41u;
        private const uint ZONE2_VOLUME_DOWN__DigitalInput__ = 42u;
        private const uint ZONE2_MUTE_ON__DigitalInput__ = 43u;
        private const uint ZONE2_MUTE_OFF__DigitalInput__ = 44u;
        private const uint ZONE2_MUTE_TOGGLE__DigitalInput__ = 45u;
        /// <summary>
        /// The transport inputs PLAY through REPEAT take 46 to 54, nine in all. Only play, pause
        /// and stop have outputs named to match (PLAYING, PAUSED, STOPPED). No output index is
        /// declared for shuffle, repeat, rewind, fast forward or the skip keys.
        /// </summary>
        private const uint PLAY__DigitalInput__ = 46u;
        private const uint PAUSE__DigitalInput__ = 47u;
        private const uint STOP__DigitalInput__ = 48u;
        private const uint REWIND__DigitalInput__ = 49u;
        private const uint FAST_FORWARD__DigitalInput__ = 50u;
        private const uint SKIP_BACK__DigitalInput__ = 51u;
        private const uint SKIP_FORWARD__DigitalInput__ = 52u;
        private const uint SHUFFLE__DigitalInput__ = 53u;
        private const uint REPEAT__DigitalInput__ = 54u;
        /// <summary>
        /// The four colour keys at 55 to 58 have no status outputs.
        /// </summary>
        private const uint RED__DigitalInput__ = 55u;
        private const uint GREEN__DigitalInput__ = 56u;
        private const uint YELLOW__DigitalInput__ = 57u;
        private const uint BLUE__DigitalInput__ = 58u;
        /// <summary>
        /// DAB_SCAN and the two FM scan inputs report through one flag per band, DAB_SCANNING at
        /// output 43 and FM_SCANNING at 44, not one flag per direction. No status flag is declared
        /// for the station step or nudge inputs.
        /// </summary>
        private const uint DAB_SCAN__DigitalInput__ = 59u;
        private const uint DAB_NEXT_STATION__DigitalInput__ = 60u;
        private const uint DAB_PREV_STATION__DigitalInput__ = 61u;
        private const uint FM_SCAN_UP__DigitalInput__ = 62u;
        private const uint FM_SCAN_DOWN__DigitalInput__ = 63u;
        private const uint FM_NUDGE_UP__DigitalInput__ = 64u;
        private const uint FM_NUDGE_DOWN__DigitalInput__ = 65u;
        /// <summary>
        /// Tone and trim inputs from 66 to 77 come in up and down pairs: bass, treble, balance,
        /// lipsync delay, subwoofer trim and subwoofer stereo trim, six settings over twelve
        /// indexes. Each setting also has an analog SET input, an analog output and a TXT string
        /// output, so one setting spans four index spaces.
        /// </summary>
        private const uint BASS_UP__DigitalInput__ = 66u;
        private const uint BASS_DOWN__DigitalInput__ = 67u;
        private const uint TREBLE_UP__DigitalInput__ = 68u;
        private const uint TREBLE_DOWN__DigitalInput__ = 69u;
        private const uint BALANCE_UP__DigitalInput__ = 70u;
        private const uint BALANCE_DOWN__DigitalInput__ = 71u;
        /// <summary>
        /// These inputs are named LIPSYNC_DELAY_UP and LIPSYNC_DELAY_DOWN. The related analog set
        /// input, analog output and text output drop that word and are called LIPSYNC_SET, LIPSYNC
        /// and LIPSYNC_TXT, so a search for the longer name misses them.
        /// </summary>
        private const uint LIPSYNC_DELAY_UP__DigitalInput__ = 72u;
        private const uint LIPSYNC_DELAY_DOWN__DigitalInput__ = 73u;
        private const uint SUBWOOFER_TRIM_UP__DigitalInput__ = 74u;
        private const uint SUBWOOFER_TRIM_DOWN__DigitalInput__ = 75u;
        private const uint SUBWOOFER_STEREO_TRIM_UP__DigitalInput__ = 76u;
        private const uint SUBWOOFER_STEREO_TRIM_DOWN__DigitalInput__ = 77u;
        /// <summary>
        /// Compression has one input per level at 78 to 80. They match COMPRESSION_OFF,
        /// COMPRESSION_MEDIUM and COMPRESSION_HIGH at outputs 46 to 48 in the same order, an offset
        /// of 32.
        /// </summary>
        private const uint SET_COMPRESSION_OFF__DigitalInput__ = 78u;
        private const uint SET_COMPRESSION_MEDIUM__DigitalInput__ = 79u;
        private const uint SET_COMPRESSION_HIGH__DigitalInput__ = 80u;
        /// <summary>
        /// INPUT_ANALOGUE, INPUT_DIGITAL and INPUT_HDMI at 81 to 83 map in order to
        /// INPUT_IS_ANALOGUE, INPUT_IS_DIGITAL and INPUT_IS_HDMI at outputs 49 to 51. The offset of
        /// 32 used for compression holds here too.
        /// </summary>
        private const uint INPUT_ANALOGUE__DigitalInput__ = 81u;
        private const uint INPUT_DIGITAL__DigitalInput__ = 82u;
        private const uint INPUT_HDMI__DigitalInput__ = 83u;
        /// <summary>
        /// Dolby volume on and off keep the offset of 32 (84 to 52, 85 to 53). DOLBY_VOLUME_TOGGLE
        /// at 86 has no output, and neither do the leveller steps at 87 and 88. From
        /// DOLBY_LEVELLER_OFF at 89 to its flag at 54, the offset grows to 35.
        /// </summary>
        private const uint DOLBY_VOLUME_ON__DigitalInput__ = 84u;
        private const uint DOLBY_VOLUME_OFF__DigitalInput__ = 85u;
        private const uint DOLBY_VOLUME_TOGGLE__DigitalInput__ = 86u;
        /// <summary>
        /// The leveller has step inputs, an OFF input, DOLBY_LEVELLER_SET at analog input 8, an
        /// analog DOLBY_LEVELLER output and a DOLBY_LEVELLER_TXT string. Its only digital output is
        /// the off flag.
        /// </summary>
        private const uint DOLBY_LEVELLER_UP__DigitalInput__ = 87u;
        private const uint DOLBY_LEVELLER_DOWN__DigitalInput__ = 88u;
        private const uint DOLBY_LEVELLER_OFF__DigitalInput__ = 89u;
        /// <summary>
        /// The three IMAX enhanced choices and the two direct mode choices pair in order with their
        /// IS flags, 90 to 94 against 55 to 59, still at the offset of 35.
        /// </summary>
        private const uint IMAX_ENHANCED_ON__DigitalInput__ = 90u;
        private const uint IMAX_ENHANCED_OFF__DigitalInput__ = 91u;
        private const uint IMAX_ENHANCED_AUTO__DigitalInput__ = 92u;
        private const uint DIRECT_MODE_ON__DigitalInput__ = 93u;
        private const uint DIRECT_MODE_OFF__DigitalInput__ = 94u;
        /// <summary>
        /// Room EQ selects off or one of three modes at 95 to 98. These are flagged by
        /// ROOM_EQ_MODE_IS_OFF through ROOM_EQ_MODE_IS_3 at outputs 60 to 63, offset 35.
        /// </summary>
        private const uint ROOM_EQ_MODE_OFF__DigitalInput__ = 95u;
        private const uint ROOM_EQ_MODE_1__DigitalInput__ = 96u;
        private const uint ROOM_EQ_MODE_2__DigitalInput__ = 97u;
        private const uint ROOM_EQ_MODE_3__DigitalInput__ = 98u;
        /// <summary>
        /// HDMI output selection at 99 to 101 pairs with HDMI_OUT_1, HDMI_OUT_2 and
        /// HDMI_OUT_1_AND_2 at outputs 64 to 66, offset 35. The combined choice has its own index
        /// on both sides and is not expressed as the two single ones together.
        /// </summary>
        private const uint SELECT_HDMI_OUT_1__DigitalInput__ = 99u;
        private const uint SELECT_HDMI_OUT_2__DigitalInput__ = 100u;
        private const uint SELECT_HDMI_OUT_1_AND_2__DigitalInput__ = 101u;
        /// <summary>
        /// UNIT_DISPLAY_OFF, UNIT_DISPLAY_LOW and UNIT_DISPLAY_HIGH at 102 to 104 have no status
        /// outputs.
        /// </summary>
        private const uint UNIT_DISPLAY_OFF__DigitalInput__ = 102u;
        private const uint UNIT_DISPLAY_LOW__DigitalInput__ = 103u;
        private const uint UNIT_DISPLAY_HIGH__DigitalInput__ = 104u;
        /// <summary>
        /// The four navigation keys plus OK, MENU and HOME take 105 to 111. None of them has an
        /// output named to match.
        /// </summary>
        private const uint NAVIGATE_UP__DigitalInput__ = 105u;
        private const uint NAVIGATE_DOWN__DigitalInput__ = 106u;
        private const uint NAVIGATE_RIGHT__DigitalInput__ = 107u;
        private const uint NAVIGATE_LEFT__DigitalInput__ = 108u;
        private const uint OK__DigitalInput__ = 109u;
        private const uint MENU__DigitalInput__ = 110u;
        private const uint HOME__DigitalInput__ = 111u;
        /// <summary>
        /// GET_RADIO_PRESETS at 112 has no output of its own. The only preset-related outputs
        /// declared are the RADIO_PRESET_TYPE and RADIO_PRESET_NAME arrays.
        /// </summary>
        private const uint GET_RADIO_PRESETS__DigitalInput__ = 112u;
        /// <summary>
        /// SELECT_RADIO_PRESET is an input array and the last digital input. Its elements take 113
        /// onward, so any new digital input must be placed after the whole array, not at 114.
        /// </summary>
        private const uint SELECT_RADIO_PRESET__DigitalInput__ = 113u;
        /// <summary>
        /// Analog and serial inputs share one index space. Analog inputs take 0 to 9 and string
        /// inputs continue at 10 to 12, so adding an analog input here means moving every string
        /// input index up by one.
        /// </summary>
        private const uint ZONE1_VOLUME_SET__AnalogSerialInput__ = 0u;
        /// <summary>
        /// Analog input indexes 0 to 8 line up one for one with analog output indexes 0 to 8. For
        /// example, ZONE2_VOLUME_SET at 1 pairs with ZONE2_VOLUME at 1, BASS_SET at 2 with BASS at
        /// 2, and so on up to DOLBY_LEVELLER_SET and DOLBY_LEVELLER at 8.
        /// </summary>
        private const uint ZONE2_VOLUME_SET__AnalogSerialInput__ = 1u;
        private const uint BASS_SET__AnalogSerialInput__ = 2u;
        private const uint TREBLE_SET__AnalogSerialInput__ = 3u;
        private const uint BALANCE_SET__AnalogSerialInput__ = 4u;
        private const uint LIPSYNC_SET__AnalogSerialInput__ = 5u;
        private const uint SUBWOOFER_TRIM_SET__AnalogSerialInput__ = 6u;
        private const uint SUBWOOFER_STEREO_TRIM_SET__AnalogSerialInput__ = 7u;
        private const uint DOLBY_LEVELLER_SET__AnalogSerialInput__ = 8u;
        /// <summary>
        /// DECODE_MODE_SET is one analog input, but there are two decode mode analog outputs,
        /// STEREO_DECODE_MODE_IS at 9 and MULTI_CHANNEL_DECODE_MODE_IS at 10. That extra output is
        /// why string inputs start at 10 while string outputs start at 11.
        /// </summary>
        private const uint DECODE_MODE_SET__AnalogSerialInput__ = 9u;
        /// <summary>
        /// SERIAL_RX is the first string input. Its index follows directly after the last analog
        /// input, DECODE_MODE_SET at 9.
        /// </summary>
        private const uint SERIAL_RX__AnalogSerialInput__ = 10u;
        /// <summary>
        /// CONSOLE_COMMAND and CUSTOM_COMMAND at 11 and 12 are the last indexes in the input
        /// analog-and-serial space. No string output carries either name.
        /// </summary>
        private const uint CONSOLE_COMMAND__AnalogSerialInput__ = 11u;
        private const uint CUSTOM_COMMAND__AnalogSerialInput__ = 12u;
        /// <summary>
        /// Digital outputs restart at 0 because they form a separate index space from digital
        /// inputs. A value here may repeat an input index without conflict.
        /// </summary>
        private const uint CONNECTED__DigitalOutput__ = 0u;
        /// <summary>
        /// CONNECTED at 0 has no input counterpart. Because it comes first, every status flag after
        /// it sits one index further along than it would otherwise.
        /// </summary>
        private const uint UNIT_IS_ON__DigitalOutput__ = 1u;
        private const uint UNIT_IS_OFF__DigitalOutput__ = 2u;
        private const uint ZONE1_IS_ON__DigitalOutput__ = 3u;
        private const uint ZONE1_IS_OFF__DigitalOutput__ = 4u;
        private const uint ZONE2_IS_ON__DigitalOutput__ = 5u;
        private const uint ZONE2_IS_OFF__DigitalOutput__ = 6u;
        /// <summary>
        /// Zone 1 source flags run from 7 to 20 in the same order as the source inputs 8 to 21, so
        /// each flag index is its input index minus one. The same minus-one rule holds for zone 2,
        /// for example ZONE2_AUX input 22 maps to ZONE2_IS_AUX output 21.
        /// </summary>
        private const uint ZONE1_IS_AUX__DigitalOutput__ = 7u;
        private const uint ZONE1_IS_AV__DigitalOutput__ = 8u;
        private const uint ZONE1_IS_BD__DigitalOutput__ = 9u;
        private const uint ZONE1_IS_BLUETOOTH__DigitalOutput__ = 10u;
        private const uint ZONE1_IS_CD__DigitalOutput__ = 11u;
        private const uint ZONE1_IS_DAB__DigitalOutput__ = 12u;
        /// <summary>
        /// ZONE1_IS_DISPLAY at 13 has no zone 2 twin, matching the zone-1-only DISPLAY input.
        /// </summary>
        private const uint ZONE1_IS_DISPLAY__DigitalOutput__ = 13u;
        private const uint ZONE1_IS_FM__DigitalOutput__ = 14u;
        private const uint ZONE1_IS_GAME__DigitalOutput__ = 15u;
        private const uint ZONE1_IS_NET__DigitalOutput__ = 16u;
        private const uint ZONE1_IS_PVR__DigitalOutput__ = 17u;
        private const uint ZONE1_IS_SAT__DigitalOutput__ = 18u;
        private const uint ZONE1_IS_STB__DigitalOutput__ = 19u;
        private const uint ZONE1_IS_UHD__DigitalOutput__ = 20u;
        private const uint ZONE2_IS_AUX__DigitalOutput__ = 21u;
        private const uint ZONE2_IS_AV__DigitalOutput__ = 22u;
        private const uint ZONE2_IS_BD__DigitalOutput__ = 23u;
        private const uint ZONE2_IS_BLUETOOTH__DigitalOutput__ = 24u;
        private const uint ZONE2_IS_CD__DigitalOutput__ = 25u;
        private const uint ZONE2_IS_DAB__DigitalOutput__ = 26u;
        private const uint ZONE2_IS_FM__DigitalOutput__ = 27u;
        private const uint ZONE2_IS_GAME__DigitalOutput__ = 28u;
        private const uint ZONE2_IS_NET__DigitalOutput__ = 29u;
        private const uint ZONE2_IS_PVR__DigitalOutput__ = 30u;
        private const uint ZONE2_IS_SAT__DigitalOutput__ = 31u;
        private const uint ZONE2_IS_STB__DigitalOutput__ = 32u;
        private const uint ZONE2_IS_UHD__DigitalOutput__ = 33u;
        /// <summary>
        /// ZONE2_IS_FOLLOW_ZONE1 at 34 ends the minus-one run. The volume step inputs at 36, 37, 41
        /// and 42 have no flags, so mute flags sit at varying distances from their inputs:
        /// ZONE1_MUTE_ON at 38 maps to 35, and ZONE2_MUTE_ON at 43 maps to 37.
        /// </summary>
        private const uint ZONE2_IS_FOLLOW_ZONE1__DigitalOutput__ = 34u;
        private const uint ZONE1_MUTE_IS_ON__DigitalOutput__ = 35u;
        private const uint ZONE1_MUTE_IS_OFF__DigitalOutput__ = 36u;
        private const uint ZONE2_MUTE_IS_ON__DigitalOutput__ = 37u;
        private const uint ZONE2_MUTE_IS_OFF__DigitalOutput__ = 38u;
        /// <summary>
        /// STOPPED, TRANSITIONING, PLAYING and PAUSED at 39 to 42 do not pair one for one with the
        /// transport inputs. No input carries a name like TRANSITIONING.
        /// </summary>
        private const uint STOPPED__DigitalOutput__ = 39u;
        private const uint TRANSITIONING__DigitalOutput__ = 40u;
        private const uint PLAYING__DigitalOutput__ = 41u;
        private const uint PAUSED__DigitalOutput__ = 42u;
        private const uint DAB_SCANNING__DigitalOutput__ = 43u;
        private const uint FM_SCANNING__DigitalOutput__ = 44u;
        /// <summary>
        /// BT_CONNECTED at 45 has no input. BT_TRACK at string output 24 is the only other output
        /// whose name starts with BT.
        /// </summary>
        private const uint BT_CONNECTED__DigitalOutput__ = 45u;
        private const uint COMPRESSION_OFF__DigitalOutput__ = 46u;
        private const uint COMPRESSION_MEDIUM__DigitalOutput__ = 47u;
        private const uint COMPRESSION_HIGH__DigitalOutput__ = 48u;
        private const uint INPUT_IS_ANALOGUE__DigitalOutput__ = 49u;
        private const uint INPUT_IS_DIGITAL__DigitalOutput__ = 50u;
        private const uint INPUT_IS_HDMI__DigitalOutput__ = 51u;
        private const uint DOLBY_VOLUME_IS_ON__DigitalOutput__ = 52u;
        private const uint DOLBY_VOLUME_IS_OFF__DigitalOutput__ = 53u;
        private const uint DOLBY_LEVELLER_IS_OFF__DigitalOutput__ = 54u;
        private const uint IMAX_ENHANCED_IS_ON__DigitalOutput__ = 55u;
        private const uint IMAX_ENHANCED_IS_OFF__DigitalOutput__ = 56u;
        private const uint IMAX_ENHANCED_IS_AUTO__DigitalOutput__ = 57u;
        private const uint DIRECT_MODE_IS_ON__DigitalOutput__ = 58u;
        private const uint DIRECT_MODE_IS_OFF__DigitalOutput__ = 59u;
        private const uint ROOM_EQ_MODE_IS_OFF__DigitalOutput__ = 60u;
        private const uint ROOM_EQ_MODE_IS_1__DigitalOutput__ = 61u;
        private const uint ROOM_EQ_MODE_IS_2__DigitalOutput__ = 62u;
        private const uint ROOM_EQ_MODE_IS_3__DigitalOutput__ = 63u;
        /// <summary>
        /// The HDMI flags drop the IS infix used by most neighbouring outputs. HDMI_OUT_1 and
        /// SELECT_HDMI_OUT_1 are therefore the output and input of one choice.
        /// </summary>
        private const uint HDMI_OUT_1__DigitalOutput__ = 64u;
        private const uint HDMI_OUT_2__DigitalOutput__ = 65u;
        private const uint HDMI_OUT_1_AND_2__DigitalOutput__ = 66u;
        /// <summary>
        /// The stereo and multi-channel flags close the digital output range at 68. New digital
        /// outputs would continue at 69.
        /// </summary>
        private const uint ZONE1_IS_STEREO__DigitalOutput__ = 67u;
        /// <summary>
        /// ZONE1_IS_STEREO and ZONE1_IS_MULTI_CHAN have no input counterparts and no zone 2
        /// equivalents. The similarly named STEREO_DECODE_MODE_IS and MULTI_CHANNEL_DECODE_MODE_IS
        /// are analog outputs 9 and 10, which is a different index space.
        /// </summary>
        private const uint ZONE1_IS_MULTI_CHAN__DigitalOutput__ = 68u;
        /// <summary>
        /// Analog and serial outputs share one index space. Analog outputs take 0 to 10 and string
        /// outputs continue from 11.
        /// </summary>
        private const uint ZONE1_VOLUME__AnalogSerialOutput__ = 0u;
        /// <summary>
        /// ZONE1_VOLUME and ZONE2_VOLUME at 0 and 1 each have a text twin, ZONE1_VOLUME_TXT at 16
        /// and ZONE2_VOLUME_TXT at 17.
        /// </summary>
        private const uint ZONE2_VOLUME__AnalogSerialOutput__ = 1u;
        private const uint BASS__AnalogSerialOutput__ = 2u;
        private const uint TREBLE__AnalogSerialOutput__ = 3u;
        private const uint BALANCE__AnalogSerialOutput__ = 4u;
        private const uint LIPSYNC__AnalogSerialOutput__ = 5u;
        private const uint SUBWOOFER_TRIM__AnalogSerialOutput__ = 6u;
        private const uint SUBWOOFER_STEREO_TRIM__AnalogSerialOutput__ = 7u;
        private const uint DOLBY_LEVELLER__AnalogSerialOutput__ = 8u;
        /// <summary>
        /// Both decode mode outputs are analog, so each carries a number rather than an on or off
        /// state, despite the IS naming shared with the digital flags.
        /// </summary>
        private const uint STEREO_DECODE_MODE_IS__AnalogSerialOutput__ = 9u;
        private const uint MULTI_CHANNEL_DECODE_MODE_IS__AnalogSerialOutput__ = 10u;
        /// <summary>
        /// SERIAL_TX is the first string output. Its index follows directly after the last analog
        /// output, MULTI_CHANNEL_DECODE_MODE_IS at 10.
        /// </summary>
        private const uint SERIAL_TX__AnalogSerialOutput__ = 11u;
        /// <summary>
        /// CONNECTION_STATUS and SOFTWARE_VERSION at 12 and 13 are text only. CONNECTION_STATUS and
        /// the digital CONNECTED flag are separate signals in separate index spaces.
        /// </summary>
        private const uint CONNECTION_STATUS__AnalogSerialOutput__ = 12u;
        private const uint SOFTWARE_VERSION__AnalogSerialOutput__ = 13u;
        /// <summary>
        /// ZONE1_CURRENT_SOURCE and ZONE2_CURRENT_SOURCE at 14 and 15 give the source as text. They
        /// exist in addition to the per-source digital flags.
        /// </summary>
        private const uint ZONE1_CURRENT_SOURCE__AnalogSerialOutput__ = 14u;
        private const uint ZONE2_CURRENT_SOURCE__AnalogSerialOutput__ = 15u;
        private const uint ZONE1_VOLUME_TXT__AnalogSerialOutput__ = 16u;
        private const uint ZONE2_VOLUME_TXT__AnalogSerialOutput__ = 17u;
        /// <summary>
        /// NET_TITLE through NET_AUDIO_ENCODER take 18 to 23, six text outputs in all.
        /// </summary>
        private const uint NET_TITLE__AnalogSerialOutput__ = 18u;
        private const uint NET_ALBUM__AnalogSerialOutput__ = 19u;
        private const uint NET_ARTIST__AnalogSerialOutput__ = 20u;
        private const uint NET_APPLICATION__AnalogSerialOutput__ = 21u;
        private const uint NET_SAMPLE_RATE__AnalogSerialOutput__ = 22u;
        private const uint NET_AUDIO_ENCODER__AnalogSerialOutput__ = 23u;
        private const uint BT_TRACK__AnalogSerialOutput__ = 24u;
        /// <summary>
        /// DAB uses three text outputs at 25 to 27 and FM uses three at 28 to 30. None of them has
        /// a same-named analog or digital output.
        /// </summary>
        private const uint DAB_STATION__AnalogSerialOutput__ = 25u;
        private const uint DAB_METALINE1__AnalogSerialOutput__ = 26u;
        private const uint DAB_METALINE2__AnalogSerialOutput__ = 27u;
        private const uint FM_FREQUENCY__AnalogSerialOutput__ = 28u;
        private const uint FM_GENRE__AnalogSerialOutput__ = 29u;
        private const uint FM_RDS__AnalogSerialOutput__ = 30u;
        /// <summary>
        /// The seven TXT outputs from 31 to 37 track analog outputs 2 to 8 in the same order, a
        /// fixed offset of 29. BASS_TXT at 31 goes with BASS at 2, through to DOLBY_LEVELLER_TXT at
        /// 37 with DOLBY_LEVELLER at 8.
        /// </summary>
        private const uint BASS_TXT__AnalogSerialOutput__ = 31u;
        private const uint TREBLE_TXT__AnalogSerialOutput__ = 32u;
        private const uint BALANCE_TXT__AnalogSerialOutput__ = 33u;
        private const uint LIPSYNC_TXT__AnalogSerialOutput__ = 34u;
        private const uint SUBWOOFER_TRIM_TXT__AnalogSerialOutput__ = 35u;
        private const uint SUBWOOFER_STEREO_TRIM_TXT__AnalogSerialOutput__ = 36u;
        private const uint DOLBY_LEVELLER_TXT__AnalogSerialOutput__ = 37u;
        /// <summary>
        /// ROOM_EQ_TXT at 38 breaks that pattern. Room EQ has no analog output, only the four
        /// digital mode flags at 60 to 63.
        /// </summary>
        private const uint ROOM_EQ_TXT__AnalogSerialOutput__ = 38u;
        /// <summary>
        /// RADIO_PRESET_TYPE is an output array, and this is only its first index. The next named
        /// output starts at 89, so the array can occupy 39 to 88. That is room for at most 50
        /// preset entries.
        /// </summary>
        private const uint RADIO_PRESET_TYPE__AnalogSerialOutput__ = 39u;
        /// <summary>
        /// RADIO_PRESET_NAME is also an output array starting at 89. Nothing is declared after it,
        /// so its upper end is not bounded by another constant. Any output added later must start
        /// beyond the last slot this array uses.
        /// </summary>
        private const uint RADIO_PRESET_NAME__AnalogSerialOutput__ = 89u;
        /// <summary>
        /// Parameters have their own index space, so this 10 does not collide with the input or
        /// output index 10.
        /// </summary>
        private const uint IP_ADDRESS__Parameter__ = 10u;
        #endregion
        
        
        #region Input Class Variables
        
        /// <summary>
        /// Each input field corresponds one to one with the same-named index constant above. A
        /// field without a matching constant, or a constant pointing at the wrong kind of signal,
        /// leaves that input unbound.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput POWER_ON;
        /// <summary>
        /// Each field name matches its constant minus the suffix such as __DigitalInput__. That
        /// shared name is the only link between a field and its index visible in these
        /// declarations.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput POWER_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_POWER_ON;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_POWER_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_POWER_TOGGLE;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_POWER_ON;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_POWER_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_POWER_TOGGLE;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_AUX;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_AV;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_BD;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_BLUETOOTH;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_CD;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_DAB;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_DISPLAY;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_FM;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_GAME;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_NET;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_PVR;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_SAT;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_STB;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_UHD;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_AUX;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_AV;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_BD;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_BLUETOOTH;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_CD;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_DAB;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_FM;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_GAME;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_NET;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_PVR;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_SAT;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_STB;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_UHD;
        /// <summary>
        /// ZONE2_FOLLOW_ZONE1 is the only zone 2 input outside the power, source, volume and mute
        /// groups.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_FOLLOW_ZONE1;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_VOLUME_UP;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_VOLUME_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_MUTE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_MUTE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE1_MUTE_TOGGLE;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_VOLUME_UP;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_VOLUME_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_MUTE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_MUTE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ZONE2_MUTE_TOGGLE;
        private Crestron.Logos.SplusObjects.DigitalInput PLAY;
        private Crestron.Logos.SplusObjects.DigitalInput PAUSE;
        private Crestron.Logos.SplusObjects.DigitalInput STOP;
        private Crestron.Logos.SplusObjects.DigitalInput REWIND;
        private Crestron.Logos.SplusObjects.DigitalInput FAST_FORWARD;
        private Crestron.Logos.SplusObjects.DigitalInput SKIP_BACK;
        private Crestron.Logos.SplusObjects.DigitalInput SKIP_FORWARD;
        private Crestron.Logos.SplusObjects.DigitalInput SHUFFLE;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT;
        private Crestron.Logos.SplusObjects.DigitalInput RED;
        private Crestron.Logos.SplusObjects.DigitalInput GREEN;
        private Crestron.Logos.SplusObjects.DigitalInput YELLOW;
        private Crestron.Logos.SplusObjects.DigitalInput BLUE;
        private Crestron.Logos.SplusObjects.DigitalInput DAB_SCAN;
        private Crestron.Logos.SplusObjects.DigitalInput DAB_NEXT_STATION;
        private Crestron.Logos.SplusObjects.DigitalInput DAB_PREV_STATION;
        private Crestron.Logos.SplusObjects.DigitalInput FM_SCAN_UP;
        private Crestron.Logos.SplusObjects.DigitalInput FM_SCAN_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput FM_NUDGE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput FM_NUDGE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput BASS_UP;
        private Crestron.Logos.SplusObjects.DigitalInput BASS_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput TREBLE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput TREBLE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput BALANCE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput BALANCE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput LIPSYNC_DELAY_UP;
        private Crestron.Logos.SplusObjects.DigitalInput LIPSYNC_DELAY_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput SUBWOOFER_TRIM_UP;
        private Crestron.Logos.SplusObjects.DigitalInput SUBWOOFER_TRIM_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput SUBWOOFER_STEREO_TRIM_UP;
        private Crestron.Logos.SplusObjects.DigitalInput SUBWOOFER_STEREO_TRIM_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput SET_COMPRESSION_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput SET_COMPRESSION_MEDIUM;
        private Crestron.Logos.SplusObjects.DigitalInput SET_COMPRESSION_HIGH;
        private Crestron.Logos.SplusObjects.DigitalInput INPUT_ANALOGUE;
        private Crestron.Logos.SplusObjects.DigitalInput INPUT_DIGITAL;
        private Crestron.Logos.SplusObjects.DigitalInput INPUT_HDMI;
        private Crestron.Logos.SplusObjects.DigitalInput DOLBY_VOLUME_ON;
        private Crestron.Logos.SplusObjects.DigitalInput DOLBY_VOLUME_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput DOLBY_VOLUME_TOGGLE;
        private Crestron.Logos.SplusObjects.DigitalInput DOLBY_LEVELLER_UP;
        private Crestron.Logos.SplusObjects.DigitalInput DOLBY_LEVELLER_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput DOLBY_LEVELLER_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput IMAX_ENHANCED_ON;
        private Crestron.Logos.SplusObjects.DigitalInput IMAX_ENHANCED_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput IMAX_ENHANCED_AUTO;
        private Crestron.Logos.SplusObjects.DigitalInput DIRECT_MODE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput DIRECT_MODE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ROOM_EQ_MODE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput ROOM_EQ_MODE_1;
        private Crestron.Logos.SplusObjects.DigitalInput ROOM_EQ_MODE_2;
        private Crestron.Logos.SplusObjects.DigitalInput ROOM_EQ_MODE_3;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_HDMI_OUT_1;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_HDMI_OUT_2;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_HDMI_OUT_1_AND_2;
        private Crestron.Logos.SplusObjects.DigitalInput UNIT_DISPLAY_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput UNIT_DISPLAY_LOW;
        private Crestron.Logos.SplusObjects.DigitalInput UNIT_DISPLAY_HIGH;
        private Crestron.Logos.SplusObjects.DigitalInput NAVIGATE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput NAVIGATE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput NAVIGATE_RIGHT;
        private Crestron.Logos.SplusObjects.DigitalInput NAVIGATE_LEFT;
        /// <summary>
        /// The name OK also matches common words. To find its index, search for OK__DigitalInput__
        /// instead.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput OK;
        private Crestron.Logos.SplusObjects.DigitalInput MENU;
        private Crestron.Logos.SplusObjects.DigitalInput HOME;
        /// <summary>
        /// GET_RADIO_PRESETS is a single input, while choosing a preset goes through the
        /// SELECT_RADIO_PRESET array below.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput GET_RADIO_PRESETS;
        /// <summary>
        /// This field is an array of digital inputs, unlike the single DigitalInput fields above
        /// it. The wrapper binds one element per index starting at
        /// SELECT_RADIO_PRESET__DigitalInput__. The element position is what identifies the preset
        /// chosen.
        /// </summary>
        private InOutArray<DigitalInput> SELECT_RADIO_PRESET;
        /// <summary>
        /// Analog inputs carry 16-bit values from the control program. These setters take absolute
        /// levels, while the UP and DOWN digital inputs above step the same settings.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput ZONE1_VOLUME_SET;
        private Crestron.Logos.SplusObjects.AnalogInput ZONE2_VOLUME_SET;
        private Crestron.Logos.SplusObjects.AnalogInput BASS_SET;
        private Crestron.Logos.SplusObjects.AnalogInput TREBLE_SET;
        /// <summary>
        /// Balance arrives through the same unsigned analog type as the other levels. Any centre
        /// point must therefore be a value within the unsigned range, not a negative number.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput BALANCE_SET;
        private Crestron.Logos.SplusObjects.AnalogInput LIPSYNC_SET;
        private Crestron.Logos.SplusObjects.AnalogInput SUBWOOFER_TRIM_SET;
        private Crestron.Logos.SplusObjects.AnalogInput SUBWOOFER_STEREO_TRIM_SET;
        private Crestron.Logos.SplusObjects.AnalogInput DOLBY_LEVELLER_SET;
        /// <summary>
        /// DECODE_MODE_SET is analog, so a mode is picked by number. It has two decode mode analog
        /// outputs rather than one.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput DECODE_MODE_SET;
        /// <summary>
        /// SERIAL_RX, CONSOLE_COMMAND and CUSTOM_COMMAND are string inputs. They can receive text
        /// of any length the program sends, including empty strings.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput SERIAL_RX;
        /// <summary>
        /// CONSOLE_COMMAND and CUSTOM_COMMAND have no output counterpart. Only SERIAL_RX is paired,
        /// with SERIAL_TX.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput CONSOLE_COMMAND;
        private Crestron.Logos.SplusObjects.StringInput CUSTOM_COMMAND;
        #endregion
        
        #region Output Class Variables
        
        /// <summary>
        /// Output fields follow the same one-to-one pairing with their index constants as the
        /// inputs do. The paired IS_ON and IS_OFF style outputs are separate signals, so each one
        /// is driven on its own.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput CONNECTED;
        /// <summary>
        /// UNIT_IS_ON and UNIT_IS_OFF follow CONNECTED in the same order as their index constants 1
        /// and 2.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput UNIT_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput UNIT_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_AUX;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_AV;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_BD;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_BLUETOOTH;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_CD;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_DAB;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_DISPLAY;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_FM;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_GAME;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_NET;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_PVR;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_SAT;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_STB;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_UHD;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_AUX;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_AV;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_BD;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_BLUETOOTH;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_CD;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_DAB;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_FM;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_GAME;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_NET;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_PVR;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_SAT;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_STB;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_UHD;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_IS_FOLLOW_ZONE1;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_MUTE_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_MUTE_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_MUTE_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE2_MUTE_IS_OFF;
        /// <summary>
        /// STOPPED, TRANSITIONING, PLAYING and PAUSED are four separate flags. Nothing in their
        /// declarations stops more than one from being high at once.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput STOPPED;
        private Crestron.Logos.SplusObjects.DigitalOutput TRANSITIONING;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAYING;
        private Crestron.Logos.SplusObjects.DigitalOutput PAUSED;
        private Crestron.Logos.SplusObjects.DigitalOutput DAB_SCANNING;
        private Crestron.Logos.SplusObjects.DigitalOutput FM_SCANNING;
        private Crestron.Logos.SplusObjects.DigitalOutput BT_CONNECTED;
        private Crestron.Logos.SplusObjects.DigitalOutput COMPRESSION_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput COMPRESSION_MEDIUM;
        private Crestron.Logos.SplusObjects.DigitalOutput COMPRESSION_HIGH;
        private Crestron.Logos.SplusObjects.DigitalOutput INPUT_IS_ANALOGUE;
        private Crestron.Logos.SplusObjects.DigitalOutput INPUT_IS_DIGITAL;
        private Crestron.Logos.SplusObjects.DigitalOutput INPUT_IS_HDMI;
        private Crestron.Logos.SplusObjects.DigitalOutput DOLBY_VOLUME_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput DOLBY_VOLUME_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput DOLBY_LEVELLER_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput IMAX_ENHANCED_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput IMAX_ENHANCED_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput IMAX_ENHANCED_IS_AUTO;
        private Crestron.Logos.SplusObjects.DigitalOutput DIRECT_MODE_IS_ON;
        private Crestron.Logos.SplusObjects.DigitalOutput DIRECT_MODE_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput ROOM_EQ_MODE_IS_OFF;
        private Crestron.Logos.SplusObjects.DigitalOutput ROOM_EQ_MODE_IS_1;
        private Crestron.Logos.SplusObjects.DigitalOutput ROOM_EQ_MODE_IS_2;
        private Crestron.Logos.SplusObjects.DigitalOutput ROOM_EQ_MODE_IS_3;
        private Crestron.Logos.SplusObjects.DigitalOutput HDMI_OUT_1;
        private Crestron.Logos.SplusObjects.DigitalOutput HDMI_OUT_2;
        private Crestron.Logos.SplusObjects.DigitalOutput HDMI_OUT_1_AND_2;
        /// <summary>
        /// ZONE1_IS_STEREO and ZONE1_IS_MULTI_CHAN are the last digital output fields, matching
        /// their indexes 67 and 68.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_STEREO;
        private Crestron.Logos.SplusObjects.DigitalOutput ZONE1_IS_MULTI_CHAN;
        /// <summary>
        /// The analog outputs mirror the analog set inputs. Levels such as volume and bass also
        /// have a text output further down for display use.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput ZONE1_VOLUME;
        private Crestron.Logos.SplusObjects.AnalogOutput ZONE2_VOLUME;
        private Crestron.Logos.SplusObjects.AnalogOutput BASS;
        private Crestron.Logos.SplusObjects.AnalogOutput TREBLE;
        private Crestron.Logos.SplusObjects.AnalogOutput BALANCE;
        private Crestron.Logos.SplusObjects.AnalogOutput LIPSYNC;
        private Crestron.Logos.SplusObjects.AnalogOutput SUBWOOFER_TRIM;
        private Crestron.Logos.SplusObjects.AnalogOutput SUBWOOFER_STEREO_TRIM;
        private Crestron.Logos.SplusObjects.AnalogOutput DOLBY_LEVELLER;
        /// <summary>
        /// STEREO_DECODE_MODE_IS and MULTI_CHANNEL_DECODE_MODE_IS are analog despite the IS naming
        /// used by the digital flags, so they carry numbers.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput STEREO_DECODE_MODE_IS;
        private Crestron.Logos.SplusObjects.AnalogOutput MULTI_CHANNEL_DECODE_MODE_IS;
        /// <summary>
        /// SERIAL_TX is the string output counterpart to the SERIAL_RX input.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput SERIAL_TX;
        /// <summary>
        /// From CONNECTION_STATUS on, the string output fields follow indexes 12 to 38 in order and
        /// end before the two preset arrays.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput CONNECTION_STATUS;
        private Crestron.Logos.SplusObjects.StringOutput SOFTWARE_VERSION;
        private Crestron.Logos.SplusObjects.StringOutput ZONE1_CURRENT_SOURCE;
        private Crestron.Logos.SplusObjects.StringOutput ZONE2_CURRENT_SOURCE;
        private Crestron.Logos.SplusObjects.StringOutput ZONE1_VOLUME_TXT;
        private Crestron.Logos.SplusObjects.StringOutput ZONE2_VOLUME_TXT;
        private Crestron.Logos.SplusObjects.StringOutput NET_TITLE;
        private Crestron.Logos.SplusObjects.StringOutput NET_ALBUM;
        private Crestron.Logos.SplusObjects.StringOutput NET_ARTIST;
        private Crestron.Logos.SplusObjects.StringOutput NET_APPLICATION;
        private Crestron.Logos.SplusObjects.StringOutput NET_SAMPLE_RATE;
        private Crestron.Logos.SplusObjects.StringOutput NET_AUDIO_ENCODER;
        private Crestron.Logos.SplusObjects.StringOutput BT_TRACK;
        private Crestron.Logos.SplusObjects.StringOutput DAB_STATION;
        private Crestron.Logos.SplusObjects.StringOutput DAB_METALINE1;
        private Crestron.Logos.SplusObjects.StringOutput DAB_METALINE2;
        private Crestron.Logos.SplusObjects.StringOutput FM_FREQUENCY;
        private Crestron.Logos.SplusObjects.StringOutput FM_GENRE;
        private Crestron.Logos.SplusObjects.StringOutput FM_RDS;
        /// <summary>
        /// The TXT fields pair by name with the analog level fields above, BASS_TXT with BASS and
        /// so on. The exception is ROOM_EQ_TXT, which has no analog partner.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput BASS_TXT;
        private Crestron.Logos.SplusObjects.StringOutput TREBLE_TXT;
        private Crestron.Logos.SplusObjects.StringOutput BALANCE_TXT;
        private Crestron.Logos.SplusObjects.StringOutput LIPSYNC_TXT;
        private Crestron.Logos.SplusObjects.StringOutput SUBWOOFER_TRIM_TXT;
        private Crestron.Logos.SplusObjects.StringOutput SUBWOOFER_STEREO_TRIM_TXT;
        private Crestron.Logos.SplusObjects.StringOutput DOLBY_LEVELLER_TXT;
        private Crestron.Logos.SplusObjects.StringOutput ROOM_EQ_TXT;
        /// <summary>
        /// This array holds one string output per radio preset, read in parallel with
        /// RADIO_PRESET_NAME. An entry at position n here belongs to the name at position n.
        /// </summary>
        private InOutArray<StringOutput> RADIO_PRESET_TYPE;
        /// <summary>
        /// This array pairs position for position with RADIO_PRESET_TYPE. The two arrays need
        /// matching lengths for every preset to carry both a type and a name.
        /// </summary>
        private InOutArray<StringOutput> RADIO_PRESET_NAME;
        #endregion
        
        #region Parameter Class Variables
        
        /// <summary>
        /// This string parameter is fixed when the program is configured. It holds the network
        /// address used to reach the unit, so it cannot be changed by a signal at runtime.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringParameter IP_ADDRESS;
        #endregion
        
        #region Class Variables
        
        /// <summary>
        /// This is the single device-side instance that the inputs and outputs of this module are
        /// wired to. Signal handlers depend on it, so it must exist before any event reaches them.
        /// </summary>
        private Janus.Crestron.Alvezo.AVR10_Series.AVRCS AVRCSINSTANCE;
        
        /// <summary>
        /// STRING_MUTEX and WORK_MUTEX are two separate locks. Code that takes both must always
        /// take them in the same order, or two threads can deadlock waiting on each other.
        /// </summary>
        private UserModuleClass_IXRONEX.__CMutex__ STRING_MUTEX;
        /// <summary>
        /// WORK_MUTEX has its own SemaphoreSlim, so a thread holding STRING_MUTEX never blocks a
        /// thread waiting on WORK_MUTEX, and the reverse.
        /// </summary>
        private UserModuleClass_IXRONEX.__CMutex__ WORK_MUTEX;
        /// <summary>
        /// The field starts as null. Nothing in this declaration allocates it.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        #endregion

        /// <summary>
        /// The wiring program creates the module; the driver and both locks exist before any signal does.
        /// </summary>
        public UserModuleClass_IXRONEX()
        {
            // The driver object is created with no arguments, so IP_ADDRESS is not handed to it at
            // construction.
            AVRCSINSTANCE = new Janus.Crestron.Alvezo.AVR10_Series.AVRCS();
            // Each lock starts with its one slot free, so the first WaitForMutex call on it
            // returns at once.
            STRING_MUTEX = new __CMutex__();
            // This constructor assigns none of the signal fields, IP_ADDRESS or _SplusNVRAM. They
            // stay null until something assigns them, and reading a member through one before then
            // throws NullReferenceException.
            WORK_MUTEX = new __CMutex__();
        }

        /// <summary>
        /// A lock that one thread takes and the same or another thread releases.
        /// </summary>
        public class __CMutex__
        {
            /// <summary>
            /// With both the initial and maximum count set to 1, only one holder is allowed at a
            /// time. It is not reentrant: a thread that already holds the lock and waits again
            /// blocks forever.
            /// </summary>
            private readonly System.Threading.SemaphoreSlim _lock = new System.Threading.SemaphoreSlim(1, 1);

            /// <summary>
            /// Blocks with no timeout and no cancellation until the slot is free.
            /// </summary>
            public void WaitForMutex()
            {
                // Wait takes the count from 1 to 0 for the caller that gets in. Later callers
                // block until Release raises the count back to 1.
                _lock.Wait();
            }

            /// <summary>
            /// Each call must follow exactly one earlier WaitForMutex.
            /// </summary>
            public void ReleaseMutex()
            {
                // Because the maximum count is 1, a Release while the count is already 1 throws
                // SemaphoreFullException. This happens, for example, on a second release after a
                // single wait.
                _lock.Release();
            }
        }

        /// <summary>
        /// The module's stored settings: it declares none, so there is no attribute to list.
        /// </summary>
        public class SplusNVRAM
        {
            /// <summary>
            /// The owner argument is accepted but not stored, so an instance keeps no link back to
            /// the module.
            /// </summary>
            public SplusNVRAM(SplusObject owner)
            {
            }

            /// <summary>
            /// The body is empty and topLevel is ignored, so a call with true or false adds nothing
            /// to any list.
            /// </summary>
            public void PopulateCustomAttributeList(bool topLevel)
            {
            }
        }
        
        
        
    }
}
