/*
 * Creates Contato elements. Tipo 0 gives class code ELEM_CONT_NA and any other value gives
 * ELEM_CONT_NF. A new contact is named "Xnovo" with address "N/A".
 */
using System;

namespace PLC_Sharp
{
    public class Contato : Elemento
    {
        public string Nome;
        public string Endereço;
        public int Tipo;

        private int Estado;

        public Contato(int tipo)
        {
            Tipo = tipo;
            if (tipo == 0)            Classe = Convert.ToInt32(constantes.ELEM_CONT_NA);
            else            Classe = Convert.ToInt32(constantes.ELEM_CONT_NF);
            Nome = "Xnovo";
            Endereço = "N/A";
        }
    }
}
