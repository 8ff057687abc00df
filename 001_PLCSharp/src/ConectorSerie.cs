/*
 * Holds a series of Elemento objects in the inherited Serie list under class code ELEM_CONE_SER.
 * AdicionaElemento sets the element's id and inserts it at the given position, or returns false
 * once MAX_ELEM elements have been added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PLC_Sharp
{
    public class ConectorSerie : Elemento
    {
        private int NumeroElementos;
        public int MAX_ELEM = 10;

        public ConectorSerie()
        {

            Classe=Convert.ToInt32(constantes.ELEM_CONE_SER);
            NumeroElementos = 0;
            Serie = new List<Elemento>();
            Serie.Capacity = MAX_ELEM;
        }

        public override bool AdicionaElemento(int posicao, Elemento el, int id)
        {
            if (NumeroElementos < MAX_ELEM)
            {
                el.id = id;
                NumeroElementos++;
                Serie.Insert(posicao, el);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
