/*
 * Builds the UI objects of an extension from a JSON object whose property names are ids and whose
 * values are kind names, and gives every object the same changed callback, so each property set or
 * list update reaches the owner as a key such as "title.Status" with its value. A list button
 * turns its items into lists of strings built from the public fields of its member type, and a tap
 * is raised through its ListAction's OnCommand with the tap's parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace Janus.ExtensionUI
{
    /// <summary>
    /// The UI of an extension: its objects by id, and its tile.
    /// </summary>
    public class EUIDefinition
    {
        /// <summary>
        /// Kind name to factory; a kind not listed here makes the constructor throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Func<EUIObject>> _kinds = new Dictionary<string, Func<EUIObject>> {
            {"Tile", () => new EUITile()},
            {"TextDisplay", () => new EUITextDisplay()},
            {"ListButton", () => new EUIListButton()}
        };
        private readonly Dictionary<string, EUIObject> _objects = new Dictionary<string, EUIObject>();

        internal EUIDefinition(JObject definition, Action<string, object> changed)
        {
            foreach (JProperty property in definition.Properties())
            {
                EUIObject uiObject = _kinds[(string)property.Value]();
                uiObject.Id = property.Name;
                uiObject.Changed = changed;
                _objects[property.Name] = uiObject;
                // With several tiles in the definition, the last one is kept.
                if (uiObject is EUITile) Tile = (EUITile)uiObject;
            }
        }

        public EUITile Tile { get; private set; }

        public EUIObject this[string id]
        {
            // An unknown id throws KeyNotFoundException.
            get { return _objects[id]; }
        }
    }

    /// <summary>
    /// An object of the UI, or an item of a list in it. A UI object's property changes go out as
    /// "&lt;id&gt;.&lt;property&gt;".
    /// </summary>
    public class EUIObject
    {
        internal string Id;
        internal Action<string, object> Changed;

        internal void Set(string property, object value)
        {
            Changed(Id + "." + property, value);
        }
    }

    public class EUITile : EUIObject
    {
        private string _icon;
        private string _status;

        public string Icon
        {
            get { return _icon; }
            // Each set is sent, even when the value is unchanged.
            set { _icon = value; Set("Icon", value); }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; Set("Status", value); }
        }
    }

    public class EUITextDisplay : EUIObject
    {
        private string _line1Label;

        public string Line1Label
        {
            get { return _line1Label; }
            set { _line1Label = value; Set("Line1Label", value); }
        }
    }

    /// <summary>
    /// A list of items to tap. Its items go out as "Items", each as the values of the public fields of the
    /// member type; a tap on one comes back with those values.
    /// </summary>
    public class EUIListButton : EUIObject
    {
        public readonly ListSource Source;
        public readonly ListAction Action = new ListAction();

        public EUIListButton()
        {
            Source = new ListSource(this);
        }

        public class ListSource
        {
            private readonly EUIListButton _button;
            private readonly List<EUIObject> _items = new List<EUIObject>();
            /// <summary>
            /// EUIObject has no public instance fields, so until SetMemberType is called every item
            /// goes out as an empty list.
            /// </summary>
            private Type _memberType = typeof(EUIObject);

            internal ListSource(EUIListButton button)
            {
                _button = button;
            }

            public void SetMemberType(Type memberType)
            {
                _memberType = memberType;
            }

            public void Clear()
            {
                _items.Clear();
                _update();
            }

            /// <summary>
            /// Every Clear or AddObjects resends the whole list, not just the change.
            /// </summary>
            public void AddObjects(IEnumerable<EUIObject> items)
            {
                _items.AddRange(items);
                _update();
            }

            private void _update()
            {
                FieldInfo[] fields = _memberType.GetFields(BindingFlags.Public | BindingFlags.Instance);
                // One list of strings per item, in the order of the fields; a null field becomes
                // an empty string. Example: a member type with public fields Label and Input, with
                // item values "Blu-ray" and 3, gives ["Blu-ray", "3"]. Each item must be of the
                // member type.
                _button.Set("Items", _items.Select(item => fields.Select(field => Convert.ToString(field.GetValue(item))).ToList()).ToList());
            }
        }

        public class ListAction
        {
            public event EventHandler<EUICommandEventArgs<EUIListButton>> OnCommand;

            internal void Run(EUIListButton sender, string[] parameters)
            {
                // Without a subscriber, the tap is dropped.
                if (OnCommand != null) OnCommand(sender, new EUICommandEventArgs<EUIListButton>(parameters));
            }
        }
    }

    public class EUICommandEventArgs<T> : EventArgs
    {
        internal EUICommandEventArgs(string[] parameters)
        {
            Parameters = parameters;
        }

        public string[] Parameters { get; private set; }
    }
}
