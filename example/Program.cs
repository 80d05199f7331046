// Plays the command files named on the command line, else what is typed on standard input.
using System;
using System.IO;

var host = new Host();
if (args.Length == 0)
	host.Run(Console.In);
foreach (var file in args)
	host.Run(File.OpenText(file));
