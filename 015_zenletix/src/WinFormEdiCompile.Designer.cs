using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace zenletix
{
    public partial class WinFormEdiCompile : Form
    {
        /// <summary>
        /// Designer layout; tree node Tag and ToolTipText values are read by event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinFormEdiCompile));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Type valeur : struct", 1, 2);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Type valeur : enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Transtypage : ( ... )", 1, 2);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Eléments de base C#", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Arithmétiques : +, -, *, /, %", 1, 2);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Comparaisons : <,  >, ==, !=, is", 1, 2);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Booléens : &, |, ^, !", 1, 2);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Bits level : <<, >>, ~, &, |, !", 1, 2);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Opérateurs C#", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Blocs : { ... }", 1, 2);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Affectation : =", 1, 2);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Raccourcis : op=", 1, 2);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Instructions de base", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("if ( ... ) ... else ... ", 1, 2);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Opérateur : ... ? ... : ...", 1, 2);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Conditions", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("while ( ... )", 1, 2);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("do ... while( .. )", 1, 2);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("for ( ... ; ... ; ... )", 1, 2);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Itérations", new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("break", 1, 2);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("switch (...)", 1, 2);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("goto", 1, 2);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("continue", 1, 2);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("exceptions", 1, 2);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Rupture de séquence", new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Déclaration", 1, 2);
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Paramètre valeur", 1, 2);
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Paramètre référence", 1, 2);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Paramètre résultat", 1, 2);
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("return", 1, 2);
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Méthode static", new System.Windows.Forms.TreeNode[] {
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31});
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("struct : objets", 1, 2);
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("struct : paramètres", 1, 2);
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("enum - Enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Transtypage : enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("class : objets", 1, 2);
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Transtypage : class", 1, 2);
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("class - interface", 1, 2);
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Namespace imbriqué", 1, 2);
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Finaliseur - GC", 1, 2);
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Agrégation - Héritage", 1, 2);
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Delegate", 1, 2);
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("exception", 1, 2);
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Types valeur/référence", new System.Windows.Forms.TreeNode[] {
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44});
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("méthode de classe", 1, 2);
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("méthode d\'instance", 1, 2);
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("méthode abstraite", 1, 2);
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("surcharge", 1, 2);
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("liaison précoce", 1, 2);
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("liaison retardée", 1, 2);
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("paramètres", 1, 2);
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Méthodes et polymorphisme", new System.Windows.Forms.TreeNode[] {
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52});
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("propriétés", 1, 2);
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("indexeurs", 1, 2);
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("accesseurs", 1, 2);
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("événements", 1, 2);
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Types avancés", new System.Windows.Forms.TreeNode[] {
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57});
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Tableaux", 1, 2);
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("string", 1, 2);
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("flux - fichier", 1, 2);
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("collection ArrayList", 1, 2);
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("collection Stack", 1, 2);
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("collection Queue", 1, 2);
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("collection SortedList", 1, 2);
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Données", new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62,
            treeNode63,
            treeNode64,
            treeNode65});
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("DataTable", 1, 2);
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("DataColumn", 1, 2);
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("DataRow", 1, 2);
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("DataGrid", 1, 2);
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Ado.Net", new System.Windows.Forms.TreeNode[] {
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70});
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("Classes partielles", 1, 2);
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Generics", 1, 2);
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Méthodes anonymes", 1, 2);
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("C# 2.0", new System.Windows.Forms.TreeNode[] {
            treeNode72,
            treeNode73,
            treeNode74});
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("struct : objets", 1, 2);
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("struct : paramètres", 1, 2);
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("enum - Enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Transtypage : enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("class : objets", 1, 2);
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("Transtypage : class", 1, 2);
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("class - interface", 1, 2);
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("Namespace imbriqué", 1, 2);
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("Finaliseur - GC", 1, 2);
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("Agrégation - Héritage", 1, 2);
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("Delegate", 1, 2);
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("exception", 1, 2);
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("Types valeur/référence", new System.Windows.Forms.TreeNode[] {
            treeNode76,
            treeNode77,
            treeNode78,
            treeNode79,
            treeNode80,
            treeNode81,
            treeNode82,
            treeNode83,
            treeNode84,
            treeNode85,
            treeNode86,
            treeNode87});
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("méthode de classe", 1, 2);
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("méthode d\'instance", 1, 2);
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("méthode abstraite", 1, 2);
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("surcharge", 1, 2);
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("liaison précoce", 1, 2);
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("liaison retardée", 1, 2);
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("paramètres", 1, 2);
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("Méthodes et polymorphisme", new System.Windows.Forms.TreeNode[] {
            treeNode89,
            treeNode90,
            treeNode91,
            treeNode92,
            treeNode93,
            treeNode94,
            treeNode95});
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("propriétés", 1, 2);
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("indexeurs", 1, 2);
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("accesseurs", 1, 2);
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("événements", 1, 2);
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("Types avancés", new System.Windows.Forms.TreeNode[] {
            treeNode97,
            treeNode98,
            treeNode99,
            treeNode100});
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("Tableaux", 1, 2);
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("string", 1, 2);
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("flux - fichier", 1, 2);
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("collection ArrayList", 1, 2);
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("collection Stack", 1, 2);
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("collection Queue", 1, 2);
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("collection SortedList", 1, 2);
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("Données", new System.Windows.Forms.TreeNode[] {
            treeNode102,
            treeNode103,
            treeNode104,
            treeNode105,
            treeNode106,
            treeNode107,
            treeNode108});
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("DataTable", 1, 2);
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("DataColumn", 1, 2);
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("DataRow", 1, 2);
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("DataGrid", 1, 2);
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("Ado.Net", new System.Windows.Forms.TreeNode[] {
            treeNode110,
            treeNode111,
            treeNode112,
            treeNode113});
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("Classes partielles", 1, 2);
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("Generics", 1, 2);
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("Méthodes anonymes", 1, 2);
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("C# 2.0", new System.Windows.Forms.TreeNode[] {
            treeNode115,
            treeNode116,
            treeNode117});
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("struct : objets", 1, 2);
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("struct : paramètres", 1, 2);
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("enum - Enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("Transtypage : enum", 1, 2);
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("class : objets", 1, 2);
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("Transtypage : class", 1, 2);
            System.Windows.Forms.TreeNode treeNode125 = new System.Windows.Forms.TreeNode("class - interface", 1, 2);
            System.Windows.Forms.TreeNode treeNode126 = new System.Windows.Forms.TreeNode("Namespace imbriqué", 1, 2);
            System.Windows.Forms.TreeNode treeNode127 = new System.Windows.Forms.TreeNode("Finaliseur - GC", 1, 2);
            System.Windows.Forms.TreeNode treeNode128 = new System.Windows.Forms.TreeNode("Agrégation - Héritage", 1, 2);
            System.Windows.Forms.TreeNode treeNode129 = new System.Windows.Forms.TreeNode("Delegate", 1, 2);
            System.Windows.Forms.TreeNode treeNode130 = new System.Windows.Forms.TreeNode("exception", 1, 2);
            System.Windows.Forms.TreeNode treeNode131 = new System.Windows.Forms.TreeNode("Types valeur/référence", new System.Windows.Forms.TreeNode[] {
            treeNode119,
            treeNode120,
            treeNode121,
            treeNode122,
            treeNode123,
            treeNode124,
            treeNode125,
            treeNode126,
            treeNode127,
            treeNode128,
            treeNode129,
            treeNode130});
            System.Windows.Forms.TreeNode treeNode132 = new System.Windows.Forms.TreeNode("méthode de classe", 1, 2);
            System.Windows.Forms.TreeNode treeNode133 = new System.Windows.Forms.TreeNode("méthode d\'instance", 1, 2);
            System.Windows.Forms.TreeNode treeNode134 = new System.Windows.Forms.TreeNode("méthode abstraite", 1, 2);
            System.Windows.Forms.TreeNode treeNode135 = new System.Windows.Forms.TreeNode("surcharge", 1, 2);
            System.Windows.Forms.TreeNode treeNode136 = new System.Windows.Forms.TreeNode("liaison précoce", 1, 2);
            System.Windows.Forms.TreeNode treeNode137 = new System.Windows.Forms.TreeNode("liaison retardée", 1, 2);
            System.Windows.Forms.TreeNode treeNode138 = new System.Windows.Forms.TreeNode("paramètres", 1, 2);
            System.Windows.Forms.TreeNode treeNode139 = new System.Windows.Forms.TreeNode("Méthodes et polymorphisme", new System.Windows.Forms.TreeNode[] {
            treeNode132,
            treeNode133,
            treeNode134,
            treeNode135,
            treeNode136,
            treeNode137,
            treeNode138});
            System.Windows.Forms.TreeNode treeNode140 = new System.Windows.Forms.TreeNode("propriétés", 1, 2);
            System.Windows.Forms.TreeNode treeNode141 = new System.Windows.Forms.TreeNode("indexeurs", 1, 2);
            System.Windows.Forms.TreeNode treeNode142 = new System.Windows.Forms.TreeNode("accesseurs", 1, 2);
            System.Windows.Forms.TreeNode treeNode143 = new System.Windows.Forms.TreeNode("événements", 1, 2);
            System.Windows.Forms.TreeNode treeNode144 = new System.Windows.Forms.TreeNode("Types avancés", new System.Windows.Forms.TreeNode[] {
            treeNode140,
            treeNode141,
            treeNode142,
            treeNode143});
            System.Windows.Forms.TreeNode treeNode145 = new System.Windows.Forms.TreeNode("Tableaux", 1, 2);
            System.Windows.Forms.TreeNode treeNode146 = new System.Windows.Forms.TreeNode("string", 1, 2);
            System.Windows.Forms.TreeNode treeNode147 = new System.Windows.Forms.TreeNode("flux - fichier", 1, 2);
            System.Windows.Forms.TreeNode treeNode148 = new System.Windows.Forms.TreeNode("collection ArrayList", 1, 2);
            System.Windows.Forms.TreeNode treeNode149 = new System.Windows.Forms.TreeNode("collection Stack", 1, 2);
            System.Windows.Forms.TreeNode treeNode150 = new System.Windows.Forms.TreeNode("collection Queue", 1, 2);
            System.Windows.Forms.TreeNode treeNode151 = new System.Windows.Forms.TreeNode("collection SortedList", 1, 2);
            System.Windows.Forms.TreeNode treeNode152 = new System.Windows.Forms.TreeNode("Données", new System.Windows.Forms.TreeNode[] {
            treeNode145,
            treeNode146,
            treeNode147,
            treeNode148,
            treeNode149,
            treeNode150,
            treeNode151});
            System.Windows.Forms.TreeNode treeNode153 = new System.Windows.Forms.TreeNode("DataTable", 1, 2);
            System.Windows.Forms.TreeNode treeNode154 = new System.Windows.Forms.TreeNode("DataColumn", 1, 2);
            System.Windows.Forms.TreeNode treeNode155 = new System.Windows.Forms.TreeNode("DataRow", 1, 2);
            System.Windows.Forms.TreeNode treeNode156 = new System.Windows.Forms.TreeNode("DataGrid", 1, 2);
            System.Windows.Forms.TreeNode treeNode157 = new System.Windows.Forms.TreeNode("Ado.Net", new System.Windows.Forms.TreeNode[] {
            treeNode153,
            treeNode154,
            treeNode155,
            treeNode156});
            System.Windows.Forms.TreeNode treeNode158 = new System.Windows.Forms.TreeNode("Classes partielles", 1, 2);
            System.Windows.Forms.TreeNode treeNode159 = new System.Windows.Forms.TreeNode("Generics", 1, 2);
            System.Windows.Forms.TreeNode treeNode160 = new System.Windows.Forms.TreeNode("Méthodes anonymes", 1, 2);
            System.Windows.Forms.TreeNode treeNode161 = new System.Windows.Forms.TreeNode("C# 2.0", new System.Windows.Forms.TreeNode[] {
            treeNode158,
            treeNode159,
            treeNode160});
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelHaut = new System.Windows.Forms.Panel();
            this.toolStripCommand = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.previsualiserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripSplitButton();
            this.aproposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coursCsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diaposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.csDansNet20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetAvecCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator01 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator02 = new System.Windows.Forms.ToolStripSeparator();
            this.FindtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNumLigne = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator03 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriplabelZoom = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonZoom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator04 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButtonColor = new System.Windows.Forms.ToolStripSplitButton();
            this.colorationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommenttoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chainetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator04_1 = new System.Windows.Forms.ToolStripSeparator();
            this.couleurStandtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enlevercolorationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorpersisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator05 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator06 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCompile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExec = new System.Windows.Forms.ToolStripDropDownButton();
            this.execsansinfosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.execavecinfosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator07 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCtrl = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBarIndentColor = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator08 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAligner = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReflexion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator09 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator010 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxNbrLignes = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator011 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelLigne = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator012 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelCol = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator013 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelChar = new System.Windows.Forms.ToolStripLabel();
            this.panelBas = new System.Windows.Forms.Panel();
            this.splitContainerH = new System.Windows.Forms.SplitContainer();
            this.splitContainerV = new System.Windows.Forms.SplitContainer();
            this.splitContainerNum = new System.Windows.Forms.SplitContainer();
            this.richTextBoxLignes = new System.Windows.Forms.RichTextBox();
            this.richTextBoxEditeur = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selecttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.BloctoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couleurJauneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sélectionenvertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sélectionenbleuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sélectionengrisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectBloctoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.copierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouveauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlWork = new System.Windows.Forms.TabControl();
            this.tabPageDesign = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMethod = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabelVoid = new System.Windows.Forms.LinkLabel();
            this.linkLabelStatic = new System.Windows.Forms.LinkLabel();
            this.linkLabelFonc1 = new System.Windows.Forms.LinkLabel();
            this.linkLabelFonc2 = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanelInstr = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabelTry = new System.Windows.Forms.LinkLabel();
            this.linkLabelSwitch = new System.Windows.Forms.LinkLabel();
            this.linkLabelDo = new System.Windows.Forms.LinkLabel();
            this.linkLabelForEach = new System.Windows.Forms.LinkLabel();
            this.linkLabelif = new System.Windows.Forms.LinkLabel();
            this.linkLabelReturn = new System.Windows.Forms.LinkLabel();
            this.linkLabelFor = new System.Windows.Forms.LinkLabel();
            this.linkLabelWhile = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelInfo2 = new System.Windows.Forms.Label();
            this.panelBevel = new System.Windows.Forms.Panel();
            this.labelInfo1 = new System.Windows.Forms.Label();
            this.buttonModele2 = new System.Windows.Forms.Button();
            this.pictureBoxModel2 = new System.Windows.Forms.PictureBox();
            this.buttonModele1 = new System.Windows.Forms.Button();
            this.pictureBoxModel1 = new System.Windows.Forms.PictureBox();
            this.tabPageConcis = new System.Windows.Forms.TabPage();
            this.splitContainerTabH = new System.Windows.Forms.SplitContainer();
            this.splitContainerHVConcis = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainerConcisHaut = new System.Windows.Forms.SplitContainer();
            this.treeViewPlanCs = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripConcis = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonTreeConcisClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTreeConcisOpen = new System.Windows.Forms.ToolStripButton();
            this.webBrowserCs = new System.Windows.Forms.WebBrowser();
            this.tabPageMSIL = new System.Windows.Forms.TabPage();
            this.richTextBoxMSIL = new System.Windows.Forms.RichTextBox();
            this.tabPageExosAlgo = new System.Windows.Forms.TabPage();
            this.splitContainerExosAlgo = new System.Windows.Forms.SplitContainer();
            this.webBrowserExosAlgo = new System.Windows.Forms.WebBrowser();
            this.splitContainerAlgoBas = new System.Windows.Forms.SplitContainer();
            this.toolStripAlgo = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAlgoRep = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAlgoQuest = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAlgoClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAlgoOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlgoInfo = new System.Windows.Forms.ToolStripButton();
            this.treeViewExosAlgo = new System.Windows.Forms.TreeView();
            this.tabPageExosObjet = new System.Windows.Forms.TabPage();
            this.splitContainerExosObjet = new System.Windows.Forms.SplitContainer();
            this.webBrowserExosObjet = new System.Windows.Forms.WebBrowser();
            this.splitContainerObjetBas = new System.Windows.Forms.SplitContainer();
            this.toolStripExosObjet = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonObjetRep = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonObjetQuest = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonObjetClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonObjetOpen = new System.Windows.Forms.ToolStripButton();
            this.treeViewExosObjet = new System.Windows.Forms.TreeView();
            this.tabPageTest = new System.Windows.Forms.TabPage();
            this.splitContainerTest = new System.Windows.Forms.SplitContainer();
            this.splitContainerTestHaut = new System.Windows.Forms.SplitContainer();
            this.labelThemes = new System.Windows.Forms.Label();
            this.treeViewTest = new System.Windows.Forms.TreeView();
            this.toolStripTest = new System.Windows.Forms.ToolStrip();
            this.toolStripButtoRep = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonQuest = new System.Windows.Forms.ToolStripButton();
            this.webBrowserQuest_Rep = new System.Windows.Forms.WebBrowser();
            this.listBoxErr = new System.Windows.Forms.ListBox();
            this.printDocumentTexte = new System.Drawing.Printing.PrintDocument();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.dataSetInitData = new System.Data.DataSet();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogExemple = new System.Windows.Forms.OpenFileDialog();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panelHaut.SuspendLayout();
            this.toolStripCommand.SuspendLayout();
            this.panelBas.SuspendLayout();
            this.splitContainerH.Panel1.SuspendLayout();
            this.splitContainerH.Panel2.SuspendLayout();
            this.splitContainerH.SuspendLayout();
            this.splitContainerV.Panel1.SuspendLayout();
            this.splitContainerV.Panel2.SuspendLayout();
            this.splitContainerV.SuspendLayout();
            this.splitContainerNum.Panel1.SuspendLayout();
            this.splitContainerNum.Panel2.SuspendLayout();
            this.splitContainerNum.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControlWork.SuspendLayout();
            this.tabPageDesign.SuspendLayout();
            this.tableLayoutPanelMethod.SuspendLayout();
            this.tableLayoutPanelInstr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModel1)).BeginInit();
            this.tabPageConcis.SuspendLayout();
            this.splitContainerTabH.Panel1.SuspendLayout();
            this.splitContainerTabH.Panel2.SuspendLayout();
            this.splitContainerTabH.SuspendLayout();
            this.splitContainerHVConcis.Panel1.SuspendLayout();
            this.splitContainerHVConcis.Panel2.SuspendLayout();
            this.splitContainerHVConcis.SuspendLayout();
            this.splitContainerConcisHaut.Panel1.SuspendLayout();
            this.splitContainerConcisHaut.Panel2.SuspendLayout();
            this.splitContainerConcisHaut.SuspendLayout();
            this.toolStripConcis.SuspendLayout();
            this.tabPageMSIL.SuspendLayout();
            this.tabPageExosAlgo.SuspendLayout();
            this.splitContainerExosAlgo.Panel1.SuspendLayout();
            this.splitContainerExosAlgo.Panel2.SuspendLayout();
            this.splitContainerExosAlgo.SuspendLayout();
            this.splitContainerAlgoBas.Panel1.SuspendLayout();
            this.splitContainerAlgoBas.Panel2.SuspendLayout();
            this.splitContainerAlgoBas.SuspendLayout();
            this.toolStripAlgo.SuspendLayout();
            this.tabPageExosObjet.SuspendLayout();
            this.splitContainerExosObjet.Panel1.SuspendLayout();
            this.splitContainerExosObjet.Panel2.SuspendLayout();
            this.splitContainerExosObjet.SuspendLayout();
            this.splitContainerObjetBas.Panel1.SuspendLayout();
            this.splitContainerObjetBas.Panel2.SuspendLayout();
            this.splitContainerObjetBas.SuspendLayout();
            this.toolStripExosObjet.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            this.splitContainerTest.Panel1.SuspendLayout();
            this.splitContainerTest.Panel2.SuspendLayout();
            this.splitContainerTest.SuspendLayout();
            this.splitContainerTestHaut.Panel1.SuspendLayout();
            this.splitContainerTestHaut.Panel2.SuspendLayout();
            this.splitContainerTestHaut.SuspendLayout();
            this.toolStripTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetInitData)).BeginInit();
            this.SuspendLayout();
            // saveFileDialog1
            this.saveFileDialog1.DefaultExt = "cs";
            this.saveFileDialog1.Filter = "source formatté (*.cs)|*.cs|texte seul (*.txt)|*.txt|format Html (*.html)|*.html" +
                "";
            this.saveFileDialog1.Title = "Sauvegarder un fichier C# source";
            // openFileDialog1
            this.openFileDialog1.DefaultExt = "cs";
            this.openFileDialog1.Filter = "(*.cs)|*.cs";
            this.openFileDialog1.Title = "Charger un fichier C# source";
            // panelHaut
            this.panelHaut.Controls.Add(this.toolStripCommand);
            this.panelHaut.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHaut.Location = new System.Drawing.Point(0, 0);
            this.panelHaut.Name = "panelHaut";
            this.panelHaut.Size = new System.Drawing.Size(1028, 25);
            this.panelHaut.TabIndex = 18;
            // toolStripCommand
            this.toolStripCommand.BackColor = System.Drawing.Color.Cornsilk;
            this.toolStripCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.helpToolStripButton,
            this.toolStripSeparator01,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator02,
            this.FindtoolStripButton,
            this.toolStripButtonNumLigne,
            this.toolStripSeparator03,
            this.toolStriplabelZoom,
            this.toolStripButtonZoom,
            this.toolStripSeparator04,
            this.toolStripSplitButtonColor,
            this.toolStripSeparator05,
            this.toolStripButtonIndent,
            this.toolStripSeparator06,
            this.toolStripButtonCompile,
            this.toolStripButtonExec,
            this.toolStripSeparator07,
            this.toolStripButtonCtrl,
            this.toolStripProgressBarIndentColor,
            this.toolStripSeparator08,
            this.toolStripButtonAligner,
            this.toolStripButtonReflexion,
            this.toolStripSeparator09,
            this.toolStripButtonClose,
            this.toolStripSeparator010,
            this.toolStripTextBoxNbrLignes,
            this.toolStripSeparator011,
            this.toolStripLabelLigne,
            this.toolStripSeparator012,
            this.toolStripLabelCol,
            this.toolStripSeparator013,
            this.toolStripLabelChar});
            this.toolStripCommand.Location = new System.Drawing.Point(0, 0);
            this.toolStripCommand.Name = "toolStripCommand";
            this.toolStripCommand.Size = new System.Drawing.Size(1028, 25);
            this.toolStripCommand.TabIndex = 22;
            // newToolStripButton
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&Nouveau programme";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            this.newToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // openToolStripButton
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Ouvrir un fichier *. cs";
            this.openToolStripButton.Click += new System.EventHandler(this.buttonLoad_Click);
            this.openToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // saveToolStripButton
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Sauvegarder (aux formats : rtf, txt ou html)";
            this.saveToolStripButton.Click += new System.EventHandler(this.buttonSave_Click);
            this.saveToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // printToolStripButton
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previsualiserToolStripMenuItem,
            this.imprimerToolStripMenuItem});
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Gray;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(29, 22);
            this.printToolStripButton.Text = "&Imprimer";
            this.printToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // previsualiserToolStripMenuItem
            this.previsualiserToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previsualiserToolStripMenuItem.Image")));
            this.previsualiserToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.previsualiserToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Olive;
            this.previsualiserToolStripMenuItem.Name = "previsualiserToolStripMenuItem";
            this.previsualiserToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.previsualiserToolStripMenuItem.Text = "Prévisualiser l\'impression";
            this.previsualiserToolStripMenuItem.Click += new System.EventHandler(this.previsualiserToolStripMenuItem_Click);
            // imprimerToolStripMenuItem
            this.imprimerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imprimerToolStripMenuItem.Image")));
            this.imprimerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Olive;
            this.imprimerToolStripMenuItem.Name = "imprimerToolStripMenuItem";
            this.imprimerToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.imprimerToolStripMenuItem.Text = "Imprimer";
            this.imprimerToolStripMenuItem.Click += new System.EventHandler(this.imprimerToolStripMenuItem_Click);
            // helpToolStripButton
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aproposToolStripMenuItem,
            this.aideToolStripMenuItem,
            this.coursCsToolStripMenuItem,
            this.diaposToolStripMenuItem,
            this.toolStripSeparator1,
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem});
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(32, 22);
            this.helpToolStripButton.Text = "&Aide et cours en ligne";
            this.helpToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // aproposToolStripMenuItem
            this.aproposToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aproposToolStripMenuItem.Image")));
            this.aproposToolStripMenuItem.Name = "aproposToolStripMenuItem";
            this.aproposToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.aproposToolStripMenuItem.Text = "A propos de µEDI C#";
            this.aproposToolStripMenuItem.Click += new System.EventHandler(this.aproposToolStripMenuItem_Click);
            // aideToolStripMenuItem
            this.aideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aideToolStripMenuItem.Image")));
            this.aideToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.aideToolStripMenuItem.Text = "Aide sur l\'éditeur";
            this.aideToolStripMenuItem.Click += new System.EventHandler(this.aideToolStripButton_Click);
            // coursCsToolStripMenuItem
            this.coursCsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("coursCsToolStripMenuItem.Image")));
            this.coursCsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.coursCsToolStripMenuItem.Name = "coursCsToolStripMenuItem";
            this.coursCsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.coursCsToolStripMenuItem.Text = "Cours langage C# dans .Net";
            this.coursCsToolStripMenuItem.Visible = false;
            this.coursCsToolStripMenuItem.Click += new System.EventHandler(this.coursCsToolStripMenuItem_Click);
            // diaposToolStripMenuItem
            this.diaposToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.csDansNet20ToolStripMenuItem,
            this.adoNetAvecCToolStripMenuItem});
            this.diaposToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("diaposToolStripMenuItem.Image")));
            this.diaposToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.diaposToolStripMenuItem.Name = "diaposToolStripMenuItem";
            this.diaposToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.diaposToolStripMenuItem.Text = "Diapositives";
            this.diaposToolStripMenuItem.Visible = false;
            // csDansNet20ToolStripMenuItem
            this.csDansNet20ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("csDansNet20ToolStripMenuItem.Image")));
            this.csDansNet20ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.csDansNet20ToolStripMenuItem.Name = "csDansNet20ToolStripMenuItem";
            this.csDansNet20ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.csDansNet20ToolStripMenuItem.Text = "C# dans Net 2.0";
            this.csDansNet20ToolStripMenuItem.Click += new System.EventHandler(this.csDansNet20ToolStripMenuItem_Click);
            // adoNetAvecCToolStripMenuItem
            this.adoNetAvecCToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adoNetAvecCToolStripMenuItem.Image")));
            this.adoNetAvecCToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.adoNetAvecCToolStripMenuItem.Name = "adoNetAvecCToolStripMenuItem";
            this.adoNetAvecCToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.adoNetAvecCToolStripMenuItem.Text = "Ado Net avec C#";
            this.adoNetAvecCToolStripMenuItem.Click += new System.EventHandler(this.adoNetAvecCToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(262, 6);
            // lesStatistiquesDeVotreProgressionToolStripMenuItem
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lesStatistiquesDeVotreProgressionToolStripMenuItem.Image")));
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem.Name = "lesStatistiquesDeVotreProgressionToolStripMenuItem";
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem.Text = "Les statistiques de votre progression ";
            this.lesStatistiquesDeVotreProgressionToolStripMenuItem.Click += new System.EventHandler(this.StatProgressionToolStripMenuItem_Click);
            // toolStripSeparator01
            this.toolStripSeparator01.AutoSize = false;
            this.toolStripSeparator01.Name = "toolStripSeparator01";
            this.toolStripSeparator01.Size = new System.Drawing.Size(25, 25);
            this.toolStripSeparator01.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // cutToolStripButton
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "Couper";
            this.cutToolStripButton.Click += new System.EventHandler(this.cutToolStripButton_Click);
            this.cutToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // copyToolStripButton
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "Copier";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
            this.copyToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // pasteToolStripButton
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "Coller";
            this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            this.pasteToolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator02
            this.toolStripSeparator02.AutoSize = false;
            this.toolStripSeparator02.Name = "toolStripSeparator02";
            this.toolStripSeparator02.Size = new System.Drawing.Size(25, 25);
            this.toolStripSeparator02.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // FindtoolStripButton
            this.FindtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FindtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("FindtoolStripButton.Image")));
            this.FindtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindtoolStripButton.Name = "FindtoolStripButton";
            this.FindtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FindtoolStripButton.Text = "Rechercher un texte dans l\'éditeur";
            this.FindtoolStripButton.Click += new System.EventHandler(this.FindtoolStripButton_Click);
            this.FindtoolStripButton.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonNumLigne
            this.toolStripButtonNumLigne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNumLigne.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNumLigne.Image")));
            this.toolStripButtonNumLigne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNumLigne.Name = "toolStripButtonNumLigne";
            this.toolStripButtonNumLigne.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNumLigne.Text = "Consulter et afficher les numéros des lignes :\n... Modification texte impossible.";
            this.toolStripButtonNumLigne.Click += new System.EventHandler(this.buttonNumLigne_Click);
            this.toolStripButtonNumLigne.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator03
            this.toolStripSeparator03.AutoSize = false;
            this.toolStripSeparator03.Name = "toolStripSeparator03";
            this.toolStripSeparator03.Size = new System.Drawing.Size(25, 25);
            this.toolStripSeparator03.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStriplabelZoom
            this.toolStriplabelZoom.Name = "toolStriplabelZoom";
            this.toolStriplabelZoom.Size = new System.Drawing.Size(36, 22);
            this.toolStriplabelZoom.Tag = "100";
            this.toolStriplabelZoom.Text = "100%";
            this.toolStriplabelZoom.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonZoom
            this.toolStripButtonZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonZoom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonZoom.Image")));
            this.toolStripButtonZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonZoom.Name = "toolStripButtonZoom";
            this.toolStripButtonZoom.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonZoom.Text = "Zoom police caractères :\n + click gauche de souris.\n - click droit de souris.";
            this.toolStripButtonZoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseDown);
            this.toolStripButtonZoom.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator04
            this.toolStripSeparator04.AutoSize = false;
            this.toolStripSeparator04.Name = "toolStripSeparator04";
            this.toolStripSeparator04.Size = new System.Drawing.Size(10, 12);
            this.toolStripSeparator04.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSplitButtonColor
            this.toolStripSplitButtonColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colorationToolStripMenuItem,
            this.CommenttoolStripMenuItem1,
            this.chainetoolStripMenuItem1,
            this.toolStripSeparator04_1,
            this.couleurStandtoolStripMenuItem,
            this.enlevercolorationToolStripMenuItem,
            this.colorpersisteToolStripMenuItem});
            this.toolStripSplitButtonColor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonColor.Image")));
            this.toolStripSplitButtonColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonColor.Name = "toolStripSplitButtonColor";
            this.toolStripSplitButtonColor.Size = new System.Drawing.Size(32, 22);
            this.toolStripSplitButtonColor.Text = "Changer la coloration syntaxique";
            this.toolStripSplitButtonColor.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // colorationToolStripMenuItem
            this.colorationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("colorationToolStripMenuItem.Image")));
            this.colorationToolStripMenuItem.Name = "colorationToolStripMenuItem";
            this.colorationToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.colorationToolStripMenuItem.Text = "Modifier la couleur des mots clefs";
            this.colorationToolStripMenuItem.Click += new System.EventHandler(this.colorationToolStripMenuItem_Click);
            // CommenttoolStripMenuItem1
            this.CommenttoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("CommenttoolStripMenuItem1.Image")));
            this.CommenttoolStripMenuItem1.Name = "CommenttoolStripMenuItem1";
            this.CommenttoolStripMenuItem1.Size = new System.Drawing.Size(371, 22);
            this.CommenttoolStripMenuItem1.Text = "Modifier la couleur des commentaires";
            this.CommenttoolStripMenuItem1.Click += new System.EventHandler(this.CommenttoolStripMenuItem1_Click);
            // chainetoolStripMenuItem1
            this.chainetoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("chainetoolStripMenuItem1.Image")));
            this.chainetoolStripMenuItem1.Name = "chainetoolStripMenuItem1";
            this.chainetoolStripMenuItem1.Size = new System.Drawing.Size(371, 22);
            this.chainetoolStripMenuItem1.Text = "Modifier la couleur des chaînes";
            this.chainetoolStripMenuItem1.Click += new System.EventHandler(this.chainetoolStripMenuItem1_Click);
            // toolStripSeparator04_1
            this.toolStripSeparator04_1.Name = "toolStripSeparator04_1";
            this.toolStripSeparator04_1.Size = new System.Drawing.Size(368, 6);
            // couleurStandtoolStripMenuItem
            this.couleurStandtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("couleurStandtoolStripMenuItem.Image")));
            this.couleurStandtoolStripMenuItem.Name = "couleurStandtoolStripMenuItem";
            this.couleurStandtoolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.couleurStandtoolStripMenuItem.Text = "Appliquer la coloration standard";
            this.couleurStandtoolStripMenuItem.Click += new System.EventHandler(this.couleurStandtoolStripMenuItem_Click);
            // enlevercolorationToolStripMenuItem
            this.enlevercolorationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enlevercolorationToolStripMenuItem.Image")));
            this.enlevercolorationToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Cyan;
            this.enlevercolorationToolStripMenuItem.Name = "enlevercolorationToolStripMenuItem";
            this.enlevercolorationToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.enlevercolorationToolStripMenuItem.Text = "Supprimer temporairement la coloration";
            this.enlevercolorationToolStripMenuItem.Click += new System.EventHandler(this.enlevercolorationToolStripMenuItem_Click);
            // colorpersisteToolStripMenuItem
            this.colorpersisteToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorpersisteToolStripMenuItem.Name = "colorpersisteToolStripMenuItem";
            this.colorpersisteToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.colorpersisteToolStripMenuItem.Text = "Les modifications persisteront lors de la prochaine utilisation";
            // toolStripSeparator05
            this.toolStripSeparator05.AutoSize = false;
            this.toolStripSeparator05.Name = "toolStripSeparator05";
            this.toolStripSeparator05.Size = new System.Drawing.Size(15, 6);
            this.toolStripSeparator05.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonIndent
            this.toolStripButtonIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIndent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonIndent.Image")));
            this.toolStripButtonIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIndent.Name = "toolStripButtonIndent";
            this.toolStripButtonIndent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonIndent.Text = "Indenter tout le texte\n(l\'opération peut durer plusieurs secondes)";
            this.toolStripButtonIndent.Click += new System.EventHandler(this.toolStripButtonIndent_Click);
            this.toolStripButtonIndent.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator06
            this.toolStripSeparator06.AutoSize = false;
            this.toolStripSeparator06.Name = "toolStripSeparator06";
            this.toolStripSeparator06.Size = new System.Drawing.Size(35, 25);
            this.toolStripSeparator06.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonCompile
            this.toolStripButtonCompile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCompile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCompile.Image")));
            this.toolStripButtonCompile.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonCompile.Name = "toolStripButtonCompile";
            this.toolStripButtonCompile.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCompile.Text = "Compiler source";
            this.toolStripButtonCompile.Click += new System.EventHandler(this.buttonCompile_Click);
            this.toolStripButtonCompile.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonExec
            this.toolStripButtonExec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExec.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.execsansinfosToolStripMenuItem,
            this.execavecinfosToolStripMenuItem});
            this.toolStripButtonExec.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExec.Image")));
            this.toolStripButtonExec.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonExec.Name = "toolStripButtonExec";
            this.toolStripButtonExec.Size = new System.Drawing.Size(29, 22);
            this.toolStripButtonExec.Text = "Exécuter programme";
            this.toolStripButtonExec.Click += new System.EventHandler(this.toolStripButtonExec_Click);
            this.toolStripButtonExec.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // execsansinfosToolStripMenuItem
            this.execsansinfosToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("execsansinfosToolStripMenuItem.Image")));
            this.execsansinfosToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.execsansinfosToolStripMenuItem.Name = "execsansinfosToolStripMenuItem";
            this.execsansinfosToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.execsansinfosToolStripMenuItem.Text = "Exécution normale";
            this.execsansinfosToolStripMenuItem.Click += new System.EventHandler(this.execsansinfosToolStripMenuItem_Click);
            // execavecinfosToolStripMenuItem
            this.execavecinfosToolStripMenuItem.Enabled = false;
            this.execavecinfosToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("execavecinfosToolStripMenuItem.Image")));
            this.execavecinfosToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.execavecinfosToolStripMenuItem.Name = "execavecinfosToolStripMenuItem";
            this.execavecinfosToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.execavecinfosToolStripMenuItem.Text = "Infos CLR en cas d\'incident";
            this.execavecinfosToolStripMenuItem.Click += new System.EventHandler(this.execavecinfosToolStripMenuItem_Click);
            // toolStripSeparator07
            this.toolStripSeparator07.AutoSize = false;
            this.toolStripSeparator07.Name = "toolStripSeparator07";
            this.toolStripSeparator07.Size = new System.Drawing.Size(15, 6);
            this.toolStripSeparator07.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonCtrl
            this.toolStripButtonCtrl.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCtrl.Image")));
            this.toolStripButtonCtrl.ImageTransparentColor = System.Drawing.Color.Red;
            this.toolStripButtonCtrl.Name = "toolStripButtonCtrl";
            this.toolStripButtonCtrl.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonCtrl.Size = new System.Drawing.Size(53, 22);
            this.toolStripButtonCtrl.Text = "- IHM";
            this.toolStripButtonCtrl.ToolTipText = "Contrôles visuels pour IHM :\r\ncode source de propriétés.";
            this.toolStripButtonCtrl.Click += new System.EventHandler(this.toolStripButtonCtrl_Click);
            this.toolStripButtonCtrl.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripProgressBarIndentColor
            this.toolStripProgressBarIndentColor.AutoSize = false;
            this.toolStripProgressBarIndentColor.Enabled = false;
            this.toolStripProgressBarIndentColor.Name = "toolStripProgressBarIndentColor";
            this.toolStripProgressBarIndentColor.Size = new System.Drawing.Size(80, 18);
            this.toolStripProgressBarIndentColor.Step = 1;
            this.toolStripProgressBarIndentColor.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBarIndentColor.Visible = false;
            this.toolStripProgressBarIndentColor.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator08
            this.toolStripSeparator08.AutoSize = false;
            this.toolStripSeparator08.Name = "toolStripSeparator08";
            this.toolStripSeparator08.Size = new System.Drawing.Size(35, 25);
            this.toolStripSeparator08.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonAligner
            this.toolStripButtonAligner.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAligner.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAligner.Image")));
            this.toolStripButtonAligner.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonAligner.Name = "toolStripButtonAligner";
            this.toolStripButtonAligner.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAligner.Text = "Masquer les onglets de travail";
            this.toolStripButtonAligner.Click += new System.EventHandler(this.toolStripButtonAligner_Click);
            this.toolStripButtonAligner.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonReflexion
            this.toolStripButtonReflexion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReflexion.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReflexion.Image")));
            this.toolStripButtonReflexion.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonReflexion.Name = "toolStripButtonReflexion";
            this.toolStripButtonReflexion.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReflexion.Text = "Inspection des membres de classe";
            this.toolStripButtonReflexion.Click += new System.EventHandler(this.buttonReflexion_Click);
            this.toolStripButtonReflexion.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator09
            this.toolStripSeparator09.AutoSize = false;
            this.toolStripSeparator09.Name = "toolStripSeparator09";
            this.toolStripSeparator09.Size = new System.Drawing.Size(10, 6);
            this.toolStripSeparator09.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripButtonClose
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClose.Text = "Quitter";
            this.toolStripButtonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.toolStripButtonClose.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator010
            this.toolStripSeparator010.AutoSize = false;
            this.toolStripSeparator010.Name = "toolStripSeparator010";
            this.toolStripSeparator010.Size = new System.Drawing.Size(40, 25);
            this.toolStripSeparator010.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripTextBoxNbrLignes
            this.toolStripTextBoxNbrLignes.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBoxNbrLignes.Name = "toolStripTextBoxNbrLignes";
            this.toolStripTextBoxNbrLignes.Size = new System.Drawing.Size(106, 22);
            this.toolStripTextBoxNbrLignes.Text = "nombre de lignes = 0";
            this.toolStripTextBoxNbrLignes.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator011
            this.toolStripSeparator011.AutoSize = false;
            this.toolStripSeparator011.Name = "toolStripSeparator011";
            this.toolStripSeparator011.Size = new System.Drawing.Size(10, 6);
            this.toolStripSeparator011.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripLabelLigne
            this.toolStripLabelLigne.Name = "toolStripLabelLigne";
            this.toolStripLabelLigne.Size = new System.Drawing.Size(48, 22);
            this.toolStripLabelLigne.Text = "Ligne : 1";
            this.toolStripLabelLigne.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator012
            this.toolStripSeparator012.AutoSize = false;
            this.toolStripSeparator012.Name = "toolStripSeparator012";
            this.toolStripSeparator012.Size = new System.Drawing.Size(10, 6);
            this.toolStripSeparator012.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripLabelCol
            this.toolStripLabelCol.Name = "toolStripLabelCol";
            this.toolStripLabelCol.Size = new System.Drawing.Size(38, 22);
            this.toolStripLabelCol.Text = "Col : 1";
            this.toolStripLabelCol.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // toolStripSeparator013
            this.toolStripSeparator013.AutoSize = false;
            this.toolStripSeparator013.Name = "toolStripSeparator013";
            this.toolStripSeparator013.Size = new System.Drawing.Size(10, 6);
            // toolStripLabelChar
            this.toolStripLabelChar.Name = "toolStripLabelChar";
            this.toolStripLabelChar.Size = new System.Drawing.Size(40, 13);
            this.toolStripLabelChar.Text = "Car : 1";
            this.toolStripLabelChar.MouseHover += new System.EventHandler(this.toolStrips_MouseHover);
            // panelBas
            this.panelBas.BackColor = System.Drawing.SystemColors.Control;
            this.panelBas.Controls.Add(this.splitContainerH);
            this.panelBas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBas.Location = new System.Drawing.Point(0, 25);
            this.panelBas.Name = "panelBas";
            this.panelBas.Size = new System.Drawing.Size(1028, 700);
            this.panelBas.TabIndex = 19;
            // splitContainerH
            this.splitContainerH.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainerH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerH.Location = new System.Drawing.Point(0, 0);
            this.splitContainerH.Name = "splitContainerH";
            this.splitContainerH.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerH.Panel1
            this.splitContainerH.Panel1.Controls.Add(this.splitContainerV);
            // splitContainerH.Panel2
            this.splitContainerH.Panel2.BackColor = System.Drawing.Color.LemonChiffon;
            this.splitContainerH.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitContainerH.Panel2.Controls.Add(this.listBoxErr);
            this.splitContainerH.Size = new System.Drawing.Size(1028, 700);
            this.splitContainerH.SplitterDistance = 633;
            this.splitContainerH.SplitterWidth = 3;
            this.splitContainerH.TabIndex = 5;
            this.splitContainerH.Text = "splitContainer1";
            this.splitContainerH.MouseEnter += new System.EventHandler(this.splitContainers_MouseEnter);
            this.splitContainerH.MouseLeave += new System.EventHandler(this.splitContainers_MouseLeave);
            // splitContainerV
            this.splitContainerV.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainerV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerV.Location = new System.Drawing.Point(0, 0);
            this.splitContainerV.Name = "splitContainerV";
            // splitContainerV.Panel1
            this.splitContainerV.Panel1.Controls.Add(this.splitContainerNum);
            // splitContainerV.Panel2
            this.splitContainerV.Panel2.Controls.Add(this.tabControlWork);
            this.splitContainerV.Size = new System.Drawing.Size(1028, 633);
            this.splitContainerV.SplitterDistance = splitVertDist;
            this.splitContainerV.TabIndex = 20;
            this.splitContainerV.Text = "splitContainer2";
            this.splitContainerV.MouseEnter += new System.EventHandler(this.splitContainers_MouseEnter);
            this.splitContainerV.MouseLeave += new System.EventHandler(this.splitContainers_MouseLeave);
            // splitContainerNum
            this.splitContainerNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainerNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerNum.IsSplitterFixed = true;
            this.splitContainerNum.Location = new System.Drawing.Point(0, 0);
            this.splitContainerNum.Name = "splitContainerNum";
            // splitContainerNum.Panel1
            this.splitContainerNum.Panel1.Controls.Add(this.richTextBoxLignes);
            // splitContainerNum.Panel2
            this.splitContainerNum.Panel2.Controls.Add(this.richTextBoxEditeur);
            this.splitContainerNum.Size = new System.Drawing.Size(596, 631);
            this.splitContainerNum.SplitterDistance = 35;
            this.splitContainerNum.SplitterWidth = 2;
            this.splitContainerNum.TabIndex = 22;
            this.splitContainerNum.Text = "splitContainer1";
            // richTextBoxLignes
            this.richTextBoxLignes.BackColor = System.Drawing.Color.PaleTurquoise;
            this.richTextBoxLignes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxLignes.Cursor = System.Windows.Forms.Cursors.PanEast;
            this.richTextBoxLignes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLignes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxLignes.ForeColor = System.Drawing.Color.Blue;
            this.richTextBoxLignes.HideSelection = false;
            this.richTextBoxLignes.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxLignes.Name = "richTextBoxLignes";
            this.richTextBoxLignes.ReadOnly = true;
            this.richTextBoxLignes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxLignes.Size = new System.Drawing.Size(35, 631);
            this.richTextBoxLignes.TabIndex = 0;
            this.richTextBoxLignes.Text = "";
            // richTextBoxEditeur
            this.richTextBoxEditeur.AcceptsTab = true;
            this.richTextBoxEditeur.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richTextBoxEditeur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxEditeur.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBoxEditeur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxEditeur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxEditeur.ForeColor = System.Drawing.Color.Black;
            this.richTextBoxEditeur.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxEditeur.Name = "richTextBoxEditeur";
            this.richTextBoxEditeur.Size = new System.Drawing.Size(559, 631);
            this.richTextBoxEditeur.TabIndex = 2;
            this.richTextBoxEditeur.Text = "";
            this.richTextBoxEditeur.WordWrap = false;
            this.richTextBoxEditeur.SelectionChanged += new System.EventHandler(this.richTextBoxEditeur_SelectionChanged);
            this.richTextBoxEditeur.VScroll += new System.EventHandler(this.richTextBoxEditeur_VScroll);
            this.richTextBoxEditeur.TextChanged += new System.EventHandler(this.richTextBoxEditeur_TextChanged);
            this.richTextBoxEditeur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBoxEditeur_KeyDown);
            this.richTextBoxEditeur.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBoxEditeur_KeyPress);
            this.richTextBoxEditeur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextBoxEditeur_KeyUp);
            this.richTextBoxEditeur.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.richTextBoxEditeur_MouseDoubleClick);
            this.richTextBoxEditeur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxEditeur_MouseDown);
            this.richTextBoxEditeur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBoxEditeur_MouseUp);
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selecttoolStripMenuItem,
            this.toolStripSeparator12,
            this.BloctoolStripMenuItem,
            this.deselectBloctoolStripMenuItem,
            this.toolStripSeparator14,
            this.copierToolStripMenuItem,
            this.couperToolStripMenuItem,
            this.collerToolStripMenuItem,
            this.nouveauToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(245, 170);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // selecttoolStripMenuItem
            this.selecttoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selecttoolStripMenuItem.Image")));
            this.selecttoolStripMenuItem.Name = "selecttoolStripMenuItem";
            this.selecttoolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.selecttoolStripMenuItem.Text = "Selectionner tout";
            this.selecttoolStripMenuItem.Click += new System.EventHandler(this.selecttoolStripMenuItem_Click);
            // toolStripSeparator12
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(241, 6);
            // BloctoolStripMenuItem
            this.BloctoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.couleurJauneToolStripMenuItem,
            this.sélectionenvertToolStripMenuItem,
            this.sélectionenbleuToolStripMenuItem,
            this.sélectionengrisToolStripMenuItem});
            this.BloctoolStripMenuItem.Enabled = false;
            this.BloctoolStripMenuItem.Name = "BloctoolStripMenuItem";
            this.BloctoolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.BloctoolStripMenuItem.Text = "Surligner le bloc { ... }";
            // couleurJauneToolStripMenuItem
            this.couleurJauneToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("couleurJauneToolStripMenuItem.Image")));
            this.couleurJauneToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Red;
            this.couleurJauneToolStripMenuItem.Name = "couleurJauneToolStripMenuItem";
            this.couleurJauneToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.couleurJauneToolStripMenuItem.Text = "Sélection en jaune";
            this.couleurJauneToolStripMenuItem.Click += new System.EventHandler(this.couleurJauneToolStripMenuItem_Click);
            // sélectionenvertToolStripMenuItem
            this.sélectionenvertToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sélectionenvertToolStripMenuItem.Image")));
            this.sélectionenvertToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Red;
            this.sélectionenvertToolStripMenuItem.Name = "sélectionenvertToolStripMenuItem";
            this.sélectionenvertToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.sélectionenvertToolStripMenuItem.Text = "Sélection en vert";
            this.sélectionenvertToolStripMenuItem.Click += new System.EventHandler(this.sélectionenvertToolStripMenuItem_Click);
            // sélectionenbleuToolStripMenuItem
            this.sélectionenbleuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sélectionenbleuToolStripMenuItem.Image")));
            this.sélectionenbleuToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Red;
            this.sélectionenbleuToolStripMenuItem.Name = "sélectionenbleuToolStripMenuItem";
            this.sélectionenbleuToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.sélectionenbleuToolStripMenuItem.Text = "Sélection en bleu";
            this.sélectionenbleuToolStripMenuItem.Click += new System.EventHandler(this.sélectionenbleuToolStripMenuItem_Click);
            // sélectionengrisToolStripMenuItem
            this.sélectionengrisToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sélectionengrisToolStripMenuItem.Image")));
            this.sélectionengrisToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Red;
            this.sélectionengrisToolStripMenuItem.Name = "sélectionengrisToolStripMenuItem";
            this.sélectionengrisToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.sélectionengrisToolStripMenuItem.Text = "Sélection en gris";
            this.sélectionengrisToolStripMenuItem.Click += new System.EventHandler(this.sélectionengrisToolStripMenuItem_Click);
            // deselectBloctoolStripMenuItem
            this.deselectBloctoolStripMenuItem.Name = "deselectBloctoolStripMenuItem";
            this.deselectBloctoolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.deselectBloctoolStripMenuItem.Text = "Enlever tout le surlignage de bloc";
            this.deselectBloctoolStripMenuItem.Click += new System.EventHandler(this.deselectBloctoolStripMenuItem_Click);
            // toolStripSeparator14
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(241, 6);
            // copierToolStripMenuItem
            this.copierToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copierToolStripMenuItem.Image")));
            this.copierToolStripMenuItem.Name = "copierToolStripMenuItem";
            this.copierToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.copierToolStripMenuItem.Text = "Copier";
            this.copierToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripButton_Click);
            // couperToolStripMenuItem
            this.couperToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("couperToolStripMenuItem.Image")));
            this.couperToolStripMenuItem.Name = "couperToolStripMenuItem";
            this.couperToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.couperToolStripMenuItem.Text = "Couper";
            this.couperToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripButton_Click);
            // collerToolStripMenuItem
            this.collerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("collerToolStripMenuItem.Image")));
            this.collerToolStripMenuItem.Name = "collerToolStripMenuItem";
            this.collerToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.collerToolStripMenuItem.Text = "Coller";
            this.collerToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            // nouveauToolStripMenuItem
            this.nouveauToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nouveauToolStripMenuItem.Image")));
            this.nouveauToolStripMenuItem.Name = "nouveauToolStripMenuItem";
            this.nouveauToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.nouveauToolStripMenuItem.Text = "Nouveau";
            this.nouveauToolStripMenuItem.Click += new System.EventHandler(this.newToolStripButton_Click);
            // tabControlWork
            this.tabControlWork.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlWork.Controls.Add(this.tabPageDesign);
            this.tabControlWork.Controls.Add(this.tabPageConcis);
            this.tabControlWork.Controls.Add(this.tabPageMSIL);
            this.tabControlWork.Controls.Add(this.tabPageExosAlgo);
            this.tabControlWork.Controls.Add(this.tabPageExosObjet);
            this.tabControlWork.Controls.Add(this.tabPageTest);
            this.tabControlWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlWork.HotTrack = true;
            this.tabControlWork.Location = new System.Drawing.Point(0, 0);
            this.tabControlWork.Name = "tabControlWork";
            this.tabControlWork.SelectedIndex = 0;
            this.tabControlWork.ShowToolTips = true;
            this.tabControlWork.Size = new System.Drawing.Size(424, 631);
            this.tabControlWork.TabIndex = 2;
            this.tabControlWork.SelectedIndexChanged += new System.EventHandler(this.tabControlWork_SelectedIndexChanged);
            // tabPageDesign
            this.tabPageDesign.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tabPageDesign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageDesign.BackgroundImage")));
            this.tabPageDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageDesign.Controls.Add(this.tableLayoutPanelMethod);
            this.tabPageDesign.Controls.Add(this.tableLayoutPanelInstr);
            this.tabPageDesign.Controls.Add(this.panel1);
            this.tabPageDesign.Controls.Add(this.labelInfo2);
            this.tabPageDesign.Controls.Add(this.panelBevel);
            this.tabPageDesign.Controls.Add(this.labelInfo1);
            this.tabPageDesign.Controls.Add(this.buttonModele2);
            this.tabPageDesign.Controls.Add(this.pictureBoxModel2);
            this.tabPageDesign.Controls.Add(this.buttonModele1);
            this.tabPageDesign.Controls.Add(this.pictureBoxModel1);
            this.tabPageDesign.Location = new System.Drawing.Point(4, 25);
            this.tabPageDesign.Name = "tabPageDesign";
            this.tabPageDesign.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDesign.Size = new System.Drawing.Size(416, 602);
            this.tabPageDesign.TabIndex = 0;
            this.tabPageDesign.Text = "Modèles";
            this.tabPageDesign.ToolTipText = "Insérer automatiquement\ndu code dans vos lignes.";
            this.tabPageDesign.UseVisualStyleBackColor = true;
            // tableLayoutPanelMethod
            this.tableLayoutPanelMethod.BackColor = System.Drawing.Color.LemonChiffon;
            this.tableLayoutPanelMethod.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanelMethod.ColumnCount = 2;
            this.tableLayoutPanelMethod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMethod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMethod.Controls.Add(this.linkLabelVoid, 0, 0);
            this.tableLayoutPanelMethod.Controls.Add(this.linkLabelStatic, 0, 1);
            this.tableLayoutPanelMethod.Controls.Add(this.linkLabelFonc1, 1, 0);
            this.tableLayoutPanelMethod.Controls.Add(this.linkLabelFonc2, 1, 1);
            this.tableLayoutPanelMethod.Location = new System.Drawing.Point(6, 506);
            this.tableLayoutPanelMethod.Name = "tableLayoutPanelMethod";
            this.tableLayoutPanelMethod.RowCount = 2;
            this.tableLayoutPanelMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMethod.Size = new System.Drawing.Size(399, 70);
            this.tableLayoutPanelMethod.TabIndex = 19;
            // linkLabelVoid
            this.linkLabelVoid.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelVoid.AutoSize = true;
            this.linkLabelVoid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelVoid.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelVoid.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelVoid.Location = new System.Drawing.Point(20, 10);
            this.linkLabelVoid.Name = "linkLabelVoid";
            this.linkLabelVoid.Size = new System.Drawing.Size(159, 16);
            this.linkLabelVoid.TabIndex = 14;
            this.linkLabelVoid.TabStop = true;
            this.linkLabelVoid.Tag = "public void methode( )\r\n{\r\n}";
            this.linkLabelVoid.Text = "public void meth ( ) { }";
            this.linkLabelVoid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelStatic
            this.linkLabelStatic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelStatic.AutoSize = true;
            this.linkLabelStatic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStatic.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelStatic.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelStatic.Location = new System.Drawing.Point(7, 44);
            this.linkLabelStatic.Name = "linkLabelStatic";
            this.linkLabelStatic.Size = new System.Drawing.Size(186, 15);
            this.linkLabelStatic.TabIndex = 15;
            this.linkLabelStatic.TabStop = true;
            this.linkLabelStatic.Tag = "public static void methode( )\r\n{\r\n}";
            this.linkLabelStatic.Text = "public static void meth ( ) { }";
            this.linkLabelStatic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelFonc1
            this.linkLabelFonc1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelFonc1.AutoSize = true;
            this.linkLabelFonc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelFonc1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelFonc1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelFonc1.Location = new System.Drawing.Point(206, 10);
            this.linkLabelFonc1.Name = "linkLabelFonc1";
            this.linkLabelFonc1.Size = new System.Drawing.Size(185, 15);
            this.linkLabelFonc1.TabIndex = 16;
            this.linkLabelFonc1.TabStop = true;
            this.linkLabelFonc1.Tag = "public static Type Fonc( )\n{\nreturn Type  ;\r\n}";
            this.linkLabelFonc1.Text = "public static Type fonc ( ) { }";
            this.linkLabelFonc1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelFonc2
            this.linkLabelFonc2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelFonc2.AutoSize = true;
            this.linkLabelFonc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelFonc2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelFonc2.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelFonc2.Location = new System.Drawing.Point(218, 44);
            this.linkLabelFonc2.Name = "linkLabelFonc2";
            this.linkLabelFonc2.Size = new System.Drawing.Size(161, 16);
            this.linkLabelFonc2.TabIndex = 17;
            this.linkLabelFonc2.TabStop = true;
            this.linkLabelFonc2.Tag = "public Type Fonc( )\r\n{\r\nreturn Type  ;\r\n}";
            this.linkLabelFonc2.Text = "public Type fonc ( ) { }";
            this.linkLabelFonc2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // tableLayoutPanelInstr
            this.tableLayoutPanelInstr.BackColor = System.Drawing.Color.LemonChiffon;
            this.tableLayoutPanelInstr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutPanelInstr.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanelInstr.ColumnCount = 2;
            this.tableLayoutPanelInstr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInstr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelTry, 0, 3);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelSwitch, 0, 3);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelDo, 0, 2);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelForEach, 1, 0);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelif, 1, 1);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelReturn, 1, 2);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelFor, 0, 0);
            this.tableLayoutPanelInstr.Controls.Add(this.linkLabelWhile, 0, 1);
            this.tableLayoutPanelInstr.Location = new System.Drawing.Point(6, 340);
            this.tableLayoutPanelInstr.Name = "tableLayoutPanelInstr";
            this.tableLayoutPanelInstr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelInstr.RowCount = 4;
            this.tableLayoutPanelInstr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelInstr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelInstr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelInstr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelInstr.Size = new System.Drawing.Size(399, 94);
            this.tableLayoutPanelInstr.TabIndex = 18;
            // linkLabelTry
            this.linkLabelTry.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelTry.AutoSize = true;
            this.linkLabelTry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelTry.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelTry.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelTry.Location = new System.Drawing.Point(36, 73);
            this.linkLabelTry.Name = "linkLabelTry";
            this.linkLabelTry.Size = new System.Drawing.Size(128, 16);
            this.linkLabelTry.TabIndex = 14;
            this.linkLabelTry.TabStop = true;
            this.linkLabelTry.Tag = "try\r\n{\r\n }\r\n catch( )\r\n{\r\n}";
            this.linkLabelTry.Text = "try {  } catch ( ) { }";
            this.linkLabelTry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelSwitch
            this.linkLabelSwitch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelSwitch.AutoSize = true;
            this.linkLabelSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelSwitch.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelSwitch.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelSwitch.Location = new System.Drawing.Point(229, 73);
            this.linkLabelSwitch.Name = "linkLabelSwitch";
            this.linkLabelSwitch.Size = new System.Drawing.Size(138, 16);
            this.linkLabelSwitch.TabIndex = 13;
            this.linkLabelSwitch.TabStop = true;
            this.linkLabelSwitch.Tag = "switch( )\r\n {\r\n case:  ;\r\n break;\r\n case:  ;\r\n break;\r\n default:  ;\r\n}";
            this.linkLabelSwitch.Text = "switch( ) { case:  ; }";
            this.linkLabelSwitch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelDo
            this.linkLabelDo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelDo.AutoSize = true;
            this.linkLabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelDo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelDo.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelDo.Location = new System.Drawing.Point(42, 50);
            this.linkLabelDo.Name = "linkLabelDo";
            this.linkLabelDo.Size = new System.Drawing.Size(115, 16);
            this.linkLabelDo.TabIndex = 7;
            this.linkLabelDo.TabStop = true;
            this.linkLabelDo.Tag = "do\r\n{\r\n }\r\nwhile ( );";
            this.linkLabelDo.Text = "do {  } while (  );";
            this.linkLabelDo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelForEach
            this.linkLabelForEach.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelForEach.AutoSize = true;
            this.linkLabelForEach.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelForEach.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelForEach.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelForEach.Location = new System.Drawing.Point(229, 4);
            this.linkLabelForEach.Name = "linkLabelForEach";
            this.linkLabelForEach.Size = new System.Drawing.Size(138, 16);
            this.linkLabelForEach.TabIndex = 12;
            this.linkLabelForEach.TabStop = true;
            this.linkLabelForEach.Tag = "foreach ( in )\r\n{\r\n}";
            this.linkLabelForEach.Text = "foreach (    in   ) {  }";
            this.linkLabelForEach.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelif
            this.linkLabelif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelif.AutoSize = true;
            this.linkLabelif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelif.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelif.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelif.Location = new System.Drawing.Point(240, 27);
            this.linkLabelif.Name = "linkLabelif";
            this.linkLabelif.Size = new System.Drawing.Size(116, 16);
            this.linkLabelif.TabIndex = 10;
            this.linkLabelif.TabStop = true;
            this.linkLabelif.Tag = "if(  )\r\n{\r\n}\r\nelse\r\n{\r\n}";
            this.linkLabelif.Text = "if (  ) {  } else { }";
            this.linkLabelif.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelReturn
            this.linkLabelReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelReturn.AutoSize = true;
            this.linkLabelReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelReturn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelReturn.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelReturn.Location = new System.Drawing.Point(267, 50);
            this.linkLabelReturn.Name = "linkLabelReturn";
            this.linkLabelReturn.Size = new System.Drawing.Size(63, 16);
            this.linkLabelReturn.TabIndex = 11;
            this.linkLabelReturn.TabStop = true;
            this.linkLabelReturn.Tag = "return  ;\r\n";
            this.linkLabelReturn.Text = "return   ;";
            this.linkLabelReturn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelFor
            this.linkLabelFor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelFor.AutoSize = true;
            this.linkLabelFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelFor.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelFor.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelFor.Location = new System.Drawing.Point(7, 2);
            this.linkLabelFor.Name = "linkLabelFor";
            this.linkLabelFor.Size = new System.Drawing.Size(186, 21);
            this.linkLabelFor.TabIndex = 5;
            this.linkLabelFor.TabStop = true;
            this.linkLabelFor.Tag = "for (int i = 1 ; i <= n ; i++ )\r\n{\r\n}";
            this.linkLabelFor.Text = "for (int i = 1 ; i <= n ; i++ ) { }";
            this.linkLabelFor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // linkLabelWhile
            this.linkLabelWhile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabelWhile.AutoSize = true;
            this.linkLabelWhile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelWhile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelWhile.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabelWhile.Location = new System.Drawing.Point(51, 27);
            this.linkLabelWhile.Name = "linkLabelWhile";
            this.linkLabelWhile.Size = new System.Drawing.Size(97, 16);
            this.linkLabelWhile.TabIndex = 6;
            this.linkLabelWhile.TabStop = true;
            this.linkLabelWhile.Tag = "while ( )\r\n{\r\n}";
            this.linkLabelWhile.Text = "while (  ) {  }  ";
            this.linkLabelWhile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabels_LinkClicked);
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(23, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 4);
            this.panel1.TabIndex = 10;
            // labelInfo2
            this.labelInfo2.BackColor = System.Drawing.Color.PowderBlue;
            this.labelInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo2.ForeColor = System.Drawing.Color.Black;
            this.labelInfo2.Location = new System.Drawing.Point(88, 484);
            this.labelInfo2.Name = "labelInfo2";
            this.labelInfo2.Size = new System.Drawing.Size(224, 19);
            this.labelInfo2.TabIndex = 13;
            this.labelInfo2.Text = "   Modèles de code de méthodes ";
            // panelBevel
            this.panelBevel.BackColor = System.Drawing.Color.Gainsboro;
            this.panelBevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBevel.Location = new System.Drawing.Point(16, 287);
            this.panelBevel.Name = "panelBevel";
            this.panelBevel.Size = new System.Drawing.Size(368, 4);
            this.panelBevel.TabIndex = 9;
            // labelInfo1
            this.labelInfo1.BackColor = System.Drawing.Color.PowderBlue;
            this.labelInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo1.Location = new System.Drawing.Point(85, 320);
            this.labelInfo1.Name = "labelInfo1";
            this.labelInfo1.Size = new System.Drawing.Size(227, 17);
            this.labelInfo1.TabIndex = 8;
            this.labelInfo1.Text = "   Modèles de code d\'instructions ";
            // buttonModele2
            this.buttonModele2.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonModele2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonModele2.Location = new System.Drawing.Point(216, 239);
            this.buttonModele2.Name = "buttonModele2";
            this.buttonModele2.Size = new System.Drawing.Size(174, 21);
            this.buttonModele2.TabIndex = 4;
            this.buttonModele2.Text = "Charger ce modèle";
            this.buttonModele2.UseVisualStyleBackColor = false;
            this.buttonModele2.Click += new System.EventHandler(this.buttonModele2_Click);
            // pictureBoxModel2
            this.pictureBoxModel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxModel2.Image = global::zenletix.Properties.Resources.pictureBoxModel2_Image;
            this.pictureBoxModel2.Location = new System.Drawing.Point(215, 6);
            this.pictureBoxModel2.Name = "pictureBoxModel2";
            this.pictureBoxModel2.Size = new System.Drawing.Size(174, 229);
            this.pictureBoxModel2.TabIndex = 3;
            this.pictureBoxModel2.TabStop = false;
            // buttonModele1
            this.buttonModele1.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonModele1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonModele1.Location = new System.Drawing.Point(20, 236);
            this.buttonModele1.Name = "buttonModele1";
            this.buttonModele1.Size = new System.Drawing.Size(175, 25);
            this.buttonModele1.TabIndex = 2;
            this.buttonModele1.Text = "Charger ce modèle";
            this.buttonModele1.UseVisualStyleBackColor = false;
            this.buttonModele1.Click += new System.EventHandler(this.buttonModele1_Click);
            // pictureBoxModel1
            this.pictureBoxModel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxModel1.Image = global::zenletix.Properties.Resources.pictureBoxModel1_Image;
            this.pictureBoxModel1.Location = new System.Drawing.Point(20, 12);
            this.pictureBoxModel1.Name = "pictureBoxModel1";
            this.pictureBoxModel1.Size = new System.Drawing.Size(174, 220);
            this.pictureBoxModel1.TabIndex = 1;
            this.pictureBoxModel1.TabStop = false;
            // tabPageConcis
            this.tabPageConcis.Controls.Add(this.splitContainerTabH);
            this.tabPageConcis.Location = new System.Drawing.Point(4, 25);
            this.tabPageConcis.Name = "tabPageConcis";
            this.tabPageConcis.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConcis.Size = new System.Drawing.Size(416, 602);
            this.tabPageConcis.TabIndex = 2;
            this.tabPageConcis.Text = "C# concis";
            this.tabPageConcis.ToolTipText = "Résumés de cours sur les fondements\ndu langage C# avec exemples exécutables.";
            this.tabPageConcis.UseVisualStyleBackColor = true;
            // splitContainerTabH
            this.splitContainerTabH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTabH.Location = new System.Drawing.Point(3, 3);
            this.splitContainerTabH.Name = "splitContainerTabH";
            this.splitContainerTabH.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerTabH.Panel1
            this.splitContainerTabH.Panel1.Controls.Add(this.splitContainerHVConcis);
            // splitContainerTabH.Panel2
            this.splitContainerTabH.Panel2.Controls.Add(this.webBrowserCs);
            this.splitContainerTabH.Size = new System.Drawing.Size(410, 596);
            this.splitContainerTabH.SplitterDistance = 310;
            this.splitContainerTabH.TabIndex = 0;
            this.splitContainerTabH.Text = "splitContainer1";
            this.splitContainerTabH.MouseEnter += new System.EventHandler(this.splitContainers_MouseEnter);
            this.splitContainerTabH.MouseLeave += new System.EventHandler(this.splitContainers_MouseLeave);
            // splitContainerHVConcis
            this.splitContainerHVConcis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHVConcis.IsSplitterFixed = true;
            this.splitContainerHVConcis.Location = new System.Drawing.Point(0, 0);
            this.splitContainerHVConcis.Name = "splitContainerHVConcis";
            this.splitContainerHVConcis.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerHVConcis.Panel1
            this.splitContainerHVConcis.Panel1.Controls.Add(this.label1);
            // splitContainerHVConcis.Panel2
            this.splitContainerHVConcis.Panel2.Controls.Add(this.splitContainerConcisHaut);
            this.splitContainerHVConcis.Size = new System.Drawing.Size(410, 310);
            this.splitContainerHVConcis.SplitterDistance = 28;
            this.splitContainerHVConcis.SplitterWidth = 1;
            this.splitContainerHVConcis.TabIndex = 7;
            this.splitContainerHVConcis.Text = "splitContainer1";
            // label1
            this.label1.BackColor = System.Drawing.Color.Moccasin;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(410, 26);
            this.label1.TabIndex = 7;
            this.label1.Text = "Exemples et cours résumé";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // splitContainerConcisHaut
            this.splitContainerConcisHaut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerConcisHaut.IsSplitterFixed = true;
            this.splitContainerConcisHaut.Location = new System.Drawing.Point(0, 0);
            this.splitContainerConcisHaut.Name = "splitContainerConcisHaut";
            this.splitContainerConcisHaut.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerConcisHaut.Panel1
            this.splitContainerConcisHaut.Panel1.Controls.Add(this.treeViewPlanCs);
            // splitContainerConcisHaut.Panel2
            this.splitContainerConcisHaut.Panel2.Controls.Add(this.toolStripConcis);
            this.splitContainerConcisHaut.Size = new System.Drawing.Size(410, 281);
            this.splitContainerConcisHaut.SplitterDistance = 252;
            this.splitContainerConcisHaut.SplitterWidth = 2;
            this.splitContainerConcisHaut.TabIndex = 2;
            // treeViewPlanCs
            this.treeViewPlanCs.BackColor = System.Drawing.Color.LemonChiffon;
            this.treeViewPlanCs.CheckBoxes = true;
            this.treeViewPlanCs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewPlanCs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPlanCs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewPlanCs.FullRowSelect = true;
            this.treeViewPlanCs.HideSelection = false;
            this.treeViewPlanCs.HotTracking = true;
            this.treeViewPlanCs.ImageIndex = 0;
            this.treeViewPlanCs.ImageList = this.imageList1;
            this.treeViewPlanCs.Location = new System.Drawing.Point(0, 0);
            this.treeViewPlanCs.Name = "treeViewPlanCs";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "Node1";
            treeNode1.SelectedImageIndex = 2;
            treeNode1.Tag = "1";
            treeNode1.Text = "Type valeur : struct";
            treeNode1.ToolTipText = "1struct.html";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "Node2";
            treeNode2.SelectedImageIndex = 2;
            treeNode2.Tag = "2";
            treeNode2.Text = "Type valeur : enum";
            treeNode2.ToolTipText = "2enum.html";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "Node3";
            treeNode3.SelectedImageIndex = 2;
            treeNode3.Tag = "3";
            treeNode3.Text = "Transtypage : ( ... )";
            treeNode3.ToolTipText = "3transtypage.html";
            treeNode4.ForeColor = System.Drawing.Color.Red;
            treeNode4.Name = "Node0";
            treeNode4.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode4.Tag = "0";
            treeNode4.Text = "Eléments de base C#";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Node5";
            treeNode5.SelectedImageIndex = 2;
            treeNode5.Tag = "5";
            treeNode5.Text = "Arithmétiques : +, -, *, /, %";
            treeNode5.ToolTipText = "5arithmetic.html";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "Node6";
            treeNode6.SelectedImageIndex = 2;
            treeNode6.Tag = "6";
            treeNode6.Text = "Comparaisons : <,  >, ==, !=, is";
            treeNode6.ToolTipText = "6comparaison.html";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "Node7";
            treeNode7.SelectedImageIndex = 2;
            treeNode7.Tag = "7";
            treeNode7.Text = "Booléens : &, |, ^, !";
            treeNode7.ToolTipText = "7booleen.html";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "Node8";
            treeNode8.SelectedImageIndex = 2;
            treeNode8.Tag = "8";
            treeNode8.Text = "Bits level : <<, >>, ~, &, |, !";
            treeNode8.ToolTipText = "8bitlevel.html";
            treeNode9.ForeColor = System.Drawing.Color.Red;
            treeNode9.Name = "Node4";
            treeNode9.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode9.Tag = "4";
            treeNode9.Text = "Opérateurs C#";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "Node10";
            treeNode10.SelectedImageIndex = 2;
            treeNode10.Tag = "10";
            treeNode10.Text = "Blocs : { ... }";
            treeNode10.ToolTipText = "10Blocs.html";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "Node11";
            treeNode11.SelectedImageIndex = 2;
            treeNode11.Tag = "11";
            treeNode11.Text = "Affectation : =";
            treeNode11.ToolTipText = "11affectation.html";
            treeNode12.ImageIndex = 1;
            treeNode12.Name = "Node12";
            treeNode12.SelectedImageIndex = 2;
            treeNode12.Tag = "12";
            treeNode12.Text = "Raccourcis : op=";
            treeNode12.ToolTipText = "12raccourcis.html";
            treeNode13.ForeColor = System.Drawing.Color.Red;
            treeNode13.Name = "Node9";
            treeNode13.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode13.Tag = "9";
            treeNode13.Text = "Instructions de base";
            treeNode14.ImageIndex = 1;
            treeNode14.Name = "Node14";
            treeNode14.SelectedImageIndex = 2;
            treeNode14.Tag = "14";
            treeNode14.Text = "if ( ... ) ... else ... ";
            treeNode14.ToolTipText = "13ifelse.html";
            treeNode15.ImageIndex = 1;
            treeNode15.Name = "Node15";
            treeNode15.SelectedImageIndex = 2;
            treeNode15.Tag = "15";
            treeNode15.Text = "Opérateur : ... ? ... : ...";
            treeNode15.ToolTipText = "14opcond.html";
            treeNode16.ForeColor = System.Drawing.Color.Red;
            treeNode16.Name = "Node13";
            treeNode16.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode16.Tag = "13";
            treeNode16.Text = "Conditions";
            treeNode17.ImageIndex = 1;
            treeNode17.Name = "Node17";
            treeNode17.SelectedImageIndex = 2;
            treeNode17.Tag = "17";
            treeNode17.Text = "while ( ... )";
            treeNode17.ToolTipText = "16while.html";
            treeNode18.ImageIndex = 1;
            treeNode18.Name = "Node18";
            treeNode18.SelectedImageIndex = 2;
            treeNode18.Tag = "18";
            treeNode18.Text = "do ... while( .. )";
            treeNode18.ToolTipText = "17dowhile.html";
            treeNode19.ImageIndex = 1;
            treeNode19.Name = "Node19";
            treeNode19.SelectedImageIndex = 2;
            treeNode19.Tag = "19";
            treeNode19.Text = "for ( ... ; ... ; ... )";
            treeNode19.ToolTipText = "18for.html";
            treeNode20.ForeColor = System.Drawing.Color.Red;
            treeNode20.Name = "Node16";
            treeNode20.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode20.Tag = "16";
            treeNode20.Text = "Itérations";
            treeNode21.ImageIndex = 1;
            treeNode21.Name = "Node21";
            treeNode21.SelectedImageIndex = 2;
            treeNode21.Tag = "21";
            treeNode21.Text = "break";
            treeNode21.ToolTipText = "20break.html";
            treeNode22.ImageIndex = 1;
            treeNode22.Name = "Node22";
            treeNode22.SelectedImageIndex = 2;
            treeNode22.Tag = "22";
            treeNode22.Text = "switch (...)";
            treeNode22.ToolTipText = "21switch.html";
            treeNode23.ImageIndex = 1;
            treeNode23.Name = "Node200";
            treeNode23.SelectedImageIndex = 2;
            treeNode23.Tag = "200";
            treeNode23.Text = "goto";
            treeNode23.ToolTipText = "200goto.html";
            treeNode24.ImageIndex = 1;
            treeNode24.Name = "Node201";
            treeNode24.SelectedImageIndex = 2;
            treeNode24.Tag = "201";
            treeNode24.Text = "continue";
            treeNode24.ToolTipText = "201continue.html";
            treeNode25.ImageIndex = 1;
            treeNode25.Name = "Node0";
            treeNode25.SelectedImageIndex = 2;
            treeNode25.Tag = "202";
            treeNode25.Text = "exceptions";
            treeNode25.ToolTipText = "202exception.html";
            treeNode26.ForeColor = System.Drawing.Color.Red;
            treeNode26.Name = "Node20";
            treeNode26.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode26.Tag = "20";
            treeNode26.Text = "Rupture de séquence";
            treeNode27.ImageIndex = 1;
            treeNode27.Name = "Node24";
            treeNode27.SelectedImageIndex = 2;
            treeNode27.Tag = "24";
            treeNode27.Text = "Déclaration";
            treeNode27.ToolTipText = "23declar.html";
            treeNode28.ImageIndex = 1;
            treeNode28.Name = "Node25";
            treeNode28.SelectedImageIndex = 2;
            treeNode28.Tag = "25";
            treeNode28.Text = "Paramètre valeur";
            treeNode28.ToolTipText = "24parval.html";
            treeNode29.ImageIndex = 1;
            treeNode29.Name = "Node26";
            treeNode29.SelectedImageIndex = 2;
            treeNode29.Tag = "26";
            treeNode29.Text = "Paramètre référence";
            treeNode29.ToolTipText = "25parref.html";
            treeNode30.ImageIndex = 1;
            treeNode30.Name = "Node27";
            treeNode30.SelectedImageIndex = 2;
            treeNode30.Tag = "27";
            treeNode30.Text = "Paramètre résultat";
            treeNode30.ToolTipText = "26parout.html";
            treeNode31.ImageIndex = 1;
            treeNode31.Name = "Node28";
            treeNode31.SelectedImageIndex = 2;
            treeNode31.Tag = "28";
            treeNode31.Text = "return";
            treeNode31.ToolTipText = "27return.html";
            treeNode32.ForeColor = System.Drawing.Color.Red;
            treeNode32.Name = "Node23";
            treeNode32.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode32.Tag = "23";
            treeNode32.Text = "Méthode static";
            this.treeViewPlanCs.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode9,
            treeNode13,
            treeNode16,
            treeNode20,
            treeNode26,
            treeNode32});
            this.treeViewPlanCs.SelectedImageIndex = 0;
            this.treeViewPlanCs.Size = new System.Drawing.Size(410, 252);
            this.treeViewPlanCs.TabIndex = 1;
            this.treeViewPlanCs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPlanCs_AfterSelect);
            this.treeViewPlanCs.Click += new System.EventHandler(this.treeViewPlanCs_Click);
            // imageList1
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "openMS.png");
            this.imageList1.Images.SetKeyName(1, "Csharp2.ico");
            this.imageList1.Images.SetKeyName(2, "Cs00.ico");
            this.imageList1.Images.SetKeyName(3, "AlignObjectsLeftHS.bmp");
            this.imageList1.Images.SetKeyName(4, "AlignObjectsRightHS.bmp");
            // toolStripConcis
            this.toolStripConcis.BackColor = System.Drawing.Color.Tan;
            this.toolStripConcis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTreeConcisClose,
            this.toolStripSeparator22,
            this.toolStripButtonTreeConcisOpen});
            this.toolStripConcis.Location = new System.Drawing.Point(0, 0);
            this.toolStripConcis.Name = "toolStripConcis";
            this.toolStripConcis.Size = new System.Drawing.Size(410, 25);
            this.toolStripConcis.TabIndex = 3;
            this.toolStripConcis.Text = "toolStrip1";
            // toolStripButtonTreeConcisClose
            this.toolStripButtonTreeConcisClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTreeConcisClose.Image")));
            this.toolStripButtonTreeConcisClose.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonTreeConcisClose.Name = "toolStripButtonTreeConcisClose";
            this.toolStripButtonTreeConcisClose.Size = new System.Drawing.Size(142, 22);
            this.toolStripButtonTreeConcisClose.Text = "  Titres de paragraphes ";
            this.toolStripButtonTreeConcisClose.ToolTipText = "Réduire l\'arbre aux titres";
            this.toolStripButtonTreeConcisClose.Click += new System.EventHandler(this.toolStripButtonTreeConcisClose_Click);
            // toolStripSeparator22
            this.toolStripSeparator22.AutoSize = false;
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(20, 10);
            // toolStripButtonTreeConcisOpen
            this.toolStripButtonTreeConcisOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTreeConcisOpen.Image")));
            this.toolStripButtonTreeConcisOpen.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonTreeConcisOpen.Name = "toolStripButtonTreeConcisOpen";
            this.toolStripButtonTreeConcisOpen.Size = new System.Drawing.Size(139, 22);
            this.toolStripButtonTreeConcisOpen.Text = "  Tous les paragraphes ";
            this.toolStripButtonTreeConcisOpen.ToolTipText = "Ouvrir l\'arbre à tous les paragraphes";
            this.toolStripButtonTreeConcisOpen.Click += new System.EventHandler(this.toolStripButtonTreeConcisOpen_Click);
            // webBrowserCs
            this.webBrowserCs.AllowWebBrowserDrop = false;
            this.webBrowserCs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserCs.Location = new System.Drawing.Point(0, 0);
            this.webBrowserCs.Name = "webBrowserCs";
            this.webBrowserCs.Size = new System.Drawing.Size(410, 282);
            this.webBrowserCs.TabIndex = 0;
            this.webBrowserCs.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowserCs.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserCs_DocumentCompleted);
            // tabPageMSIL
            this.tabPageMSIL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageMSIL.Controls.Add(this.richTextBoxMSIL);
            this.tabPageMSIL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabPageMSIL.Location = new System.Drawing.Point(4, 25);
            this.tabPageMSIL.Name = "tabPageMSIL";
            this.tabPageMSIL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMSIL.Size = new System.Drawing.Size(416, 602);
            this.tabPageMSIL.TabIndex = 1;
            this.tabPageMSIL.Text = "MSIL";
            this.tabPageMSIL.ToolTipText = "Code intermédiaire MSIL engendré par\nle compilateur C# sur le programme actuel.";
            this.tabPageMSIL.UseVisualStyleBackColor = true;
            // richTextBoxMSIL
            this.richTextBoxMSIL.BackColor = System.Drawing.Color.Cornsilk;
            this.richTextBoxMSIL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxMSIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMSIL.ForeColor = System.Drawing.Color.Navy;
            this.richTextBoxMSIL.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxMSIL.Name = "richTextBoxMSIL";
            this.richTextBoxMSIL.Size = new System.Drawing.Size(410, 596);
            this.richTextBoxMSIL.TabIndex = 1;
            this.richTextBoxMSIL.Text = "";
            // tabPageExosAlgo
            this.tabPageExosAlgo.Controls.Add(this.splitContainerExosAlgo);
            this.tabPageExosAlgo.Location = new System.Drawing.Point(4, 25);
            this.tabPageExosAlgo.Name = "tabPageExosAlgo";
            this.tabPageExosAlgo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExosAlgo.Size = new System.Drawing.Size(416, 602);
            this.tabPageExosAlgo.TabIndex = 4;
            this.tabPageExosAlgo.Text = "Algos C#";
            this.tabPageExosAlgo.ToolTipText = "Exercices algorithmiques\n avec corrections";
            this.tabPageExosAlgo.UseVisualStyleBackColor = true;
            // splitContainerExosAlgo
            this.splitContainerExosAlgo.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainerExosAlgo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerExosAlgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExosAlgo.Location = new System.Drawing.Point(3, 3);
            this.splitContainerExosAlgo.Name = "splitContainerExosAlgo";
            this.splitContainerExosAlgo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerExosAlgo.Panel1
            this.splitContainerExosAlgo.Panel1.Controls.Add(this.webBrowserExosAlgo);
            // splitContainerExosAlgo.Panel2
            this.splitContainerExosAlgo.Panel2.Controls.Add(this.splitContainerAlgoBas);
            this.splitContainerExosAlgo.Size = new System.Drawing.Size(410, 596);
            this.splitContainerExosAlgo.SplitterDistance = 406;
            this.splitContainerExosAlgo.TabIndex = 1;
            this.splitContainerExosAlgo.MouseEnter += new System.EventHandler(this.splitContainers_MouseEnter);
            this.splitContainerExosAlgo.MouseLeave += new System.EventHandler(this.splitContainers_MouseLeave);
            // webBrowserExosAlgo
            this.webBrowserExosAlgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserExosAlgo.Location = new System.Drawing.Point(0, 0);
            this.webBrowserExosAlgo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserExosAlgo.Name = "webBrowserExosAlgo";
            this.webBrowserExosAlgo.Size = new System.Drawing.Size(408, 404);
            this.webBrowserExosAlgo.TabIndex = 1;
            this.webBrowserExosAlgo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserExosAlgo_DocumentCompleted);
            this.webBrowserExosAlgo.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserExosAlgo_Navigating);
            // splitContainerAlgoBas
            this.splitContainerAlgoBas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAlgoBas.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerAlgoBas.IsSplitterFixed = true;
            this.splitContainerAlgoBas.Location = new System.Drawing.Point(0, 0);
            this.splitContainerAlgoBas.Name = "splitContainerAlgoBas";
            this.splitContainerAlgoBas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerAlgoBas.Panel1
            this.splitContainerAlgoBas.Panel1.Controls.Add(this.toolStripAlgo);
            // splitContainerAlgoBas.Panel2
            this.splitContainerAlgoBas.Panel2.Controls.Add(this.treeViewExosAlgo);
            this.splitContainerAlgoBas.Size = new System.Drawing.Size(408, 184);
            this.splitContainerAlgoBas.SplitterDistance = 25;
            this.splitContainerAlgoBas.SplitterWidth = 1;
            this.splitContainerAlgoBas.TabIndex = 7;
            // toolStripAlgo
            this.toolStripAlgo.BackColor = System.Drawing.Color.Tan;
            this.toolStripAlgo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAlgoRep,
            this.toolStripSeparator21,
            this.toolStripButtonAlgoQuest,
            this.toolStripSeparator23,
            this.toolStripButtonAlgoClose,
            this.toolStripSeparator24,
            this.toolStripButtonAlgoOpen,
            this.toolStripButtonAlgoInfo});
            this.toolStripAlgo.Location = new System.Drawing.Point(0, 0);
            this.toolStripAlgo.Name = "toolStripAlgo";
            this.toolStripAlgo.Size = new System.Drawing.Size(408, 25);
            this.toolStripAlgo.TabIndex = 1;
            this.toolStripAlgo.Text = "toolStrip1";
            // toolStripButtonAlgoRep
            this.toolStripButtonAlgoRep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAlgoRep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlgoRep.Name = "toolStripButtonAlgoRep";
            this.toolStripButtonAlgoRep.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonAlgoRep.Text = "  Réponse";
            this.toolStripButtonAlgoRep.Click += new System.EventHandler(this.toolStripButtonAlgoRep_Click);
            // toolStripSeparator21
            this.toolStripSeparator21.AutoSize = false;
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(10, 10);
            // toolStripButtonAlgoQuest
            this.toolStripButtonAlgoQuest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAlgoQuest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlgoQuest.Name = "toolStripButtonAlgoQuest";
            this.toolStripButtonAlgoQuest.Size = new System.Drawing.Size(130, 22);
            this.toolStripButtonAlgoQuest.Text = "Question : revoir énoncé";
            this.toolStripButtonAlgoQuest.Click += new System.EventHandler(this.toolStripButtonAlgoQuest_Click);
            // toolStripSeparator23
            this.toolStripSeparator23.AutoSize = false;
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(25, 25);
            // toolStripButtonAlgoClose
            this.toolStripButtonAlgoClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAlgoClose.Image")));
            this.toolStripButtonAlgoClose.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonAlgoClose.Name = "toolStripButtonAlgoClose";
            this.toolStripButtonAlgoClose.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonAlgoClose.Text = "  Titres";
            this.toolStripButtonAlgoClose.ToolTipText = "Réduire l\'arbre aux titres";
            this.toolStripButtonAlgoClose.Click += new System.EventHandler(this.toolStripButtonAlgoClose_Click);
            // toolStripSeparator24
            this.toolStripSeparator24.AutoSize = false;
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(15, 10);
            // toolStripButtonAlgoOpen
            this.toolStripButtonAlgoOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAlgoOpen.Image")));
            this.toolStripButtonAlgoOpen.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonAlgoOpen.Name = "toolStripButtonAlgoOpen";
            this.toolStripButtonAlgoOpen.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonAlgoOpen.Text = "  Tous";
            this.toolStripButtonAlgoOpen.ToolTipText = "Ouvrir l\'arbre à tous les paragraphes";
            this.toolStripButtonAlgoOpen.Click += new System.EventHandler(this.toolStripButtonAlgoOpen_Click);
            // toolStripButtonAlgoInfo
            this.toolStripButtonAlgoInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlgoInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlgoInfo.Name = "toolStripButtonAlgoInfo";
            this.toolStripButtonAlgoInfo.Size = new System.Drawing.Size(23, 22);
            // treeViewExosAlgo
            this.treeViewExosAlgo.BackColor = System.Drawing.Color.Cornsilk;
            this.treeViewExosAlgo.CheckBoxes = true;
            this.treeViewExosAlgo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewExosAlgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewExosAlgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewExosAlgo.FullRowSelect = true;
            this.treeViewExosAlgo.HideSelection = false;
            this.treeViewExosAlgo.HotTracking = true;
            this.treeViewExosAlgo.ImageIndex = 0;
            this.treeViewExosAlgo.ImageList = this.imageList1;
            this.treeViewExosAlgo.Location = new System.Drawing.Point(0, 0);
            this.treeViewExosAlgo.Name = "treeViewExosAlgo";
            treeNode33.ImageIndex = 1;
            treeNode33.Name = "Node1";
            treeNode33.SelectedImageIndex = 2;
            treeNode33.Tag = "1";
            treeNode33.Text = "struct : objets";
            treeNode33.ToolTipText = "1struct";
            treeNode34.ImageIndex = 1;
            treeNode34.Name = "Node1";
            treeNode34.SelectedImageIndex = 2;
            treeNode34.Tag = "1";
            treeNode34.Text = "struct : paramètres";
            treeNode34.ToolTipText = "1structparam";
            treeNode35.ImageIndex = 1;
            treeNode35.Name = "Node2";
            treeNode35.SelectedImageIndex = 2;
            treeNode35.Tag = "2";
            treeNode35.Text = "enum - Enum";
            treeNode35.ToolTipText = "1enum";
            treeNode36.ImageIndex = 1;
            treeNode36.Name = "Node3";
            treeNode36.SelectedImageIndex = 2;
            treeNode36.Tag = "3";
            treeNode36.Text = "Transtypage : enum";
            treeNode36.ToolTipText = "1transtypenum";
            treeNode37.ImageIndex = 1;
            treeNode37.Name = "Node0";
            treeNode37.SelectedImageIndex = 2;
            treeNode37.Tag = "4";
            treeNode37.Text = "class : objets";
            treeNode37.ToolTipText = "1classobjet";
            treeNode38.ImageIndex = 1;
            treeNode38.Name = "Node0";
            treeNode38.SelectedImageIndex = 2;
            treeNode38.Tag = "5";
            treeNode38.Text = "Transtypage : class";
            treeNode38.ToolTipText = "1transtypclass";
            treeNode39.ImageIndex = 1;
            treeNode39.Name = "Node0";
            treeNode39.SelectedImageIndex = 2;
            treeNode39.Tag = "6";
            treeNode39.Text = "class - interface";
            treeNode39.ToolTipText = "1classinterface";
            treeNode40.ImageIndex = 1;
            treeNode40.Name = "Node0";
            treeNode40.SelectedImageIndex = 2;
            treeNode40.Tag = "7";
            treeNode40.Text = "Namespace imbriqué";
            treeNode40.ToolTipText = "1namespace";
            treeNode41.ImageIndex = 1;
            treeNode41.Name = "Node0";
            treeNode41.SelectedImageIndex = 2;
            treeNode41.Tag = "8";
            treeNode41.Text = "Finaliseur - GC";
            treeNode41.ToolTipText = "1finalize";
            treeNode42.ImageIndex = 1;
            treeNode42.Name = "Node0";
            treeNode42.SelectedImageIndex = 2;
            treeNode42.Tag = "9";
            treeNode42.Text = "Agrégation - Héritage";
            treeNode42.ToolTipText = "1agregHerit";
            treeNode43.ImageIndex = 1;
            treeNode43.Name = "Node0";
            treeNode43.SelectedImageIndex = 2;
            treeNode43.Tag = "10";
            treeNode43.Text = "Delegate";
            treeNode43.ToolTipText = "1delegate";
            treeNode44.ImageIndex = 1;
            treeNode44.Name = "Node10";
            treeNode44.SelectedImageIndex = 2;
            treeNode44.Tag = "11";
            treeNode44.Text = "exception";
            treeNode44.ToolTipText = "1exception";
            treeNode45.ForeColor = System.Drawing.Color.DarkRed;
            treeNode45.Name = "Node0";
            treeNode45.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode45.Tag = "0";
            treeNode45.Text = "Types valeur/référence";
            treeNode46.ImageIndex = 1;
            treeNode46.Name = "Node3";
            treeNode46.SelectedImageIndex = 2;
            treeNode46.Text = "méthode de classe";
            treeNode46.ToolTipText = "2methodeclasse";
            treeNode47.ImageIndex = 1;
            treeNode47.Name = "Node4";
            treeNode47.SelectedImageIndex = 2;
            treeNode47.Text = "méthode d\'instance";
            treeNode47.ToolTipText = "2methodeinstance";
            treeNode48.ImageIndex = 1;
            treeNode48.Name = "Node5";
            treeNode48.SelectedImageIndex = 2;
            treeNode48.Text = "méthode abstraite";
            treeNode48.ToolTipText = "2methodeabstraite";
            treeNode49.ImageIndex = 1;
            treeNode49.Name = "Node6";
            treeNode49.SelectedImageIndex = 2;
            treeNode49.Text = "surcharge";
            treeNode49.ToolTipText = "2surcharge";
            treeNode50.ImageIndex = 1;
            treeNode50.Name = "Node7";
            treeNode50.SelectedImageIndex = 2;
            treeNode50.Text = "liaison précoce";
            treeNode50.ToolTipText = "2early";
            treeNode51.ImageIndex = 1;
            treeNode51.Name = "Node8";
            treeNode51.SelectedImageIndex = 2;
            treeNode51.Text = "liaison retardée";
            treeNode51.ToolTipText = "2lazy";
            treeNode52.ImageIndex = 1;
            treeNode52.Name = "Node9";
            treeNode52.SelectedImageIndex = 2;
            treeNode52.Text = "paramètres";
            treeNode52.ToolTipText = "2parametres";
            treeNode53.ForeColor = System.Drawing.Color.DarkRed;
            treeNode53.Name = "Node2";
            treeNode53.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode53.Text = "Méthodes et polymorphisme";
            treeNode54.ImageIndex = 1;
            treeNode54.Name = "Node2";
            treeNode54.SelectedImageIndex = 2;
            treeNode54.Text = "propriétés";
            treeNode54.ToolTipText = "3proprietes";
            treeNode55.ImageIndex = 1;
            treeNode55.Name = "Node11";
            treeNode55.SelectedImageIndex = 2;
            treeNode55.Text = "indexeurs";
            treeNode55.ToolTipText = "3indexeurs";
            treeNode56.ImageIndex = 1;
            treeNode56.Name = "Node12";
            treeNode56.SelectedImageIndex = 2;
            treeNode56.Text = "accesseurs";
            treeNode56.ToolTipText = "3accesseurs";
            treeNode57.ImageIndex = 1;
            treeNode57.Name = "Node13";
            treeNode57.SelectedImageIndex = 2;
            treeNode57.Text = "événements";
            treeNode57.ToolTipText = "3evenements";
            treeNode58.ForeColor = System.Drawing.Color.DarkRed;
            treeNode58.Name = "Node1";
            treeNode58.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode58.Text = "Types avancés";
            treeNode59.ImageIndex = 1;
            treeNode59.Name = "Node14";
            treeNode59.SelectedImageIndex = 2;
            treeNode59.Text = "Tableaux";
            treeNode59.ToolTipText = "4tableaux";
            treeNode60.ImageIndex = 1;
            treeNode60.Name = "Node15";
            treeNode60.SelectedImageIndex = 2;
            treeNode60.Text = "string";
            treeNode60.ToolTipText = "4string";
            treeNode61.ImageIndex = 1;
            treeNode61.Name = "Node16";
            treeNode61.SelectedImageIndex = 2;
            treeNode61.Text = "flux - fichier";
            treeNode61.ToolTipText = "4flux";
            treeNode62.ImageIndex = 1;
            treeNode62.Name = "Node17";
            treeNode62.SelectedImageIndex = 2;
            treeNode62.Text = "collection ArrayList";
            treeNode62.ToolTipText = "4ArrayList";
            treeNode63.ImageIndex = 1;
            treeNode63.Name = "Node18";
            treeNode63.SelectedImageIndex = 2;
            treeNode63.Text = "collection Stack";
            treeNode63.ToolTipText = "4stack";
            treeNode64.ImageIndex = 1;
            treeNode64.Name = "Node19";
            treeNode64.SelectedImageIndex = 2;
            treeNode64.Text = "collection Queue";
            treeNode64.ToolTipText = "4queue";
            treeNode65.ImageIndex = 1;
            treeNode65.Name = "Node20";
            treeNode65.SelectedImageIndex = 2;
            treeNode65.Text = "collection SortedList";
            treeNode65.ToolTipText = "4sortedlist";
            treeNode66.ForeColor = System.Drawing.Color.DarkRed;
            treeNode66.Name = "Node3";
            treeNode66.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode66.Text = "Données";
            treeNode67.ImageIndex = 1;
            treeNode67.Name = "Node22";
            treeNode67.SelectedImageIndex = 2;
            treeNode67.Text = "DataTable";
            treeNode67.ToolTipText = "5datatable";
            treeNode68.ImageIndex = 1;
            treeNode68.Name = "Node23";
            treeNode68.SelectedImageIndex = 2;
            treeNode68.Text = "DataColumn";
            treeNode68.ToolTipText = "5datacolumn";
            treeNode69.ImageIndex = 1;
            treeNode69.Name = "Node24";
            treeNode69.SelectedImageIndex = 2;
            treeNode69.Text = "DataRow";
            treeNode69.ToolTipText = "5datarow";
            treeNode70.ImageIndex = 1;
            treeNode70.Name = "Node25";
            treeNode70.SelectedImageIndex = 2;
            treeNode70.Text = "DataGrid";
            treeNode70.ToolTipText = "5datagrid";
            treeNode71.ForeColor = System.Drawing.Color.DarkRed;
            treeNode71.Name = "Node21";
            treeNode71.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode71.Text = "Ado.Net";
            treeNode72.ImageIndex = 1;
            treeNode72.Name = "Node27";
            treeNode72.SelectedImageIndex = 2;
            treeNode72.Text = "Classes partielles";
            treeNode72.ToolTipText = "6classespartielles";
            treeNode73.ImageIndex = 1;
            treeNode73.Name = "Node28";
            treeNode73.SelectedImageIndex = 2;
            treeNode73.Text = "Generics";
            treeNode73.ToolTipText = "6generics";
            treeNode74.ImageIndex = 1;
            treeNode74.Name = "Node29";
            treeNode74.SelectedImageIndex = 2;
            treeNode74.Text = "Méthodes anonymes";
            treeNode74.ToolTipText = "6methodeanonyme";
            treeNode75.ForeColor = System.Drawing.Color.DarkRed;
            treeNode75.Name = "Node26";
            treeNode75.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode75.Text = "C# 2.0";
            this.treeViewExosAlgo.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode45,
            treeNode53,
            treeNode58,
            treeNode66,
            treeNode71,
            treeNode75});
            this.treeViewExosAlgo.SelectedImageIndex = 0;
            this.treeViewExosAlgo.Size = new System.Drawing.Size(408, 158);
            this.treeViewExosAlgo.TabIndex = 6;
            this.treeViewExosAlgo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewExosAlgo_AfterSelect);
            this.treeViewExosAlgo.Click += new System.EventHandler(this.treeViewExosAlgo_Click);
            // tabPageExosObjet
            this.tabPageExosObjet.Controls.Add(this.splitContainerExosObjet);
            this.tabPageExosObjet.Location = new System.Drawing.Point(4, 25);
            this.tabPageExosObjet.Name = "tabPageExosObjet";
            this.tabPageExosObjet.Size = new System.Drawing.Size(416, 602);
            this.tabPageExosObjet.TabIndex = 5;
            this.tabPageExosObjet.Text = "C# objet";
            this.tabPageExosObjet.ToolTipText = "Exercices sur classes et objets\n avec corrections";
            this.tabPageExosObjet.UseVisualStyleBackColor = true;
            // splitContainerExosObjet
            this.splitContainerExosObjet.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainerExosObjet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerExosObjet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExosObjet.Location = new System.Drawing.Point(0, 0);
            this.splitContainerExosObjet.Name = "splitContainerExosObjet";
            this.splitContainerExosObjet.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerExosObjet.Panel1
            this.splitContainerExosObjet.Panel1.Controls.Add(this.webBrowserExosObjet);
            // splitContainerExosObjet.Panel2
            this.splitContainerExosObjet.Panel2.Controls.Add(this.splitContainerObjetBas);
            this.splitContainerExosObjet.Size = new System.Drawing.Size(416, 602);
            this.splitContainerExosObjet.SplitterDistance = 412;
            this.splitContainerExosObjet.TabIndex = 2;
            this.splitContainerExosObjet.MouseEnter += new System.EventHandler(this.splitContainers_MouseEnter);
            this.splitContainerExosObjet.MouseLeave += new System.EventHandler(this.splitContainers_MouseLeave);
            // webBrowserExosObjet
            this.webBrowserExosObjet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserExosObjet.Location = new System.Drawing.Point(0, 0);
            this.webBrowserExosObjet.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserExosObjet.Name = "webBrowserExosObjet";
            this.webBrowserExosObjet.Size = new System.Drawing.Size(414, 410);
            this.webBrowserExosObjet.TabIndex = 1;
            this.webBrowserExosObjet.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserExosObjet_DocumentCompleted);
            this.webBrowserExosObjet.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserExosObjet_Navigating);
            // splitContainerObjetBas
            this.splitContainerObjetBas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerObjetBas.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerObjetBas.IsSplitterFixed = true;
            this.splitContainerObjetBas.Location = new System.Drawing.Point(0, 0);
            this.splitContainerObjetBas.Name = "splitContainerObjetBas";
            this.splitContainerObjetBas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerObjetBas.Panel1
            this.splitContainerObjetBas.Panel1.Controls.Add(this.toolStripExosObjet);
            // splitContainerObjetBas.Panel2
            this.splitContainerObjetBas.Panel2.Controls.Add(this.treeViewExosObjet);
            this.splitContainerObjetBas.Size = new System.Drawing.Size(414, 184);
            this.splitContainerObjetBas.SplitterDistance = 25;
            this.splitContainerObjetBas.SplitterWidth = 1;
            this.splitContainerObjetBas.TabIndex = 7;
            // toolStripExosObjet
            this.toolStripExosObjet.BackColor = System.Drawing.Color.Tan;
            this.toolStripExosObjet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonObjetRep,
            this.toolStripSeparator13,
            this.toolStripButtonObjetQuest,
            this.toolStripSeparator18,
            this.toolStripButtonObjetClose,
            this.toolStripSeparator20,
            this.toolStripButtonObjetOpen});
            this.toolStripExosObjet.Location = new System.Drawing.Point(0, 0);
            this.toolStripExosObjet.Name = "toolStripExosObjet";
            this.toolStripExosObjet.Size = new System.Drawing.Size(414, 25);
            this.toolStripExosObjet.TabIndex = 1;
            this.toolStripExosObjet.Text = "toolStrip1";
            // toolStripButtonObjetRep
            this.toolStripButtonObjetRep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonObjetRep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonObjetRep.Name = "toolStripButtonObjetRep";
            this.toolStripButtonObjetRep.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonObjetRep.Text = "  Réponse";
            this.toolStripButtonObjetRep.Click += new System.EventHandler(this.toolStripButtonObjetRep_Click);
            // toolStripSeparator13
            this.toolStripSeparator13.AutoSize = false;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(10, 10);
            // toolStripButtonObjetQuest
            this.toolStripButtonObjetQuest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonObjetQuest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonObjetQuest.Name = "toolStripButtonObjetQuest";
            this.toolStripButtonObjetQuest.Size = new System.Drawing.Size(130, 22);
            this.toolStripButtonObjetQuest.Text = "Question : revoir énoncé";
            this.toolStripButtonObjetQuest.Click += new System.EventHandler(this.toolStripButtonObjetQuest_Click);
            // toolStripSeparator18
            this.toolStripSeparator18.AutoSize = false;
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(25, 25);
            // toolStripButtonObjetClose
            this.toolStripButtonObjetClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonObjetClose.Image")));
            this.toolStripButtonObjetClose.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonObjetClose.Name = "toolStripButtonObjetClose";
            this.toolStripButtonObjetClose.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonObjetClose.Text = "  Titres";
            this.toolStripButtonObjetClose.ToolTipText = "Réduire l\'arbre aux titres";
            this.toolStripButtonObjetClose.Click += new System.EventHandler(this.toolStripButtonObjetClose_Click);
            // toolStripSeparator20
            this.toolStripSeparator20.AutoSize = false;
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(15, 10);
            // toolStripButtonObjetOpen
            this.toolStripButtonObjetOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonObjetOpen.Image")));
            this.toolStripButtonObjetOpen.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonObjetOpen.Name = "toolStripButtonObjetOpen";
            this.toolStripButtonObjetOpen.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonObjetOpen.Text = "  Tous";
            this.toolStripButtonObjetOpen.ToolTipText = "Ouvrir l\'arbre à tous les paragraphes";
            this.toolStripButtonObjetOpen.Click += new System.EventHandler(this.toolStripButtonObjetOpen_Click);
            // treeViewExosObjet
            this.treeViewExosObjet.BackColor = System.Drawing.Color.Cornsilk;
            this.treeViewExosObjet.CheckBoxes = true;
            this.treeViewExosObjet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewExosObjet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewExosObjet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewExosObjet.FullRowSelect = true;
            this.treeViewExosObjet.HideSelection = false;
            this.treeViewExosObjet.HotTracking = true;
            this.treeViewExosObjet.ImageIndex = 0;
            this.treeViewExosObjet.ImageList = this.imageList1;
            this.treeViewExosObjet.Location = new System.Drawing.Point(0, 0);
            this.treeViewExosObjet.Name = "treeViewExosObjet";
            treeNode76.ImageIndex = 1;
            treeNode76.Name = "Node1";
            treeNode76.SelectedImageIndex = 2;
            treeNode76.Tag = "1";
            treeNode76.Text = "struct : objets";
            treeNode76.ToolTipText = "1struct";
            treeNode77.ImageIndex = 1;
            treeNode77.Name = "Node1";
            treeNode77.SelectedImageIndex = 2;
            treeNode77.Tag = "1";
            treeNode77.Text = "struct : paramètres";
            treeNode77.ToolTipText = "1structparam";
            treeNode78.ImageIndex = 1;
            treeNode78.Name = "Node2";
            treeNode78.SelectedImageIndex = 2;
            treeNode78.Tag = "2";
            treeNode78.Text = "enum - Enum";
            treeNode78.ToolTipText = "1enum";
            treeNode79.ImageIndex = 1;
            treeNode79.Name = "Node3";
            treeNode79.SelectedImageIndex = 2;
            treeNode79.Tag = "3";
            treeNode79.Text = "Transtypage : enum";
            treeNode79.ToolTipText = "1transtypenum";
            treeNode80.ImageIndex = 1;
            treeNode80.Name = "Node0";
            treeNode80.SelectedImageIndex = 2;
            treeNode80.Tag = "4";
            treeNode80.Text = "class : objets";
            treeNode80.ToolTipText = "1classobjet";
            treeNode81.ImageIndex = 1;
            treeNode81.Name = "Node0";
            treeNode81.SelectedImageIndex = 2;
            treeNode81.Tag = "5";
            treeNode81.Text = "Transtypage : class";
            treeNode81.ToolTipText = "1transtypclass";
            treeNode82.ImageIndex = 1;
            treeNode82.Name = "Node0";
            treeNode82.SelectedImageIndex = 2;
            treeNode82.Tag = "6";
            treeNode82.Text = "class - interface";
            treeNode82.ToolTipText = "1classinterface";
            treeNode83.ImageIndex = 1;
            treeNode83.Name = "Node0";
            treeNode83.SelectedImageIndex = 2;
            treeNode83.Tag = "7";
            treeNode83.Text = "Namespace imbriqué";
            treeNode83.ToolTipText = "1namespace";
            treeNode84.ImageIndex = 1;
            treeNode84.Name = "Node0";
            treeNode84.SelectedImageIndex = 2;
            treeNode84.Tag = "8";
            treeNode84.Text = "Finaliseur - GC";
            treeNode84.ToolTipText = "1finalize";
            treeNode85.ImageIndex = 1;
            treeNode85.Name = "Node0";
            treeNode85.SelectedImageIndex = 2;
            treeNode85.Tag = "9";
            treeNode85.Text = "Agrégation - Héritage";
            treeNode85.ToolTipText = "1agregHerit";
            treeNode86.ImageIndex = 1;
            treeNode86.Name = "Node0";
            treeNode86.SelectedImageIndex = 2;
            treeNode86.Tag = "10";
            treeNode86.Text = "Delegate";
            treeNode86.ToolTipText = "1delegate";
            treeNode87.ImageIndex = 1;
            treeNode87.Name = "Node10";
            treeNode87.SelectedImageIndex = 2;
            treeNode87.Tag = "11";
            treeNode87.Text = "exception";
            treeNode87.ToolTipText = "1exception";
            treeNode88.ForeColor = System.Drawing.Color.DarkRed;
            treeNode88.Name = "Node0";
            treeNode88.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode88.Tag = "0";
            treeNode88.Text = "Types valeur/référence";
            treeNode89.ImageIndex = 1;
            treeNode89.Name = "Node3";
            treeNode89.SelectedImageIndex = 2;
            treeNode89.Text = "méthode de classe";
            treeNode89.ToolTipText = "2methodeclasse";
            treeNode90.ImageIndex = 1;
            treeNode90.Name = "Node4";
            treeNode90.SelectedImageIndex = 2;
            treeNode90.Text = "méthode d\'instance";
            treeNode90.ToolTipText = "2methodeinstance";
            treeNode91.ImageIndex = 1;
            treeNode91.Name = "Node5";
            treeNode91.SelectedImageIndex = 2;
            treeNode91.Text = "méthode abstraite";
            treeNode91.ToolTipText = "2methodeabstraite";
            treeNode92.ImageIndex = 1;
            treeNode92.Name = "Node6";
            treeNode92.SelectedImageIndex = 2;
            treeNode92.Text = "surcharge";
            treeNode92.ToolTipText = "2surcharge";
            treeNode93.ImageIndex = 1;
            treeNode93.Name = "Node7";
            treeNode93.SelectedImageIndex = 2;
            treeNode93.Text = "liaison précoce";
            treeNode93.ToolTipText = "2early";
            treeNode94.ImageIndex = 1;
            treeNode94.Name = "Node8";
            treeNode94.SelectedImageIndex = 2;
            treeNode94.Text = "liaison retardée";
            treeNode94.ToolTipText = "2lazy";
            treeNode95.ImageIndex = 1;
            treeNode95.Name = "Node9";
            treeNode95.SelectedImageIndex = 2;
            treeNode95.Text = "paramètres";
            treeNode95.ToolTipText = "2parametres";
            treeNode96.ForeColor = System.Drawing.Color.DarkRed;
            treeNode96.Name = "Node2";
            treeNode96.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode96.Text = "Méthodes et polymorphisme";
            treeNode97.ImageIndex = 1;
            treeNode97.Name = "Node2";
            treeNode97.SelectedImageIndex = 2;
            treeNode97.Text = "propriétés";
            treeNode97.ToolTipText = "3proprietes";
            treeNode98.ImageIndex = 1;
            treeNode98.Name = "Node11";
            treeNode98.SelectedImageIndex = 2;
            treeNode98.Text = "indexeurs";
            treeNode98.ToolTipText = "3indexeurs";
            treeNode99.ImageIndex = 1;
            treeNode99.Name = "Node12";
            treeNode99.SelectedImageIndex = 2;
            treeNode99.Text = "accesseurs";
            treeNode99.ToolTipText = "3accesseurs";
            treeNode100.ImageIndex = 1;
            treeNode100.Name = "Node13";
            treeNode100.SelectedImageIndex = 2;
            treeNode100.Text = "événements";
            treeNode100.ToolTipText = "3evenements";
            treeNode101.ForeColor = System.Drawing.Color.DarkRed;
            treeNode101.Name = "Node1";
            treeNode101.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode101.Text = "Types avancés";
            treeNode102.ImageIndex = 1;
            treeNode102.Name = "Node14";
            treeNode102.SelectedImageIndex = 2;
            treeNode102.Text = "Tableaux";
            treeNode102.ToolTipText = "4tableaux";
            treeNode103.ImageIndex = 1;
            treeNode103.Name = "Node15";
            treeNode103.SelectedImageIndex = 2;
            treeNode103.Text = "string";
            treeNode103.ToolTipText = "4string";
            treeNode104.ImageIndex = 1;
            treeNode104.Name = "Node16";
            treeNode104.SelectedImageIndex = 2;
            treeNode104.Text = "flux - fichier";
            treeNode104.ToolTipText = "4flux";
            treeNode105.ImageIndex = 1;
            treeNode105.Name = "Node17";
            treeNode105.SelectedImageIndex = 2;
            treeNode105.Text = "collection ArrayList";
            treeNode105.ToolTipText = "4ArrayList";
            treeNode106.ImageIndex = 1;
            treeNode106.Name = "Node18";
            treeNode106.SelectedImageIndex = 2;
            treeNode106.Text = "collection Stack";
            treeNode106.ToolTipText = "4stack";
            treeNode107.ImageIndex = 1;
            treeNode107.Name = "Node19";
            treeNode107.SelectedImageIndex = 2;
            treeNode107.Text = "collection Queue";
            treeNode107.ToolTipText = "4queue";
            treeNode108.ImageIndex = 1;
            treeNode108.Name = "Node20";
            treeNode108.SelectedImageIndex = 2;
            treeNode108.Text = "collection SortedList";
            treeNode108.ToolTipText = "4sortedlist";
            treeNode109.ForeColor = System.Drawing.Color.DarkRed;
            treeNode109.Name = "Node3";
            treeNode109.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode109.Text = "Données";
            treeNode110.ImageIndex = 1;
            treeNode110.Name = "Node22";
            treeNode110.SelectedImageIndex = 2;
            treeNode110.Text = "DataTable";
            treeNode110.ToolTipText = "5datatable";
            treeNode111.ImageIndex = 1;
            treeNode111.Name = "Node23";
            treeNode111.SelectedImageIndex = 2;
            treeNode111.Text = "DataColumn";
            treeNode111.ToolTipText = "5datacolumn";
            treeNode112.ImageIndex = 1;
            treeNode112.Name = "Node24";
            treeNode112.SelectedImageIndex = 2;
            treeNode112.Text = "DataRow";
            treeNode112.ToolTipText = "5datarow";
            treeNode113.ImageIndex = 1;
            treeNode113.Name = "Node25";
            treeNode113.SelectedImageIndex = 2;
            treeNode113.Text = "DataGrid";
            treeNode113.ToolTipText = "5datagrid";
            treeNode114.ForeColor = System.Drawing.Color.DarkRed;
            treeNode114.Name = "Node21";
            treeNode114.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode114.Text = "Ado.Net";
            treeNode115.ImageIndex = 1;
            treeNode115.Name = "Node27";
            treeNode115.SelectedImageIndex = 2;
            treeNode115.Text = "Classes partielles";
            treeNode115.ToolTipText = "6classespartielles";
            treeNode116.ImageIndex = 1;
            treeNode116.Name = "Node28";
            treeNode116.SelectedImageIndex = 2;
            treeNode116.Text = "Generics";
            treeNode116.ToolTipText = "6generics";
            treeNode117.ImageIndex = 1;
            treeNode117.Name = "Node29";
            treeNode117.SelectedImageIndex = 2;
            treeNode117.Text = "Méthodes anonymes";
            treeNode117.ToolTipText = "6methodeanonyme";
            treeNode118.ForeColor = System.Drawing.Color.DarkRed;
            treeNode118.Name = "Node26";
            treeNode118.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode118.Text = "C# 2.0";
            this.treeViewExosObjet.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode88,
            treeNode96,
            treeNode101,
            treeNode109,
            treeNode114,
            treeNode118});
            this.treeViewExosObjet.SelectedImageIndex = 0;
            this.treeViewExosObjet.Size = new System.Drawing.Size(414, 158);
            this.treeViewExosObjet.TabIndex = 6;
            this.treeViewExosObjet.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewExosObjet_AfterSelect);
            this.treeViewExosObjet.Click += new System.EventHandler(this.treeViewExosObjet_Click);
            // tabPageTest
            this.tabPageTest.Controls.Add(this.splitContainerTest);
            this.tabPageTest.Location = new System.Drawing.Point(4, 25);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Size = new System.Drawing.Size(416, 602);
            this.tabPageTest.TabIndex = 3;
            this.tabPageTest.Text = "Testez vous";
            this.tabPageTest.ToolTipText = "Savez vous programmer en C# ?\nAvec des tests techniques exécutables.";
            this.tabPageTest.UseVisualStyleBackColor = true;
            // splitContainerTest
            this.splitContainerTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTest.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTest.Name = "splitContainerTest";
            this.splitContainerTest.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerTest.Panel1
            this.splitContainerTest.Panel1.Controls.Add(this.splitContainerTestHaut);
            this.splitContainerTest.Panel1.Controls.Add(this.toolStripTest);
            // splitContainerTest.Panel2
            this.splitContainerTest.Panel2.Controls.Add(this.webBrowserQuest_Rep);
            this.splitContainerTest.Size = new System.Drawing.Size(416, 602);
            this.splitContainerTest.SplitterDistance = 296;
            this.splitContainerTest.TabIndex = 0;
            this.splitContainerTest.Text = "splitContainerTest";
            this.splitContainerTest.MouseEnter += new System.EventHandler(this.splitContainers_MouseEnter);
            this.splitContainerTest.MouseLeave += new System.EventHandler(this.splitContainers_MouseLeave);
            // splitContainerTestHaut
            this.splitContainerTestHaut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTestHaut.IsSplitterFixed = true;
            this.splitContainerTestHaut.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTestHaut.Name = "splitContainerTestHaut";
            this.splitContainerTestHaut.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // splitContainerTestHaut.Panel1
            this.splitContainerTestHaut.Panel1.Controls.Add(this.labelThemes);
            // splitContainerTestHaut.Panel2
            this.splitContainerTestHaut.Panel2.Controls.Add(this.treeViewTest);
            this.splitContainerTestHaut.Size = new System.Drawing.Size(416, 271);
            this.splitContainerTestHaut.SplitterDistance = 25;
            this.splitContainerTestHaut.SplitterWidth = 2;
            this.splitContainerTestHaut.TabIndex = 3;
            this.splitContainerTestHaut.Text = "splitContainerTestHaut";
            // labelThemes
            this.labelThemes.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelThemes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelThemes.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelThemes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThemes.Location = new System.Drawing.Point(0, 0);
            this.labelThemes.Name = "labelThemes";
            this.labelThemes.Size = new System.Drawing.Size(416, 26);
            this.labelThemes.TabIndex = 5;
            this.labelThemes.Text = "Thèmes des questions";
            this.labelThemes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // treeViewTest
            this.treeViewTest.BackColor = System.Drawing.Color.Cornsilk;
            this.treeViewTest.CheckBoxes = true;
            this.treeViewTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewTest.FullRowSelect = true;
            this.treeViewTest.HideSelection = false;
            this.treeViewTest.HotTracking = true;
            this.treeViewTest.ImageIndex = 0;
            this.treeViewTest.ImageList = this.imageList1;
            this.treeViewTest.Location = new System.Drawing.Point(0, 0);
            this.treeViewTest.Name = "treeViewTest";
            treeNode119.ImageIndex = 1;
            treeNode119.Name = "Node1";
            treeNode119.SelectedImageIndex = 2;
            treeNode119.Tag = "1";
            treeNode119.Text = "struct : objets";
            treeNode119.ToolTipText = "1struct";
            treeNode120.ImageIndex = 1;
            treeNode120.Name = "Node1";
            treeNode120.SelectedImageIndex = 2;
            treeNode120.Tag = "1";
            treeNode120.Text = "struct : paramètres";
            treeNode120.ToolTipText = "1structparam";
            treeNode121.ImageIndex = 1;
            treeNode121.Name = "Node2";
            treeNode121.SelectedImageIndex = 2;
            treeNode121.Tag = "2";
            treeNode121.Text = "enum - Enum";
            treeNode121.ToolTipText = "1enum";
            treeNode122.ImageIndex = 1;
            treeNode122.Name = "Node3";
            treeNode122.SelectedImageIndex = 2;
            treeNode122.Tag = "3";
            treeNode122.Text = "Transtypage : enum";
            treeNode122.ToolTipText = "1transtypenum";
            treeNode123.ImageIndex = 1;
            treeNode123.Name = "Node0";
            treeNode123.SelectedImageIndex = 2;
            treeNode123.Tag = "4";
            treeNode123.Text = "class : objets";
            treeNode123.ToolTipText = "1classobjet";
            treeNode124.ImageIndex = 1;
            treeNode124.Name = "Node0";
            treeNode124.SelectedImageIndex = 2;
            treeNode124.Tag = "5";
            treeNode124.Text = "Transtypage : class";
            treeNode124.ToolTipText = "1transtypclass";
            treeNode125.ImageIndex = 1;
            treeNode125.Name = "Node0";
            treeNode125.SelectedImageIndex = 2;
            treeNode125.Tag = "6";
            treeNode125.Text = "class - interface";
            treeNode125.ToolTipText = "1classinterface";
            treeNode126.ImageIndex = 1;
            treeNode126.Name = "Node0";
            treeNode126.SelectedImageIndex = 2;
            treeNode126.Tag = "7";
            treeNode126.Text = "Namespace imbriqué";
            treeNode126.ToolTipText = "1namespace";
            treeNode127.ImageIndex = 1;
            treeNode127.Name = "Node0";
            treeNode127.SelectedImageIndex = 2;
            treeNode127.Tag = "8";
            treeNode127.Text = "Finaliseur - GC";
            treeNode127.ToolTipText = "1finalize";
            treeNode128.ImageIndex = 1;
            treeNode128.Name = "Node0";
            treeNode128.SelectedImageIndex = 2;
            treeNode128.Tag = "9";
            treeNode128.Text = "Agrégation - Héritage";
            treeNode128.ToolTipText = "1agregHerit";
            treeNode129.ImageIndex = 1;
            treeNode129.Name = "Node0";
            treeNode129.SelectedImageIndex = 2;
            treeNode129.Tag = "10";
            treeNode129.Text = "Delegate";
            treeNode129.ToolTipText = "1delegate";
            treeNode130.ImageIndex = 1;
            treeNode130.Name = "Node10";
            treeNode130.SelectedImageIndex = 2;
            treeNode130.Tag = "11";
            treeNode130.Text = "exception";
            treeNode130.ToolTipText = "1exception";
            treeNode131.ForeColor = System.Drawing.Color.DarkRed;
            treeNode131.Name = "Node0";
            treeNode131.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode131.Tag = "0";
            treeNode131.Text = "Types valeur/référence";
            treeNode132.ImageIndex = 1;
            treeNode132.Name = "Node3";
            treeNode132.SelectedImageIndex = 2;
            treeNode132.Text = "méthode de classe";
            treeNode132.ToolTipText = "2methodeclasse";
            treeNode133.ImageIndex = 1;
            treeNode133.Name = "Node4";
            treeNode133.SelectedImageIndex = 2;
            treeNode133.Text = "méthode d\'instance";
            treeNode133.ToolTipText = "2methodeinstance";
            treeNode134.ImageIndex = 1;
            treeNode134.Name = "Node5";
            treeNode134.SelectedImageIndex = 2;
            treeNode134.Text = "méthode abstraite";
            treeNode134.ToolTipText = "2methodeabstraite";
            treeNode135.ImageIndex = 1;
            treeNode135.Name = "Node6";
            treeNode135.SelectedImageIndex = 2;
            treeNode135.Text = "surcharge";
            treeNode135.ToolTipText = "2surcharge";
            treeNode136.ImageIndex = 1;
            treeNode136.Name = "Node7";
            treeNode136.SelectedImageIndex = 2;
            treeNode136.Text = "liaison précoce";
            treeNode136.ToolTipText = "2early";
            treeNode137.ImageIndex = 1;
            treeNode137.Name = "Node8";
            treeNode137.SelectedImageIndex = 2;
            treeNode137.Text = "liaison retardée";
            treeNode137.ToolTipText = "2lazy";
            treeNode138.ImageIndex = 1;
            treeNode138.Name = "Node9";
            treeNode138.SelectedImageIndex = 2;
            treeNode138.Text = "paramètres";
            treeNode138.ToolTipText = "2parametres";
            treeNode139.ForeColor = System.Drawing.Color.DarkRed;
            treeNode139.Name = "Node2";
            treeNode139.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode139.Text = "Méthodes et polymorphisme";
            treeNode140.ImageIndex = 1;
            treeNode140.Name = "Node2";
            treeNode140.SelectedImageIndex = 2;
            treeNode140.Text = "propriétés";
            treeNode140.ToolTipText = "3proprietes";
            treeNode141.ImageIndex = 1;
            treeNode141.Name = "Node11";
            treeNode141.SelectedImageIndex = 2;
            treeNode141.Text = "indexeurs";
            treeNode141.ToolTipText = "3indexeurs";
            treeNode142.ImageIndex = 1;
            treeNode142.Name = "Node12";
            treeNode142.SelectedImageIndex = 2;
            treeNode142.Text = "accesseurs";
            treeNode142.ToolTipText = "3accesseurs";
            treeNode143.ImageIndex = 1;
            treeNode143.Name = "Node13";
            treeNode143.SelectedImageIndex = 2;
            treeNode143.Text = "événements";
            treeNode143.ToolTipText = "3evenements";
            treeNode144.ForeColor = System.Drawing.Color.DarkRed;
            treeNode144.Name = "Node1";
            treeNode144.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode144.Text = "Types avancés";
            treeNode145.ImageIndex = 1;
            treeNode145.Name = "Node14";
            treeNode145.SelectedImageIndex = 2;
            treeNode145.Text = "Tableaux";
            treeNode145.ToolTipText = "4tableaux";
            treeNode146.ImageIndex = 1;
            treeNode146.Name = "Node15";
            treeNode146.SelectedImageIndex = 2;
            treeNode146.Text = "string";
            treeNode146.ToolTipText = "4string";
            treeNode147.ImageIndex = 1;
            treeNode147.Name = "Node16";
            treeNode147.SelectedImageIndex = 2;
            treeNode147.Text = "flux - fichier";
            treeNode147.ToolTipText = "4flux";
            treeNode148.ImageIndex = 1;
            treeNode148.Name = "Node17";
            treeNode148.SelectedImageIndex = 2;
            treeNode148.Text = "collection ArrayList";
            treeNode148.ToolTipText = "4ArrayList";
            treeNode149.ImageIndex = 1;
            treeNode149.Name = "Node18";
            treeNode149.SelectedImageIndex = 2;
            treeNode149.Text = "collection Stack";
            treeNode149.ToolTipText = "4stack";
            treeNode150.ImageIndex = 1;
            treeNode150.Name = "Node19";
            treeNode150.SelectedImageIndex = 2;
            treeNode150.Text = "collection Queue";
            treeNode150.ToolTipText = "4queue";
            treeNode151.ImageIndex = 1;
            treeNode151.Name = "Node20";
            treeNode151.SelectedImageIndex = 2;
            treeNode151.Text = "collection SortedList";
            treeNode151.ToolTipText = "4sortedlist";
            treeNode152.ForeColor = System.Drawing.Color.DarkRed;
            treeNode152.Name = "Node3";
            treeNode152.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode152.Text = "Données";
            treeNode153.ImageIndex = 1;
            treeNode153.Name = "Node22";
            treeNode153.SelectedImageIndex = 2;
            treeNode153.Text = "DataTable";
            treeNode153.ToolTipText = "5datatable";
            treeNode154.ImageIndex = 1;
            treeNode154.Name = "Node23";
            treeNode154.SelectedImageIndex = 2;
            treeNode154.Text = "DataColumn";
            treeNode154.ToolTipText = "5datacolumn";
            treeNode155.ImageIndex = 1;
            treeNode155.Name = "Node24";
            treeNode155.SelectedImageIndex = 2;
            treeNode155.Text = "DataRow";
            treeNode155.ToolTipText = "5datarow";
            treeNode156.ImageIndex = 1;
            treeNode156.Name = "Node25";
            treeNode156.SelectedImageIndex = 2;
            treeNode156.Text = "DataGrid";
            treeNode156.ToolTipText = "5datagrid";
            treeNode157.ForeColor = System.Drawing.Color.DarkRed;
            treeNode157.Name = "Node21";
            treeNode157.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode157.Text = "Ado.Net";
            treeNode158.ImageIndex = 1;
            treeNode158.Name = "Node27";
            treeNode158.SelectedImageIndex = 2;
            treeNode158.Text = "Classes partielles";
            treeNode158.ToolTipText = "6classespartielles";
            treeNode159.ImageIndex = 1;
            treeNode159.Name = "Node28";
            treeNode159.SelectedImageIndex = 2;
            treeNode159.Text = "Generics";
            treeNode159.ToolTipText = "6generics";
            treeNode160.ImageIndex = 1;
            treeNode160.Name = "Node29";
            treeNode160.SelectedImageIndex = 2;
            treeNode160.Text = "Méthodes anonymes";
            treeNode160.ToolTipText = "6methodeanonyme";
            treeNode161.ForeColor = System.Drawing.Color.DarkRed;
            treeNode161.Name = "Node26";
            treeNode161.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            treeNode161.Text = "C# 2.0";
            this.treeViewTest.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode131,
            treeNode139,
            treeNode144,
            treeNode152,
            treeNode157,
            treeNode161});
            this.treeViewTest.SelectedImageIndex = 0;
            this.treeViewTest.Size = new System.Drawing.Size(416, 244);
            this.treeViewTest.TabIndex = 2;
            this.treeViewTest.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTest_AfterSelect);
            this.treeViewTest.Click += new System.EventHandler(this.treeViewTest_Click);
            // toolStripTest
            this.toolStripTest.BackColor = System.Drawing.Color.Tan;
            this.toolStripTest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtoRep,
            this.toolStripSeparator16,
            this.toolStripButtonQuest});
            this.toolStripTest.Location = new System.Drawing.Point(0, 271);
            this.toolStripTest.Name = "toolStripTest";
            this.toolStripTest.Size = new System.Drawing.Size(416, 25);
            this.toolStripTest.TabIndex = 2;
            this.toolStripTest.Text = "toolStrip1";
            // toolStripButtoRep
            this.toolStripButtoRep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtoRep.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtoRep.Name = "toolStripButtoRep";
            this.toolStripButtoRep.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtoRep.Text = "  Réponse";
            this.toolStripButtoRep.ToolTipText = "Afficher la réponse associée";
            this.toolStripButtoRep.Click += new System.EventHandler(this.toolStripButtoRep_Click);
            // toolStripSeparator16
            this.toolStripSeparator16.AutoSize = false;
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(20, 25);
            // toolStripButtonQuest
            this.toolStripButtonQuest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonQuest.ImageTransparentColor = System.Drawing.Color.Aqua;
            this.toolStripButtonQuest.Name = "toolStripButtonQuest";
            this.toolStripButtonQuest.Size = new System.Drawing.Size(130, 22);
            this.toolStripButtonQuest.Text = "Question : revoir énoncé";
            this.toolStripButtonQuest.ToolTipText = "Voir ou revoir la question";
            this.toolStripButtonQuest.Click += new System.EventHandler(this.toolStripButtonQuest_Click);
            // webBrowserQuest_Rep
            this.webBrowserQuest_Rep.AllowWebBrowserDrop = false;
            this.webBrowserQuest_Rep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserQuest_Rep.Location = new System.Drawing.Point(0, 0);
            this.webBrowserQuest_Rep.Name = "webBrowserQuest_Rep";
            this.webBrowserQuest_Rep.Size = new System.Drawing.Size(416, 302);
            this.webBrowserQuest_Rep.TabIndex = 0;
            // listBoxErr
            this.listBoxErr.BackColor = System.Drawing.Color.LemonChiffon;
            this.listBoxErr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxErr.CausesValidation = false;
            this.listBoxErr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxErr.FormattingEnabled = true;
            this.listBoxErr.Location = new System.Drawing.Point(0, 0);
            this.listBoxErr.Name = "listBoxErr";
            this.listBoxErr.Size = new System.Drawing.Size(1026, 62);
            this.listBoxErr.TabIndex = 2;
            this.listBoxErr.DoubleClick += new System.EventHandler(this.listBoxErr_DoubleClick);
            // printDocumentTexte
            this.printDocumentTexte.DocumentName = "Texte à imprimer";
            this.printDocumentTexte.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocumentTexte.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocumentTexte.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // colorDialog1
            this.colorDialog1.FullOpen = true;
            // printPreviewDialog1
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocumentTexte;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // dataSetInitData
            this.dataSetInitData.DataSetName = "NewDataSet";
            // printDialog1
            this.printDialog1.Document = this.printDocumentTexte;
            // timer1
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // openFileDialogExemple
            this.openFileDialogExemple.Filter = "(*.html)|*.html;*.htm";
            this.openFileDialogExemple.Title = "Chargez dans la fenêtre d\'aide un fichier source au format html";
            // imageList2
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "AlignObjectsLeft.bmp");
            this.imageList2.Images.SetKeyName(1, "AlignObjectsRight.bmp");
            this.imageList2.Images.SetKeyName(2, "formCs16.ico");
            // WinFormEdiCompile
            this.ClientSize = new System.Drawing.Size(1028, 725);
            this.Controls.Add(this.panelBas);
            this.Controls.Add(this.panelHaut);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WinFormEdiCompile";
            this.Text = "µ-EDI.C# : Exerciseur de Développement Interactif en C# 4.0 - v.1.5.intégrée";
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.Activated += new System.EventHandler(this.WinFormEdiCompile_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WinFormEdiCompile_FormClosing);
            this.Load += new System.EventHandler(this.WinFormEdiCompile_Load);
            this.panelHaut.ResumeLayout(false);
            this.panelHaut.PerformLayout();
            this.toolStripCommand.ResumeLayout(false);
            this.toolStripCommand.PerformLayout();
            this.panelBas.ResumeLayout(false);
            this.splitContainerH.Panel1.ResumeLayout(false);
            this.splitContainerH.Panel2.ResumeLayout(false);
            this.splitContainerH.ResumeLayout(false);
            this.splitContainerV.Panel1.ResumeLayout(false);
            this.splitContainerV.Panel2.ResumeLayout(false);
            this.splitContainerV.ResumeLayout(false);
            this.splitContainerNum.Panel1.ResumeLayout(false);
            this.splitContainerNum.Panel2.ResumeLayout(false);
            this.splitContainerNum.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControlWork.ResumeLayout(false);
            this.tabPageDesign.ResumeLayout(false);
            this.tableLayoutPanelMethod.ResumeLayout(false);
            this.tableLayoutPanelMethod.PerformLayout();
            this.tableLayoutPanelInstr.ResumeLayout(false);
            this.tableLayoutPanelInstr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModel1)).EndInit();
            this.tabPageConcis.ResumeLayout(false);
            this.splitContainerTabH.Panel1.ResumeLayout(false);
            this.splitContainerTabH.Panel2.ResumeLayout(false);
            this.splitContainerTabH.ResumeLayout(false);
            this.splitContainerHVConcis.Panel1.ResumeLayout(false);
            this.splitContainerHVConcis.Panel2.ResumeLayout(false);
            this.splitContainerHVConcis.ResumeLayout(false);
            this.splitContainerConcisHaut.Panel1.ResumeLayout(false);
            this.splitContainerConcisHaut.Panel2.ResumeLayout(false);
            this.splitContainerConcisHaut.Panel2.PerformLayout();
            this.splitContainerConcisHaut.ResumeLayout(false);
            this.toolStripConcis.ResumeLayout(false);
            this.toolStripConcis.PerformLayout();
            this.tabPageMSIL.ResumeLayout(false);
            this.tabPageExosAlgo.ResumeLayout(false);
            this.splitContainerExosAlgo.Panel1.ResumeLayout(false);
            this.splitContainerExosAlgo.Panel2.ResumeLayout(false);
            this.splitContainerExosAlgo.ResumeLayout(false);
            this.splitContainerAlgoBas.Panel1.ResumeLayout(false);
            this.splitContainerAlgoBas.Panel1.PerformLayout();
            this.splitContainerAlgoBas.Panel2.ResumeLayout(false);
            this.splitContainerAlgoBas.ResumeLayout(false);
            this.toolStripAlgo.ResumeLayout(false);
            this.toolStripAlgo.PerformLayout();
            this.tabPageExosObjet.ResumeLayout(false);
            this.splitContainerExosObjet.Panel1.ResumeLayout(false);
            this.splitContainerExosObjet.Panel2.ResumeLayout(false);
            this.splitContainerExosObjet.ResumeLayout(false);
            this.splitContainerObjetBas.Panel1.ResumeLayout(false);
            this.splitContainerObjetBas.Panel1.PerformLayout();
            this.splitContainerObjetBas.Panel2.ResumeLayout(false);
            this.splitContainerObjetBas.ResumeLayout(false);
            this.toolStripExosObjet.ResumeLayout(false);
            this.toolStripExosObjet.PerformLayout();
            this.tabPageTest.ResumeLayout(false);
            this.splitContainerTest.Panel1.ResumeLayout(false);
            this.splitContainerTest.Panel1.PerformLayout();
            this.splitContainerTest.Panel2.ResumeLayout(false);
            this.splitContainerTest.ResumeLayout(false);
            this.splitContainerTestHaut.Panel1.ResumeLayout(false);
            this.splitContainerTestHaut.Panel2.ResumeLayout(false);
            this.splitContainerTestHaut.ResumeLayout(false);
            this.toolStripTest.ResumeLayout(false);
            this.toolStripTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetInitData)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
