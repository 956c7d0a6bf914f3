using System;

namespace AppLogicBaseCustomization
{
    /// <summary>
    /// Exposes a property's value to the user queries of screens under Name (an object value as
    /// "Name.Property"). Screens lists the screen IDs it is exposed to, separated by commas; null or
    /// "*" exposes it to all screens.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CustomExposedPropertyAttribute : Attribute
    {
        public CustomExposedPropertyAttribute(string name) : this(name, null) { }
        public CustomExposedPropertyAttribute(string name, string screens)
        {
            Name = name;
            Screens = screens;
        }

        public string Name { get; private set; }
        public string Screens { get; private set; }

        public bool IsExposedTo(string screenID)
        {
            if (string.IsNullOrEmpty(Screens) || Screens.Trim() == "*") return true;
            foreach (string screen in Screens.Split(',', ';'))
                if (screen.Trim() == screenID) return true;
            return false;
        }
    }
}
