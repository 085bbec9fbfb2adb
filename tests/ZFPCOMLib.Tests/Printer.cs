using System;
using System.IO;

namespace ZFPCOMLib.Tests
{
	// Registers the server stand-in once, as the host would, and reads what the printer prints.
	static class Printer
	{
		public const ushort Port = 1;
		public const uint Baud = 115200;
		public const string ServicePassword = "service";

		/// <summary>
		/// This runs once per test process, before the first use of any member, so every test
		/// shares this registration.
		/// </summary>
		static Printer() => ZekaFPServer.Register(Port, Baud, ServicePassword);

		/// <summary>
		/// Calling it does nothing but trigger the static constructor above.
		/// </summary>
		public static void Register() { }

		public static ZekaFPClass New() => new ZekaFPClass();

		public static string Output(Action print)
		{
			var output = new StringWriter();
			var console = Console.Out;
			Console.SetOut(output);
			// Console.Out is restored even when an assertion inside print throws.
			try { print(); } finally { Console.SetOut(console); }
			return output.ToString();
		}
	}
}
