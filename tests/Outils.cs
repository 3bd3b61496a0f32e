using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

// Aides communes aux tests : chaque programme est chargé par son nom d'assemblage et piloté par
// réflexion, comme ses propres gestionnaires d'événements le feraient.
static class Outils
{
    const BindingFlags Tout = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static Type Type(string assemblage, string nom)
    {
        return Assembly.Load(assemblage).GetType(nom, true);
    }

    public static object Creer(string assemblage, string nom, params object[] args)
    {
        return Activator.CreateInstance(Type(assemblage, nom), Tout & ~BindingFlags.Static, null, args, null);
    }

    /// <summary>Appelle une méthode d'instance, ou statique quand cible est un Type.</summary>
    public static object Appeler(object cible, string methode, params object[] args)
    {
        Type t = cible as Type ?? cible.GetType();
        for (; t != null; t = t.BaseType)
            foreach (MethodInfo m in t.GetMethods(Tout | BindingFlags.DeclaredOnly))
                if (m.Name == methode && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(m.IsStatic ? null : cible, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
        throw new MissingMethodException(methode);
    }

    public static T Champ<T>(object cible, string nom)
    {
        Type t = cible as Type ?? cible.GetType();
        for (; t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(nom, Tout | BindingFlags.DeclaredOnly);
            if (f != null) return (T)f.GetValue(f.IsStatic ? null : cible);
        }
        throw new MissingFieldException(nom);
    }

    /// <summary>Lance le Main d'un programme console, entrée fournie, et rend ce qu'il écrit.</summary>
    public static string Main(string assemblage, string type, string entree = "")
    {
        TextWriter sortie = Console.Out;
        TextReader lecture = Console.In;
        StringWriter ecrit = new StringWriter();
        Console.SetOut(ecrit);
        Console.SetIn(new StringReader(entree));
        try
        {
            MethodInfo main = Type(assemblage, type).GetMethod("Main", Tout);
            Appeler(main.DeclaringType, "Main", main.GetParameters().Length == 0 ? new object[0] : new object[] { new string[0] });
        }
        finally
        {
            Console.SetOut(sortie);
            Console.SetIn(lecture);
        }
        return ecrit.ToString();
    }

    /// <summary>
    /// Exécute l'action ; chaque MessageBox qu'elle ouvre est fermée par une minuterie (sous Mono,
    /// c'est une Form d'Application.OpenForms), et chaque autre fenêtre ouverte pendant l'action est
    /// confiée à saisir.
    /// Rend les textes des boîtes fermées.
    /// </summary>
    public static List<string> FermerBoites(Action action, Action<Form> saisir = null)
    {
        List<string> textes = new List<string>();
        List<Form> avant = new List<Form>(EnumererFormes());
        Timer minuterie = new Timer();
        minuterie.Interval = 100;
        minuterie.Tick += delegate
        {
            foreach (Form f in new List<Form>(EnumererFormes()))
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    textes.Add(Champ<string>(f, "msgbox_text"));
                    f.Close();
                }
                else if (saisir != null && f.Visible && !avant.Contains(f))
                {
                    avant.Add(f);   // une seule fois par fenêtre, même si saisir ouvre une boîte
                    saisir(f);
                }
        };
        minuterie.Start();
        try { action(); }
        finally { minuterie.Stop(); minuterie.Dispose(); }
        return textes;
    }

    static IEnumerable<Form> EnumererFormes()
    {
        foreach (Form f in Application.OpenForms) yield return f;
    }

    /// <summary>Clic de souris simulé : appelle le gestionnaire MouseClick/Click nommé.</summary>
    public static void Clic(object forme, string gestionnaire, object source)
    {
        MethodInfo m = null;
        for (Type t = forme.GetType(); m == null && t != null; t = t.BaseType)
            m = t.GetMethod(gestionnaire, Tout | BindingFlags.DeclaredOnly);
        object e = m.GetParameters()[1].ParameterType == typeof(MouseEventArgs)
            ? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) : EventArgs.Empty;
        Appeler(forme, gestionnaire, source, e);
    }

    /// <summary>
    /// Lance deux copies d'un programme à instance unique comme start.sh (copie de mono à son nom,
    /// depuis son dossier), en processus enfants : la deuxième doit arrêter la première.
    /// </summary>
    public static void DeuxiemeCopieArreteLaPremiere(string partie, string nom)
    {
        string dossier = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Outils).Assembly.Location),
            "../../../../" + partie + "/bin/Debug/net48"));
        ProcessStartInfo info = new ProcessStartInfo(Path.Combine(dossier, nom), nom + ".exe") { UseShellExecute = false };
        info.WorkingDirectory = dossier;
        Process premier = Process.Start(info);
        Process second = null;
        try
        {
            Xunit.Assert.False(premier.WaitForExit(4000));   // la fenêtre reste ouverte
            second = Process.Start(info);
            Xunit.Assert.True(premier.WaitForExit(15000));
            Xunit.Assert.False(second.WaitForExit(2000));
        }
        finally
        {
            if (!premier.HasExited) premier.Kill();
            if (second != null && !second.HasExited) second.Kill();
        }
    }

    /// <summary>
    /// Comme l'utilisateur : xdotool envoie au serveur X de xvfb-run des touches, du texte ou des
    /// gestes de souris, puis les messages qui en viennent sont traités.
    /// </summary>
    public static void Xdotool(string arguments)
    {
        using (Process p = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            p.WaitForExit();
        for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    /// <summary>Clic réel au point (x, y) du contrôle.</summary>
    public static void CliquerA(Control c, int x, int y)
    {
        System.Drawing.Point p = c.PointToScreen(new System.Drawing.Point(x, y));
        Xdotool("mousemove " + p.X + " " + p.Y + " click 1");
    }

    /// <summary>Tape chaque ligne au clavier, suivie d'Entrée.</summary>
    public static void Taper(params string[] lignes)
    {
        foreach (string l in lignes)
        {
            Xdotool("type --delay 20 \"" + l + "\"");   // type prend tous les mots qui suivent
            Xdotool("key Return");
        }
    }

    /// <summary>
    /// Dépôt réel d'un fichier sur la cible : glissé à la souris depuis une petite fenêtre
    /// source, par le glisser-déposer X (XDND) de Mono.
    /// </summary>
    public static void Deposer(Control cible, string fichier)
    {
        using (Form source = new Form { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(500, 380), Size = new System.Drawing.Size(100, 80) })
        {
            source.Show();
            Xdotool("sleep 0.3");
            System.Drawing.Point de = source.PointToScreen(new System.Drawing.Point(20, 20)), vers = cible.PointToScreen(new System.Drawing.Point(40, 40));
            Xdotool("mousemove " + de.X + " " + de.Y + " mousedown 1");   // bouton enfoncé sur la source
            // la suite du geste pendant que DoDragDrop mène le glisser
            Process.Start(new ProcessStartInfo("xdotool", "sleep 0.3 mousemove " + (de.X - 30) + " " + de.Y + " sleep 0.3 mousemove " + vers.X + " " + vers.Y
                + " sleep 0.3 mousemove " + (vers.X + 5) + " " + (vers.Y + 5) + " sleep 0.5 mouseup 1") { UseShellExecute = false }).Dispose();
            source.DoDragDrop(new DataObject(DataFormats.FileDrop, new[] { fichier }), DragDropEffects.Copy);
            Xdotool("sleep 0.5");   // le dépôt arrive à la cible après le retour de DoDragDrop
        }
    }
}
