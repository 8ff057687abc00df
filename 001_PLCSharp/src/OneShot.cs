/*
 * Defines an element whose constructor argument picks its kind: 1 sets OSF, 0 sets OSR, and any
 * other value sets neither Classe nor Nome.
 */
using System;

namespace PLC_Sharp
{
    public class OneShot : Elemento
    {



        public string Nome;

        public OneShot(int t)
        {	//t==1 -> OSF	t==0 -> OSR
            if (t == 1)
            {
                Classe = Convert.ToInt16(constantes.ELEM_OSF);
                Nome = "OSF";
            }
            else if (t == 0)
            {
                Classe = Convert.ToInt16(constantes.ELEM_OSR);
                Nome = "OSR";
            }

        }






    }
}
