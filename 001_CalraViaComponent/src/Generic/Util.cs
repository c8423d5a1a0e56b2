using System.Collections.Generic;
using System.Data;

namespace CalraVia.Generic
{
    /// <summary>
    /// Locale strings of the report screens.
    /// </summary>
    public static class Util
    {
        private static readonly Dictionary<string, PropertyCollection> cache = new Dictionary<string, PropertyCollection>();

        /// <summary>
        /// The localized strings of one screen or module key (e.g. "Rpt_Condition"). The program
        /// ships no translations, so the collection is empty and every caption keeps the designer
        /// text passed to GetItem; a collection is made once per key.
        /// </summary>
        public static PropertyCollection GetLocaleStrings(string key)
        {
            string k = key ?? string.Empty;
            PropertyCollection pc;
            lock (cache)
            {
                if (!cache.TryGetValue(k, out pc))
                {
                    pc = new PropertyCollection();
                    cache[k] = pc;
                }
            }
            return pc;
        }

        /// <summary>
        /// The string stored under key, or defaultText when there is none.
        /// </summary>
        public static string GetItem(PropertyCollection pc, string key, string defaultText)
        {
            if (pc != null && key != null && pc.ContainsKey(key) && pc[key] != null)
                return pc[key].ToString();
            return defaultText;
        }
    }
}
