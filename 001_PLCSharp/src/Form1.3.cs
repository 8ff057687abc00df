using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.IO;
using System.Globalization;


namespace PLC_Sharp {
    public partial class Form1 : Form {

        /// <summary>
        /// Lê do arquivo os elementos de um conector paralelo
        /// </summary>
        /// <param name="arq"></param>
        private ConectorParalelo AbrirParalelo(ref StreamReader arq)
        {
            ConectorParalelo conector = new ConectorParalelo();
            // Reads the branches until the line FIM. A SERIE block is one branch.
            for (string le = arq.ReadLine(); le != "FIM"; le = arq.ReadLine())
                conector.Paralelo.Add(AbrirElemento(le, ref arq));
            return conector;
        }

        /// <summary>
        /// Lê do arquivo o elemento cujo registro começa pela linha le: CONTATO, BOBINA,
        /// TEMPORIZADOR, CONTADOR, ONESHOT, RES, PARALELO ou SERIE. Outras linhas dão null.
        /// </summary>
        private Elemento AbrirElemento(string le, ref StreamReader arq)
        {
            if (le == "CONTATO")
            {
                // A contact record is three lines in this order: name, class number and
                // address.
                string nome = arq.ReadLine();
                Contato cont = new Contato(Convert.ToInt16(arq.ReadLine()));
                cont.Nome = nome;
                cont.Endereço = arq.ReadLine();
                return cont;
            }
            else if (le == "BOBINA")
            {
                // The class given to the constructor is replaced by the class read from the
                // file on the next lines.
                Bobina bob = new Bobina(0);
                bob.Nome = arq.ReadLine();
                bob.Classe = Convert.ToInt16(arq.ReadLine());
                bob.Endereço = arq.ReadLine();
                return bob;
            }
            // Timers, counters and one-shots also take their class from the file.
            else if (le == "TEMPORIZADOR")
            {
                Temporizador tem = new Temporizador(0);
                tem.Nome = arq.ReadLine();
                tem.Classe = Convert.ToInt16(arq.ReadLine());
                tem.Tempo = Convert.ToDouble(arq.ReadLine(), CultureInfo.InvariantCulture);
                tem.BaseDeTempo = Convert.ToInt32(arq.ReadLine());
                return tem;
            }
            else if (le == "CONTADOR")
            {
                Contador con = new Contador(0);
                con.Nome = arq.ReadLine();
                con.Classe = Convert.ToInt16(arq.ReadLine());
                con.Contagem = Convert.ToInt32(arq.ReadLine());
                return con;
            }
            else if (le == "ONESHOT")
            {
                OneShot one = new OneShot(0);
                one.Nome = arq.ReadLine();
                one.Classe = Convert.ToInt16(arq.ReadLine());
                return one;
            }
            else if (le == "RES")
            {
                BobinaReset res = new BobinaReset();
                res.Nome = arq.ReadLine();
                return res;
            }
            // A block is read up to and including its FIM, so the caller resumes after it.
            else if (le == "PARALELO")
            {
                return AbrirParalelo(ref arq);
            }
            else if (le == "SERIE")
            {
                ConectorSerie ser = new ConectorSerie();
                for (le = arq.ReadLine(); le != "FIM"; le = arq.ReadLine())
                    ser.Serie.Add(AbrirElemento(le, ref arq));
                return ser;
            }
            return null;
        }

        /// <summary>
        /// Abrir arquivo do programa
        /// </summary>
        /// <param name="nome_do_arquivo"></param>
        private void Abrir(string nome_do_arquivo)
        {
            System.IO.StreamReader arq = new System.IO.StreamReader(nome_do_arquivo, false);
            string leitura;
            int indice = -1;

            // The reader is closed however the reading ends, so the file is not left open.
            try
            {
                // Peek returns a negative value only at end of stream, so reading stops after the last
                // line.
                while (!(arq.Peek() < 0))
                {
                    leitura = arq.ReadLine();

                    //Determina início de linha
                    if (leitura == "LINHA")
                    {
                        p.ladder.circuito.Add(new Linha());
                        // indice stays -1 until the first LINHA line. Any element line before it makes
                        // the list index throw, so the file must begin with LINHA.
                        indice++;
                    }
                    //Determina contato, bobina ou conexão em paralelo; PROGRAMA, VAZIA e FIM dão null
                    else
                    {
                        Elemento el = AbrirElemento(leitura, ref arq);
                        if (el != null) p.ladder.circuito[indice].Serie.Add(el);
                    }
                }
            }
            finally
            {
                arq.Close();
            }
            ReconstroiInterface();
        }

