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
}
