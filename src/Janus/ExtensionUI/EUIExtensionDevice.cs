using System.IO;
using Crestron.RAD.DeviceTypes.ExtensionDevice;
using Newtonsoft.Json.Linq;

namespace Janus.ExtensionUI
{
    /// <summary>
    /// An extension with a UI of its own. BindToUI builds the UI from the definition that ships with the
    /// extension (the resource "&lt;full class name&gt;.ui.json": each object's id and kind), hands it to
    /// OnUICreated and then to OnUIBound. What the extension sets on the UI reaches the host on Commit; the
    /// host's command for a list button reaches that button's Action.OnCommand.
    /// </summary>
    public abstract class EUIExtensionDevice : AExtensionDevice
    {
        private EUIDefinition _ui;

        protected void BindToUI()
        {
            using (Stream stream = GetType().Assembly.GetManifestResourceStream(GetType().FullName + ".ui.json"))
            using (StreamReader reader = new StreamReader(stream))
            {
                _ui = new EUIDefinition(JObject.Parse(reader.ReadToEnd()), SetValue);
            }
            OnUICreated(_ui);
            OnUIBound(_ui);
        }

        protected abstract void OnUICreated(EUIDefinition ui);

        protected abstract void OnUIBound(EUIDefinition ui);

        protected override void OnCommand(string objectId, string[] parameters)
        {
            EUIListButton button = _ui[objectId] as EUIListButton;
            if (button != null) button.Action.Run(button, parameters);
        }
    }
}
