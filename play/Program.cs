using System;
using System.IO;

/// <summary>
/// dotnet run --project play -- [ascunsa] [--seed N] [FILE]: builds scene "Joc" and plays the commands
/// read from FILE or standard input, printing one line for each thing that changed.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        bool ascunsa = false;
        int? seed = null;
        string file = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "ascunsa") ascunsa = true;
            else if (args[i] == "--seed" && i + 1 < args.Length) seed = int.Parse(args[++i]);
            else file = args[i];
        }
        TextReader input = file != null ? new StreamReader(file) : Console.In;
        bool echo = file != null || Console.IsInputRedirected;
        Host host = new Host(ascunsa, seed);
        foreach (string line in host.Started) Console.WriteLine(line);
        string command;
        while (!host.Done && (command = input.ReadLine()) != null)
        {
            if (command.Trim().Length == 0 || command.TrimStart().StartsWith("#")) continue;
            if (echo) Console.WriteLine("> " + command.Trim());
            foreach (string line in host.Do(command)) Console.WriteLine(line);
        }
    }
}
