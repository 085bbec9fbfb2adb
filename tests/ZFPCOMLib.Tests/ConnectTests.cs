/*
 * Checks that opening succeeds only on the registered port and speed, reached by scanning or by
 * creating the co-class.
 */
using Xunit;

namespace ZFPCOMLib.Tests
{
	public class ConnectTests
	{
		[Fact]
		public void OpensThePortThePrinterAnswersOn()
		{
			var printer = Printer.New();
			printer.Setup(2, Printer.Baud, 3, 100);
			var refused = printer.OpenSerialPort();
			Assert.Equal("No printer answers on this port and speed", printer.GetErrorString(refused, 0));
			// After this scan the next open succeeds without a new Setup, so the scan must leave
			// the object on the found port.
			Assert.Equal(Printer.Port, printer.FindFirstFPCOM());
			Assert.Equal(0, printer.OpenSerialPort());
			var diagnostic = Printer.Output(() => printer.Diagnostic());
			Assert.Contains("ZFP stand-in", diagnostic);
			Assert.Contains("RETRIES 3 WAIT 100", diagnostic);
		}

		[Fact]
		public void CoClassCreatesTheSamePrinter()
		{
			// Register is empty; calling it only forces Printer's static constructor to register
			// the server before ZekaFP is created.
			Printer.Register();
			ZekaFP printer = new ZekaFP();
			printer.Setup(Printer.Port, Printer.Baud, 3, 100);
			Assert.Equal(0, printer.OpenSerialPort());
		}
	}
}
