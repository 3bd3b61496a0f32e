using System;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// "Plan des ateliers : séquences de travail" : l'arbre des ateliers, lu par
    /// TreeViewSaveLoadXml dans Modeles\_PlanAteliers.xml, au même format que les autres plans.
    /// </summary>
    public class MDIChildPlan : Form
    {
        private TreeView treeViewPlan;
        private string appPath = Application.StartupPath;

        public MDIChildPlan()
        {
            InitializeComponent();
            TreeViewSaveLoadXml.loadTreeViewFromXml(treeViewPlan, appPath + @"\Modeles\_PlanAteliers.xml");
            treeViewPlan.ExpandAll();
        }

        private void InitializeComponent()
        {
            this.treeViewPlan = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeViewPlan
            // 
            this.treeViewPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPlan.Name = "treeViewPlan";
            this.treeViewPlan.ShowNodeToolTips = true;
            // 
            // MDIChildPlan
            // 
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.treeViewPlan);
            this.Name = "MDIChildPlan";
            this.ResumeLayout(false);
        }
    }
}
