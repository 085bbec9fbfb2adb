/*
 * Drives the customer display, the scale link and raw commands through one printer object. Console
 * output is captured around each call so the test can inspect the display frames. The raw command
 * test also checks that the last request and answer stay readable as text and as hex.
 */
using Xunit;

namespace ZFPCOMLib.Tests
{
	public class DisplayTests
	{
		[Fact]
		public void DisplayShowsTwoLinesAndClears()
		{
			var printer = Printer.New();
			var shown = Printer.Output(() =>
			{
				printer.DisplayLine1("WELCOME");
				printer.DisplayLine2("TOTAL 9.00");
				printer.DisplayClear();
			});
			// Each display line is padded to 20 characters: "WELCOME" gets 13 trailing spaces.
			Assert.Contains("DISPLAY |WELCOME             |TOTAL 9.00          |", shown);
			// Stripping carriage returns lets the "\n" ending match on any platform's newline.
			Assert.EndsWith("DISPLAY |                    |                    |\n", shown.Replace("\r", ""));
			Assert.Contains("|SECOND LINE         |", Printer.Output(() => printer.Display("FIRST LINE          SECOND LINE")));
		}

		[Fact]
		public void ScaleVersionAnswersFromTheLink()
		{
			var printer = Printer.New();
			printer.EnableCommGS(1, 3);
			printer.SetSpeedGS(4);
			printer.LoadScaleProtocolGS("DIBAL");
			// The version string echoes back the device, speed and protocol set just before.
			Assert.Equal("GS DEVICE 3 SPEED 4 PROTOCOL DIBAL", printer.GetVersionGS());
		}

		[Fact]
		public void RawCommandRunsAsThatCall()
		{
			var printer = Printer.New();
			// The raw text is split on semicolons and run as PrintText("Hello", 1), which returns
			// code 0 as the string "0".
			var printed = Printer.Output(() => Assert.Equal("0", printer.SendCommandDirect("PrintText;Hello;1")));
			// Alignment 1 centres the text, so Hello follows leading spaces; TrimEnd drops the
			// newline.
			Assert.Equal("             Hello", printed.TrimEnd());
			Assert.Equal(("PrintText;Hello;1", "0"), (printer.GetInputBuffer(), printer.GetResponseBuffer()));
			// The input buffer is shown as space-separated hex bytes; these are its first five
			// characters.
			Assert.StartsWith("50 72 69 6E 74", printer.GetInputHexFormated());
			Assert.Equal("30", printer.GetResponseHexFormated());
		}

		[Fact]
		public void ScaleOffAndUnknownCommandsRefuse()
		{
			var printer = Printer.New();
			Assert.Null(printer.GetVersionGS());
			// SendCommandDirect answers with an error code as a string, so it is parsed before
			// lookup.
			Assert.Equal("Unknown command", printer.GetErrorString(int.Parse(printer.SendCommandDirect("Explode;1")), 0));
		}
	}
}
