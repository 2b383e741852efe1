// Stand-in for the Unity player's start: boots the first scene and runs the typed commands from standard input.
using System;

public static class Program
{
    public static void Main()
    {
        Player.Boot(Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null) Player.Run(line);
    }
}
