/*
 * Runs one sale on the fiscal printer through COM: register the factory, open the serial port, set
 * up taxes and header, sell two items, pay, close the receipt, print the daily report, then close
 * the port.
 */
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
			// Creating the object goes through the class factory registered above, so Register
			// must run first.
			var printer = new ZekaFPClass();
			printer.Setup(1, 115200, 3, 100);
			if (printer.OpenSerialPort() != 0)
				throw new InvalidOperationException("no printer on COM1");
			Console.WriteLine(printer.GetVersion());
			printer.Diagnostic();

			printer.SetTaxPercents("service", 20, 9, 0, 0);
			printer.SetClicheLine(1, "ZEKA SHOP");
			printer.SetArticleInfo(1, "BREAD", 1.20, 1);
			printer.OpenFiscalBon(1, "", 0, 0);
			printer.SellDB(0, 1, 2, 0);
			printer.SellFree("MILK", 2, 2.35, 1, 0);
			printer.Payment(10, 0, 0);
			printer.CloseFiscalBon();
			printer.ReportDaily(0, 0);
			printer.CloseSerialPort();
		}
	}
}
