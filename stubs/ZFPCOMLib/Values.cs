// The values that the printer stand-in (FiscalPrinter.cs) hands back from its getters; callers read
// their properties late-bound. Getters of one kind share one class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZFPCOMLib
{
	public class Totals
	{
		public int Number { get; set; }
		public int Receipts { get; set; }
		public double[] TaxGroups { get; } = new double[8];
		public double[] Payments { get; } = new double[FiscalPrinter.PayTypeCount];
		public double[] Change { get; } = new double[FiscalPrinter.PayTypeCount];
		public double[] Incomes { get; } = new double[FiscalPrinter.PayTypeCount];
		public double[] Expenses { get; } = new double[FiscalPrinter.PayTypeCount];
		public double Total => TaxGroups.Sum();

		public void Add(Totals other)
		{
			Receipts += other.Receipts;
			foreach (var (mine, theirs) in new[] { (TaxGroups, other.TaxGroups), (Payments, other.Payments), (Change, other.Change), (Incomes, other.Incomes), (Expenses, other.Expenses) })
				for (var i = 0; i < mine.Length; i++)
					mine[i] += theirs[i];
		}
	}

	public class Operator : Totals
	{
		public string Name { get; set; }
		public string Password { get; set; }
	}

	public class Receipt : Totals
	{
		public bool Fiscal { get; set; }
		public byte Operator { get; set; }
		public bool Dds { get; set; }
		public bool Journal { get; set; }
		public double Paid => Payments.Sum();
		public List<string> Lines { get; } = new List<string>();
		internal readonly List<Sale> Sales = new List<Sale>();
	}

	class Sale
	{
		public string Name;
		public int Group;
		public double Price;
		public double Quantity;
		public double Sum;
		public Item Article;
		public Item Department;
	}

	public class Item
	{
		public string Name { get; set; }
		public byte TaxGroup { get; set; }
		public double Quantity { get; set; }
		public double Sum { get; set; }
	}

	public class Article : Item
	{
		public double Price { get; set; }
		public ushort Department { get; set; }
	}

	public class TaxPercents
	{
		public double[] Rates { get; } = new double[8];
		public int Decimals { get; set; } = 2;
	}

	public class PayTypes
	{
		public string[] Names { get; } = Enumerable.Range(0, FiscalPrinter.PayTypeCount).Select(type => type == 0 ? "CASH" : "PAYMENT " + type).ToArray();
		public double[] ExchangeRates { get; } = new double[FiscalPrinter.PayTypeCount];
	}

	public class Parameters
	{
		public ushort FpNumber { get; set; }
		public int Logo { get; set; }
		public int Till { get; set; }
		public int AutoCut { get; set; }
		public int Transparent { get; set; }
		public int ShortEJ { get; set; }
		public int Currency { get; set; }
	}

	public class InvoiceNumbers
	{
		public ulong Next { get; set; } = 1;
		public ulong Last { get; set; }
	}

	public class FiscalRecord
	{
		public int Number { get; set; }
		public DateTime Date { get; set; }
		public string Text { get; set; }
		public Totals Totals { get; set; }
	}

	public class Status
	{
		public bool PortOpen { get; set; }
		public bool ReceiptOpen { get; set; }
		public bool Fiscal { get; set; }
	}
}