        /// <summary>
        /// Abrir arquivo do formato TXT
        /// </summary>
        /// <param name="nome_do_arquivo"></param>
        private void LerArquivoTexto(string nome_do_arquivo)
        {
            System.IO.StreamReader arq = new System.IO.StreamReader(nome_do_arquivo, false);
            string leitura;
            int indice = -1;
            // As in Abrir, the reader is closed however the reading ends.
            try
            {
                while (!(arq.Peek() < 0))
                {
                    leitura = arq.ReadLine();

                    //Determina início de linha
                    if (leitura == "RUNG")
                    {
                        // indice stays -1 until the first RUNG line, so the text export must begin
                        // with RUNG.
                        p.ladder.circuito.Add(new Linha());
                        indice++;
                    }
                    else if (leitura.StartsWith("\tCONTACTS"))
                    {
                        // The contact line's last field selects class 0 when it is 0 and class 1
                        // otherwise.
                        if (leitura.EndsWith("0"))
                            p.ladder.circuito[indice].Serie.Add(new Contato(0));
                        else
                            p.ladder.circuito[indice].Serie.Add(new Contato(1));
                        // Elements read from text get a fresh id from the diagram, because the export
                        // carries none.
                        p.ladder.circuito[indice].Serie.Last().id = p.ladder.GetId();
                        // The name is the line's second field, as ConverteTexto writes it.
                        ((Contato)p.ladder.circuito[indice].Serie.Last()).Nome = leitura.Split(' ')[1];
                    }
                    else if (leitura.StartsWith("\tCOIL"))
                    {
                        // The last three fields choose the coil class, as ConverteTexto writes them.
                        // "0 0 0" gives 0, "0 1 0" (set) gives 1, and anything else gives 2 (reset).
                        if (leitura.EndsWith("0 0 0"))
                            p.ladder.circuito[indice].Serie.Add(new Bobina(0));
                        else if (leitura.EndsWith("0 1 0"))
                            p.ladder.circuito[indice].Serie.Add(new Bobina(1));
                        else 
                            p.ladder.circuito[indice].Serie.Add(new Bobina(2));
                        p.ladder.circuito[indice].Serie.Last().id = p.ladder.GetId();
                        ((Bobina)p.ladder.circuito[indice].Serie.Last()).Nome = leitura.Split(' ')[1];
                    }
                    else
                    {
                        // Any other line only shows a message, and reading continues with the next
                        // line.
                        System.Windows.Forms.MessageBox.Show(leitura + "\nAinda deve ser terminado");
                    }
                }
            }
            finally
            {
                arq.Close();
            }
            ReconstroiInterface();
        }

        /// <summary>
        /// Busca elemento do programa na posição linhaXcoluna da matriz de exibição na datagridview.
        /// Esta é uma função auxiliar à BuscaElemento.
        /// </summary>
        private Elemento[] BuscaElementoSerie(ref int largura_da_linha, Elemento el, int linha, int coluna, ref int x, ref int y, ref Elemento pai)
        {
            Elemento elem = null;
            Elemento lin = null;
            Elemento[] el_e_linha = new Elemento[2];
            int largura_da_linhaAUX = 0;
            int y0 = y;

            //preenhcendo a matriz que guarda elemento e linha 
            el_e_linha[0] = null; //elemento
            el_e_linha[1] = null; //linha

            //Chamando recursivamente a função de busca do elemento e determinação das dimensões de um conector paralelo.
            foreach (Elemento e in el.Serie)
            {
                //Determina a dimensão da imagem do conector paralelo
                if (e.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    // A hit anywhere inside a nested parallel ends the search at once. A miss
                    // leaves x and y already advanced past it.
                    el_e_linha = BuscaElementoParalelo(ref largura_da_linhaAUX, e, linha, coluna, ref x, ref y, ref pai);
                    if (el_e_linha[0] != null) return el_e_linha;
                }

                //Incrementa a coluna da imagem quando se buscar em série
                if (linha == x && y == coluna)
                {
                    elem = e;
                    lin = el;
                    el_e_linha[0] = elem;
                    el_e_linha[1] = lin;
                    return el_e_linha;
                }
                else
                {
                    largura_da_linha = largura_da_linha + 1;
                    y = y + 1;
                }
            }
            //null significa que não foi encontrado o elemento; y volta à primeira coluna do ramo, onde começa o ramo seguinte do paralelo.
            y = y0;

            return el_e_linha;
        }

