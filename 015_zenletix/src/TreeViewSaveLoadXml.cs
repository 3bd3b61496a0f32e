using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace zenletix
{
// Cette classe permet de sauvegarder le contenu d'un TreeView dans un fichier xml ou 
// de charger son contenu à partir d'un fichier xml.
// Le tag et la position des balises est important, car il correspond à la position des
// proprietes du TreeNode
// le tag correspond a la proprtiéTag du node TreeNode
// le texte correspond a la proprtiéText du node TreeNode
// IMPORTANT le texte peut provenir d'un enfant et non du noeud du dessus

    internal static class TreeViewSaveLoadXml
    {
        // proprietes dans le tag noeud
        private const string XmlNoeudBalise = "noeud";

        // texte
        private const string XmlNoeudTexte = "texte";
        // tag
        private const string XmlNoeudTag = "tag";
        // valeur index
        private const string  XmlNoeudImageIndex = "imageindex";
        // valeur index
        private const string  XmlNoeudImageSelectIndex = "imageselectindex";
        // valeur color
        private const string XmlNoeudColor = "color";
        // lien
        private const string XmlNoeudlink = "link";
        // check
        private const string XmlNoeudChk = "chk";

        // set les proprietés du treview
        private static void setProprietes(TreeNode node,string nomPropriete, string valeur)
        {
            // Names are compared exactly, case included. An attribute matching none of them leaves
            // the entry unchanged, and a later duplicate name overwrites the earlier value.
            if (nomPropriete == XmlNoeudTexte)
            {
                node.Text = valeur;
                return;
            }
            if (nomPropriete == XmlNoeudImageIndex)
            {
                // Int32.Parse throws on text that is not an integer. The usual -1 ("no image") is
                // written as "-1" and reads back the same.
                node.ImageIndex = Int32.Parse(valeur);
                return;
            }
            if (nomPropriete == XmlNoeudImageSelectIndex)
            {
                node.SelectedImageIndex =Int32.Parse(valeur);
                return;
            }
            if (nomPropriete == XmlNoeudTag)
            {
                // The tag always comes back as a string, whatever type was stored before saving,
                // because saving writes Tag.ToString().
                node.Tag = valeur;
                return;
            }
            if (nomPropriete == XmlNoeudColor)
            {
                 // Only "rouge" and "rougeF" are recognised. "noir" and any other value give
                 // Black, so a colour saved as "noir" always loads back as Black.
                 if (valeur =="rouge")
                    node.ForeColor = System.Drawing.Color.Red;
                 else
                 if (valeur == "rougeF")
                     node.ForeColor = System.Drawing.Color.DarkRed;
                 else
                   node.ForeColor = System.Drawing.Color.Black; 
                return;
            }
            if (nomPropriete == XmlNoeudlink)
            {
                node.ToolTipText =valeur;
                return;
            }
            if (nomPropriete == XmlNoeudChk)
            {
                // The value is parsed as a byte, so "1" gives true and "0" gives false. Any other
                // value from 0 to 255 that is not zero also gives true, and text that is not a
                // number throws.
                node.Checked = Convert.ToBoolean(Byte.Parse(valeur));
                return;
            }
       }
            /// <summary>
            /// Load the content of a treeview from an xml file.
            /// </summary>
        public static void loadTreeViewFromXml(TreeView treeView, string fileName)
        {
              // The reader starts as null so the finally block can tell whether it was ever
              // opened.
              XmlTextReader textReader = null;
              try 
              {
                    //setting the tree view to prevent it from drawing while loading
                   treeView.BeginUpdate();

                  //setting up the reader
                  textReader = new XmlTextReader(fileName); 
                  // Without a resolver, the reader never fetches external entities or DTDs named
                  // in the file.
                  textReader.XmlResolver = null;
                  TreeNode parentNode = null; 
                  TreeNode newNode = null;
                  while (textReader.Read()) 
                  { 
                      // pour chaque element dans le fichier Xml calculer le noeud correspondant
                    switch (textReader.NodeType) 
                        {   
                         //si on a trouvé un element dans le fichier xml
                         case XmlNodeType.Element: 
                              //si c'est un element representant un noeud
                              if (textReader.Name == XmlNoeudBalise)
                              {
                                  //creer un element d'un treeview et lire ses proprietes
                                  newNode = new TreeNode(); 
                                  // This must be read before MoveToAttribute, because once the
                                  // reader sits on an attribute, IsEmptyElement no longer
                                  // describes the element.
                                  bool isEmptyElement = textReader.IsEmptyElement; 

                                  //boucle sur chaque attribut a l'interieur de la balise noeud
                                  int attributeCount = textReader.AttributeCount;
                                  if (attributeCount > 0)
                                  {
                                      for (int i = 0; i < attributeCount; i++)
                                      {
                                          // This leaves the reader on an attribute, and the next
                                          // Read() still moves on from the element. The Plan root
                                          // element is not a noeud, so its attributes and tags are
                                          // never turned into entries.
                                          textReader.MoveToAttribute(i);
                                        setProprietes(newNode, textReader.Name, textReader.Value);
                                      }
                                  }


                                  // treeView c'est le noeud racine donc on ajett directement sans hesiter
                                  if (parentNode != null) 
                                      parentNode.Nodes.Add(newNode); 
                                  else 
                                      treeView.Nodes.Add(newNode); 
                                  //avoir un echell des noeuds parent
                                  if (!isEmptyElement) 
                                  { 
                                      // A non-empty noeud becomes the parent of everything read
                                      // until its end tag, so nested elements and loose text both
                                      // land under it.
                                      parentNode = newNode; 
                                  }
                              }
                              break;
                          //lorsque l'on rencontre une fin de balise
                          case XmlNodeType.EndElement:
                              //si c'est un noeud remonter en sauvegardant sur le noeud parent
                              if (textReader.Name == XmlNoeudBalise) 
                              {
                                  // Going up from a top-level entry gives a null Parent, so
                                  // parentNode falls back to null and the next entry is added to
                                  // the tree's root again. Only non-empty elements were pushed,
                                  // and a self-closing element reports no EndElement, so pushes
                                  // and pops stay matched.
                                  parentNode = parentNode.Parent; 
                              }                             
                              break;
                          //si on rencontre une declaraion de fichier xml
                          case XmlNodeType.XmlDeclaration:
                              // on ignore la declaration
                              break;
                        //si il n'y a plus d'element
                        case XmlNodeType.None:
                              // Returning here still runs the finally block, which ends the update
                              // and closes the reader.
                              return;
                          //si elle n'est pas vide le texte ajoute un noeud
                          case XmlNodeType.Text:
                              // Loose text becomes a child entry of the noeud around it, so it
                              // must sit inside a noeud. The newlines written between elements
                              // come back as Whitespace nodes, not Text, and so fall through the
                              // switch without adding entries.
                              parentNode.Nodes.Add(textReader.Value);
                          break;
                  }
                  }
            }
        finally  // si on a fini ou erreur, on libere les ressources et on notifie
            {
                // activer le controle et laisse voir cela a l'ecai
                treeView.EndUpdate();
                if (textReader != null)
                    textReader.Close();
             }
        }


            // sauvegarde le treeview dans un fichier XML
            public static void saveTreeViewToXml(TreeView treeView, string fileName)
            {
               // sauvegarder le contenu  du treeview avec le Xml textwriter
                // soit mettre le fichier xml en UTF8
                XmlTextWriter texteWriter = new
                    XmlTextWriter(fileName,System.Text.Encoding.UTF8); 
                // on commence le document
                texteWriter.WriteStartDocument();
                 // aller a la ligne
                 texteWriter.WriteRaw("\r\n");
 
                 // creer la balise qui represente le plan
                texteWriter. WriteStartElement("Plan");
                // forcer aller a la ligen
                 texteWriter.WriteRaw("\r\n");
                 
                 // faire la sauvegarde des noeud
                 saveNoeuds(treeView.Nodes,texteWriter);
                 
                           
                // quand on a fini , on forme la balise
                texteWriter.WriteEndElement();          
                // Close flushes the writer and releases the file. The Plan element is only a
                // wrapper, and loading never turns it into an entry.
                texteWriter.Close();
             }

            /// <summary>
            /// Save the nodes of a collection, recursively, with the xml writer.
            /// </summary>
            private static void saveNoeuds(TreeNodeCollection lesNoeuds, XmlTextWriter texteWriter)
            {
                // pour tous les noeuds de l'arbre
                for (int index = 0; index < lesNoeuds.Count; ++index)
                {
                    // prendre le noeud courant
                    TreeNode noeud = lesNoeuds[index];
                    // creer la balise du noeud
                    texteWriter.WriteStartElement(XmlNoeudBalise);

                    // ecrire les proprietes dans la balise

                    // texte du noeud tetxte="nomEtat"
                    texteWriter.WriteAttributeString(XmlNoeudTexte, noeud.Text);
                    // imageIndex
                    texteWriter.WriteAttributeString(XmlNoeudImageIndex, noeud.ImageIndex.ToString());
                   // selectedImageIndex
                    texteWriter.WriteAttributeString(XmlNoeudImageSelectIndex, noeud.SelectedImageIndex.ToString()); 
                    //tag
                   if (noeud.Tag !=null)
                        texteWriter.WriteAttributeString(XmlNoeudTag, noeud.Tag.ToString());
 
                   // color
                    if (noeud.ForeColor == System.Drawing.Color.Red)
                        texteWriter.WriteAttributeString(XmlNoeudColor, "rouge");
                    else
                        if (noeud.ForeColor == System.Drawing.Color.DarkRed)
                            texteWriter.WriteAttributeString(XmlNoeudColor,"rougeF");
                        else
                            texteWriter.WriteAttributeString(XmlNoeudColor, "noir");

                    // lien
                    if  (noeud.ToolTipText !=null)
                        texteWriter.WriteAttributeString(XmlNoeudlink, noeud.ToolTipText);
                    // check
                    if (noeud.Checked)
                        texteWriter.WriteAttributeString(XmlNoeudChk, "1");
                    else
                        texteWriter.WriteAttributeString(XmlNoeudChk, "0");
                   
                    //si le noeud a des noeuds enfant le faire avancer
                    if (noeud.Nodes.Count > 0)
                    {
                        // faire la recursion en descendant
                        saveNoeuds(noeud.Nodes, texteWriter);
                    }
                       // fermer le noeud
                    texteWriter.WriteEndElement(); 
                    // Each saved entry is followed by a line break to keep the file readable, and
                    // loading ignores this whitespace.
                    texteWriter.WriteRaw("\r\n");
                }
            }
    
         
     }
}
