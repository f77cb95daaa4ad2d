// Starts the game in the menu, at the screen size of its arguments (800 480 when none are given), and reads
// commands from standard input, one a line.
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		Host.Start(args.Length == 2 ? int.Parse(args[0]) : 800, args.Length == 2 ? int.Parse(args[1]) : 480);
		Console.WriteLine(Host.State());
		for (string line; (line = Console.ReadLine()) != null;)
			Console.WriteLine(Host.Command(line));
	}
}
