/*
 * Tests the garbage-collector simulator form. Each test creates the form with a fixed random seed,
 * allocates blocks with the Nouveau button, marks blocks through each block's context menu, and
 * runs collections with the Collect button. Blocks are Labels kept in per-generation collections
 * (blocsG0, blocsG1, blocsG2, blocsGros) and placed on panels. A block's width is compared with
 * the memory counters and with generation 0's free-space label, whose full capacity is 256.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Partie 016 : le simulateur du ramasse-miettes (GC.exe).
public class TestsGC
{
    static Form Ouvrir()
    {
        Form f = (Form)Outils.Creer("GC", "zenletix.FormSimulGC");
        // Tirage à graine fixe : au hasard, une suite de gros objets remplit parfois leur génération,
        // et la boîte modale d'OutOfMemoryException bloque alors le test.
        f.GetType().GetField("alea", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new Random(16));
        // The seed is in place before Show and before the first allocation.
        f.Show();
        return f;
    }

    static List<Label> Blocs(Form f, string nom)
    {
        // The field is read as a plain object and enumerated, so any collection type works as long
        // as it yields Labels.
        return ((System.Collections.IEnumerable)Outils.Champ<object>(f, nom)).Cast<Label>().ToList();
    }

    static void Nouveau(Form f) { Outils.Champ<Button>(f, "buttonNouveau").PerformClick(); }
    static void Collecte(Form f) { Outils.Champ<Button>(f, "buttonCollect").PerformClick(); }
    static void Menu(Label bloc, string item) { Outils.Champ<ToolStripMenuItem>(bloc, item).PerformClick(); }

    // alloue jusqu'à obtenir un objet ordinaire (en génération 0) et le rend
    static Label NouveauPetit(Form f)
    {
        // A large object goes to its own generation and leaves blocsG0 unchanged. Allocation
        // therefore repeats until generation 0 grows by one, and the new block is its last entry.
        int avant = Blocs(f, "blocsG0").Count;
        while (Blocs(f, "blocsG0").Count == avant) Nouveau(f);
        return Blocs(f, "blocsG0").Last();
    }

    [Fact]
    public void UneAllocationVaEnGeneration0EtBaisseSaMemoireLibre()
    {
        using (Form f = Ouvrir())
        {
            Label bloc = NouveauPetit(f);
            Assert.Same(Outils.Champ<Panel>(f, "generation0"), bloc.Parent);
            // For example, a block 40 wide gives memG0Allouee 40 and the text "libre : 216 Ko".
            Assert.Equal(bloc.Width, Outils.Champ<int>(f, "memG0Allouee"));
            Assert.Equal("libre : " + (256 - bloc.Width) + " Ko", Outils.Champ<Label>(f, "labelLibreG0").Text);
        }
    }

    [Fact]
    public void UnObjetPerduEstDetruitEtLesAutresSontPromus()
    {
        using (Form f = Ouvrir())
        {
            Label perdu = NouveauPetit(f), garde = NouveauPetit(f);
            int detruits = Outils.Champ<int>(f, "nbrObjDetruits");
            // The Null item only recolours the block as lost; the block is not disposed until a
            // collection runs.
            Menu(perdu, "toolStripMenuItemNull");
            Assert.Equal(Outils.Champ<System.Drawing.Color>(f, "objetLostColor"), perdu.BackColor);
            // One collection destroys the lost block, empties generation 0, and moves the survivor
            // into generation 1 at left 0. A second collection promotes it again, into generation
            // 2.
            Collecte(f);
            Assert.True(perdu.IsDisposed);
            Assert.Equal(detruits + 1, Outils.Champ<int>(f, "nbrObjDetruits"));
            Assert.Empty(Blocs(f, "blocsG0"));
            Assert.Equal(new[] { garde }, Blocs(f, "blocsG1"));
            Assert.Equal(0, garde.Left);
            Assert.Equal(garde.Width, Outils.Champ<int>(f, "memG1Allouee"));
            Assert.Equal(0, Outils.Champ<int>(f, "memG0Allouee"));
            Collecte(f);
            Assert.Equal(new[] { garde }, Blocs(f, "blocsG2"));
        }
    }

    [Fact]
    public void KeepAliveRendSaCouleurAuBloc()
    {
        using (Form f = Ouvrir())
        {
            Label bloc = NouveauPetit(f);
            System.Drawing.Color couleur = bloc.BackColor;
            Menu(bloc, "toolStripMenuItemNull");
            // KeepAlive after Null restores the original colour, and the block then survives a
            // collection.
            Menu(bloc, "toolStripMenuItemKeepAlive");
            Assert.Equal(couleur, bloc.BackColor);
            Collecte(f);
            Assert.False(bloc.IsDisposed);
        }
    }

    [Fact]
    public void DisposeLibereSaMemoireAussitot()
    {
        using (Form f = Ouvrir())
        {
            Label bloc = NouveauPetit(f);
            // Dispose frees the memory without any collection: the block is disposed and
            // generation 0 is back to its full 256.
            Menu(bloc, "toolStripMenuItemDispose");
            Assert.True(bloc.IsDisposed);
            Assert.Equal(0, Outils.Champ<int>(f, "memG0Allouee"));
            Assert.Empty(Blocs(f, "blocsG0"));
            Assert.Equal("libre : 256 Ko", Outils.Champ<Label>(f, "labelLibreG0").Text);
        }
    }

    [Fact]
    public void UnGrosObjetVaDansLaGenerationDesGros()
    {
        using (Form f = Ouvrir())
        {
            while (Blocs(f, "blocsGros").Count == 0) Nouveau(f);
            Label gros = Blocs(f, "blocsGros")[0];
            Assert.True(gros.Width >= 85);
            Assert.Same(Outils.Champ<Panel>(f, "generationGros"), gros.Parent);
            Assert.Equal(gros.Width, Outils.Champ<int>(f, "memGrosAllouee"));
            Assert.All(Blocs(f, "blocsG0"), b => Assert.True(b.Width < 85));
        }
    }

    [Fact]
    public void AllouerDansUneGeneration0PleineCollecteDAbord()
    {
        using (Form f = Ouvrir())
        {
            List<Label> avant;
            // Allocates small blocks until generation 1 first becomes non-empty. avant keeps
            // generation 0 as it was just before the allocation that triggered that collection.
            do
            {
                avant = Blocs(f, "blocsG0");
                NouveauPetit(f);
            } while (Blocs(f, "blocsG1").Count == 0);
            Label nouveau = Blocs(f, "blocsG0").Single();
            // The triggering block did not fit. For example, if the last block ended at 230 and
            // the new one is 30 wide, 260 exceeds 256. The old blocks are then promoted, and the
            // new one starts alone at 0.
            Assert.True(avant.Last().Right + nouveau.Width > 256);
            Assert.Equal(avant, Blocs(f, "blocsG1"));
            Assert.Equal(0, nouveau.Left);
        }
    }
}