        /// <summary>
        /// Busca elemento do programa na posição linhaXcoluna da matriz de exibição na datagridview.
        /// Esta é uma função auxiliar à BuscaElemento
        /// </summary>
        private Elemento[] BuscaElementoParalelo(ref int profundidade_da_linha, Elemento el, int linha, int coluna, ref int x, ref int y, ref Elemento pai)
        {
            Elemento elem = null;
            Elemento lin = null;
            Elemento[] el_e_linha = new Elemento[2];
            int profundidade_da_linhaAUX = 0;
            int x0 = x;

            //preenhcendo a matriz que guarda elemento e linha 
            el_e_linha[0] = null; //elemento
            el_e_linha[1] = null; //linha

            // Moves one column past the opening connector before checking the branches, matching
            // the layout drawn by caminhaParalelo.
            y = y + 1;
            //Chamando recursivamente a função de busca do elemento e determinação das dimensões de um conector paralelo.
            foreach (Elemento e in el.Paralelo)
            {
                //Determina a dimensão da imagem do conector paralelo
                if (e.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    el_e_linha = BuscaElementoSerie(ref profundidade_da_linhaAUX, e, linha, coluna, ref x, ref y, ref pai);
                    if (el_e_linha[0] != null) return el_e_linha;
                }

                //Incrementa a coluna da imagem quando se buscar em série
                if (linha == x && coluna == y)
                {
                    elem = e;
                    lin = el;
                    el_e_linha[0] = elem;
                    el_e_linha[1] = lin;
                    return el_e_linha;
                }
                else
                {
                    // Each branch is drawn on its own row, so a miss moves down a row. The row is
                    // restored after the loop.
                    x = x + 1;
                }
            }
            // A rung is as tall as its tallest parallel, and x goes back to the parallel's first row.
            profundidade_da_linha = x - x0 > profundidade_da_linha ? x - x0 : profundidade_da_linha;
            x = x0;
            // Moves past the closing connector column so the search continues at the element after
            // the parallel.
            y = y + 1;

            return el_e_linha;
        }

