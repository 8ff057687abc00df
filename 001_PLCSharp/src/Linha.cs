/*
 * Keeps a row of elements in its own Serie list, with a running count, and starts out Aberta.
 * AdicionaElemento inserts at the requested position. If that position is out of range, it places
 * the element last, or just before a trailing ELEM_BOB_NA element. RemoverElemento takes one
 * element out by index and lowers the count.
 */
using System;
using System.Collections.Generic;
using PLC_Sharp;
using System.Windows.Forms;


namespace PLC_Sharp
{
    public class Linha:Elemento
    {
        public List<Elemento> Serie;
        public int NumeroElementos = 0;
        public bool Aberta;


        public Linha()
        {
            Serie = new List<Elemento>();
            Serie.Capacity = 20;
            NumeroElementos = 0;
            Aberta = true;
        }

        public override bool AdicionaElemento(int posicao, Elemento el, int id)
        {
            // The test is strictly greater-than, so counts 0 through 10 pass and a row can grow to
            // 11 elements. At 11 the call returns false.
            if (NumeroElementos > 10)
                return false;
            else
                try
                {
                    // List.Insert throws ArgumentOutOfRangeException for a negative position or
                    // one beyond Count. The count is only incremented after the insert succeeds.
                    Serie.Insert(posicao, el);
                    NumeroElementos++;
                    Serie[posicao].id = id;
                    return true;
                }
                catch
                {
                    if (NumeroElementos > 0)
                    {
                        // Keeps an ELEM_BOB_NA element at the end. With 3 elements whose last has
                        // that class, the new element goes to index 2 and the coil moves to index
                        // 3.
                        if (Serie[NumeroElementos - 1].Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                        {
                            Serie.Insert(NumeroElementos - 1, el);
                            Serie[NumeroElementos - 1].id = id;
                            NumeroElementos++;
                        }
                        else
                        {
                            Serie.Add(el);
                            Serie[Serie.Count - 1].id = id;
                            NumeroElementos++;
                        }
                    }
                    else
                    {
                        Serie.Add(el);
                        Serie[Serie.Count - 1].id = id;
                        NumeroElementos++;
                    }
                    return true;
                }
        }

        public void RemoverElemento(int posicao)
        {
            Serie.RemoveAt(posicao);
            NumeroElementos--;

        }

        public int GetClasse()
        {
            return Classe;
        }
    }
}
