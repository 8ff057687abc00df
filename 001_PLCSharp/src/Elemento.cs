using System.Collections.Generic;

namespace PLC_Sharp
{
    /// <summary>
    /// Base of diagram elements. Dialogs compare Classe with constantes codes before casting.
    /// </summary>
    public abstract class Elemento
    {
        public int id;
        public int Classe;
        /// <summary>
        /// Not created here, so null until something assigns them.
        /// </summary>
        public List<Elemento> Paralelo;
        public List<Elemento> Serie;

        //
        //  Todo Elemento pode conter um ou mais
        //  elementos em paralelo e em série
        //

        public Elemento() { }

        public void SetId(int Id)
        {
            id = Id;
        } 
        /// <summary>
        /// By default nothing is added, yet the call reports true.
        /// </summary>
        public virtual bool AdicionaElemento(int posicao, Elemento el, int id)
        {
            return true;
        }
        public virtual void RemoveMe()
        {
        }        

    }
}
