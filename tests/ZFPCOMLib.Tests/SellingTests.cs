/*
 * Covers receipts from opening to closing: selling by article, department and free text, voiding,
 * subtotals, payments and change. It also covers invoices, non-fiscal text, journal, duplicates,
 * barcodes, cash in and out, and each refusal. Every test starts from a new printer object. The
 * sale and payment calls only work between an open and a close, and a fiscal receipt closes only
 * once it is fully paid. Printed output is captured to check what reached paper and display.
 */
using System;
using System.IO;
using Xunit;

namespace ZFPCOMLib.Tests
{
	public class SellingTests
	{
		[Fact]
		public void FiscalReceiptSumsPaysAndCloses()
		{
			var printer = Printer.New();
			printer.SetArticleInfo(1, "BREAD", 1.2, 1);
			printer.SetDepartment(2, "FRUIT", 2);
			var printed = Printer.Output(() =>
			{
				Assert.Equal(0, printer.OpenFiscalBon(1, "", 0, 1));
				Assert.Equal(0, printer.SellDB(0, 1, 2, 0));
				// Department 2 sells two at 3.00 with a 10% discount: 6.00 less 0.60 gives the
				// 5.40 the department records.
				Assert.Equal(0, printer.SellDepartment("APPLES", 2, 3, 2, 10));
				Assert.Equal(0, printer.SellFreeDiv("CHEESE", 2, 10, 250, 0, 0, 1000));
				Assert.Equal(0, printer.SellFree("SODA", 1, 1, 3, 0));
				Assert.Equal(0, printer.Storno("SODA", 1, 1, 1));
				// A first argument of 1 takes back one of the two breads sold earlier, leaving
				// quantity 1 and sum 1.20.
				Assert.Equal(0, printer.SellDB(1, 1, 1, 0));
				// The last argument of Assert.Equal compares to two decimal places.
				Assert.Equal(7.11, printer.CalcIntermediateSum2(1, 0, 1, 10, 2), 2);
				Assert.Equal(10.11, printer.CalcIntermediateSum(1, 1, 0, 0.2), 2);
				Assert.Equal(0, printer.Payment(5, 1, 0));
				Assert.Equal(0, printer.PaymentEU(10, 0, 0, 0));
				dynamic info = printer.GetCurrentBonInfo();
				Assert.Equal(10.11, (double)info.Total, 2);
				// 5 + 10 = 15 paid against 10.11 leaves 4.89 change in slot 0.
				Assert.Equal(4.89, (double)info.Change[0], 2);
				Assert.Equal(0, printer.CloseFiscalBon());
			});
			Assert.Contains("STORNO SODA", printed);
			Assert.Contains("VAT A", printed);
			Assert.Contains("FISCAL RECEIPT 1", printed);
			Assert.Equal(1, printer.GetBonNumber());
			dynamic bread = printer.GetArticleInfo(1), fruit = printer.GetDepartment(2);
			Assert.Equal((1.0, 1.2, 2.0, 5.4), ((double)bread.Quantity, (double)bread.Sum, (double)fruit.Quantity, (double)fruit.Sum));
		}

		[Fact]
		public void ExactPaymentAndNoChange()
		{
			var printer = Printer.New();
			printer.OpenFiscalBon(1, "", 0, 0);
			printer.SellFree("TEA", 1, 2.5, 1, 0);
			// Paying 0 with the last flag set covers the 2.50 exactly, so the close succeeds.
			printer.PaymentEx(0, 1, 0, 0, 1);
			Assert.Equal(0, printer.CloseFiscalBon());
			printer.OpenFiscalBon(1, "", 0, 0);
			printer.SellFree("TEA", 1, 2.5, 1, 0);
			// With the last argument 1, the test expects no change even though 3 exceeds 2.50.
			printer.Payment(3, 0, 1);
			dynamic info = printer.GetCurrentBonInfo();
			Assert.Equal(0.0, (double)info.Change[0]);
		}

		[Fact]
		public void InvoicePrintsItsNumberAndClient()
		{
			var printer = Printer.New();
			printer.SetInvoiceNumbersRangeEU("100", "101");
			var printed = Printer.Output(() => printer.OpenInvoice(1, "", "ACME LTD", "IVAN", "BG123", "123", "SOFIA"));
			Assert.Contains("INVOICE 100", printed);
			Assert.Contains("ACME LTD", printed);
			// Opening an invoice uses 100, the start of the range, so the next is 101.
			Assert.Equal(101UL, ((dynamic)printer.GetInvoiceNextNumberEU()).Next);
		}

