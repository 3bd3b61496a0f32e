/*
 * Handles the events of the editor form: colour and panel commands, keyboard and mouse input in
 * the rich-text editor, and four exercise trees whose selections load HTML pages into browsers and
 * C# files into the editor. The editor handlers share flags. indentTout mutes the TextChanged and
 * SelectionChanged side effects during bulk recolouring, isNumerotation blocks typing while line
 * numbers are shown, and couperCopier lets a copy or cut through. Each tree's AfterSelect stores
 * the node in noeudSelect, which all four trees share, and builds file paths from appPath, a
 * folder and the node's ToolTipText. On a tab change, majCasesCochees builds child counts that
 * calculStat later turns into a completion percentage on each top-level node. Pages loaded in
 * webBrowserCs, webBrowserExosAlgo and webBrowserExosObjet are forwarded to the main form's
 * browser.
 */
#define TRACE
using System;
using System.Windows.Forms;
using System.Windows;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace zenletix
{
	/// <summary>
	/// Description résumée de WinFormEdiCompile.
	/// </summary>
	public partial class WinFormEdiCompile : System.Windows.Forms.Form
	{
        #region Menus
        /// <summary>
        /// Picks a new colour for strings. indentTout is raised around coloriserTout so the bulk
        /// recolouring does not mark the text unsaved, toggle buttons or recount lines in the
        /// TextChanged and SelectionChanged handlers. Cancelling the dialog changes nothing.
        /// </summary>
        private void chainetoolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                indentTout = true;
                colorChaine = colorDialog1.Color;
                coloriserTout();
                // Collapses whatever selection remains after recolouring to an empty caret at the
                // start of the text.
                richTextBoxEditeur.SelectionStart = 0;
                richTextBoxEditeur.SelectionLength = 0;
                richTextBoxEditeur.Focus();
                indentTout = false;
                // stockage dans un fichier
                storeColor();
            }
        }

        /// <summary>
        /// Paints the whole text black with change events muted. storeColor is not called, so the
        /// persisted colour choices are left as they were.
        /// </summary>
        private void enlevercolorationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            indentTout = true;
            richTextBoxEditeur.SelectAll();
            richTextBoxEditeur.SelectionColor = Color.Black;
            richTextBoxEditeur.SelectionStart = 0;
            richTextBoxEditeur.SelectionLength = 0;
            richTextBoxEditeur.Focus();
            indentTout = false;
        }

        /// <summary>
        /// Restores the three default colours for keywords, comments and strings, recolours
        /// everything with change events muted, then persists the defaults.
        /// </summary>
        private void couleurStandtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            colorKeyWord = Color.Blue;
            colorComment = Color.Chocolate;
            colorChaine = Color.ForestGreen;
            indentTout = true;
            coloriserTout();
            richTextBoxEditeur.SelectionStart = 0;
            richTextBoxEditeur.SelectionLength = 0;
            richTextBoxEditeur.Focus();
            indentTout = false;
            storeColor();
        }

        /// <summary>
        /// The tooltip and image are set from the state before the toggle, so after the click they
        /// describe what the next click will do. A collapsed panel gets the "hide" text and is then
        /// shown.
        /// </summary>
        internal void toolStripButtonAligner_Click(object sender, System.EventArgs e)
        {
            if (splitContainerV.Panel2Collapsed == true)
            {
                toolStripButtonAligner.ToolTipText = "Masquer les onglets de travail";
                toolStripButtonAligner.ImageIndex = 1;
            }
            else
            {
                toolStripButtonAligner.ToolTipText = "Ouvrir les onglets de travail";
                toolStripButtonAligner.ImageIndex = 0;
            }
            splitContainerV.Panel2Collapsed = !splitContainerV.Panel2Collapsed;
        }

        private void aproposToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FAboutBox f = new FAboutBox();
            f.ShowDialog();
        }
        private void FindtoolStripButton_Click(object sender, System.EventArgs e)
        {
            // Opens the search window modeless, owned by this form and bound to the editor.
            Frechercher f = new Frechercher(richTextBoxEditeur);
            f.Show(this);
        }
        #endregion
        #region Méthodes du TextBox
        /// <summary>
        /// Copies the toolbar button states onto the context menu each time it opens.
        /// Unhighlighting is offered only while a block highlight is recorded, and select-all only
        /// when there is text.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            deselectBloctoolStripMenuItem.Enabled = isSurlignage;
            selecttoolStripMenuItem.Enabled = richTextBoxEditeur.Text.Length != 0;
            collerToolStripMenuItem.Enabled = pasteToolStripButton.Enabled;
            copierToolStripMenuItem.Enabled = copyToolStripButton.Enabled;
            couperToolStripMenuItem.Enabled = cutToolStripButton.Enabled;
            nouveauToolStripMenuItem.Enabled = newToolStripButton.Enabled;
        }

        /// <summary>
        /// Selects the whole text and paints its background with SelectionBlocColor, which wipes
        /// every block highlight at once. The caller then drops the selection.
        /// </summary>
        private void deSelectAll()
        {
            richTextBoxEditeur.SelectionStart = 0;
            richTextBoxEditeur.SelectionLength = richTextBoxEditeur.Text.Length;
            richTextBoxEditeur.SelectionBackColor = SelectionBlocColor;
        }

        /// <summary>
        /// Extends the selection from the caret to the brace that closes the first block met,
        /// counting nesting. Example: from "{a{b}c}d" the counter goes 1, 2, back to 1 at index 4
        /// and to 0 at index 6, so 7 characters are highlighted.
        /// </summary>
        private void selectUnBloc(Color selectColor)
        {
            string texte = richTextBoxEditeur.Text.Substring(richTextBoxEditeur.SelectionStart);
            int acc = 0, positionBlocEnd = -1;
            for (int i = 0; i < texte.Length; ++i)
            {
                if (texte[i] == '{')
                    acc++;
                else
                    if (texte[i] == '}')
                {
                    acc--;
                    // Updated at every '}', so if the count never returns to zero the selection
                    // runs to the last '}' seen. With no '}' after the caret, the selection and
                    // isSurlignage are left as they were.
                    positionBlocEnd = i;
                    if (acc == 0)
                        break;
                }
            }
            if (positionBlocEnd != -1)
            {
                richTextBoxEditeur.SelectionLength = positionBlocEnd + 1;
                richTextBoxEditeur.SelectionBackColor = selectColor;
                // Lets the context menu offer removal of the highlight.
                isSurlignage = true;
            }
        }

        private void selecttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxEditeur.SelectAll();
        }

        /// <summary>
        /// The four highlight items differ only in the colour passed to selectUnBloc.
        /// </summary>
        private void couleurJauneToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selectUnBloc(Color.Yellow);
        }

        private void sélectionenvertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectUnBloc(Color.Lime);
        }

        private void sélectionenbleuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectUnBloc(Color.Aquamarine);
        }

        private void sélectionengrisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectUnBloc(Color.LightGray);
        }

        /// <summary>
        /// Wipes all highlights, drops the selection and clears the flag. Does nothing when no
        /// highlight is recorded.
        /// </summary>
        private void deselectBloctoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (isSurlignage)
            {
                deSelectAll();
                richTextBoxEditeur.DeselectAll();
                isSurlignage = false;
                richTextBoxEditeur.Focus();
            }
        }

        /// <summary>
        /// While line numbers are shown, typed characters are discarded with a message, unless
        /// KeyDown has just flagged a copy or cut.
        /// </summary>
        private void richTextBoxEditeur_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (isNumerotation & ! couperCopier)
            {
                e.Handled = true;
                MessageBox.Show("Pour modifier, vous devez ôter la numérotation des lignes", "Impossible de modifier le texte", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Tab, or character code 17, applies the indent that KeyDown computed to the current
            // paragraph instead of inserting the character.
            if (e.KeyChar == '\t' || e.KeyChar == 17)
            {
                richTextBoxEditeur.SelectionIndent = indent;
                e.Handled = true;
            }

            // Recorded after every typed key: the index where the caret's line starts.
            rangCharCurrentLine = richTextBoxEditeur.GetFirstCharIndexOfCurrentLine();
            info_Caret();
        }

        /// <summary>
        /// First handler in the key sequence. It records the caret in selectionDepart and resets
        /// couperCopier before the key itself is examined.
        /// </summary>
        private void richTextBoxEditeur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            info_Caret();
            selectionDepart = richTextBoxEditeur.SelectionStart;
            RAZ_Font();
            couperCopier = false;
            // Each Tab adds 10 to indent and Shift+Tab removes 10; for example, 20 becomes 30.
            // KeyPress applies the value and KeyUp puts the caret back. Further down, Ctrl+V
            // passes only when the clipboard holds text. Clearing PremierCarsaisie then lets the
            // resulting TextChanged enable the buttons at once. A Ctrl+V without text in the
            // clipboard is blocked.
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift == true) indent -= 10;
                else
                    indent += 10;
                e.Handled = true;
            }
            else
                if (e.Modifiers == Keys.Control && e.KeyValue == (int)Keys.V)
                if (Clipboard.ContainsText())
                    PremierCarsaisie = false;
                else
                    e.Handled = true;
            else if (e.Modifiers == Keys.Control && (e.KeyValue == (int)Keys.C || e.KeyValue == (int)Keys.X))
            {
                // A copy or cut made with a selection makes pasting available. couperCopier then
                // lets the KeyPress for this combination through even while line numbers are
                // shown.
                if (richTextBoxEditeur.SelectionLength != 0)
                    pasteToolStripButton.Enabled = true;
                couperCopier = true;
            }
        }

        /// <summary>
        /// After a Tab, the caret returns to the position KeyDown recorded.
        /// </summary>
        private void richTextBoxEditeur_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            info_Caret();
            if (e.KeyCode == Keys.Tab)
            {
                richTextBoxEditeur.SelectionStart = selectionDepart;
            }
            else if (e.KeyCode == Keys.Return)
            {
                int backupCursorPosition = richTextBoxEditeur.SelectionStart;
                if (numLigneActive != 0)
                {
                    int rangCharLigneActive = richTextBoxEditeur.GetFirstCharIndexFromLine(numLigneActive - 1);
                    coloriserLigne(richTextBoxEditeur.Lines[numLigneActive - 1], rangCharLigneActive);
                }
                else
                {
                    coloriserLigne(richTextBoxEditeur.Lines[0], 0);
                }
                richTextBoxEditeur.SelectionStart = backupCursorPosition;
                richTextBoxEditeur.SelectionLength = 0;
            }
        }

        private void richTextBoxEditeur_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Keeps the click point for the right-button test below.
            posCaret = new Point(e.X, e.Y);
            if (e.Button == MouseButtons.Left)
            {
                int backupCursorPosition = richTextBoxEditeur.SelectionStart;
                info_Caret();
                RAZ_Font();
                // With line numbers shown, re-aligns the first line from the saved caret and puts
                // the number box's caret on line numLigneActive, so both boxes show the same
                // lines.
                if (isNumerotation)
                {
                    cadrerFirstLigne(backupCursorPosition);
                    richTextBoxLignes.SelectionStart = richTextBoxLignes.GetFirstCharIndexFromLine(numLigneActive);
                    richTextBoxLignes.SelectionLength = 0;
                }
                // A single left click adopts the paragraph's indent, so the next Tab counts from
                // it.
                if (e.Clicks == 1)
                {
                    indent = richTextBoxEditeur.SelectionIndent;
                }
            }
            else
                if (e.Button == MouseButtons.Right)
            {
                // The block menu is enabled only when the character under the pointer is '{'.
                if (richTextBoxEditeur.GetCharFromPosition(posCaret) == '{')
                {
                    BloctoolStripMenuItem.Enabled = true;
                }
                else BloctoolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// After a left-button selection, copy is enabled. Cut and paste stay off while line
        /// numbers are shown; otherwise paste also needs text in the clipboard.
        /// </summary>
        private void richTextBoxEditeur_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                if (richTextBoxEditeur.SelectionLength != 0)
                {
                    if (isNumerotation)
                    {
                        cutToolStripButton.Enabled = false;
                        pasteToolStripButton.Enabled = false;
                    }
                    else
                    {
                        cutToolStripButton.Enabled = true;
                        pasteToolStripButton.Enabled = Clipboard.ContainsText();
                    }
                    copyToolStripButton.Enabled = true;
                }
        }

        /// <summary>
        /// Double-clicking a '{' highlights its block in yellow.
        /// </summary>
        private void richTextBoxEditeur_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The check keeps the index off an empty text and off the end of the text.
            if (richTextBoxEditeur.SelectionStart < richTextBoxEditeur.Text.Length)
                if (richTextBoxEditeur.Text[richTextBoxEditeur.SelectionStart] == '{')
                    selectUnBloc(Color.Yellow);
        }

        /// <summary>
        /// Keeps the line-number box level with the editor. The character nearest point (0,5), just
        /// inside the top-left corner, gives the top visible line, and the number box scrolls its
        /// caret to that same line.
        /// </summary>
        private void richTextBoxEditeur_VScroll(object sender, System.EventArgs e)
        {
            //synchroniser les 2 richTextBox
            int currentPosition = richTextBoxEditeur.GetCharIndexFromPosition(new Point(0, 5));
            int lineCourante = richTextBoxEditeur.GetLineFromCharIndex(currentPosition);
            if (!splitContainerNum.Panel1Collapsed)
            {
                richTextBoxLignes.SelectionStart = richTextBoxLignes.GetFirstCharIndexFromLine(lineCourante);
                richTextBoxLignes.ScrollToCaret();
                richTextBoxLignes.HideSelection = true;
            }
            // Cleared on every scroll, whether or not the number panel is visible.
            lignesCadrees = false;
        }

        private void richTextBoxEditeur_TextChanged(object sender, System.EventArgs e)
        {
            // Skipped while indentTout is set, so bulk recolouring neither marks the text unsaved
            // nor toggles buttons.
            if (!indentTout)
            {
                isSave = false;
                // Emptied text disables the buttons and raises PremierCarsaisie. The next change
                // only clears the flag, and the change after that enables the buttons. Example:
                // typing "ab" into an emptied editor enables them at 'b', unless a Ctrl+V has
                // cleared the flag first.
                if (richTextBoxEditeur.Lines.Length == 0)
                {
                    ActiverButtons(false);
                    PremierCarsaisie = true;
                }
                else
                {
                    if (!PremierCarsaisie)
                    {
                        ActiverButtons(true);
                    }
                    PremierCarsaisie = false;
                }
                toolStripTextBoxNbrLignes.Text = "nombre de lignes = " + richTextBoxEditeur.Lines.Length.ToString();
            }
            // Runs even during bulk operations: any change to the text disables Exec.
            toolStripButtonExec.Enabled = false;
        }

        private void richTextBoxEditeur_SelectionChanged(object sender, System.EventArgs e)
        {
            // Cut follows the selection only while line numbers are hidden; copy always follows
            // it.
            if (!indentTout)
            {
                if (isNumerotation)
                    cutToolStripButton.Enabled = false;
                else
                    cutToolStripButton.Enabled = (richTextBoxEditeur.SelectionLength != 0);
                copyToolStripButton.Enabled = (richTextBoxEditeur.SelectionLength != 0);
            }
        }
        #endregion
        #region Méthodes des 4 TreeViews
        /// <summary>
        /// Writes each top-level node's percentage of checked children into its ToolTipText and
        /// label, and checks the node when all its children are checked. Example: 3 of 4 checked
        /// gives 100*3/4 = 75 and the label "Titre -- (75%)"; 2 of 3 gives 66 by integer division.
        /// nbrEnfPlan must come from majCasesCochees for the same tree, with one entry per
        /// top-level node.
        /// </summary>
        private void calculStat(TreeView treePlan, int[] nbrEnfPlan)
        {
            int nbrChecked;
            for (int i = 0;i < nbrEnfPlan.Length;i++)
            {
                nbrChecked = 0;
                System.Console.WriteLine(treePlan.Nodes[i].Text);
                foreach (TreeNode n in treePlan.Nodes[i].Nodes)
                    if (n.Checked) nbrChecked++;

                treePlan.Nodes[i].ToolTipText = Convert.ToString((100 * nbrChecked) / nbrEnfPlan[i]);
                treePlan.Nodes[i].Checked = (nbrChecked == nbrEnfPlan[i]);
                // Only the text before the first '-' is kept, so a percentage from an earlier
                // click is replaced rather than appended.
                string[] morceaux = treePlan.Nodes[i].Text.Split('-');
                treePlan.Nodes[i].Text = morceaux[0].TrimEnd(' ') + " -- (" + treePlan.Nodes[i].ToolTipText + "%)";
            }
        }

        /// <summary>
        /// Counts each top-level node's direct children into a new array indexed like
        /// treePlan.Nodes; grandchildren are not counted.
        /// </summary>
        private void majCasesCochees(TreeView treePlan, out int[] nbrEnfPlan)
        {
            nbrEnfPlan = new int[treePlan.Nodes.Count];
            for (int i = 0;i <=(treePlan.Nodes.Count - 1);i++)
            {
                int nb = 0;
                for (TreeNode fils = treePlan.Nodes[i].FirstNode;fils != null;fils = fils.NextNode)
                {
                    nb++;
                }
                nbrEnfPlan[i] = nb;
            }
        }
        #endregion
        #region Méthodes form RichTextBox Edit
        /// <summary>
        /// Asks to save only when the editor holds text. Cancel returns without loading, Yes saves
        /// first, and No loads over the text. An empty editor loads without a prompt and returns
        /// Abort, which callers treat like any answer other than Cancel.
        /// </summary>
        private DialogResult loadModel(string chemin)
        {
            // fichier d'origine à sauvegarder?
            DialogResult dRes = DialogResult.Abort;
            if (richTextBoxEditeur.Text.Length != 0)
            {
                dRes = MessageBox.Show(
                    "Voulez-vous le sauvegarder avant de charger le modèle ?",
                    "Du texte est présent dans l'éditeur",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);
                if (dRes == DialogResult.Cancel)
                {
                    return dRes;
                }

                if (dRes == DialogResult.Yes) this.buttonSave_Click(this, new System.EventArgs());
            }
            // Loads the file as RTF and counts the fresh content as saved.
            richTextBoxEditeur.LoadFile(chemin, RichTextBoxStreamType.RichText);
            isSave = true;
            return dRes;
        }

        private void buttonModele1_Click(object sender, System.EventArgs e)
        {
            // Loads the first template and puts the caret at the start of line index 13. Numbering
            // is redone when its panel is visible, whether or not the load went ahead.
            string chemin = appPath + "\\Modeles\\modele1.cs";
            if (loadModel(chemin) != DialogResult.Cancel)
            {
                this.richTextBoxEditeur.SelectionStart = this.richTextBoxEditeur.GetFirstCharIndexFromLine(13);
                // placer le curseur au bon endroit
                this.richTextBoxEditeur.SelectionLength = 0;
                this.nomFichier = "";
                this.Text = "µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée : ?";
                this.setAfterLoad();
            }
            if (!splitContainerNum.Panel1Collapsed)
            {
                numeroterLignes();
                isNumerotation = true;
                toolStripButtonNumLigne.Text = "Enlever les numéros des lignes :\n... Modification texte autorisée.";
            }
            richTextBoxEditeur.Focus();
        }

        private void buttonModele2_Click(object sender, System.EventArgs e)
        {
            string chemin = appPath + "\\Modeles\\modele2.cs";
            if (loadModel(chemin) != DialogResult.Cancel)
            {
                // Selects the first "methode" in the second template, so typing replaces it.
                this.richTextBoxEditeur.SelectionStart = this.richTextBoxEditeur.Text.IndexOf("methode");
                // placer le curseur au bon endroit
                this.richTextBoxEditeur.SelectionLength = "methode".Length;
                this.nomFichier = "";
                this.Text = "µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée : ?";
                this.setAfterLoad();
            }
            if (!splitContainerNum.Panel1Collapsed)
            {
                numeroterLignes();
                isNumerotation = true;
                toolStripButtonNumLigne.Text = "Enlever les numéros des lignes :\n... Modification texte autorisée.";
            }
            richTextBoxEditeur.Focus();
        }

        /// <summary>
        /// Inserts the clicked link's Tag text at the caret, replacing any selection. Insertion is
        /// refused while the line-number panel is visible.
        /// </summary>
        private void linkLabels_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!splitContainerNum.Panel1Collapsed)
            {
                MessageBox.Show("Pour insérer des lignes, vous devez ôter la numérotation.", "Impossible d'insérer des lignes !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else richTextBoxEditeur.SelectedText = (string)((LinkLabel)sender).Tag;
        }
        #endregion
        #region Méthodes Tab1 - Objets du Plan de Cours Csharp
        /// <summary>
        /// Loads an RTF file with no save prompt and treats the result as untitled.
        /// </summary>
        private void insererModele(string nomFichier)
        {
            richTextBoxEditeur.LoadFile(nomFichier, RichTextBoxStreamType.RichText);
            this.nomFichier = "";
            this.Text = "µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée : ?";
            richTextBoxEditeur.SelectionLength = 0;
            setAfterLoad();
        }

        private void NaviguerPlanCs()
        {
            // The path comes from the node's ToolTipText. Root nodes are skipped, since calculStat
            // stores percentages in their ToolTipText. Example: "x.html" shows Modeles\x.html and
            // loads Modeles\x.cs. Any exception from navigating or loading is ignored.
            string urlHtml = appPath + "\\Modeles\\" + treeViewPlanCs.SelectedNode.ToolTipText;
            if (treeViewPlanCs.SelectedNode.Level != 0)
            {
                try
                {
                    webBrowserCs.Navigate(urlHtml);
                    string url = appPath + "\\Modeles\\" + Path.GetFileNameWithoutExtension(urlHtml) + ".cs";
                    insererModele(url);
                }
                catch
                {
                }
            }
        }

        private void treeViewPlanCs_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Stored in noeudSelect, the one field written by all four trees.
            noeudSelect = treeViewPlanCs.SelectedNode;
            NaviguerPlanCs();
        }
        #endregion
        private void tabControlWork_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Publishes the key of the page now shown in MDIFormerNetCs_S1.ongletExoSelect. If no
            // entry holds this page, the previous key stays.
            foreach(KeyValuePair<string,TabPage> item in MDIFormerNetCs_S1.listeOnglets)
            if (item.Value == tabControlWork.SelectedTab)
            {
                    MDIFormerNetCs_S1.ongletExoSelect = item.Key;
                break;
            }
            // Each tree needs at least one node. The Algo and Objet trees are recounted on every
            // visit, but PlanCs and Test only while no node is selected, i.e. on the first visit.
            // The counts must exist before a click in the tree, since calculStat reads them. The
            // root is selected only on the first visit, since a new selection reloads the editor.
            if (tabControlWork.SelectedTab == tabPageExosAlgo)
            {
                this.treeViewExosAlgo.ExpandAll();
                if (treeViewExosAlgo.SelectedNode == null) treeViewExosAlgo.SelectedNode = treeViewExosAlgo.Nodes[0];
                majCasesCochees(treeViewExosAlgo, out nbrEnfPlanAlgo);
            }
            else if (tabControlWork.SelectedTab == tabPageExosObjet)
            {
                treeViewExosObjet.ExpandAll();
                if (treeViewExosObjet.SelectedNode == null) treeViewExosObjet.SelectedNode = treeViewExosObjet.Nodes[0];
                majCasesCochees(treeViewExosObjet, out nbrEnfPlanObjet);
            }
            else if (tabControlWork.SelectedTab == tabPageConcis)
            {
                    if (treeViewPlanCs.SelectedNode == null)
                    {
                        treeViewPlanCs.ExpandAll();
                        treeViewPlanCs.SelectedNode = treeViewPlanCs.Nodes[0];
                        majCasesCochees(treeViewPlanCs, out nbrEnfPlanCs);
                    }
            }
            else if (tabControlWork.SelectedTab == tabPageTest)
            {
                if (treeViewTest.SelectedNode == null)
                {
                    treeViewTest.ExpandAll();
                    treeViewTest.SelectedNode = treeViewTest.Nodes[0];
                    majCasesCochees(treeViewTest, out nbrEnfPlanTest);
                }
            }
        }

        /// <summary>
        /// Collapses the tree, then reselects the remembered node.
        /// </summary>
        private void toolStripButtonTreeConcisClose_Click(object sender, EventArgs e)
        {
            this.treeViewPlanCs.CollapseAll();
            treeViewPlanCs.SelectedNode = noeudSelect;
        }

        /// <summary>
        /// Expands the tree, then reselects the remembered node.
        /// </summary>
        private void toolStripButtonTreeConcisOpen_Click(object sender, EventArgs e)
        {
            this.treeViewPlanCs.ExpandAll();
            treeViewPlanCs.SelectedNode = noeudSelect;
        }

        private void treeViewPlanCs_Click(object sender, EventArgs e)
        {
            // Each click in the tree refreshes its percentages.
            calculStat(treeViewPlanCs, nbrEnfPlanCs);
        }

        #region Méthodes Tab2 - Exos de Tests
        private void NaviguerTest(string genreFichier)
        {
            // genreFichier picks the page. Example: ToolTipText "t3" with "R.html" shows
            // Tests\t3R.html and loads Tests\t3R.cs, so the question and the answer each have
            // their own C# file. Root nodes are skipped and errors are ignored.
            string urlHtml = appPath + "\\Tests\\" + treeViewTest.SelectedNode.ToolTipText + genreFichier;
            if (treeViewTest.SelectedNode.Level != 0)
            {
                try
                {
                    webBrowserQuest_Rep.Navigate(urlHtml);
                    string url = appPath + "\\Tests\\" + Path.GetFileNameWithoutExtension(urlHtml) + ".cs";
                    insererModele(url);
                }
                catch { }
            }
        }

        private void treeViewTest_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            noeudSelect = treeViewTest.SelectedNode;
            // Selecting a test shows its question page.
            NaviguerTest("Q.html");
        }

        private void toolStripButtoRep_Click(object sender, System.EventArgs e)
        {
            NaviguerTest("R.html");
        }

        private void toolStripButtonQuest_Click(object sender, System.EventArgs e)
        {
            NaviguerTest("Q.html");
        }

        private void treeViewTest_Click(object sender, EventArgs e)
        {
            calculStat(treeViewTest, nbrEnfPlanTest);
        }
        #endregion
        #region Méthodes Tab3 - Exos de Algo
        private void NaviguerAlgo(string urlHtml)
        {
            // Only non-root nodes navigate, and navigation errors are ignored.
            if (treeViewExosAlgo.SelectedNode.Level != 0)
            {
                try
                {
                    webBrowserExosAlgo.Navigate(urlHtml);
                }
                catch { }
            }
        }

        private void treeViewExosAlgo_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            noeudSelect = treeViewExosAlgo.SelectedNode;
            string urlHtml = appPath + "\\ExosAlgo\\" + treeViewExosAlgo.SelectedNode.ToolTipText;
            // Loads modeleAlgo.cs into the editor for every selection, the root included, and then
            // shows the statement page for non-root nodes.
            richTextBoxEditeur.LoadFile(appPath + "\\Modeles\\modeleAlgo.cs", RichTextBoxStreamType.RichText);
            NaviguerAlgo(urlHtml);
        }

        private void toolStripButtonAlgoRep_Click(object sender, System.EventArgs e)
        {
            string urlHtml = appPath + "\\ExosAlgo\\" + treeViewExosAlgo.SelectedNode.ToolTipText;
            // The answer swaps "Enon." for "Corr." in the path. For example, "ex1Enon.html" gives
            // ex1Corr.html in the browser and ex1Corr.cs in the editor.
            urlHtml = urlHtml.Replace("Enon.", "Corr.");
            NaviguerAlgo(urlHtml);
            string fichierCs = urlHtml.Replace(".html", ".cs");
            try
            {
                // A file that is not valid RTF makes LoadFile throw ArgumentException and is
                // reloaded as plain text. Other failures are ignored, and setAfterLoad runs either
                // way.
                richTextBoxEditeur.LoadFile(fichierCs, RichTextBoxStreamType.RichText);
            }
            catch (ArgumentException)
            {
                richTextBoxEditeur.LoadFile(fichierCs, RichTextBoxStreamType.PlainText);
            }
            catch (System.Exception)
            {
            }
            setAfterLoad();
        }

        private void toolStripButtonAlgoQuest_Click(object sender, System.EventArgs e)
        {
            string urlHtml = appPath + "\\ExosAlgo\\" + treeViewExosAlgo.SelectedNode.ToolTipText;
            NaviguerAlgo(urlHtml);
        }

        private void webBrowserExosAlgo_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            // Intercepts links containing ".show". For example, "demo.show" becomes demo.txt,
            // taken by file name from the ExosAlgo folder only, loaded as plain text and fully
            // selected. The browser's own navigation is cancelled.
            if (e.Url.ToString().IndexOf(".show") != -1)
            {
                string fichierTxt = e.Url.ToString().Replace(".show", ".txt");
                fichierTxt = Path.GetFileName(fichierTxt);
                this.richTextBoxEditeur.LoadFile(appPath + "\\ExosAlgo\\" + fichierTxt, RichTextBoxStreamType.PlainText);
                this.richTextBoxEditeur.Focus();
                // select all
                richTextBoxEditeur.SelectAll();
                e.Cancel = true;
            }
        }

        private void toolStripButtonAlgoClose_Click(object sender, EventArgs e)
        {
            // Collapses the tree, reselects the remembered node and shows the placeholder page.
            // Its name contains "blank", so it is not forwarded to the main form.
            this.treeViewExosAlgo.CollapseAll();
            treeViewExosAlgo.SelectedNode = noeudSelect;
            string urlHtml = appPath + "\\ExosAlgo\\blankCsalgo.html";
            webBrowserExosAlgo.Navigate(urlHtml);
        }

        private void toolStripButtonAlgoOpen_Click(object sender, EventArgs e)
        {
            // Expands the tree, reselects the remembered node and shows the same placeholder page.
            this.treeViewExosAlgo.ExpandAll();
            treeViewExosAlgo.SelectedNode = noeudSelect;
            string urlHtml = appPath + "\\ExosAlgo\\blankCsalgo.html";
            webBrowserExosAlgo.Navigate(urlHtml);
        }

        private void treeViewExosAlgo_Click(object sender, EventArgs e)
        {
            // Each click in the tree refreshes its percentages.
            calculStat(treeViewExosAlgo, nbrEnfPlanAlgo);
        }
        #endregion
        #region Méthodes Tab4 - Exos Orientés Objets
        private void NaviguerPoo(string urlHtml)
        {
            if (treeViewExosObjet.SelectedNode.Level != 0)
            {
                try
                {
                    webBrowserExosObjet.Navigate(urlHtml);
                }
                catch { }
            }
        }

        private void treeViewExosObjet_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            noeudSelect = treeViewExosObjet.SelectedNode;
            string urlHtml = appPath + "\\ExosObjet\\" + treeViewExosObjet.SelectedNode.ToolTipText;
            // Loads modeleObjet.cs into the editor for every selection, and then shows the
            // statement page for non-root nodes.
            richTextBoxEditeur.LoadFile(appPath + "\\Modeles\\modeleObjet.cs", RichTextBoxStreamType.RichText);
            NaviguerPoo(urlHtml);
        }

        private void toolStripButtonObjetRep_Click(object sender, System.EventArgs e)
        {
            string urlHtml = appPath + "\\ExosObjet\\" + treeViewExosObjet.SelectedNode.ToolTipText;
            // Same "Enon." to "Corr." swap and RTF-then-plain-text fallback as the Algo answer.
            urlHtml = urlHtml.Replace("Enon.", "Corr.");
            NaviguerPoo(urlHtml);
            string fichierCs = urlHtml.Replace(".html", ".cs");
            try
            {
                richTextBoxEditeur.LoadFile(fichierCs, RichTextBoxStreamType.RichText);
            }
            catch (ArgumentException)
            {
                richTextBoxEditeur.LoadFile(fichierCs, RichTextBoxStreamType.PlainText);
            }
            catch (System.Exception)
            {
            }
            setAfterLoad();
        }

        private void toolStripButtonObjetQuest_Click(object sender, System.EventArgs e)
        {
            string urlHtml = appPath + "\\ExosObjet\\" + treeViewExosObjet.SelectedNode.ToolTipText;
            NaviguerPoo(urlHtml);
        }

        private void webBrowserExosObjet_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            // Links containing ".show" load the matching .txt from the ExosObjet folder into the
            // editor instead of navigating.
            if (e.Url.ToString().IndexOf(".show") != -1)
            {
                string fichierTxt = e.Url.ToString().Replace(".show", ".txt");
                fichierTxt = Path.GetFileName(fichierTxt);
                this.richTextBoxEditeur.LoadFile(appPath + "\\ExosObjet\\" + fichierTxt, RichTextBoxStreamType.PlainText);
                this.richTextBoxEditeur.Focus();
                // select all
                richTextBoxEditeur.SelectAll();
                e.Cancel = true;
            }
        }

        private void toolStripButtonObjetClose_Click(object sender, EventArgs e)
        {
            // Collapses the tree, reselects the remembered node and shows the placeholder page.
            this.treeViewExosObjet.CollapseAll();
            treeViewExosObjet.SelectedNode = noeudSelect;
            string urlHtml = appPath + "\\ExosObjet\\blankCsobjet.html";
            webBrowserExosObjet.Navigate(urlHtml);
        }

        private void toolStripButtonObjetOpen_Click(object sender, EventArgs e)
        {
            this.treeViewExosObjet.ExpandAll();
            treeViewExosObjet.SelectedNode = noeudSelect;
            string urlHtml = appPath + "\\ExosObjet\\blankCsobjet.html";
            webBrowserExosObjet.Navigate(urlHtml);
        }

        private void treeViewExosObjet_Click(object sender, EventArgs e)
        {
            // Each click in the tree refreshes its percentages.
            calculStat(treeViewExosObjet, nbrEnfPlanObjet);
        }
        #endregion
        #region Méthodes Tab5 - Gestion des Erreurs *.Err
        private void listBoxErr_DoubleClick(object sender, System.EventArgs e)
        {
            string textLigneErr = (string)listBoxErr.SelectedItem;
            // Only items containing "n°" are handled; other items and an empty selection are
            // ignored.
            if (textLigneErr != null && textLigneErr.IndexOf("n°") != -1)
            {
                // Error lines look like "... n°12: message". Splitting on '°' and ':' leaves the
                // number in morceaux[1], so "Erreur n°12: x" gives 12 and selects line index 11. The
                // text between '°' and the next ':' must parse as an integer, and that line must
                // exist in the editor.
                string[] morceaux = textLigneErr.Split(new char[] { '°', ':' });
                int numLigne = Convert.ToInt32(morceaux[1]);
                if (numLigne > 0)
                {
                    // Keeps the highlight visible while the list holds focus, then selects the
                    // whole faulty line.
                    this.richTextBoxEditeur.HideSelection = false;
                    this.richTextBoxEditeur.SelectionStart = richTextBoxEditeur.GetFirstCharIndexFromLine(numLigne - 1);
                    this.richTextBoxEditeur.SelectionLength = richTextBoxEditeur.Lines[numLigne - 1].Length;
                }
            }
        }
        #endregion
        #region Méthodes des 4 webBrowser
        private void loadWebBrowserInfos(WebBrowserDocumentCompletedEventArgs e)
        {
            // URLs containing "blank", such as the placeholder pages, are not forwarded. All other
            // pages open in the main form's webBrowserInfosHtmlPdf.
            if (!e.Url.ToString().Contains("blank"))
                MDIFormerNetCs_S1.appliFormNetCs.webBrowserInfosHtmlPdf.Navigate(e.Url);
        }

        #region Evénements des 4 webBrowser
        private void webBrowserCs_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // All three DocumentCompleted handlers forward through loadWebBrowserInfos.
            loadWebBrowserInfos(e);
        }



        private void webBrowserExosAlgo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            loadWebBrowserInfos(e);
        }

        private void webBrowserExosObjet_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            loadWebBrowserInfos(e);
        }
        #endregion
        #endregion
        #region Dispose
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, then lets the base form
            // dispose itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
