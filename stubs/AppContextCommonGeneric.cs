// Stand-in for the maker's application framework, which can't be had here: only what the
// launcher calls.
using System.Collections.Generic;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// An application context: string values kept under keys, and the context published as the
    /// default for its key type.
    /// </summary>
    public class AppContextCommonGeneric<TKey>
    {
        readonly Dictionary<TKey, string> values = new Dictionary<TKey, string>();

        public static AppContextCommonGeneric<TKey> Default { get; set; }

        public string this[TKey key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }
    }
}
