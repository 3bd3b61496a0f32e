/*
 * Snapshots WinForms controls into serializable records of size, location, back and fore colors,
 * text, name and ToString result. The constructor copies the list in order, one record per
 * control, so an empty list gives no records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace zenletix
{
    [Serializable()]
    public struct ctrlSerial
    {
        public Size taille;
        public Point position;
        public Color couleur;
        public Color policeColor;
        public String texte;
        public String nom;
        /// <summary>
        /// Holds Control.ToString(), which for standard controls is the full type name followed by
        /// the text, not a bare type name.
        /// </summary>
        public String leType;

        public ctrlSerial(Size t, Point p, System.Drawing.Color c,
            System.Drawing.Color polCol, String txt, String n,String Typ)
        {
            taille = t;
            position = p;
            couleur = c;
            policeColor = polCol;
            texte = txt;
            nom = n;
            leType = Typ;
        }
    }

    [Serializable()]
    public class ListeCtrlSerial
    {
        public List<ctrlSerial> listeCtrls = new List<ctrlSerial>();

        public ListeCtrlSerial(List<Control> liste)
        {
            foreach (Control c in liste)
                listeCtrls.Add(new ctrlSerial(c.Size, c.Location, c.BackColor,
                    c.ForeColor, c.Text, c.Name,c.ToString()));
        }
    }
}
