// The example host: starts the game as the engine would (the loader scene, then "MainGame") and reads the
// player's typed commands, one a line, answering each on standard output.
using System;

public static class Program
{
    public static void Main()
    {
        Host.Start(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string answer = Host.Command(line.Trim());
            if (answer == null) break;
            if (answer.Length > 0) Console.WriteLine(answer);
        }
        Host.Quit();
    }
}
