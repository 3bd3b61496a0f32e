/*
 * Integration tests for the two database forms. Each test builds its form by reflection through
 * Outils, clicks its buttons or calls its handlers, and then checks the grids, the DataSet or the
 * files. Database state is always checked with Lire, which opens its own connection, so a value is
 * only counted as stored when the base itself returns it. The last test stops the SQL stub, then
 * restarts it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Parties 005 (Boutique) et 022 (ZENLETIX_Store), contre la doublure SQL Server de stubs/sqlserver
// que test.sh démarre. L'état de la base est relu par une deuxième connexion, pas par la grille.
public class TestsBases
{
    static object Lire(string nomBase, string sql, object valeur = null)
    {
        using (SqlConnection c = new SqlConnection("Data Source=(local);Initial Catalog=" + nomBase + ";Integrated Security=SSPI;"))
        {
            c.Open();
            SqlCommand commande = new SqlCommand(sql, c);
            if (valeur != null) commande.Parameters.AddWithValue("@valeur", valeur);
            return commande.ExecuteScalar();
        }
    }

    /// <summary>
    /// The shared preamble for Boutique: the warning button must raise exactly one message box, and
    /// only after that is Load expected to be enabled and clicked, so every test starts with loaded
    /// grids.
    /// </summary>
    static Form Boutique()
    {
        Form f = (Form)Outils.Creer("Boutique", "zenletix.FormDatSetBD");
        f.Show();
        var boites = Outils.FermerBoites(() => Outils.Champ<Button>(f, "buttonAttention").PerformClick());
        Assert.Single(boites);
        Assert.True(Outils.Champ<Button>(f, "buttonLoad").Enabled);
        Outils.Champ<Button>(f, "buttonLoad").PerformClick();
        return f;
    }

    /// <summary>
    /// The form's DataSet is read from its private field, not through the grid, so tables are
    /// checked as the form holds them.
    /// </summary>
    static DataSet Donnees(Form f) { return Outils.Champ<DataSet>(f, "undatSet"); }

    // modifie la quantité du premier article dans la grille du haut et rend la nouvelle valeur
    static int ModifierQuantite(Form f)
    {
        DataGridView grille = Outils.Champ<DataGridView>(f, "dataGridView1");
        // The target is the base value plus one, so the change differs from what is stored. The
        // helper assumes row 0 of the grid holds idArticle 100.
        int nouvelle = Convert.ToInt32(Lire("Boutique", "select [quantité] from Articles where idArticle = 100")) + 1;
        // Making the cell current before setting its value mirrors a user edit on that row.
        grille.CurrentCell = grille.Rows[0].Cells["quantité"];
        grille.Rows[0].Cells["quantité"].Value = nouvelle;
        // EndCurrentEdit on the LesArticles binding commits the row edit into the DataTable;
        // without it the change stays pending and Valider has nothing to send.
        f.BindingContext[Donnees(f), "LesArticles"].EndCurrentEdit();
        // The form must enable Valider once a change is pending; the caller relies on that before
        // clicking it.
        Assert.True(Outils.Champ<Button>(f, "buttonValider").Enabled);
        return nouvelle;
    }

    [Fact]
    public void BoutiqueChargeLesDeuxGrillesPuisLesDeuxExtraits()
    {
        using (Form f = Boutique())
        {
            DataTable articles = Donnees(f).Tables["LesArticles"];
            // Every Articles row must be loaded: the table's row count must equal count(*) read
            // from the base.
            Assert.Equal(Convert.ToInt32(Lire("Boutique", "select count(*) from Articles")), articles.Rows.Count);
            Assert.Equal("LesArticles", Outils.Champ<DataGridView>(f, "dataGridView1").DataMember);
            // The lower grid is bound straight to the same DataTable instance, not to a copy.
            Assert.Same(articles, Outils.Champ<DataGridView>(f, "dataGridView2").DataSource);

            // After this click the upper grid shows certainsArticles, and that table must match
            // the base count of quantity > 100 with every row above 100.
            Outils.Champ<Button>(f, "buttonValeurSelect").PerformClick();
            DataTable extrait = Donnees(f).Tables["certainsArticles"];
            Assert.Equal(Convert.ToInt32(Lire("Boutique", "select count(*) from Articles where [quantité] > 100")), extrait.Rows.Count);
            Assert.NotEmpty(extrait.Select());
            Assert.All(extrait.Select(), r => Assert.True((int)r["quantité"] > 100));
            Assert.Equal("certainsArticles", Outils.Champ<DataGridView>(f, "dataGridView1").DataMember);

            // The interval extract must hold only ids 106 to 109 and become the upper grid's
            // member.
            Outils.Champ<Button>(f, "buttonIntervalle").PerformClick();
            extrait = Donnees(f).Tables["autresArticles"];
            Assert.NotEmpty(extrait.Select());
            Assert.All(extrait.Select(), r => Assert.InRange((int)r["idArticle"], 106, 109));
            Assert.Equal("autresArticles", Outils.Champ<DataGridView>(f, "dataGridView1").DataMember);
        }
    }

    [Fact]
    public void BoutiqueValiderEcritLaModificationDansLaBase()
    {
        using (Form f = Boutique())
        {
            int nouvelle = ModifierQuantite(f);
            // After Valider, a second connection must read the new quantity for idArticle 100.
            Outils.Champ<Button>(f, "buttonValider").PerformClick();
            Assert.Equal(nouvelle, Convert.ToInt32(Lire("Boutique", "select [quantité] from Articles where idArticle = 100")));
        }
    }

    [Fact]
    public void BoutiqueFermerEcritLesModificationsEnAttente()
    {
        // There is no using here because Close on a form shown with Show also disposes it.
        Form f = Boutique();
        int nouvelle = ModifierQuantite(f);
        // Closing alone, with no click on Valider, must push the pending edit to the base.
        f.Close();
        Assert.Equal(nouvelle, Convert.ToInt32(Lire("Boutique", "select [quantité] from Articles where idArticle = 100")));
    }

    [Fact]
    public void BoutiqueValiderSignaleUneLigneChangeeEntreTempsDansLaBase()
    {
        using (Form f = Boutique())
        {
            // The row is changed behind the form's back before the edit, so the form's update
            // meets a row that no longer matches what it loaded.
            Lire("Boutique", "update Articles set [quantité] = [quantité] + 10 where idArticle = 100");
            ModifierQuantite(f);
            var boites = Outils.FermerBoites(() => Outils.Champ<Button>(f, "buttonValider").PerformClick());
            Assert.Single(boites);
            // Exactly one box is expected, and it starts with "Incident de BD"; Load is then
            // expected to be disabled.
            Assert.StartsWith("Incident de BD", boites[0]);
            Assert.False(Outils.Champ<Button>(f, "buttonLoad").Enabled);
        }
    }

    [Fact]
    public void BoutiqueUnDeuxiemeClicSurUnExtraitNeDoublePasSesLignes()
    {
        using (Form f = Boutique())
        {
            // Each extract button is clicked twice; its table must still hold the base count once,
            // not twice.
            Outils.Champ<Button>(f, "buttonValeurSelect").PerformClick();
            Outils.Champ<Button>(f, "buttonValeurSelect").PerformClick();
            Assert.Equal(Convert.ToInt32(Lire("Boutique", "select count(*) from Articles where [quantité] > 100")), Donnees(f).Tables["certainsArticles"].Rows.Count);
            Outils.Champ<Button>(f, "buttonIntervalle").PerformClick();
            Outils.Champ<Button>(f, "buttonIntervalle").PerformClick();
            // The base count uses 105 < id < 110, the same range as the 106 to 109 check above.
            Assert.Equal(Convert.ToInt32(Lire("Boutique", "select count(*) from Articles where idArticle > 105 and idArticle < 110")), Donnees(f).Tables["autresArticles"].Rows.Count);
        }
    }

    /// <summary>
    /// Same preamble as Boutique, with ToolStrip buttons: one warning box, then Charger must be
    /// enabled and is clicked.
    /// </summary>
    static Form Stock()
    {
        Form f = (Form)Outils.Creer("Stock", "zenletix.FStock");
        f.Show();
        Assert.Single(Outils.FermerBoites(() => Outils.Champ<Button>(f, "buttonAttention").PerformClick()));
        Assert.True(Outils.Champ<ToolStripButton>(f, "toolStripButtonCharger").Enabled);
        Outils.Champ<ToolStripButton>(f, "toolStripButtonCharger").PerformClick();
        return f;
    }

    [Fact]
    public void StockChargeLesDeuxGrillesEtLeSchemaXml()
    {
        using (Form f = Stock())
        {
            // Each grid's DataTable must hold as many rows as its base table.
            Assert.Equal(Convert.ToInt32(Lire("ZENLETIX_Store", "select count(*) from magasin")),
                ((DataTable)Outils.Champ<DataGridView>(f, "dataGridViewMagasin").DataSource).Rows.Count);
            Assert.Equal(Convert.ToInt32(Lire("ZENLETIX_Store", "select count(*) from PrixArticle")),
                ((DataTable)Outils.Champ<DataGridView>(f, "dataGridViewPrix").DataSource).Rows.Count);
            // The XML schema text must name both tables in quotes.
            string schema = Outils.Champ<RichTextBox>(f, "richTextBoxSchemaXML").Text;
            Assert.Contains("\"magasin\"", schema);
            Assert.Contains("\"PrixArticle\"", schema);
        }
    }

    [Fact]
    public void StockUneCelluleModifieeEstEcriteEtUnClicRelitLaTable()
    {
        using (Form f = Stock())
        {
            DataGridView grille = Outils.Champ<DataGridView>(f, "dataGridViewMagasin");
            int colonne = grille.Columns["quantite"].Index;
            int nouvelle = Convert.ToInt32(Lire("ZENLETIX_Store", "select quantite from magasin where idArticle = 1")) + 1;
            grille.CurrentCell = grille[colonne, 0];
            // No button is clicked: setting the cell must by itself write the value to the base,
            // as the next assertion reads it back.
            grille[colonne, 0].Value = nouvelle;
            Assert.Equal(nouvelle, Convert.ToInt32(Lire("ZENLETIX_Store", "select quantite from magasin where idArticle = 1")));

            // A second change is made through another connection; the cell-click handler, called
            // directly with row 0, must re-read the table and show the base's nouvelle + 10.
            Lire("ZENLETIX_Store", "update magasin set quantite = @valeur where idArticle = 1", nouvelle + 10);
            Outils.Appeler(f, "dataGridViewMagasin_CellClick", grille, new DataGridViewCellEventArgs(colonne, 0));
            Assert.Equal(nouvelle + 10, Convert.ToInt32(Outils.Champ<DataGridView>(f, "dataGridViewMagasin")[colonne, 0].Value));
        }
    }

    [Fact]
    public void StockEffacerVideLesGrillesEtLeBoutonXmlEcritLesFichiers()
    {
        using (Form f = Stock())
        {
            // The two files in the working directory are deleted first, so their contents after
            // the click prove that the XML button wrote them.
            File.Delete("storeZENLETIX.xml");
            File.Delete("storeZENLETIX.xsl");
            Outils.Champ<ToolStripButton>(f, "toolStripButtonXML").PerformClick();
            Assert.Contains("<magasin>", File.ReadAllText("storeZENLETIX.xml"));
            Assert.Contains("PrixArticle", File.ReadAllText("storeZENLETIX.xsl"));
            Assert.Contains("<PrixArticle>", Outils.Champ<RichTextBox>(f, "richTextBoxAllXML").Text);

            // Effacer must unbind the shop grid, empty the price grid and disable the XML button.
            Outils.Champ<ToolStripButton>(f, "toolStripButtonEffacer").PerformClick();
            Assert.Null(Outils.Champ<DataGridView>(f, "dataGridViewMagasin").DataSource);
            Assert.Empty(Outils.Champ<DataGridView>(f, "dataGridViewPrix").Rows.Cast<DataGridViewRow>());
            Assert.False(Outils.Champ<ToolStripButton>(f, "toolStripButtonXML").Enabled);
        }
    }

    [Fact]
    public void ChargerSansServeurAfficheIncidentDeBD()
    {
        // The stub server's folder is found from the test assembly's location, four levels up, and
        // its pid file names the process to stop.
        string dossier = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Outils).Assembly.Location), "../../../../stubs/sqlserver"));
        Process serveur = Process.GetProcessById(int.Parse(File.ReadAllText(Path.Combine(dossier, "serveur.pid")).Trim()));
        serveur.Kill();
        serveur.WaitForExit();
        // Pools are cleared so that no pooled connection survives the kill and the load has to
        // reach the absent server.
        SqlConnection.ClearAllPools();
        try
        {
            Form f = (Form)Outils.Creer("Boutique", "zenletix.FormDatSetBD");
            f.Show();
            // The handler is called directly with a null sender; the only message box it raises
            // must be the database incident.
            var boites = Outils.FermerBoites(() => Outils.Clic(f, "buttonLoad_Click", null));
            f.Dispose();
            Assert.Single(boites);
            Assert.StartsWith("Incident de BD", boites[0]);

            f = (Form)Outils.Creer("Stock", "zenletix.FStock");
            f.Show();
            // The Stock form is reached by its handler name, buttonCharger_Click, with the same
            // expectation of one incident box.
            boites = Outils.FermerBoites(() => Outils.Clic(f, "buttonCharger_Click", null));
            f.Dispose();
            Assert.Single(boites);
            Assert.StartsWith("Incident de BD", boites[0]);
        }
        finally
        {
            // Restarting the stub and clearing the pools again lets later tests open new
            // connections to a live server.
            Process.Start(new ProcessStartInfo(Path.Combine(dossier, "demarrer.sh")) { UseShellExecute = false }).WaitForExit();
            SqlConnection.ClearAllPools();
        }
    }
}
