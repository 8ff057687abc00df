using System;
using System.Collections.Generic;
namespace PLC_Sharp
{
    public class ConectorParalelo : Elemento
    {

        public int NumeroElementos=0;

       


        public  ConectorParalelo()
        {
            
            this.Paralelo = new List<Elemento>();
            // Capacity only sets the initial size, and the list still grows past 10 entries.
            this.Paralelo.Capacity = 10;
            this.Classe = Convert.ToInt32(constantes.ELEM_CONE_PAR); 

        }        


        /// <summary>
        /// Inserts el at posicao and assigns it Id. Returns false once the counter limit is
        /// reached.
        /// </summary>
        public override bool AdicionaElemento(  int posicao, 
                                                Elemento el, 
                                                int Id)
        {

            // At most 10 insertions, the list's capacity. Entries added directly to Paralelo, as
            // Form1 does, are not counted. Insert throws when posicao exceeds the current count.
            if (this.NumeroElementos < 10 )
            {
                el.id = Id;
                NumeroElementos++;
                this.Paralelo.Insert(posicao,el);
                return true; 
            }
            return false;
        }



}
}
