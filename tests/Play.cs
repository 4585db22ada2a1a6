using System.Collections.Generic;
using System.Linq;

/// <summary>Runs commands in a fresh scene "Joc" as play builds it and gathers the lines printed.</summary>
static class Play
{
    public static List<string> Run(params string[] commands) => Run(new Host(false, 3), commands);

    public static List<string> Run(Host host, params string[] commands) =>
        commands.SelectMany(c => new[] { "> " + c }.Concat(host.Do(c))).ToList();

    /// <summary>The lines printed by the last command only.</summary>
    public static List<string> Last(List<string> lines) => lines.Skip(lines.FindLastIndex(l => l.StartsWith("> ")) + 1).ToList();
}