		[Fact]
		public void FreeTextLogoAndDuplicate()
		{
			var printer = Printer.New();
			printer.SetLineWidth(10);
			printer.SetLogoFileEx(2, Path.GetTempFileName());
			var printed = Printer.Output(() =>
			{
				printer.OpenBon(1, "");
				printer.PrintText("ab", 1);
				printer.PrintText("cd", 2);
				printer.PrintLogoEx(2);
				Assert.Equal(0, printer.CloseBon());
			});
			// At width 10, alignment 1 centres "ab" after 4 spaces and alignment 2 right-aligns
			// "cd" after 8.
			Assert.Contains($"    ab{Environment.NewLine}        cd{Environment.NewLine}[LOGO", printed);
			// With the last argument 0, this receipt stays out of the journal, so "ef" is not in
			// the journal report.
			printer.OpenBonWithEJ(1, "", 0);
			printer.PrintText("ef", 0);
			printer.CloseBon();
			var journal = Printer.Output(() => printer.ReportEJ());
			Assert.Contains("    ab", journal);
			Assert.DoesNotContain("ef", journal);
			printer.OpenFiscalBon(1, "", 0, 0);
			printer.SellFree("TEA", 1, 2, 1, 0);
			printer.CloseBonInCash();
			var duplicate = Printer.Output(() => printer.PrintDuplicate());
			Assert.StartsWith("DUPLICATE", duplicate);
			// Receipt numbers run across all receipt kinds: two non-fiscal receipts came first, so
			// this fiscal receipt is number 3.
			Assert.Contains("FISCAL RECEIPT 3", duplicate);
		}

		[Fact]
		public void BarcodePrintsInItsFormat()
		{
			var printer = Printer.New();
			printer.EnableBarcode(1);
			printer.FormatBarcode("EAN13");
			// The barcode is printed with its second argument first, then the format set by
			// FormatBarcode, then the data.
			Assert.Contains("[BARCODE 2 EAN13 3800000000001]", Printer.Output(() => printer.PrintBarcode("3800000000001", 2)));
		}

		[Fact]
		public void CashInAndOut()
		{
			var printer = Printer.New();
			Assert.Contains("PAID IN", Printer.Output(() => printer.OfficialSumsEx(1, "", 0, 100, "FLOAT")));
			Assert.Equal(0, printer.OfficialSums(1, "", 0, -30));
			// 100 paid in less 30 paid out leaves 70.00 in the drawer, so taking 70.01 out is
			// refused.
			Assert.Equal("Not enough cash in the drawer", printer.GetErrorString(printer.OfficialSums(1, "", 0, -70.01), 0));
			dynamic day = printer.GetDailyOfficialIncomes();
			Assert.Equal((100.0, 30.0), ((double)day.Incomes[0], (double)day.Expenses[0]));
			Assert.Contains("DRAWER OPENED", Printer.Output(() => printer.OpenTill()));
		}

		[Fact]
		public void SalesNeedAnOpenReceiptAndKnownGoods()
		{
			var printer = Printer.New();
			Assert.Equal("No receipt is open", printer.GetErrorString(printer.SellFree("TEA", 1, 2, 1, 0), 0));
			Assert.Equal("No receipt is open", printer.GetErrorString(printer.Payment(2, 0, 0), 0));
			Assert.Equal("No fiscal receipt to duplicate", printer.GetErrorString(printer.PrintDuplicate(), 0));
			printer.SetOperatorUserPass(1, "ANNA", "42");
			Assert.Equal("Wrong password", printer.GetErrorString(printer.OpenFiscalBon(1, "41", 0, 0), 0));
			printer.OpenFiscalBon(1, "42", 0, 0);
			Assert.Equal("A receipt is open", printer.GetErrorString(printer.OpenBon(1, "42"), 0));
			var unknown = "Unknown article, department, tax group or payment type";
			Assert.Equal(unknown, printer.GetErrorString(printer.SellDB(0, 7, 1, 0), 0));
			Assert.Equal(unknown, printer.GetErrorString(printer.SellDepartment("X", 7, 1, 1, 0), 0));
			Assert.Equal(unknown, printer.GetErrorString(printer.SellFree("X", 9, 1, 1, 0), 0));
			printer.SellFree("TEA", 1, 2, 1, 0);
			// Voiding two TEA fails because only one was sold, and COFFEE fails because it was
			// never sold.
			Assert.Equal("That was not sold in this receipt", printer.GetErrorString(printer.Storno("TEA", 1, 2, 2), 0));
			Assert.Equal("That was not sold in this receipt", printer.GetErrorString(printer.Storno("COFFEE", 1, 2, 1), 0));
			printer.Payment(1, 0, 0);
			// 1.00 paid against 2.00 leaves the receipt unpaid, so it cannot close.
			Assert.Equal("The receipt is not paid", printer.GetErrorString(printer.CloseFiscalBon(), 0));
		}

		[Fact]
		public void PaperRefusals()
		{
			var printer = Printer.New();
			printer.SetInvoiceNumbersRangeEU("5", "5");
			// The range 5 to 5 holds one number, and this invoice uses it.
			printer.OpenInvoice(1, "", "A", "B", "C", "D", "E");
			printer.CloseBonInCash();
			Assert.Equal("The invoice number range is used up", printer.GetErrorString(printer.OpenInvoice(1, "", "A", "B", "C", "D", "E"), 0));
			Assert.Equal("Barcodes are disabled", printer.GetErrorString(printer.PrintBarcode("1", 1), 0));
			// Logos are printed only after one is loaded, and this printer loaded none.
			Assert.Equal("No logo is loaded", printer.GetErrorString(printer.printLogo(), 0));
		}
	}
}
