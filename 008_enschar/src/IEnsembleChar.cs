/*
 * Declares a character set: element count, lookup from char to rank and from rank to char, adding
 * chars, and membership and subset tests.
 */
namespace enschar
{
    // interface IensembleChar avec ses accesseurs et méthodes
    interface IEnsembleChar
    {
        int Card { get; }
        /// <summary>
        /// setOfChar's version throws setOfCharException when val is not in the set.
        /// </summary>
        int this[char val]
        {
            get;
        }
        char this[int index]
        {
            get;
        }
        void Add(char value);
        void Add(string value);
        void Add(char[] value);
        bool Appartient(char x);
        bool Contient(setOfChar ens);
    }
}
