/*
 * Drives a receiver control extension: Initialize connects an AVRCS instance over TCP and routes
 * its digital and analog feedback into the UI, while list button presses go back as decode-mode
 * commands. Two label-to-command tables, one stereo and one multi-channel, back the surround list.
 * _stereoMode picks which table is shown and which one resolves a press. The UI callbacks must
 * have assigned the label and list controls before Initialize runs, since it writes to them
 * directly. UI changes are pushed with base.Commit().
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Janus.Crestron.Alvezo.AVR10_Series;
using Janus.ExtensionUI;
using Crestron.RAD.Common.Interfaces;
using Crestron.RAD.Common.Interfaces.ExtensionDevice;
using Crestron.RAD.DeviceTypes.ExtensionDevice;
using Crestron.RAD.Common.Enums;

using Crestron.SimplSharp;
using Janus.Debug;

namespace ExtensionSolution
{
	public class Extension : EUIExtensionDevice, ITcp, ISerial
	{
    protected static readonly Janus.Debug.Debug DBG = new Janus.Debug.Debug(typeof(Extension).FullName);

    /// <summary>
    /// List item type for the surround button list; Name holds a table key, and the press handler
    /// looks up its first command parameter among those keys.
    /// </summary>
    public class SurroundChoice : EUIObject
    {
      public string Name;
      public SurroundChoice(string name)
      {
        this.Name = name;
      }
    }

    private EUIDefinition _ui;

    EUITextDisplay _currentModeLabel;
    EUIListButton _surroundButtons;

    bool _uiCreated;
    /// <summary>
    /// Created in Initialize; Dispose checks for null, so it copes with Initialize never having
    /// run.
    /// </summary>
    public AVRCS _instance;
    bool _deviceState;

    //Console Command Debugging
    public void ConsoleCommand(string cmd)
    {
      // Splits on single spaces and hands the whole token array to Debug only when the first token
      // contains "debug" in any case; for example "Debug on" is forwarded as ["Debug", "on"].
      var cmdParams = cmd.Split(' ');
      if ( cmdParams[0].ToLower().Contains("debug") )
        Debug.ConsoleCommand(cmdParams);
    }
    /// <summary>
    /// Label-to-command tables filled by SetSurroundModes: each key is shown as a list item and
    /// each value is the mode name passed to fnModeRC5Command.
    /// </summary>
    protected Dictionary<string, string> _stereoModes = new Dictionary<string, string>();
    protected Dictionary<string, string> _multiChanModes = new Dictionary<string, string>();
    /// <summary>
    /// Starts true to match the stereo list loaded in Initialize; digitalFeedbackProc flips it when
    /// zone 1 reports the other input type.
    /// </summary>
    private bool _stereoMode = true;

    public Extension()
	{
	}

    public void Initialize(IPAddress address, int port) 
	{
      _deviceState = true;

      // When the UI is already known, only the tile is refreshed; otherwise BindToUI is called.
      if (_uiCreated) 
      {
        OnUIExists();
      }
      else 
      {
        BindToUI();
      }

      // _currentModeLabel is assigned only in OnUICreated, so that must have happened by now or
      // this throws a NullReferenceException.
      _currentModeLabel.Line1Label = "";

      _instance = new AVRCS();

      // Wired before the connection is opened so the handlers are in place when feedback starts.
      _instance.DigitalOutCallbackFn = new AVRCS.Digital_TwoIntParamDelegate(digitalFeedbackProc);
      _instance.AnalogOutCallbackFn = new AVRCS.Analog_TwoIntParamDelegate(analogFeedbackProc);
      _instance.StrOutCallbackFn = new AVRCS.StringParamDelegate(stringFeedbackProc);
      _instance.StrOutArrayCallbackFn = new AVRCS.StringArrayParamDelegate(stringArrayProc);

      // The tables must be filled before the list is built from them; the list starts with the
      // stereo entries because _stereoMode starts true.
      SetSurroundModes();

      _updateSurroundModes(_stereoModes);

	  _instance.limitPoll = (int)AVRCS.PollMode.EXTENSION;
      
      // Connects to the given address on the fixed port 50000.
      _instance.CreateTCPConnection(address.ToString(), 50000);

      base.Commit();
	}

	/// <summary>
	/// Virtual so a subclass can change the tables; assigning by key means a second call overwrites
	/// entries instead of duplicating them.
	/// </summary>
	public virtual void SetSurroundModes()
	{
      _stereoModes["Stereo"] = "DECODE_MODE_STEREO";
      _stereoModes["Dolby Surround"] = "DECODE_MODE_DOLBY_SURROUND";
      _stereoModes["Neo:6 Cinema"] = "DECODE_MODE_NEO_6_CINEMA";
      _stereoModes["Neo:6 Music"] = "DECODE_MODE_NEO_6_MUSIC";
      _stereoModes["5/7 Channel Stereo"] = "DECODE_MODE_5_7_CH_STEREO";
      _stereoModes["DTS Neural:X"] = "DECODE_MODE_DTS_NEURAL_X";
      _stereoModes["DTS Virtual:X"] = "DECODE_MODE_DTS_VIRTUAL_X";
      _stereoModes["Auro-Matic 3D"] = "DECODE_MODE_AURO_MATIC_3D";
      _stereoModes["Auro-2D"] = "DECODE_MODE_AURO_MATIC";

      _multiChanModes["Stereo"] = "DECODE_MODE_STEREO";
      _multiChanModes["Multi-Channel"] = "DECODE_MODE_MULTI_CHANNEL";
      _multiChanModes["Dolby Surround"] = "DECODE_MODE_DOLBY_SURROUND";
      _multiChanModes["DTS Neural:X"] = "DECODE_MODE_DTS_NEURAL_X";
      _multiChanModes["DTS Virtual:X"] = "DECODE_MODE_DTS_VIRTUAL_X";
      _multiChanModes["Auro Native"] = "DECODE_MODE_AURO_NATIVE";
      _multiChanModes["Auro-Matic 3D"] = "DECODE_MODE_AURO_MATIC_3D";
      _multiChanModes["Auro-2D"] = "DECODE_MODE_AURO_MATIC";
	}

    /// <summary>
    /// Clears the old items, then rebuilds the list from the table's keys in dictionary enumeration
    /// order and commits. The table passed in should match _stereoMode, since presses are resolved
    /// against the table that flag selects.
    /// </summary>
    void _updateSurroundModes(Dictionary<string, string> surroundModes)
    {
      var choices = new List<EUIObject>();

      foreach (var surroundMode in surroundModes)
      {
        choices.Add(new SurroundChoice(surroundMode.Key));
      }

      _surroundButtons.Source.Clear();
      _surroundButtons.Source.AddObjects(choices);

      base.Commit();
    }

	/// <summary>
	/// Returns early until _uiCreated is set, so calls made before the UI exists have no effect.
	/// </summary>
	void setTileProperties()
	{
		if (!_uiCreated) 
		{
		  return;
		}
	  _ui.Tile.Icon = "icRemoteRegular";
	  _ui.Tile.Status = ""; 
	}


	protected override void OnUICreated(EUIDefinition ui)
	{
	  DBG.d("OnUICreated");
	  _ui = ui;

	  // Controls are looked up with "as", so a missing or differently typed id yields null.
	  _currentModeLabel = ui["PresetTextDisplayTitleList"] as EUITextDisplay;

      _surroundButtons = ui["listButtonID"] as EUIListButton;
      // Registers SurroundChoice as the item type before _updateSurroundModes adds any items.
      _surroundButtons.Source.SetMemberType(typeof(SurroundChoice));

	  _uiCreated = true;
	}

	protected override void OnUIBound(EUIDefinition ui) 
	{
	  DBG.d("OnUIBound");

      // Resolves the pressed label against the table for the current mode. A label missing from
      // that table, e.g. "Auro Native" while _stereoMode is true, throws KeyNotFoundException,
      // which is caught and logged, so nothing is sent.
      _surroundButtons.Action.OnCommand += delegate(object sender, EUICommandEventArgs<EUIListButton> e)
      {
        string mode = e.Parameters.FirstOrDefault();

        if (_stereoMode)
        {
          try
          {
            _instance.fnModeRC5Command(1, _stereoModes[mode]);
          }
          catch
          {
            DBG.e("Invalid stereoModes : " + mode);
          }
        }
        else
        {
          try
          {
            _instance.fnModeRC5Command(1, _multiChanModes[mode]);
          }
          catch
          {
            DBG.e("Invalid MultiChanModes : " + mode);
          }
        }
      };

      setTileProperties();
      
      base.Commit();
	}
    /// <summary>
    /// Used instead of BindToUI when the UI already exists: marks it created and sets the tile icon
    /// and a blank status.
    /// </summary>
    void OnUIExists() {
        _uiCreated = true;
		setTileProperties();
    }
    /// <summary>
    /// Every attribute id falls through to the default branch and is only logged as not handled.
    /// </summary>
    void onUserAttributeChanged(object sender, UserAttributesEventArgs e)
	{
      DBG.v(string.Format("onUserAttributeChanged - attributeId : {0}", e.attributeId));

      switch (e.attributeId)
      {
      default:
        {
          DBG.v(string.Format("onUserAttributeChanged - attributeId : {0}, Not handled", e.attributeId));
          break;
        }
      }
      
	}
    #region Feedback Procs
    void digitalFeedbackProc(ushort type, ushort value)
	{
		// The connection join sets Connected true only for value 1. The mode joins act only on a 1
		// that differs from the current mode, so repeated reports don't rebuild the list; a 0 is
		// ignored, and switching back waits for the other join to report 1.
		switch (type)
		{
			case (ushort)AVRCS.DigitalJoin.CONNECTED:
				if (value == 1) 
				{
				  Connected = true;
				}
				else
				{
				  Connected = false;
				}
				break;

            case (ushort)AVRCS.DigitalJoin.ZONE1_IS_STEREO:
                if (value == 1 && !_stereoMode)
                {
                    _stereoMode = true;
                    _updateSurroundModes(_stereoModes);
                }
                break;

            case (ushort)AVRCS.DigitalJoin.ZONE1_IS_MULTI_CHAN:
                if (value == 1 && _stereoMode)
                {
                    _stereoMode = false;
                    _updateSurroundModes(_multiChanModes);
                }
                break;
		}
	}
	void analogFeedbackProc(ushort type, ushort value)
	{
		// Each decode-mode join updates the label only when it matches the current mode, so the
		// stereo value is ignored while multi-channel is active and vice versa.
		switch (type)
		{
			case (ushort)AVRCS.AnalogJoin.DECODE_MODE_STEREO:
                if (_stereoMode)
                {
                    DBG.d("analogFeedbackProc :: Stereo");
                    _updateSurroundLabel(value);
                }
                break;

            case (ushort)AVRCS.AnalogJoin.DECODE_MODE_MULTI_CHANNEL:
                if (!_stereoMode)
                {
                    DBG.d("analogFeedbackProc :: Multi Channel");
                    _updateSurroundLabel(value);
                }
                break;
		}
	}

	void stringFeedbackProc(ushort type, SimplSharpString value)
	{

	}
	void stringArrayProc(ushort type, ushort idx, SimplSharpString value)
	{

	}
    #endregion
    /// <summary>
    /// Maps a DecodeMode value to its label. A value with no case keeps the previous text, but the
    /// tile status is still copied from the label and committed.
    /// </summary>
    void _updateSurroundLabel(ushort value)
    {
      DBG.d("_updateSurroundLabel Value :: " + value);
      switch (value)
      {
        case (ushort)AVRCS.DecodeMode.STEREO:
            _currentModeLabel.Line1Label = "Stereo";
          break;
        case (ushort)AVRCS.DecodeMode.MULTI_CHANNEL:
            _currentModeLabel.Line1Label = "Multi-Channel";
          break;
        case (ushort)AVRCS.DecodeMode.DTS_NEURAL_X:
            _currentModeLabel.Line1Label = "DTS Neural:X";
          break;
        case (ushort)AVRCS.DecodeMode.DOLBY_SURROUND:
            _currentModeLabel.Line1Label = "Dolby Surround";
          break;
        case (ushort)AVRCS.DecodeMode.NEO_6_CINEMA:
            _currentModeLabel.Line1Label = "Neo:6 Cinema";
          break;
        case (ushort)AVRCS.DecodeMode.NEO_6_MUSIC:
            _currentModeLabel.Line1Label = "Neo:6 Music";
          break;
        case (ushort)AVRCS.DecodeMode.FIVE_SEVEN_CH_STEREO:
            _currentModeLabel.Line1Label = "5/7 Channel Stereo";
          break;
        case (ushort)AVRCS.DecodeMode.RESERVED:
            _currentModeLabel.Line1Label = "Reserved";
          break;
        case (ushort)AVRCS.DecodeMode.DOLBY_VIRTUAL_HEIGHT:
            _currentModeLabel.Line1Label = "Dolby Virtual Height";
          break;
        case (ushort)AVRCS.DecodeMode.DTS_VIRTUAL_X:
            _currentModeLabel.Line1Label = "DTS Virtual:X";
          break;
        case (ushort)AVRCS.DecodeMode.AURO_NATIVE:
            _currentModeLabel.Line1Label = "Auro Native";
          break;
        case (ushort)AVRCS.DecodeMode.AURO_MATIC_3D:
            _currentModeLabel.Line1Label = "Auro-Matic 3D";
          break;
        case (ushort)AVRCS.DecodeMode.AURO_2D:
            _currentModeLabel.Line1Label = "Auro-2D";
          break;
      }
      _ui.Tile.Status = _currentModeLabel.Line1Label;

      base.Commit();
    }

	#region Overrides of ExtensionDevice

	/// <summary>
	/// Every driver property write is rejected with an Error result.
	/// </summary>
	protected override IOperationResult SetDriverPropertyValue<T>(string propertyKey, T value)
	{
		return new OperationResult(OperationResultCode.Error);
	}

	protected override IOperationResult SetDriverPropertyValue<T>(string objectId, string propertyKey, T value)
	{
		return new OperationResult(OperationResultCode.Error);
	}

	#endregion

	#region Overrides of Disposable
	/// <summary>
	/// Disposes the base first, then the AVRCS instance if Initialize created it.
	/// </summary>
	public override void Dispose()
	{
		base.Dispose();
    DBG.d("HOME Dispose");
    if (_instance != null)
      _instance.Dispose();
	}
	#endregion


	#region Implementation of ITcp
	/// <summary>
	/// Explicit ITcp.Port that returns the base Port value.
	/// </summary>
	int ITcp.Port
	{
	  get
	  {
		return base.Port;
	  }
	}

	#endregion
}
}
