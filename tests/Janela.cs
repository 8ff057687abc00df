using System;
using System.Reflection;
using System.Windows.Forms;
using PLC_Sharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as a user does: its own handlers by name, its own fields read back.
/// </summary>
static class Janela
{
    const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static Form1 Abre()
    {
        Form1 f = new Form1();
        f.Show();
        Application.DoEvents();
        return f;
    }

    public static T Campo<T>(this object o, string nome)
    {
        return (T)o.GetType().GetField(nome, Todos).GetValue(o);
    }

    public static DataGridView Grade(this Form1 f) { return f.Campo<DataGridView>("dataGridView1"); }

    public static DiagramaLadder Ladder(this Form1 f) { return f.Campo<Programa>("p").ladder; }

    /// <summary>Runs a handler of the form, as its button, menu or key does.</summary>
    public static void Clica(this Form1 f, string handler)
    {
        f.GetType().GetMethod(handler, Todos).Invoke(f, new object[] { f, EventArgs.Empty });
    }

    public static object Chama(this object o, string metodo, params object[] args)
    {
        return o.GetType().GetMethod(metodo, Todos).Invoke(o, args);
    }

    public static void Seleciona(this Form1 f, int linha, int coluna)
    {
        DataGridView g = f.Grade();
        g.CurrentCell = g[coluna, linha];
    }

    /// <summary>
    /// Arms a timer that hands the next modal window (a dialog or a message box) to acao, which
    /// must close it. Returns the text of what was seen.
    /// </summary>
    public static Func<string> AoAbrirDialogo(Action<Form> acao)
    {
        string visto = null;
        Timer t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            foreach (Form d in Application.OpenForms)
                if (d.Modal && d.Visible)
                {
                    t.Stop();
                    visto = d.Text + " " + string.Join(" ", TextosDe(d));
                    acao(d);
                    return;
                }
        };
        t.Start();
        return () => { t.Stop(); return visto; };
    }

    static System.Collections.Generic.IEnumerable<string> TextosDe(Control c)
    {
        foreach (Control filho in c.Controls)
        {
            yield return filho.Text;
            foreach (string s in TextosDe(filho)) yield return s;
        }
    }
}
