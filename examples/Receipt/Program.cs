using System;
using ZFPCOMLib;

namespace Receipt
{
	static class Program
	{
		static void Main()
		{
			// On Windows the registry starts the ZFPCOMLib server; here the host registers the stand-in.
			ZekaFPServer.Register(1, 115200, "service");
			var printer = new ZekaFPClass();
			printer.Setup(1, 115200, 3, 100);
			if (printer.OpenSerialPort() != 0)
				throw new InvalidOperationException("no printer on COM1");
			Console.WriteLine(printer.GetVersion());
			printer.Diagnostic();
			printer.CloseSerialPort();
		}
	}
}
