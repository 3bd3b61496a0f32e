/*
 * Implements a generic set on top of CollectionBase, keeping elements in insertion order in its
 * untyped List and rejecting duplicates when they are inserted. Membership is tested with
 * List.Contains. Every insertion path, including the array and list constructors, goes through
 * Add(T), so the no-duplicate rule holds for all of them. The operators build union, intersection,
 * difference and inclusion from Add, Appartient and Contient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;

namespace ensgeneric
{
    interface IEnsemble<T>
    {

        bool Appartient(T x);
        bool Contient(SetOf<T> ens);

        int Card {get;}
        bool isVide { get;}

        int Add(T value);
        void Add(T[] t);
        void Add(List<T> liste);

        void Remove(T value);
        T[] ToArray();
    }

    public class SetOf<T> : CollectionBase, IEnsemble<T>
    {
        /// <summary>
        /// Set once in the constructor to typeof(T), then read by Remove and typeDelement.
        /// </summary>
        protected Type FTypeElement;
       //constructeurs
        public SetOf()
        {
            FTypeElement = typeof(T);
        }

        public SetOf(T[] table) : this()
        {
            // Each element goes through Add, so a duplicate in table shows a message and is
            // skipped.
            foreach (T t in table)
            {
                Add(t);
            }
        }

        public SetOf(List<T> liste) : this(liste.ToArray()) {}

        public virtual bool Appartient(T value)
            { return List.Contains(value); }

        public virtual Int32 Card
            {get {return Count ;}}
        public virtual bool isVide 
            {get { return (Count == 0)?true:false;}}
        public virtual bool Contient(SetOf<T> ens)
        {
            // Starts as true so that an empty ens counts as contained, and the loop keeps checking
            // after a miss.
            bool bResultat = true ;
            foreach (T t in ens  )
            {
                bResultat &= Appartient(t) ;
            }
            return bResultat;
            
        }
        public virtual T[] ToArray() 
        {
             T[] t = new T[Count];
             
             for (int i = 0 ; i < Count ;++ i)
             {
                  t[i] =  (T)List[i];
                  
             }
            return t;
        }

        public int Add(T value) 
        {
            // On success returns the index given by List.Add; a value already present is not
            // inserted, shows a message box and returns -1.
            if (!Appartient(value))
                { return List.Add(value); }
            else { MessageBox.Show("L'élément "+value.ToString()+", est déjà présent !", "Ensemble : insertion impossible (-1)"); return -1;  }
        }

        public void Add(T[] t)
        {
            foreach(T val in t)
                     Add(val);
         }

        public void Add(List<T> liste) { Add(liste.ToArray()); }

        public void Remove(T value) {
            // value.GetType() throws on a null value; an element of a type derived from T is
            // removed too.
            if (FTypeElement.IsAssignableFrom(value.GetType()) && Appartient(value))
                { List.Remove(value) ; }
        }
        public override string ToString()
        { return Convert.ToString(ToArray()); }

        public virtual System.Type typeDelement { get { return FTypeElement; } }
        //---------------------------===
        // opérations sur les ensembles
        //--------------------------===
        // surcharge opérateur union        
        public static SetOf<T> operator +(SetOf<T> e1, SetOf<T> e2)
        {
            List<T> l = new List<T>() ;
            foreach (T t in e1) { l.Add(t); }
            foreach (T t in e2) { l.Add(t); }
            // Rebuilding through the list constructor drops duplicates, each one showing Add's
            // message; for example {1,2} + {2,3} gives {1,2,3} in that order.
            return new SetOf<T>(l);
        }
        // surcharge opérateur intersection
        public static SetOf<T> operator *(SetOf<T> e1, SetOf<T> e2)
        {
            // When either operand is empty, that same instance is returned rather than a new set.
            if (e1.isVide) {return e1;}
            else if (e2.isVide) { return e2; }
            else {
                SetOf<T> resultat = new SetOf<T>(), grand_ens, petit_ens ;                 
                // Only the smaller set is walked and each element is looked up in the larger one,
                // so the result follows the smaller set's order; when the cards are equal, e1 is
                // walked.
                if (e1.Card > e2.Card) { grand_ens = e1 ; petit_ens = e2 ;}
                else { grand_ens = e2 ; petit_ens = e1 ;}
                foreach (T t in petit_ens)
                {
                    if (grand_ens.Appartient(t)) { resultat.Add(t); }
                }
                return resultat;
             };
        }
        // surcharge opérateur difference
        public static SetOf<T> operator - (SetOf<T> e1, SetOf<T> e2)
        {
            if (e1.isVide) { return e1; }
            else if (e2.isVide) { return e1; }
            else
            {
                // Shared elements are removed, e.g. {1,2,3} - {3,4} gives {1,2}; with none shared
                // e1 itself is returned.
                if (!(e1 * e2).isVide)
                {
                    // Works on a copy, so e1 is left unchanged.
                    SetOf<T> resultat = new SetOf<T> (e1.ToArray());
                    foreach (T t in e2)
                    { resultat.Remove(t); }
                    return resultat;
                }
                else { return e1;}      
             };
        }
        // surcharge opérateur est inclus dans
        public static bool operator <=(SetOf<T> e1, SetOf<T> e2)
            { return e2.Contient(e1) ;}
        // surcharge opérateur contient
        public static bool operator >=(SetOf<T> e1, SetOf<T> e2)
            { return e1.Contient(e2) ;}
    }
}
