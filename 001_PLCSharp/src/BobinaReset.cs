/*
 * Defines a reset element that sets its type code and default name on construction.
 */
namespace PLC_Sharp
{
    public class BobinaReset : Elemento
    {
        public string Nome;

        public BobinaReset()
        {
            Nome = "Tnovo";
            Classe = System.Convert.ToInt16(constantes.ELEM_RES);
        }
    }
}
