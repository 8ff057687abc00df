/*
 * Models controller I/O as three slot arrays for inputs, outputs and internal relays, each slot
 * holding an element id or -1 when free, plus a list of name and address pairs. The add methods
 * write an id into a slot, and the retorna methods scan a slot array and return the indices that
 * are free or taken. The array sizes come from the static limits as they stand when an instance is
 * built.
 */
using System.Collections;
using System.Collections.Generic;

namespace PLC_Sharp
{
    public class Hardware
    {
        public static int MAX_ENT = 8;
        public static int MAX_SAI = 6;
        public static int MAX_RELES = 32;
        public int[] pinoEntrada = new int[MAX_ENT];
        public int[] pinoSaida = new int[MAX_SAI];
        public int[] releInterno = new int[MAX_RELES];

        public List<NomeEnd> NomeEndereco;

        public struct NomeEnd
        {
            public string nome;
            public string endereco;
        }

        public Hardware()
        {
            NomeEndereco = new List<NomeEnd>();
            NomeEndereco.Capacity = 20;

            int i;
            for (i = 0; i < MAX_ENT; i++)
                pinoEntrada[i] = -1;

            for (i = 0; i < MAX_SAI; i++)
                pinoSaida[i] = -1;

            for (i = 0; i < MAX_RELES; i++)
                releInterno[i] = -1;
        }

        public void Adiciona(string nome, string endereco)
        {
            // Names are compared with ordinal, case-sensitive equality, and only the first pair
            // for a name is kept; a later call with the same name and a new address changes
            // nothing.
            int flag = 0;
            NomeEnd n;
            n.nome = nome;
            n.endereco = endereco;
            foreach (NomeEnd NN in NomeEndereco)
            {
                if (NN.nome==n.nome)
                {
                    flag = 1;
                    break;
                }
            }
            if (flag == 0)
                NomeEndereco.Add(n);            
        }

        public void LimpaLista()
        {
            NomeEndereco.Clear();
        }

        public void adicionaEntrada(int id, int pino)
        {
            // A pino above the last index is ignored, but a negative one is not checked and throws
            // IndexOutOfRangeException.
            if(pino <= MAX_ENT-1)
                pinoEntrada[pino] = id;
        }

        public void adicionaSaida(int id, int pino)
        {
            if(pino <= MAX_SAI-1)
                pinoSaida[pino] = id;
        }

        public void adicionaReleInterno(int id, int pino)
        {
            // No range check here: a pino outside the array, 0 to 31 with the default limit,
            // throws IndexOutOfRangeException.
            releInterno[pino] = id;
        }

        public ArrayList retornaEntradasLivres() 
        {
            // Boxed indices come back in ascending order; for example, with only pinoEntrada[2]
            // taken, the result is 0, 1, 3, 4, 5, 6, 7.
            ArrayList entradasLivres = new ArrayList();
            int i;
            for (i = 0; i < MAX_ENT; i++)
            {
                if (pinoEntrada[i] == -1)
                {
                    entradasLivres.Add(i);
                }
            }
            return entradasLivres;
        }
        public ArrayList retornaSaidasLivres()
        {
            ArrayList entradasLivres = new ArrayList();
            int i;
            for (i = 0; i < MAX_SAI; i++)
            {
                if (pinoSaida[i] == -1)
                {
                    entradasLivres.Add(i);
                }
            }
            return entradasLivres;
        }
        public ArrayList retornaEntradasOcupadas()
        {
            ArrayList saidasOcupadas = new ArrayList();
            int i;
            for (i = 0; i < MAX_ENT; i++)
            {
                if (pinoEntrada[i] != -1)
                {
                    saidasOcupadas.Add(i);
                }
            }
            return saidasOcupadas;
        }
        public ArrayList retornaSaidasOcupadas()
        {
            ArrayList saidasOcupadas = new ArrayList();
            int i;
            for (i = 0; i < MAX_SAI; i++)
            {
                if (pinoSaida[i] != -1)
                {
                    saidasOcupadas.Add(i);
                }
            }
            return saidasOcupadas;
        }
    }
}
