using System;
using System.Linq;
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
        return o.GetType().GetMethods(Todos).First(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);
    }

    public static void Seleciona(this Form1 f, int linha, int coluna)
    {
        DataGridView g = f.Grade();
        g.CurrentCell = g[coluna, linha];
    }

    /// <summary>
    /// Arms a timer that hands the next modal window (a dialog or a message box), or with todos
    /// every one, to acao, which must close it. Returns the text of what was seen.
    /// </summary>
    public static Func<string> AoAbrirDialogo(Action<Form> acao, bool todos = false)
    {
        string visto = null;
        Timer t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            Form d = null;
            foreach (Form aberto in Application.OpenForms)
                if (aberto.Modal && aberto.Visible) d = aberto;     // the newest one
            if (d == null) return;
            if (!todos) t.Stop();
            // Mono's message box draws its text, kept in msgbox_text.
            FieldInfo texto = d.GetType().GetField("msgbox_text", Todos);
            visto += d.Text + " " + string.Join(" ", TextosDe(d)) + (texto == null ? "" : " " + texto.GetValue(d));
            acao(d);
        };
        t.Start();
        return () => { t.Stop(); return visto; };
    }

    /// <summary>Runs a handler that opens a modal window, which acao fills in and closes.</summary>
    public static string ComDialogo(this Form1 f, string handler, Action<Form> acao)
    {
        Func<string> visto = AoAbrirDialogo(acao);
        f.Clica(handler);
        return visto();
    }

    /// <summary>Clicks a button of a dialog, as the user does.</summary>
    public static void Botao(this Form d, string nome)
    {
        ((Button)d.Controls.Find(nome, true)[0]).PerformClick();
    }

    public static void Escreve(this Form d, string nome, string texto)
    {
        d.Controls.Find(nome, true)[0].Text = texto;
    }

    /// <summary>The tree of an element: kind, name, address, time and count of each, branches in brackets.</summary>
    public static string Descreve(Elemento e)
    {
        if (e is ConectorParalelo) return "P[" + string.Join(" | ", e.Paralelo.Select(Descreve)) + "]";
        if (e is ConectorSerie) return "S(" + string.Join(" ", e.Serie.Select(Descreve)) + ")";
        string texto = ((constantes)e.Classe).ToString();
        foreach (string campo in new[] { "Nome", "Endereço", "Tempo", "BaseDeTempo", "Contagem" })
        {
            FieldInfo f = e.GetType().GetField(campo);
            if (f != null) texto += " " + f.GetValue(e);
        }
        return texto;
    }

    public static string Descreve(this Form1 f)
    {
        return string.Join("\n", f.Ladder().circuito.Select(l => string.Join(", ", l.Serie.Select(Descreve))));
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
