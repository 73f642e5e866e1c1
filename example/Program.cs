using System;

// Starts the game at the level given (default 1), then runs the commands read from standard input
// and shows the screen after each.
Host.Start(args.Length > 0 ? int.Parse(args[0]) : 1);
Console.Write(Host.Show());
for (string line; (line = Console.ReadLine()) != null;)
{
	if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
	Console.WriteLine("> " + line);
	try
	{
		Host.Run(line);
	}
	catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
	{
		Console.WriteLine("not a command: " + line + " (wait S, tap X Y, drag X Y DX DY, key Escape|Space)");
		continue;
	}
	Console.Write(Host.Show());
}
