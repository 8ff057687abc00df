/*
 * Defines a coil element whose Classe type code comes from the constructor argument, with a
 * default name and address for the coil properties dialog to edit.
 */
namespace PLC_Sharp
{
    public class Bobina : Elemento
    {
        public string Nome;
        public string Endereço;
        int Estado;

        public Bobina(int t)
        {
            // Any t other than 0, 1 or 2 leaves Classe at 0.
            if (t == 0)
            {
                Classe = System.Convert.ToInt16(constantes.ELEM_BOB_NA);
            }
            else if (t == 1)
            {
                Classe = System.Convert.ToInt16(constantes.ELEM_BOB_SET);
            }
            else if (t == 2)
            {
                Classe = System.Convert.ToInt16(constantes.ELEM_BOB_RESET);
            } 
            Nome = "Ynovo";
            Endereço = "N/A";
        }

        public void DefinirImagem()
        {
        }
    }
}
