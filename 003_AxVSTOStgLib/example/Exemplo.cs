// Example of AxInterop.VSTOStgLib: puts the host of the TrinStg ActiveX control (AxTrinStgClass)
// on a form, shows the form and closes it. There is no COM on these machines: Mono's AxHost stands
// in for the control's host, creates no ActiveX control and cannot make a window (its CreateHandle
// is not supported), so the host sits on the form inside a hidden panel.
using System;
using System.Windows.Forms;
using AxVSTOStgLib;

static class Exemplo
{
    [STAThread]
    static void Main()
    {
        Form janela = new Form();
        janela.Text = "AxTrinStgClass";
        AxTrinStgClass controle = new AxTrinStgClass();
        Panel painel = new Panel();
        painel.Visible = false;
        painel.Controls.Add(controle);
        janela.Controls.Add(painel);
        janela.Shown += (s, e) => janela.Close();
        Application.Run(janela);
        Console.WriteLine("Um " + controle.GetType().Name + " foi posto num formulário, que foi mostrado e fechado.");
    }
}
