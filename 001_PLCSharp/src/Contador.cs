using System;

namespace PLC_Sharp
{
    public class Contador : Elemento
    {
        public int Contagem;
        public string Nome;

        /// <summary>
        /// tipo 0 is CTU and 1 is CTD. Any other value leaves Classe as Elemento set it.
        /// </summary>
        public Contador(int tipo)
        {
            if (tipo == 0)             Classe = Convert.ToInt16(constantes.ELEM_CTU);
            else if (tipo == 1)             Classe = Convert.ToInt16(constantes.ELEM_CTD);
            Nome = "Cnovo";
            Contagem = 0;
        }
    }
}
