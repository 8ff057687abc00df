// Stand-in for the PIC programmer (icprog.exe) and its device, which these machines lack. It
// writes to no device: it reads the Intel HEX file given with -l, checks its records (checksums,
// the end record) and writes to icprog.log beside itself how many bytes it would program, or
// fails with a message on a bad or missing file.
using System;
using System.IO;
using System.Linq;

static class ICProg
{
    static int Main(string[] args)
    {
        // Beside itself: the program starts it by a path with a backslash, which Mono's MONO_IOMAP
        // resolves but BaseDirectory does not.
        string log = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0].Replace('\\', '/')), "icprog.log");
        try
        {
            string arquivo = args.Where(a => a.StartsWith("-l")).Select(a => a.Substring(2)).FirstOrDefault();
            if (string.IsNullOrEmpty(arquivo)) throw new ArgumentException("falta o arquivo: -l<arquivo.hex>");
            int bytes = 0;
            bool fim = false;
            foreach (string linha in File.ReadAllLines(arquivo).Where(l => l.Trim().Length > 0))
            {
                if (fim) throw new InvalidDataException("registro depois do registro de fim: " + linha);
                if (!linha.StartsWith(":") || linha.Length % 2 == 0) throw new InvalidDataException("registro inválido: " + linha);
                byte[] r = Enumerable.Range(0, linha.Length / 2).Select(i => Convert.ToByte(linha.Substring(1 + 2 * i, 2), 16)).ToArray();
                if (r.Length != r[0] + 5) throw new InvalidDataException("tamanho errado: " + linha);
                if ((byte)r.Sum(b => b) != 0) throw new InvalidDataException("checksum errado: " + linha);
                if (r[3] == 0) bytes += r[0];
                fim = r[3] == 1;
            }
            if (!fim) throw new InvalidDataException("falta o registro de fim em " + arquivo);
            string feito = "Gravaria " + bytes + " bytes de " + arquivo + " no dispositivo (" + string.Join(" ", args) + ")";
            File.WriteAllText(log, feito + Environment.NewLine);
            Console.WriteLine(feito);
            return 0;
        }
        catch (Exception e)
        {
            File.WriteAllText(log, "Erro: " + e.Message + Environment.NewLine);
            Console.Error.WriteLine("icprog: " + e.Message);
            return 1;
        }
    }
}
