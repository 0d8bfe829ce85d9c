// The start: does Unity's part for this game. It builds the scene, runs its first frame, then
// takes one command a line from standard input and runs a frame after each (see README.md).
using System;
using System.Text;

public static class Program
{
    public static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        GameHost.Build();
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            Console.Write(GameHost.Run(line));
    }
}
