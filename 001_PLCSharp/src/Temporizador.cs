/*
 * Creates Temporizador elements. Tipo 0, 1 and 2 select class codes ELEM_TON, ELEM_TOF and
 * ELEM_RTO; any other value leaves Classe unset here. ConverteTempo multiplies Tempo by
 * BaseDeTempo, so the defaults give 1 × 1000 = 1000.
 */
using System;

namespace PLC_Sharp
{
    public class Temporizador : Elemento
    {
        public double Tempo;
        public string Nome;
        public int BaseDeTempo;

        public Temporizador(int tipo)
        {
            if (tipo == 0)             Classe = Convert.ToInt16(constantes.ELEM_TON);
            else if (tipo == 1)              Classe = Convert.ToInt16(constantes.ELEM_TOF);
            else if (tipo == 2)             Classe = Convert.ToInt16(constantes.ELEM_RTO);
            Nome = "Tnovo";
            BaseDeTempo = 1000;
            Tempo = 1;
        }

        public double ConverteTempo()
        {
            return Tempo * BaseDeTempo;
        }



    }
}
