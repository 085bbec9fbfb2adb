/*
 * Covers what the printer stores: articles, departments, operators, pay types, header lines, logo,
 * parameters, clock and fiscal set-up. Each setter is read back through its getter. The dynamic
 * results are read by member name. Several tests then print a receipt or report to show that the
 * stored values act on the output. The last tests check the refusals: a wrong service password,
 * missing files, fiscalizing too early, changing numbers after fiscalization, and changing set-up
 * while a receipt is open.
 */
using System;
using System.IO;
using Xunit;

namespace ZFPCOMLib.Tests
{
	public class ProgrammingTests
	{
		[Fact]
		public void ArticlesAndDepartmentsReadBack()
		{
			var printer = Printer.New();
			printer.SetDepartment(3, "DRINKS", 2);
			printer.SetArticleInfo(1, "BREAD", 1.2, 1);
			printer.SetArticleInfoEx(2, "WATER", 0.8, 2, 3);
			// The getters return objects whose members are read through dynamic, so each is cast
			// to the type the tuple compares against.
			dynamic bread = printer.GetArticleInfo(1), water = printer.GetArticleInfoEx(2), drinks = printer.GetDepartment(3);
			Assert.Equal(("BREAD", 1.2, (byte)1), ((string)bread.Name, (double)bread.Price, (byte)bread.TaxGroup));
			Assert.Equal((ushort)3, water.Department);
			Assert.Equal(("DRINKS", (byte)2), ((string)drinks.Name, (byte)drinks.TaxGroup));
			// An article number that was never set reads back as null rather than an empty record.
			Assert.Null(printer.GetArticleInfo(9));
		}

		[Fact]
		public void OperatorsAndPayTypesReadBack()
		{
			var printer = Printer.New();
			printer.SetOperatorUserPass(2, "ANNA", "42");
			printer.SetPayType(1, "CARD");
			printer.SetPayTypeEU(2, "EURO", 1.95583);
			dynamic anna = printer.GetOperatorUserPass(2), payTypes = printer.GetPayTypes();
			Assert.Equal(("ANNA", "42"), ((string)anna.Name, (string)anna.Password));
			// Names and rates are indexed by pay type number, so index 2 holds EURO and its rate.
			Assert.Equal(("CARD", "EURO", 1.95583), ((string)payTypes.Names[1], (string)payTypes.Names[2], (double)payTypes.ExchangeRates[2]));
			// OpenBon with operator 2 accepts "42" because SetOperatorUserPass stored that
			// password.
			Assert.Equal(0, printer.OpenBon(2, "42"));
		}

		[Fact]
		public void HeaderAndParametersActOnTheReceipt()
		{
			var printer = Printer.New();
			// GetTempFileName creates an empty file, so the path exists and SetLogoFile returns 0.
			var logo = Path.GetTempFileName();
			printer.SetClicheLine(1, "ZEKA SHOP");
			printer.SetClicheLine(2, "SOFIA");
			Assert.Equal(0, printer.SetLogoFile(logo));
			// The first argument is the printer number that GetParameters reports back and the
			// receipt prints as "FP 7".
			Assert.Equal(0, printer.SetParameters(7, 1, 1, 1, 1));
			printer.SetEJMode(1);
			dynamic parameters = printer.GetParameters();
			Assert.Equal(((ushort)7, 1, 1), ((ushort)parameters.FpNumber, (int)parameters.ShortEJ, printer.GetEJMode()));
			Assert.Equal("SOFIA", printer.GetClicheLine(2));
			Assert.Contains(Path.GetFileName(logo), printer.GetLogoInfo());
			var printed = Printer.Output(() =>
			{
				printer.OpenFiscalBon(1, "", 0, 0);
				printer.SellFree("TEA", 1, 2, 1, 0);
				printer.CloseBonInCash();
			});
			// A receipt starts with the loaded logo, named by its file, before the header lines.
			Assert.StartsWith($"[LOGO {Path.GetFileName(logo)}]", printed);
			Assert.Contains("ZEKA SHOP", printed);
			Assert.Contains("DISPLAY |TEA", printed);
			Assert.Contains("FP 7", printed);
			// Closing in cash opens the drawer and then cuts the paper, in that order, as the last
			// output.
			Assert.EndsWith($"[DRAWER OPENED]{Environment.NewLine}[PAPER CUT]{Environment.NewLine}", printed);
		}

