using System;

namespace EZMisc
{
    /// <summary>
    /// The token's translations in the user's language. A key is read once through the reader the
    /// client gives (for instance CMdb.Translate over the local Dictionary table) and kept;
    /// ReInit forgets what was kept, so after the Dictionary table is replicated the next
    /// Translate reads the database again. Without a reader, or when the reader has nothing, the
    /// key comes back unchanged, as CMdb.Translate does for a key it has no translation for.
    /// </summary>
    public class CDictionary
    {
        private readonly Func<string, string> _fnRead;
        private readonly System.Collections.Generic.Dictionary<string, string> _dicKept = new System.Collections.Generic.Dictionary<string, string>();

        public CDictionary()
        {
        }

        public CDictionary(Func<string, string> fnRead)
        {
            _fnRead = fnRead;
        }

        public string Translate(string sKey)
        {
            lock (_dicKept)
            {
                string sValue;
                if (_dicKept.TryGetValue(sKey, out sValue))
                    return sValue;
            }

            if (_fnRead == null)
                return sKey;

            string sRead = _fnRead(sKey) ?? sKey;
            lock (_dicKept)
            {
                _dicKept[sKey] = sRead;
            }
            return sRead;
        }

        public void ReInit()
        {
            lock (_dicKept)
            {
                _dicKept.Clear();
            }
        }
    }
}
