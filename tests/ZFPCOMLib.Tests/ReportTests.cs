/*
 * Builds one day of two paid fiscal receipts and checks the daily, fiscal memory, article,
 * operator and journal reports printed from it. AfterTwoReceipts is the shared starting state:
 * 2.00 of TEA in tax group 1, paid 5 by pay type 0, then two CAKE at 4.50 in tax group 2, paid 9
 * by pay type 1. The tests show which reports only print (X) and which print and clear (Z, and the
 * clearing article and operator reports).
 */
using System.IO;
using Xunit;

namespace ZFPCOMLib.Tests
{
	public class ReportTests
	{
		static ZekaFPClass AfterTwoReceipts()
		{
			var printer = Printer.New();
			printer.SetArticleInfo(1, "CAKE", 4.5, 2);
			printer.OpenFiscalBon(1, "", 0, 0);
			printer.SellFree("TEA", 1, 2, 1, 0);
			printer.Payment(5, 0, 0);
			printer.CloseFiscalBon();
			printer.OpenFiscalBon(1, "", 0, 0);
			// Sells two of article 1 at 4.50, giving 9.00 in tax group 2.
			printer.SellDB(0, 1, 2, 0);
			printer.Payment(9, 1, 0);
			printer.CloseFiscalBon();
			return printer;
		}

		[Fact]
		public void ZReportPrintsRecordsAndClearsTheDay()
		{
			var printer = AfterTwoReceipts();
			var free = printer.GetFreeFiscalSpace();
			var z = Printer.Output(() => printer.ReportDaily(1, 0));
			Assert.Contains("Z REPORT 1", z);
			// The day total is 2.00 + 9.00 = 11.00.
			Assert.Contains("TOTAL                      11.00", z);
			Assert.Contains("PAYMENT 1                   9.00", z);
			Assert.Equal(0.0, ((dynamic)printer.GetDailySums()).Total);
			// Each Z report uses one record of fiscal memory.
			Assert.Equal(free - 1, printer.GetFreeFiscalSpace());
			Assert.Equal(11.0, ((dynamic)printer.GetLastFiscalReportData()).Totals.Total);
			var block = Printer.Output(() => printer.ReportFiscalByBlock(1, 1, 1));
			Assert.Contains("Z REPORT 1", block);
			// Group B shows the default 0% rate with the 9.00 of cake sales.
			Assert.Contains("B 0.00%                     9.00", block);
			Assert.Contains("CAKE x2", Printer.Output(() => printer.ReportArticles(0)));
			Assert.Contains("RECEIPTS 2", Printer.Output(() => printer.ReportOperator(0, 1)));
			// Only receipt 2 is printed, so the TEA line from receipt 1 is absent.
			var journal = Printer.Output(() => printer.ReportEJ2(2));
			Assert.Contains("FISCAL RECEIPT 2", journal);
			Assert.DoesNotContain("TEA", journal);
		}

		[Fact]
		public void DayAndOperatorTotals()
		{
			var printer = AfterTwoReceipts();
			dynamic day = printer.GetDailySums(), anna = printer.GetOperatorInfo(1);
			// Paying 5 for 2.00 by pay type 0 leaves 3.00 change in slot 0.
			Assert.Equal((2.0, 9.0, 5.0, 9.0, 3.0, 2), ((double)day.TaxGroups[0], (double)day.TaxGroups[1], (double)day.Payments[0], (double)day.Payments[1], (double)day.Change[0], (int)day.Receipts));
			Assert.Equal((11.0, 2), ((double)anna.Total, (int)anna.Receipts));
			Assert.Null(printer.GetOperatorInfo(9));
			printer.OpenBon(1, "");
			Assert.True(((dynamic)printer.GetStatus()).ReceiptOpen);
		}

		[Fact]
		public void XKeepsTotalsAndClearingReportsClear()
		{
			var printer = AfterTwoReceipts();
			var free = printer.GetFreeFiscalSpace();
			// An X report, mode 0, keeps the totals and writes no fiscal memory record.
			printer.ReportDaily(0, 0);
			Assert.Equal(11.0, ((dynamic)printer.GetDailySums()).Total);
			Assert.Equal(free, printer.GetFreeFiscalSpace());
			Assert.Null(printer.GetLastFiscalReportData());
			printer.ReportDaily(1, 0);
			// Block 2 to 9 holds no Z reports, since only block 1 has been written.
			Assert.Contains("NO RECORDS", Printer.Output(() => printer.ReportFiscalByBlock(0, 2, 9)));
			var file = Path.GetTempFileName();
			printer.ReadFiscalMemory(file);
			// The exported fiscal memory is text with one record per Z report, fields separated by
			// semicolons.
			Assert.StartsWith("Z REPORT 1;", File.ReadAllText(file));
			printer.ReportArticles(1);
			printer.ReportOperator(1, 1);
			Assert.Equal((0.0, 0.0), ((double)((dynamic)printer.GetArticleInfo(1)).Sum, (double)((dynamic)printer.GetOperatorInfo(1)).Total));
		}
	}
}