		[Fact]
		public void ClockIsPrintedOnReceipts()
		{
			var printer = Printer.New();
			// The clock is set through a raw command; the daily report prints it as day.month.year
			// and hours:minutes.
			printer.SendCommandDirect("SetDateTime;2020-01-02 10:00:00");
			Assert.Contains("02.01.2020 10:00", Printer.Output(() => printer.ReportDaily(0, 0)));
			Assert.Equal(0, printer.SetLocalDateTime());
			Assert.Contains(DateTime.Now.ToString("dd.MM.yyyy"), Printer.Output(() => printer.ReportDaily(0, 0)));
		}

		[Fact]
		public void FiscalSetUpIsKeptAndRecorded()
		{
			var printer = Printer.New();
			// Serial and tax numbers need the service password the server was registered with.
			Assert.Equal(0, printer.SetSerialNumber(Printer.ServicePassword, "ZK123456", "FM123", "0"));
			Assert.Equal(0, printer.SetTaxNumber(Printer.ServicePassword, "BG123456789", "FM124"));
			Assert.Equal(0, printer.MakeFiscal(Printer.ServicePassword));
			// Eight rates are given; Rates[7] reads back the last one, 5.
			Assert.Equal(0, printer.SetTaxPercentsEU(Printer.ServicePassword, 20, 9, 0, 0, 0, 0, 0, 5));
			Assert.Equal(0, printer.SetDecimalPoint(Printer.ServicePassword, 3));
			dynamic taxes = printer.GetTaxPercents();
			Assert.Equal((20.0, 5.0, 3), ((double)taxes.Rates[0], (double)taxes.Rates[7], printer.GetDecimalPoint()));
			// The fiscal number is the one passed to SetTaxNumber, FM124, not FM123 from
			// SetSerialNumber: the later call replaces it.
			Assert.Equal(("ZK123456", "FM124", "BG123456789"), (printer.GetFactoryNumber(), printer.GetFiscalNumber(), printer.GetTaxNumber()));
			var special = Printer.Output(() => printer.ReportSpecialFiscal());
			Assert.Contains("FISCALIZED", special);
			Assert.Contains("TAX RATES A 20.00% B 9.00%", special);
		}

		[Fact]
		public void ServicePasswordFilesAndFiscalStateRefuse()
		{
			var printer = Printer.New();
			// A fresh GUID under the temp folder names a file that does not exist.
			var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			var wrong = printer.SetTaxPercents("wrong", 20, 9, 0, 0);
			Assert.Equal("Wrong password", printer.GetErrorString(wrong, 0));
			// UpdateClicheKE returns the same wrong-password code as SetTaxPercents.
			Assert.Equal(wrong, printer.UpdateClicheKE(1, "wrong"));
			Assert.Equal("File not found", printer.GetErrorString(printer.SetLogoFile(missing), 0));
			Assert.Equal("File not found", printer.GetErrorString(printer.SetExternalDisplayFile(Printer.ServicePassword, missing), 0));
			// MakeFiscal is refused until both the serial and the tax number are set.
			Assert.Equal("Serial and tax numbers must be set first", printer.GetErrorString(printer.MakeFiscal(Printer.ServicePassword), 0));
			printer.SetSerialNumber(Printer.ServicePassword, "ZK1", "FM1", "0");
			printer.SetTaxNumber(Printer.ServicePassword, "BG1", "FM1");
			printer.MakeFiscal(Printer.ServicePassword);
			// Once fiscalized, serial and tax numbers can no longer change, and the first tax
			// number stays.
			Assert.NotEqual(0, printer.SetSerialNumber(Printer.ServicePassword, "ZK2", "FM2", "0"));
			Assert.NotEqual(0, printer.SetTaxNumber(Printer.ServicePassword, "BG2", "FM2"));
			Assert.Equal("BG1", printer.GetTaxNumber());
			printer.OpenFiscalBon(1, "", 0, 0);
			// Set-up such as the decimal point is refused while a receipt is open.
			Assert.Equal("A receipt is open", printer.GetErrorString(printer.SetDecimalPoint(Printer.ServicePassword, 3), 0));
		}
	}
}
