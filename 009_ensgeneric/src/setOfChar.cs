/*
 * A char set that adds a string's characters one by one and prints itself as a string.
 */
using System;

namespace ensgeneric
{
    public class setOfChar : SetOf<Char>
    {
        public void Add(string s) 
        { 
            Char[] t = s.ToCharArray();
            Add(t);
        }
        public override string ToString()
        { return new string(ToArray()); }
    }
}
