/*
 * A WinForms label stands for one memory block in a garbage-collector simulation. Its width is the
 * block size and its colour is its state. Hovering builds a tooltip and attaches a three-item
 * context menu. The menu items dispose the block, restore it or mark it as lost. Each of them
 * updates counters and lists held by the owning FormSimulGC, or static counters on that class, and
 * then asks the owner to refresh its free-memory display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    public class labelBloc : Label
    {
        /// <summary>
        /// These components are created per block in the constructor and released by the Dispose
        /// override, so they never outlive the label.
        /// </summary>
        public ToolTip toolTipGC;
        public ContextMenuStrip contextMenuStripBloc;
        public ToolStripMenuItem toolStripMenuItemDispose;
        public ToolStripMenuItem toolStripMenuItemKeepAlive;
        public ToolStripMenuItem toolStripMenuItemNull;
        public String info;
        /// <summary>
        /// The owner must be non-null before anything else runs, since the constructor already
        /// reads hauteurGener from it and every menu action reaches its generation panels and
        /// counters.
        /// </summary>
        FormSimulGC owner = null;
        public labelBloc(FormSimulGC AOwner, int width, Color couleur)
        {
            owner = AOwner;
            this.AutoSize = false;
            this.BackColor = couleur;
            this.Width = width;
            // Every block gets the owner's generation height, so only Width varies. Text mirrors
            // Width, so a block 40 wide shows "40".
            this.Height = owner.hauteurGener;
            BorderStyle = BorderStyle.FixedSingle;
            this.Cursor = Cursors.Help;
            this.Text = this.Width.ToString();
            TextAlign = ContentAlignment.MiddleCenter;
            // No context menu is set here. The menu is attached in gest_MouseEnter, once the
            // pointer first enters the block.
            this.MouseEnter += new EventHandler(gest_MouseEnter);
            toolTipGC = new ToolTip();
            contextMenuStripBloc = new System.Windows.Forms.ContextMenuStrip();
            toolStripMenuItemDispose = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemKeepAlive = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemNull = new System.Windows.Forms.ToolStripMenuItem();
            // The menu items must already exist at this point, because initcontextMenuStripBloc
            // adds these very instances and wires their Click handlers.
            initcontextMenuStripBloc();
        }

        // The tooltip and the menu belong to this block alone: they go with it.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTipGC.Dispose();
                contextMenuStripBloc.Dispose();
            }
            base.Dispose(disposing);
        }

        private void initcontextMenuStripBloc()
        {
            this.contextMenuStripBloc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemDispose, this.toolStripMenuItemKeepAlive, this.toolStripMenuItemNull });
            this.contextMenuStripBloc.Name = "contextMenuStripBloc";
            this.contextMenuStripBloc.Size = new System.Drawing.Size(190, 92);
            // toolStripMenuItemDispose
            this.toolStripMenuItemDispose.Name = "toolStripMenuItemDispose";
            this.toolStripMenuItemDispose.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemDispose.Text = "objet.Dispose( )";
            this.toolStripMenuItemDispose.Click += new System.EventHandler(this.toolStripMenuItemDispose_Click);
            // toolStripMenuItemKeepAlive
            this.toolStripMenuItemKeepAlive.Name = "toolStripMenuItemKeepAlive";
            this.toolStripMenuItemKeepAlive.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemKeepAlive.Text = "GC.KeepAlive( objet )";
            this.toolStripMenuItemKeepAlive.Click += new System.EventHandler(this.toolStripMenuItemKeepAlive_Click);
            // toolStripMenuItemNull
            this.toolStripMenuItemNull.Name = "toolStripMenuItemNull";
            this.toolStripMenuItemNull.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemNull.Text = "objet = null";
            this.toolStripMenuItemNull.Click += new System.EventHandler(this.toolStripMenuItemNull_Click);
        }

        private void gest_MouseEnter(Object sender, EventArgs e)
        {
            // The text is rebuilt on every hover so it follows the current colour. For example, an
            // active block of width 40 yields "Bloc : 40Ko, actif".
            info = "Bloc : " + this.Width + "Ko, ";
            // The block keeps no state flag of its own: it is active or deactivated only by
            // whether its BackColor equals objetLostColor.
            if (this.BackColor == FormSimulGC.objetLostColor)
                info += "désactivé";
            else
                info += "actif";
            toolTipGC.SetToolTip(this, info);
            this.ContextMenuStrip = contextMenuStripBloc;
        }

        private void toolStripMenuItemDispose_Click(object sender, EventArgs e)
        {
            // Only the generation that parents the block has its counter and list reduced; a block
            // with no matching parent is disposed without touching any generation counter or
            // nbrObjDetruits.
            if (this.Parent == owner.generation0)
            {
                owner.memG0Allouee -= this.Width;
                owner.blocsG0.Remove(this);
                FormSimulGC.nbrObjDetruits++;
            }
            else if (this.Parent == owner.generation1)
            {
                owner.memG1Allouee -= this.Width;
                owner.blocsG1.Remove(this);
                FormSimulGC.nbrObjDetruits++;
            }
            else if (this.Parent == owner.generation2)
            {
                owner.memG2Allouee -= this.Width;
                owner.blocsG2.Remove(this);
                FormSimulGC.nbrObjDetruits++;
            }
            else if (this.Parent == owner.generationGros)
            {
                owner.memGrosAllouee -= this.Width;
                owner.blocsGros.Remove(this);
                FormSimulGC.nbrObjDetruits++;
            }
            // A block set to null and then disposed no longer counts as deactivated.
            if (this.BackColor == FormSimulGC.objetLostColor)
                FormSimulGC.nbrObjDesactives--;
            // Disposing detaches the label from its parent, so the Parent checks above must run
            // first. This call also reaches the override, which frees the tooltip and the menu.
            base.Dispose();
            owner.majLabelMemLibres();
        }
        private void toolStripMenuItemKeepAlive_Click(object sender, EventArgs e)
        {
            // Only a lost block is restored. On an active block the click does nothing, so
            // nbrObjDesactives is never decremented twice.
            if (this.BackColor == FormSimulGC.objetLostColor)
            {
                // The original colour comes back from Tcoul, using the index stored in Tag.
                // Whoever creates the block must put a value there that converts to a valid index.
                this.BackColor = FormSimulGC.Tcoul[Convert.ToUInt32(this.Tag)];
                FormSimulGC.nbrObjDesactives--;
                owner.majLabelMemLibres();
            }
        }
        private void toolStripMenuItemNull_Click(object sender, EventArgs e)
        {
            // The guard keeps a repeated "objet = null" on an already lost block from counting it
            // twice in nbrObjDesactives.
            if (this.BackColor != FormSimulGC.objetLostColor)
            {
                this.BackColor = FormSimulGC.objetLostColor;
                FormSimulGC.nbrObjDesactives++;
                owner.majLabelMemLibres();
            }
        }
    }
}
