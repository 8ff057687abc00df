/*
 * Keeps a ladder diagram as an ordered list of rows, hands out increasing ids from one counter to
 * rows and elements, and routes element edits to the row at a given index.
 */
using System.Collections.Generic;


namespace PLC_Sharp
{
    public class Cursor
    {
        public int linha;
        public int coluna;
        public Stack<Elemento> pilha;
        public Cursor()
        {
            pilha = new Stack<Elemento>();
        }
    }

    public class DiagramaLadder
    {
        public List<Linha> circuito;
        public int NumeroLinhas;

        public int ContadorId = 0;

        public DiagramaLadder()
        {
            NumeroLinhas = 0;
            circuito = new List<Linha>();
            circuito.Capacity = 20;
        }

        public int GetId()
        {
            // Increments before returning, so the first id is 1, and removing rows or elements
            // never lowers the counter.
            this.ContadorId++;
            return this.ContadorId;
        }

        public void AdicionaLinha(int posicao, Linha linha)
        {
            // Insert throws for a position past the end, before the id is set or the count
            // changes.
            circuito.Insert(posicao, linha);
            circuito[posicao].id = this.GetId();
            this.NumeroLinhas++;
        }

        public void RemoveLinha(int linha)
        {
            circuito.RemoveAt(linha);
            NumeroLinhas--;
        }

        public void AdicionaElemento(int linha, int posicao, Elemento el)
        {
            circuito[linha].AdicionaElemento(posicao, el, this.GetId());
        }

        public void RemoverElemento(int linha, int posicao)
        {
            circuito[linha].RemoverElemento(posicao);
        }
    }
}
