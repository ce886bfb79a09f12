using System.Collections.Generic;

namespace DravoNex.renveTra.Controls.Expansion
{
    /// <summary>
    /// Keeps "custom states" that code puts on buttons under a key (for example "feature not set
    /// up yet"), so the state can be taken off every button again with the same key.
    /// </summary>
    public static class ExtButtonGarvilia
    {
        private static readonly Dictionary<object, List<object>> states = new Dictionary<object, List<object>>();

        /// <summary>Puts the state <paramref name="key"/> on <paramref name="button"/>.</summary>
        public static void AddGlobalButtonCustomState(object button, object key)
        {
            List<object> buttons;
            if (!states.TryGetValue(key, out buttons))
                states[key] = buttons = new List<object>();
            if (!buttons.Contains(button))
                buttons.Add(button);
        }

        /// <summary>Takes the state <paramref name="key"/> off all buttons; <paramref name="sender"/> is the one that asked.</summary>
        public static void RemoveGlobalButtonCustomState(object sender, object key)
        {
            states.Remove(key);
        }
    }
}
