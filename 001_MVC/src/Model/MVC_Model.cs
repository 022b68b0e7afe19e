/*
 * Stores added strings in order and reports the latest one, its length and how many are stored.
 */
using System.Collections.Generic;
using System.Linq;

namespace MVC.Model
{
    public class MVC_Model
    {
        List<string> pamięć = new List<string>();

        public void Add(string s)
        {
            pamięć.Add(s);
        }

        public string OstatniŁańcuch => pamięć.Last();
        /// <summary>
        /// A stored null gives length 0.
        /// </summary>
        public int DługośćOstatniegoŁańcucha => OstatniŁańcuch?.Length ?? 0;
        public int LiczbaŁańcuchówWPamięci => pamięć.Count;
    }
}