        /// <summary>
        /// Busca elemento do programa na posição linhaXcoluna da matriz de exibição na datagridview.
        /// </summary>
        /// <returns>Vetor que apont para Elemento e Circuito com tal coordenada</returns>
        private Elemento[] BuscaElemento(int linha, int coluna, DiagramaLadder p)
        {
            // Walks the rungs in the same order and with the same row and column steps used when
            // drawing them. Returns {null, null} when no element sits at the cell.
            int x = 0, y = 0;
            int largura_da_linha = 0;
            Elemento[] el_e_linha = new Elemento[2];
            Elemento el = null;
            Elemento lin = null;

            //preenhcendo a matriz que guarda elemento e linha 
            el_e_linha[0] = null; //elemento
            el_e_linha[1] = null; //linha

            //walkthrough nas imagens em busca da imagem armazenada na coluna e linha desejada.
            foreach (Linha l in p.circuito)
            {
                // Columns restart for every rung, while x keeps accumulating rows across rungs, so
                // x must match the grid row the rung was drawn on.
                largura_da_linha = 0; y= 0;
                foreach (Elemento e in l.Serie)
                {
                    /*TAG: útimo elemento da linha na área do retorno da linha.
                     * Causa um deslocamento nos pontos de referência de eventos do rato pois o retorno da linha ocupa mais de uma coluna na dataGridView.
                     * Porém, o elemento só ocupou 1 coluna. Esta trecho de código conserta a inconsitência.
                     */
                    if (x == linha && coluna == 7) {
                        if (e.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA) || e.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET) || e.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET) || e.Classe == Convert.ToInt16(constantes.ELEM_RES)){
                            el = e;
                            lin = l;
                            el_e_linha[0] = el;
                            el_e_linha[1] = lin;
                            return el_e_linha;
                        }
                    }
                    //Determina o tamanho do comporta-mento em série
                    if (x == linha && y == coluna)
                    {
                        el = e;
                        lin = l;
                        el_e_linha[0] = el;
                        el_e_linha[1] = lin;
                        return el_e_linha;
                    }
                    //Busca Paralelo
                    else if (e.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        // The rung is passed as the parent so a hit inside a parallel can report
                        // its containing element.
                        el_e_linha = BuscaElementoParalelo(ref largura_da_linha, e, linha, coluna, ref x, ref y, ref lin);
                        if (el_e_linha[0] != null) return el_e_linha;                       
                    }
                    y = y + 1;
                }
                //se o tamanho da linha eh zero o codigo acaba sobrepondo a linha 0 com a 1.
                if (largura_da_linha == 0)
                    x = x + largura_da_linha + 1;
                else x += largura_da_linha;
            }
            return el_e_linha;
        }



        //Converte o enderecamento do hardware do formato textual para o numérico armazenado no plc - formato do programa
        /// <returns>Retorna o número no formato do PLC correspondente ao enderecamento textual</returns>
        public string ConverteEndereco(Hardware.NomeEnd el) {
            string saida = "";
            switch (el.endereco) {
                case "E1":
                    saida = "15";
                    break;
                case "E2":
                    saida = "16";
                    break;
                case "E3":
                    saida = "17";
                    break;
                case "E4":
                    saida = "18";
                    break;
                case "E5":
                    saida = "1";
                    break;
                case "E6":
                    saida = "2";
                    break;
                case "E7":
                    saida = "3";
                    break;
                case "E8":
                    saida = "4";
                    break;
                case "S1":
                    saida = "13";
                    break;
                case "S2":
                    saida = "6";
                    break;
                case "S3":
                    saida = "9";
                    break;
                case "S4":
                    saida = "12";
                    break;
                case "S5":
                    saida = "11";
                    break;
                case "S6":
                    saida = "10";
                    break;
                default:
                    saida = "";
                    break;
            }
            return saida;
        }

        /// <summary>
        /// Programa espeficico para o elemento selecionado.
        /// </summary>
        private void Propriedades(Elemento el)
        {
            switch ((constantes)el.Classe)
            {
                case constantes.ELEM_CONT_NA:
                    Form transient0 = new PropriedadesContato(el);
                    transient0.ShowDialog();
                    break;
                case constantes.ELEM_CONT_NF:
                    Form transient1 = new PropriedadesContato(el);
                    transient1.ShowDialog();
                    break;
                case constantes.ELEM_BOB_NA:
                    Form transient2 = new PropriedadesBobina(el, CLP);
                    transient2.ShowDialog();
                    break;
                case constantes.ELEM_BOB_SET:
                    Form transient3 = new PropriedadesBobinaSetReset(el, CLP);
                    transient3.ShowDialog();
                    break;
                case constantes.ELEM_BOB_RESET:
                    Form transient4 = new PropriedadesBobinaSetReset(el, CLP);
                    transient4.ShowDialog();
                    break;
                case constantes.ELEM_OSR:
                    Form transient5 = new Informações(el);
                    transient5.ShowDialog();
                    break;
                case constantes.ELEM_OSF:
                    Form transient6 = new Informações(el);
                    transient6.ShowDialog();
                    break;
                case constantes.ELEM_TON:
                    Form transient7 = new PropriedadesTemporizador(el);
                    transient7.ShowDialog();
                    break;
                case constantes.ELEM_TOF:
                    Form transient8 = new PropriedadesTemporizador(el);
                    transient8.ShowDialog();
                    break;
                case constantes.ELEM_RTO:
                    Form transient9 = new PropriedadesTemporizador(el);
                    transient9.ShowDialog();
                    break;
                case constantes.ELEM_CTU:
                    Form transient10 = new PropriedadesContador(el);
                    transient10.ShowDialog();
                    break;
                case constantes.ELEM_CTD:
                    Form transient11 = new PropriedadesContador(el);
                    transient11.ShowDialog();
                    break;
                case constantes.ELEM_RES:
                    Form transient12 = new PropriedadesBobinaReset(el);
                    transient12.ShowDialog();
                    break;
            }
        }
        
        
        /// <summary>
        /// Builds the cell image for an element. The name goes at the top left, the second text
        /// lower right, and the id top right when the check box is ticked. Classes without a case
        /// keep the blank image.
        /// </summary>
        private Bitmap EscreveNome(Elemento el, string nome, string endereco) {
            Bitmap bmp = new Bitmap(imagens.Images["nada.gif"]);
            try
            {
                switch ((constantes)el.Classe)
                {
                    case constantes.ELEM_CONT_NA:
                        bmp = new Bitmap(imagens.Images["contatoNA.gif"]);
                        break;
                    case constantes.ELEM_CONT_NF:
                        bmp = new Bitmap(imagens.Images["contatoNF.gif"]);
                        break;
                    case constantes.ELEM_BOB_NA:
                        bmp = new Bitmap(imagens.Images["bobina.gif"]);
                        break;
                    case constantes.ELEM_BOB_RESET:
                        bmp = new Bitmap(imagens.Images["bobinaReset.gif"]);
                        break;
                    case constantes.ELEM_BOB_SET:
                        bmp = new Bitmap(imagens.Images["bobinaSet.gif"]);
                        break;
                    case constantes.ELEM_OSR:
                        bmp = new Bitmap(imagens.Images["osr.gif"]);
                        break;
                    case constantes.ELEM_OSF:
                        bmp = new Bitmap(imagens.Images["osf.gif"]);
                        break;
                    case constantes.ELEM_TON:
                        bmp = new Bitmap(imagens.Images["ton.gif"]);
                        break;
                    case constantes.ELEM_TOF:
                        bmp = new Bitmap(imagens.Images["tof.gif"]);
                        break;
                    case constantes.ELEM_RTO:
                        bmp = new Bitmap(imagens.Images["rto.gif"]);
                        break;
                    case constantes.ELEM_CTU:
                        bmp = new Bitmap(imagens.Images["ctu.gif"]);
                        break;
                    case constantes.ELEM_CTD:
                        bmp = new Bitmap(imagens.Images["ctd.gif"]);
                        break;
                    case constantes.ELEM_RES:
                        bmp = new Bitmap(imagens.Images["res.gif"]);
                        break;
                }
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font fonte = new Font("Arial", 8))
                {
                    g.DrawString(nome, fonte, Brushes.Black, 5f, 5);
                    g.DrawString(endereco, fonte, Brushes.Black, 60.0f, 50f);
                    if (ckbExibirID.Checked) {
                        g.DrawString("id = "+el.id, fonte, Brushes.Black, 60.0f, 5f);
                    }
                }
                return bmp;
            }
            catch (Exception exc) {
                MessageBox.Show("Erro ao escrever na imagem! " + exc.Message);
                return bmp;
            }
        }

        //Busca o elemento pelo ID e retorna seu nome correspondente
        private string BuscarNome(int ID) {
            string nome = "";
            if (ID == -1)
                nome = "Não associado";
            else
            {
                foreach (Linha l in p.ladder.circuito)
                {
                    foreach (Elemento el in l.Serie)
                    {
                        if (el.id == ID)
                        {
                            if (el.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                            {
                                nome = ((Contato)el).Nome;
                                // break leaves only the inner loop, so the remaining rungs are
                                // still scanned. A later match with the same id would overwrite
                                // nome.
                                break;
                            }
                            else if (el.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                            {
                                nome = ((Contato)el).Nome;
                                break;
                            }
                            else if (el.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                            {
                                nome = ((Bobina)el).Nome;
                                break;
                            }
                            else
                            {
                                nome = "Não associado";
                                break;
                            }
                        }
                    }
                }
            }
            return nome;
        }


        /// <summary>
        /// Escreve os nome e endereço de todos as entradas do hardware na tabela do hardware
        /// </summary>
        private void AtualizaTabelaEntradas() {
            // Clearing first keeps the row index i equal to the position in CLP.NomeEndereco.
            grdEnderecos.Rows.Clear();
            int i = 0;

            foreach (Hardware.NomeEnd nomend in CLP.NomeEndereco) {
                grdEnderecos.Rows.Add(1);
                grdEnderecos.Rows[i].Cells[0].Value = nomend.nome;
                grdEnderecos.Rows[i].Cells[1].Value = nomend.endereco;
                i++;
            }
        }

        /// <returns> Retorna vetor do tipo int de tamanho 3, onde o indice 0 tem a coluna onde foi o elemento em que mais no paralelo desenhou elem.;
        /// indice 1 tem o tamanho do maior paralelo dentro do paralelo analizado.
        /// indice 2 é a linha inicial que desencadeia menor tamanho do conjunto de recursões que percorrer todos elementos de um circuito.
        /// </returns>
        private int[] caminhaParalelo(ConectorParalelo el, int linha, int coluna, int indicelinha) {
            int[] saida = new int[3];
            int[] saida2 = new int[3];
            int altura_del_paralelo = el.Paralelo.Count;
            // maior_serie starts at 1 so a parallel whose branches all hold single elements still
            // closes one column after them.
            int maior_serie = 1, maior_paralelo = 0;
            int[,] tamanho_serie_e_paralelo = new int[altura_del_paralelo, 2]; //tamanho_serie[x][0] indica número de colunas da série e tamanho_paralelo[x][1] indica o número de linhas nos elementos dentro do paralelo
            int _linha = linha;
            // The opening connector occupies coluna, so branch elements start one column to the
            // right. _coluna keeps that start for the second drawing pass.
            int _coluna = coluna + 1; //Incremento para as colunas ficarem nos lugares certos.
            //inicia paralelo
            dataGridView1.Rows[linha].Cells[coluna].Value = imagens.Images["conector_paralelo.gif"];
            coluna++;
            //preciso de pelo menos n-1 linhas livres, sendo n = tamanho da lista do paralelo.
            //aloca o espaço vazio neçessário para ladder.
            if (dataGridView1.Rows.Count - linha <= el.Paralelo.Count)
            {
                if (el.Paralelo.Count - (dataGridView1.Rows.Count - linha) == 0)
                {
                    dataGridView1.Rows.Add(1);
                    // Every grid row added here gets an entry in relacaoLinha holding the rung
                    // index, so a grid row can be traced back to its rung. Capacity is raised
                    // before the entries are added.
                    relacaoLinha.Capacity += 1;
                    relacaoLinha.Add(indicelinha);
                }
                else
                {
                    int aux = el.Paralelo.Count - (dataGridView1.Rows.Count - linha) + 1;
                    dataGridView1.Rows.Add(el.Paralelo.Count - (dataGridView1.Rows.Count - linha) + 1);
                    relacaoLinha.Capacity += aux;
                    for (int i = 0; i < aux; i++) relacaoLinha.Add(indicelinha);
                }               
            }

            //Fim da preparação, Inicio da Exibição

            Elemento e;
            foreach (Elemento E in el.Paralelo)
            {
                e = E;
                if (e.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Contato)e).Nome, ((Contato)e).Endereço);
                    // Every drawn contact registers its name and address with CLP, which feeds the
                    // address table.
                    CLP.Adiciona(((Contato)e).Nome, ((Contato)e).Endereço.ToString());
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Contato)e).Nome, ((Contato)e).Endereço);
                    CLP.Adiciona(((Contato)e).Nome, ((Contato)e).Endereço.ToString());
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_OSR))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((OneShot)e).Nome, "");
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_OSF))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((OneShot)e).Nome, "");
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_TON))
                {
                    // The time shown is ConverteTempo() divided by 1000.00, labelled "ms".
                    // Example: 5000 is shown as 5ms.
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Temporizador)e).Nome, (((Temporizador)e).ConverteTempo() / 1000.00).ToString() + "ms");
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_TOF))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Temporizador)e).Nome, (((Temporizador)e).ConverteTempo() / 1000.00).ToString() + "ms");
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_RTO))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Temporizador)e).Nome, (((Temporizador)e).ConverteTempo() / 1000.00).ToString() + "ms");
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_CTU))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Contador)e).Nome, ((Contador)e).Contagem.ToString());
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_CTD))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Contador)e).Nome, ((Contador)e).Contagem.ToString());
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA) || e.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET) || e.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                {
                    // Outputs put in parallel by the "Em paralelo" coil buttons.
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((Bobina)e).Nome, ((Bobina)e).Endereço);
                    CLP.Adiciona(((Bobina)e).Nome, ((Bobina)e).Endereço.ToString());
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_RES))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(e, ((BobinaReset)e).Nome, "");
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = 1; tamanho_serie_e_paralelo[maior_paralelo++, 1] = 1;
                    linha++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    saida = caminhaSerie((ConectorSerie)e, linha, coluna, indicelinha);
                    maior_serie = saida[0] > maior_serie ? saida[0] : maior_serie;
                    altura_del_paralelo = saida[1] > altura_del_paralelo ? saida[1] : altura_del_paralelo;
                    // After a series branch, the next branch starts below the lowest row that
                    // series reached, or on the row just below the current one if the series
                    // stayed on one row.
                    saida2[2] = saida[2] > linha - 1 ? saida[2] : linha - 1;
                    tamanho_serie_e_paralelo[maior_paralelo, 0] = saida[0]; tamanho_serie_e_paralelo[maior_paralelo++, 1] = saida[1];
                    if (linha < saida2[2]) linha = saida2[2];
                    else linha++;
                }
            }
            int aux0 = 0;
            int linha2 = _linha, coluna2 = _coluna;
            foreach (Elemento E in el.Paralelo)
            {
                e = E;
                if (e.Classe == Convert.ToInt32(constantes.ELEM_CONT_NA) || e.Classe == Convert.ToInt32(constantes.ELEM_CONT_NF) ||
                    e.Classe == Convert.ToInt32(constantes.ELEM_CTD) || e.Classe == Convert.ToInt32(constantes.ELEM_CTU) ||
                    e.Classe == Convert.ToInt32(constantes.ELEM_OSF) || e.Classe == Convert.ToInt32(constantes.ELEM_OSR) ||
                    e.Classe == Convert.ToInt32(constantes.ELEM_RES) || e.Classe == Convert.ToInt32(constantes.ELEM_RTO) ||
                    e.Classe == Convert.ToInt32(constantes.ELEM_TOF) || e.Classe == Convert.ToInt32(constantes.ELEM_TON) ||
                    e.Classe == Convert.ToInt32(constantes.ELEM_BOB_NA) || e.Classe == Convert.ToInt32(constantes.ELEM_BOB_SET) ||
                    e.Classe == Convert.ToInt32(constantes.ELEM_BOB_RESET)
                    )//elementos comuns
                {
                    // Pads a single-element branch with horizontal line images up to the closing
                    // column, so shorter branches meet the widest one.
                    for (int j = 1; j < maior_serie; j++) {
                        dataGridView1.Rows[linha2].Cells[coluna2 + j].Value = imagens.Images["linha.gif"];               
                    }
                    // The last branch gets the bottom corner pieces and middle branches get the
                    // tee pieces. The first branch gets neither because its row already holds the
                    // opening and closing connector images drawn on row _linha.
                    if (aux0 == el.Paralelo.Count - 1) {
                        dataGridView1.Rows[linha2].Cells[coluna2 - 1].Value = imagens.Images["conector_paralelo_partebaixo.gif"];
                        dataGridView1.Rows[linha2].Cells[coluna2+maior_serie].Value = imagens.Images["conector_paralelo_partebaixo_final.gif"];
                    }                      
                    else if(aux0 != 0){
                        dataGridView1.Rows[linha2].Cells[coluna2 - 1].Value = imagens.Images["conector_paralelo_partemeio.gif"];
                        dataGridView1.Rows[linha2].Cells[coluna2+maior_serie].Value = imagens.Images["conector_paralelo_partemeio_final.gif"];
                    }
                    aux0++;
                    linha2++;
                }
                else if (e.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    if (aux0 == el.Paralelo.Count - 1)
                    {
                        dataGridView1.Rows[linha2].Cells[coluna2-1].Value = imagens.Images["conector_paralelo_partebaixo.gif"];
                        dataGridView1.Rows[linha2].Cells[coluna2+maior_serie].Value = imagens.Images["conector_paralelo_partebaixo_final.gif"];
                    }
                    else
                    {
                        if (aux0 != 0)
                        {
                            dataGridView1.Rows[linha2].Cells[coluna2-1].Value = imagens.Images["conector_paralelo_partemeio.gif"];
                            dataGridView1.Rows[linha2].Cells[coluna2+maior_serie].Value = imagens.Images["conector_paralelo_partemeio_final.gif"];
                        }
                        // A series branch taller than one row needs vertical line images on both
                        // sides for its extra rows, so the branches below it stay connected.
                        for (int j = 1; j < tamanho_serie_e_paralelo[aux0, 1]; j++) {
                            dataGridView1.Rows[linha2+j].Cells[coluna2 - 1].Value = imagens.Images["linha_vertical.gif"];
                            dataGridView1.Rows[linha2+j].Cells[coluna2+maior_serie].Value = imagens.Images["linha_vertical.gif"];
                        }
                    }
                    // Skips past every row the series branch occupies, to the row of the next
                    // branch, whichever place the branch has.
                    linha2 += tamanho_serie_e_paralelo[aux0++, 1];
                }
            }

            // The closing connector goes on the parallel's first row, in line with the opening one
            // drawn at the start.
            dataGridView1.Rows[_linha].Cells[coluna2+maior_serie].Value = imagens.Images["conector_paralelo.gif"];

            // Returns the absolute column of the closing connector, not a width. caminhaSerie
            // relies on this to place the next element.
            saida2[0] = maior_serie + coluna2;
            saida2[1] = altura_del_paralelo;
            saida2[2] = linha2;
            return saida2;
        }

        /// <summary>
        /// Draws a series branch starting at linha, coluna. It returns the number of columns it used,
        /// the tallest nested parallel and the next free row.
        /// </summary>
        private int[] caminhaSerie(ConectorSerie el, int linha, int coluna, int indicelinha) {
            int[] saida = new int[3];
            int[] saida2 = new int[3];
            int maior_paralelo = 1;
            int tamanho_do_serie = el.Serie.Count;            
            int maior_serie = 0;
            int[,] tamanho_serie_e_paralelo = new int[tamanho_do_serie, 2]; //tamanho_serie[x][0] indica número de colunas da série e tamanho_paralelo[x][1] indica o número de linhas nos elementos dentro do paralelo            
            int _linha = linha;
            int _coluna = coluna;
            // Starts the reported next free row one below the series' own row. A series with no
            // parallel inside therefore tells the caller to continue on the row directly beneath
            // it.
            saida2[2] = _linha + 1;
            foreach (Elemento E in el.Serie)
            {
                if (E.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Contato)E).Nome, ((Contato)E).Endereço);
                    CLP.Adiciona(((Contato)E).Nome, ((Contato)E).Endereço.ToString());
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                if (E.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Contato)E).Nome, ((Contato)E).Endereço);
                    CLP.Adiciona(((Contato)E).Nome, ((Contato)E).Endereço.ToString());
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_OSR))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((OneShot)E).Nome, "");
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_OSF))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((OneShot)E).Nome, "");
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_TON))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Temporizador)E).Nome, (((Temporizador)E).ConverteTempo() / 1000.00).ToString() + "ms");
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_TOF))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Temporizador)E).Nome, (((Temporizador)E).ConverteTempo() / 1000.00).ToString() + "ms");
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_RTO))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Temporizador)E).Nome, (((Temporizador)E).ConverteTempo() / 1000.00).ToString() + "ms");
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_CTU))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Contador)E).Nome, ((Contador)E).Contagem.ToString());
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_CTD))
                {
                    dataGridView1.Rows[linha].Cells[coluna].Value = EscreveNome(E, ((Contador)E).Nome, ((Contador)E).Contagem.ToString());
                    tamanho_serie_e_paralelo[maior_serie, 0] = 1; tamanho_serie_e_paralelo[maior_serie++, 1] = 1;
                    coluna++;
                }
                else if (E.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    // Reserves Count - 1 extra rows for the parallel's branches before drawing,
                    // each traced back to its rung in relacaoLinha. caminhaParalelo may still add
                    // more if these are not enough.
                    dataGridView1.Rows.Add(E.Paralelo.Count - 1);
                    for (int i = 1; i < E.Paralelo.Count; i++) relacaoLinha.Add(indicelinha);
                    saida = caminhaParalelo((ConectorParalelo)E, linha, coluna, indicelinha);
                    maior_paralelo = saida[1] > maior_paralelo ? saida[1] : maior_paralelo;
                    saida2[2] = saida[2] > saida2[2] ? saida[2] : saida2[2];
                    tamanho_serie_e_paralelo[maior_serie,0] = saida[0]; tamanho_serie_e_paralelo[maior_serie++,1] = saida[1];
                    // saida[0] is the absolute column of the parallel's closing connector, so the
                    // next series element goes one column to its right. Example: a parallel opened
                    // at column 2 has its first branch at column 3. With a widest branch of 2, it
                    // closes at 3 + 2 = 5, and the next element lands at 6.
                    coluna = saida[0] + 1;
                }
            }
            // caminhaParalelo adds this width to its first branch column.
            saida2[0] = coluna - _coluna;
            saida2[1] = maior_paralelo;
            return saida2;
        }

    }//Class end
}//NameSpace end
