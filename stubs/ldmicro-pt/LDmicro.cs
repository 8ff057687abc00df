// Stand-in for the LDmicro simulator and compiler (ldmicro-pt.exe), which these machines lack.
// It simulates and compiles nothing. Given one LDmicro text file (Simular), it writes what it read
// (IO list, rungs, elements) to ldmicro-pt.log beside itself. Given "/c in.ld out.hex" (Compilar,
// Gravar), it reads the same and writes out.hex as Intel HEX records whose data are the input's
// bytes. A file that is not LDmicro text makes it fail with a message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

static class LDmicro
{
    static int Main(string[] args)
    {
        // Beside itself: the program starts it by a path with a backslash, which Mono's MONO_IOMAP
        // resolves but BaseDirectory does not.
        string log = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0].Replace('\\', '/')), "ldmicro-pt.log");
        try
        {
            bool compila = args.Length == 3 && args[0] == "/c";
            if (!compila && args.Length != 1)
                throw new ArgumentException("uso: ldmicro-pt arquivo.ld | ldmicro-pt /c arquivo.ld saida.hex");
            string entrada = compila ? args[1] : args[0];
            List<string> lido = Le(entrada);
            if (compila)
            {
                File.WriteAllLines(args[2], IntelHex(File.ReadAllBytes(entrada)));
                lido.Insert(0, "Nada foi compilado: " + args[2] + " traz os bytes de " + entrada + " em Intel HEX.");
            }
            else
                lido.Insert(0, "Simulação de " + entrada + " (nada é executado):");
            File.WriteAllLines(log, lido);
            Console.WriteLine(lido[0]);
            return 0;
        }
        catch (Exception e)
        {
            File.WriteAllText(log, "Erro: " + e.Message + Environment.NewLine);
            Console.Error.WriteLine("ldmicro-pt: " + e.Message);
            return 1;
        }
    }

    /// <summary>The IO list and each rung's elements, as read from the file.</summary>
    static List<string> Le(string arquivo)
    {
        string[] linhas = File.ReadAllLines(arquivo);
        if (linhas.Length == 0 || linhas[0] != "LDmicro0.1")
            throw new InvalidDataException(arquivo + " não é texto LDmicro: falta o cabeçalho LDmicro0.1");
        List<string> lido = new List<string>();
        int degrau = 0;
        bool listaES = false, programa = false, dentro = false;
        foreach (string linha in linhas.Skip(1))
        {
            if (listaES)
            {
                if (linha == "END") listaES = false;
                else lido.Add("  " + linha.Trim());
            }
            else if (linha == "IO LIST")
            {
                listaES = true;
                lido.Add("IO LIST");
            }
            else if (linha == "PROGRAM")
                programa = true;
            else if (programa && linha == "RUNG")
            {
                if (dentro) throw new InvalidDataException("RUNG " + degrau + " sem END");
                dentro = true;
                lido.Add("RUNG " + ++degrau);
            }
            else if (programa && linha == "END")
            {
                if (!dentro) throw new InvalidDataException("END sem RUNG depois do RUNG " + degrau);
                dentro = false;
            }
            else if (dentro)
                lido.Add("  " + linha.Trim());
        }
        if (dentro) throw new InvalidDataException("RUNG " + degrau + " sem END");
        lido.Add(degrau + " RUNGs");
        return lido;
    }

    /// <summary>Intel HEX: data records of up to 16 bytes, extended linear addresses past 64 KiB, and the end record.</summary>
    static IEnumerable<string> IntelHex(byte[] dados)
    {
        for (int endereco = 0; endereco < dados.Length; endereco += 16)
        {
            if (endereco > 0 && endereco % 0x10000 == 0)
                yield return Registro(0, 4, new[] { (byte)(endereco >> 24), (byte)(endereco >> 16) });
            yield return Registro(endereco & 0xFFFF, 0, dados.Skip(endereco).Take(16).ToArray());
        }
        yield return Registro(0, 1, new byte[0]);
    }

    static string Registro(int endereco, int tipo, byte[] dados)
    {
        byte[] corpo = new[] { (byte)dados.Length, (byte)(endereco >> 8), (byte)endereco, (byte)tipo }.Concat(dados).ToArray();
        byte soma = (byte)(-corpo.Sum(b => b));
        return ":" + BitConverter.ToString(corpo.Concat(new[] { soma }).ToArray()).Replace("-", "");
    }
}
