// Stand-in for the Zeka fiscal printer behind the ZFPCOMLib COM server: each object is one printer
// on the serial port and speed that the server was registered with. What it prints, and what its
// customer display shows, goes to standard output, one line per printed line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ZFPCOMLib
{
	public class FiscalPrinter : IZekaFP
	{
		public const int PayTypeCount = 5;
		const int FiscalMemorySize = 1000;
		const string Version = "ZFP stand-in 1.0";
		const int NoPrinter = -1, WrongPassword = -2, BadValue = -3, ReceiptOpen = -4, NoReceipt = -5, NotPaid = -6, NotSold = -7, RangeUsedUp = -8;
		const int NoCash = -9, NoFile = -10, IsFiscal = -11, NoNumbers = -12, NoDuplicate = -13, NoLogo = -14, BarcodeOff = -15, UnknownCommand = -16;
		static readonly string[] Errors =
		{
			"OK", "No printer answers on this port and speed", "Wrong password", "Unknown article, department, tax group or payment type",
			"A receipt is open", "No receipt is open", "The receipt is not paid", "That was not sold in this receipt",
			"The invoice number range is used up", "Not enough cash in the drawer", "File not found",
			"The printer is fiscal: serial and tax numbers can't change", "Serial and tax numbers must be set first",
			"No fiscal receipt to duplicate", "No logo is loaded", "Barcodes are disabled", "Unknown command",
		};

		readonly ushort port;
		readonly uint baud;
		readonly string servicePassword;
		ushort comPort;
		uint comBaud;
		ushort retries;
		uint retryWait;
		uint autoBusyWait;
		bool portOpen;

		int width = 32;
		uint printMode;
		bool barcodes;
		string barcodeFormat;
		bool scale;
		ushort scaleDevice;
		sbyte scaleSpeed;
		string scaleProtocol;
		string[] display = { "", "" };
		string displayFile;
		readonly string[] cliche = new string[256];
		byte clicheMode;
		sbyte logo;
		readonly Dictionary<sbyte, string> logos = new Dictionary<sbyte, string>();
		TimeSpan clock;
		string input, response;

		string factoryNumber, fiscalNumber, taxNumber, controlSum;
		bool fiscal;
		readonly TaxPercents taxes = new TaxPercents();
		readonly PayTypes payTypes = new PayTypes();
		Parameters parameters = new Parameters();
		readonly InvoiceNumbers invoices = new InvoiceNumbers();
		readonly Dictionary<uint, Article> articles = new Dictionary<uint, Article>();
		readonly Dictionary<ushort, Item> departments = new Dictionary<ushort, Item>();
		readonly Dictionary<byte, Operator> operators = new Dictionary<byte, Operator>();

		Receipt receipt, lastFiscal;
		int receiptNumber;
		Totals day = new Totals { Number = 1 };
		readonly List<Receipt> journal = new List<Receipt>();
		readonly List<FiscalRecord> records = new List<FiscalRecord>();

		public FiscalPrinter(ushort port, uint baud, string servicePassword)
		{
			this.port = port;
			this.baud = baud;
			this.servicePassword = servicePassword;
		}

		static int Ok(object done) => 0;
		static char Letter(int group) => (char)('A' + group - 1);
		static string Stamp(DateTime time) => time.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
		static string Quantity(double quantity) => quantity.ToString("0.###", CultureInfo.InvariantCulture);
		static string Hex(string text) => text == null ? null : string.Join(" ", Encoding.UTF8.GetBytes(text).Select(b => b.ToString("X2")));
		DateTime Now => DateTime.Now + clock;
		double Round(double sum) => Math.Round(sum, taxes.Decimals, MidpointRounding.AwayFromZero);
		string Money(double sum) => sum.ToString("F" + taxes.Decimals, CultureInfo.InvariantCulture);
		double Cash => day.Payments[0] - day.Change[0] + day.Incomes[0] - day.Expenses[0];
		Operator Find(byte oper) => operators.TryGetValue(oper, out var found) ? found : null;
		Operator Op(byte oper) => Find(oper) ?? (operators[oper] = new Operator { Number = oper });
		bool Allowed(byte oper, string passwd) => Find(oper)?.Password == null || Find(oper).Password == passwd;

		int Print(string line)
		{
			Console.WriteLine(line);
			receipt?.Lines.Add(line);
			return 0;
		}

		int Print(string text, double sum, string tail = "") => Print(text + " " + Money(sum).PadLeft(Math.Max(0, width - text.Length - 1 - tail.Length)) + tail);

		int Show(string line1, string line2)
		{
			display = new[] { line1, line2 }.Select(line => (line ?? "").PadRight(20).Substring(0, 20)).ToArray();
			Console.WriteLine($"DISPLAY |{display[0]}|{display[1]}|");
			return 0;
		}

		// Connect.
		public void Setup(ushort wCom, uint baud, ushort retries, uint retryWait) => (comPort, comBaud, this.retries, this.retryWait) = (wCom, baud, retries, retryWait);
		public void Setup2(byte wCom, int baud, int retries, int retryWait) => Setup(wCom, (uint)baud, (ushort)retries, (uint)retryWait);
		public uint FindFirstFPCOM() { comPort = port; return port; }
		public uint FindFirstFPCOMEx() { comBaud = baud; return FindFirstFPCOM(); }
		/// <summary>
		/// No serial port is opened here: the call only compares the port and speed last set by
		/// Setup or the FindFirst calls with the ones given to the constructor, and succeeds when
		/// both match. The real library opens the named serial port to talk to the printer.
		/// </summary>
		public int OpenSerialPort() { portOpen = comPort == port && comBaud == baud; return portOpen ? 0 : NoPrinter; }
		public int CloseSerialPort() => Ok(portOpen = false);
		public int BusyWait(uint timeout) => 0;
		public void SetAutoBusyWait(uint timeout) => autoBusyWait = timeout;
		public string GetVersion() => Version;

		public int Diagnostic()
		{
			Console.WriteLine($"VERSION {Version}");
			Console.WriteLine($"PORT COM{comPort} {comBaud} BAUD {(portOpen ? "OPEN" : "CLOSED")}");
			Console.WriteLine($"RETRIES {retries} WAIT {retryWait} AUTO BUSY WAIT {autoBusyWait}");
			Console.WriteLine($"LINE WIDTH {width} PRINT MODE {printMode} BARCODES {(barcodes ? "ON" : "OFF")} FORMAT {barcodeFormat}");
			Console.WriteLine($"SCALE {(scale ? "ON" : "OFF")} DEVICE {scaleDevice} SPEED {scaleSpeed} PROTOCOL {scaleProtocol}");
			Console.WriteLine($"CLICHE MODE {clicheMode} CONTROL SUM {controlSum} DISPLAY FILE {displayFile}");
			return 0;
		}

		// Fiscal receipt.
		int Open(byte oper, string passwd, bool fiscal, bool journal)
		{
			if (receipt != null)
				return ReceiptOpen;
			if (!Allowed(oper, passwd))
				return WrongPassword;
			receipt = new Receipt { Number = ++receiptNumber, Fiscal = fiscal, Operator = oper, Journal = journal };
			if (parameters.Logo != 0 && logos.ContainsKey(logo))
				printLogo();
			foreach (var line in cliche.Where(line => line != null))
				PrintText(line, 1);
			return Print($"OPERATOR {oper} {Find(oper)?.Name}");
		}

		int Sell(string name, byte taxgrp, double price, double quantity, double discount, Item article = null, Item department = null)
		{
			if (receipt?.Fiscal != true)
				return NoReceipt;
			if (taxgrp < 1 || taxgrp > 8)
				return BadValue;
			var sum = Round(price * quantity * (1 - discount / 100));
			receipt.Sales.Add(new Sale { Name = name, Group = taxgrp, Price = price, Quantity = quantity, Sum = sum, Article = article, Department = department });
			receipt.TaxGroups[taxgrp - 1] = Round(receipt.TaxGroups[taxgrp - 1] + sum);
			Print(name);
			Print($"  {Quantity(quantity)} x {Money(price)}" + (discount != 0 ? $" -{Quantity(discount)}%" : ""), sum, " " + Letter(taxgrp));
			return parameters.Transparent != 0 ? Show(name, Money(sum)) : 0;
		}

		int TakeBack(Func<Sale, bool> match, double quantity)
		{
			if (receipt?.Fiscal != true)
				return NoReceipt;
			var sale = receipt.Sales.FirstOrDefault(s => match(s) && s.Quantity > 0 && s.Quantity >= quantity);
			if (sale == null)
				return NotSold;
			var sum = Round(sale.Sum * quantity / sale.Quantity);
			sale.Quantity -= quantity;
			sale.Sum = Round(sale.Sum - sum);
			receipt.TaxGroups[sale.Group - 1] = Round(receipt.TaxGroups[sale.Group - 1] - sum);
			return Print($"STORNO {sale.Name}", -sum, " " + Letter(sale.Group));
		}

		public int OpenFiscalBon(byte oper, string passwd, byte defPass, byte dds)
		{
			var result = Open(oper, passwd, true, true);
			if (result == 0)
				receipt.Dds = dds != 0;
			return result;
		}

		public int SellFree(string name, byte taxgrp, double price, double quantity, double discount) => Sell(name, taxgrp, price, quantity, discount);
		public int SellFreeEx(string name, byte taxgrp, double price, double quantity, double discount, sbyte flag) => Sell(name, taxgrp, price, quantity, discount);
		public int SellFreeDiv(string name, byte taxgrp, double price, double quantity, double discount, sbyte flag, uint divider) => Sell(name, taxgrp, price, quantity / divider, discount);
		public int SellDB(int isVoid, ushort number, double quantity, double discount) => SellDBEx(isVoid, number, quantity, discount, 0);

		public int SellDBEx(int isVoid, uint number, double quantity, double discount, sbyte flag)
		{
			if (!articles.TryGetValue(number, out var article))
				return BadValue;
			if (isVoid != 0)
				return TakeBack(sale => sale.Article == article, quantity);
			return Sell(article.Name, article.TaxGroup, article.Price, quantity, discount, article, departments.TryGetValue(article.Department, out var department) ? department : null);
		}

		public int SellDepartment(string name, ushort depNum, double price, double quantity, double discount) => SellDepartmentEx(name, depNum, price, quantity, discount, 0);
		public int SellDepartmentEx(string name, ushort depNum, double price, double quantity, double discount, sbyte flag) => departments.TryGetValue(depNum, out var department) ? Sell(name, department.TaxGroup, price, quantity, discount, null, department) : BadValue;
		public int Storno(string name, byte taxgrp, double price, double quantity) => TakeBack(sale => sale.Name == name && sale.Group == taxgrp && sale.Price == price, quantity);
		public double CalcIntermediateSum(int doprint, int dodisplay, int dopercents, double discount) => CalcIntermediateSum2(doprint, dodisplay, dopercents, discount, 0);

		public double CalcIntermediateSum2(int doprint, int dodisplay, int dopercents, double discount, short taxgrp)
		{
			if (receipt?.Fiscal != true)
				return NoReceipt;
			if (taxgrp < 0 || taxgrp > 8)
				return BadValue;
			var groups = Enumerable.Range(0, 8).Where(group => (taxgrp == 0 || group == taxgrp - 1) && receipt.TaxGroups[group] != 0).ToList();
			var subtotal = groups.Sum(group => receipt.TaxGroups[group]);
			var amount = Round(dopercents != 0 ? subtotal * discount / 100 : discount);
			var left = amount;
			foreach (var group in groups)
			{
				var part = group == groups.Last() ? left : Round(amount * receipt.TaxGroups[group] / subtotal);
				left = Round(left - part);
				receipt.TaxGroups[group] = Round(receipt.TaxGroups[group] - part);
			}
			if (doprint != 0)
				Print("SUBTOTAL", subtotal);
			if (doprint != 0 && amount != 0)
				Print(dopercents != 0 ? $"DISCOUNT {Quantity(discount)}%" : "DISCOUNT", -amount);
			var total = Round(groups.Sum(group => receipt.TaxGroups[group]));
			if (dodisplay != 0)
				Show("SUBTOTAL", Money(total));
			return total;
		}

		int Pay(double sum, byte type, bool noChange, byte changeType, bool exactSum = false)
		{
			if (receipt?.Fiscal != true)
				return NoReceipt;
			if (type >= PayTypeCount || changeType >= PayTypeCount)
				return BadValue;
			if (exactSum)
				sum = Round(receipt.Total - receipt.Paid);
			receipt.Payments[type] = Round(receipt.Payments[type] + sum);
			Print(payTypes.Names[type], sum);
			var change = Round(receipt.Paid - receipt.Total);
			if (change > 0 && !noChange)
				Print("CHANGE", receipt.Change[changeType] = change);
			return 0;
		}

		public int Payment(double sum, byte type, int noRest) => Pay(sum, type, noRest != 0, 0);
		public int PaymentEU(double sum, byte type, int noChange, byte changeType) => Pay(sum, type, noChange != 0, changeType);
		public int PaymentEx(double sum, byte type, int noChange, byte changeType, int fPaidExactSum) => Pay(sum, type, noChange != 0, changeType, fPaidExactSum != 0);

		public int CloseFiscalBon()
		{
			if (receipt?.Fiscal != true)
				return NoReceipt;
			if (Round(receipt.Paid - receipt.Total) < 0)
				return NotPaid;
			Print("TOTAL", receipt.Total);
			for (var group = 0; group < 8 && receipt.Dds; group++)
				if (receipt.TaxGroups[group] != 0)
					Print($"VAT {Letter(group + 1)} {Money(taxes.Rates[group])}%", Round(receipt.TaxGroups[group] * taxes.Rates[group] / (100 + taxes.Rates[group])));
			foreach (var sale in receipt.Sales)
				foreach (var item in new[] { sale.Article, sale.Department }.Where(item => item != null))
				{
					item.Quantity += sale.Quantity;
					item.Sum = Round(item.Sum + sale.Sum);
				}
			receipt.Receipts = 1;
			day.Add(receipt);
			Op(receipt.Operator).Add(receipt);
			lastFiscal = receipt;
			return Close();
		}

		int Close()
		{
			Print($"{(receipt.Fiscal ? "FISCAL" : "NON-FISCAL")} RECEIPT {receipt.Number}");
			Print(Stamp(Now));
			if (parameters.FpNumber != 0)
				Print($"FP {parameters.FpNumber}");
			if (receipt.Journal)
				journal.Add(receipt);
			receipt = null;
			if (parameters.Till != 0)
				OpenTill();
			return parameters.AutoCut != 0 ? PaperCut() : 0;
		}

		public int CloseBonInCash()
		{
			if (receipt?.Fiscal == true && receipt.Paid < receipt.Total)
				Pay(0, 0, false, 0, true);
			return CloseFiscalBon();
		}

		public object GetCurrentBonInfo() => receipt;
		public int GetBonNumber() => receiptNumber;

		// Invoice.
		public int SetInvoiceNumbersRangeEU(string startNum, string lastNum) => ulong.TryParse(startNum, out var start) && ulong.TryParse(lastNum, out var last) ? Ok((invoices.Next, invoices.Last) = (start, last)) : BadValue;
		public object GetInvoiceNextNumberEU() => invoices;

		public int OpenInvoice(byte oper, string passwd, string client, string receiver, string vatNum, string identNum, string address)
		{
			if (invoices.Next > invoices.Last)
				return RangeUsedUp;
			var result = Open(oper, passwd, true, true);
			if (result != 0)
				return result;
			Print($"INVOICE {invoices.Next++}");
			foreach (var line in new[] { client, receiver, "VAT " + vatNum, "ID " + identNum, address })
				Print(line);
			return 0;
		}

		// Free text and paper.
		public int OpenBon(byte oper, string passwd) => OpenBonWithEJ(oper, passwd, 1);
		public int OpenBonWithEJ(byte oper, string passwd, int hasEJ) => Open(oper, passwd, false, hasEJ != 0);
		public int PrintText(string text, int align) => Print(align == 1 ? text.PadLeft((width + text.Length) / 2) : align == 2 ? text.PadLeft(width) : text);
		public int CloseBon() => receipt == null || receipt.Fiscal ? NoReceipt : Close();
		public int LineFeed() => Print("");
		public int PaperCut() => Print("[PAPER CUT]");
		public int printLogo() => PrintLogoEx(logo);
		public int PrintLogoEx(sbyte logo_id) => logos.TryGetValue(logo_id, out var file) ? Print($"[LOGO {Path.GetFileName(file)}]") : NoLogo;
		public int SetLineWidth(int width) => Ok(this.width = width);
		public int SetPrintMode(uint mode) => Ok(printMode = mode);

		public int PrintDuplicate()
		{
			if (lastFiscal == null)
				return NoDuplicate;
			Print("DUPLICATE");
			foreach (var line in lastFiscal.Lines)
				Print(line);
			return Print("DUPLICATE");
		}

		// Barcodes.
		public int EnableBarcode(sbyte enable) => Ok(barcodes = enable != 0);
		public int FormatBarcode(string format) => Ok(barcodeFormat = format);
		public int PrintBarcode(string barcode, byte type) => barcodes ? Print($"[BARCODE {type} {barcodeFormat} {barcode}]") : BarcodeOff;

		// Cash drawer and cash in/out.
		public int OpenTill() => Print("[DRAWER OPENED]");
		public int OpenTillEx(sbyte mode) => Print($"[DRAWER OPENED {mode}]");
		public int OfficialSums(byte num, string passwd, byte type, double sum) => OfficialSumsEx(num, passwd, type, sum, null);

		public int OfficialSumsEx(byte num, string passwd, byte type, double sum, string note)
		{
			if (!Allowed(num, passwd))
				return WrongPassword;
			if (type >= PayTypeCount)
				return BadValue;
			if (type == 0 && Round(Cash + sum) < 0)
				return NoCash;
			var totals = new Totals();
			(sum < 0 ? totals.Expenses : totals.Incomes)[type] = Math.Abs(Round(sum));
			day.Add(totals);
			Op(num).Add(totals);
			Print($"{(sum < 0 ? "PAID OUT" : "PAID IN")} OPERATOR {num}");
			Print(payTypes.Names[type], Math.Abs(sum));
			if (note != null)
				Print(note);
			return Print(Stamp(Now));
		}

		public object GetDailyOfficialIncomes() => day;
		public object GetDailyOfficialExpenses() => day;

		// Articles and departments.
		public int SetArticleInfo(ushort num, string name, double price, byte taxgrp) => SetArticleInfo2(num, name, price, taxgrp, 0);
		public int SetArticleInfoEx(ushort num, string name, double price, byte taxgrp, ushort department) => SetArticleInfo2(num, name, price, taxgrp, department);
		public int SetArticleInfo2(uint num, string name, double price, byte taxgrp, ushort department) => Ok(articles[num] = new Article { Name = name, Price = price, TaxGroup = taxgrp, Department = department });
		public object GetArticleInfo(ushort number) => GetArticleInfoEx(number);
		public object GetArticleInfoEx(uint number) => articles.TryGetValue(number, out var article) ? article : null;
		public int SetDepartment(ushort number, string name, byte taxgrp) => Ok(departments[number] = new Item { Name = name, TaxGroup = taxgrp });
		public object GetDepartment(ushort number) => departments.TryGetValue(number, out var department) ? department : null;

		// Operators and payment types.
		public int SetOperatorUserPass(byte oper, string name, string passwd) => Ok((Op(oper).Name, Op(oper).Password) = (name, passwd));
		public object GetOperatorUserPass(byte oper) => Find(oper);
		public int SetPayType(byte type, string line) => type < PayTypeCount ? Ok(payTypes.Names[type] = line) : BadValue;
		public int SetPayTypeEU(byte type, string line, double exchRate) => type < PayTypeCount ? Ok((payTypes.Names[type], payTypes.ExchangeRates[type]) = (line, exchRate)) : BadValue;
		public object GetPayTypes() => payTypes;

		// Header and settings.
		public int SetClicheLine(byte num, string text) => Ok(cliche[num] = text);
		public string GetClicheLine(byte num) => cliche[num];
		public int UpdateClicheKE(byte mode, string password) => password == servicePassword ? Ok(clicheMode = mode) : WrongPassword;
		public int SetParameters(ushort fpnum, int logo, int till, int autocut, int transparent) => SetParametersEU(fpnum, logo, till, autocut, transparent, parameters.ShortEJ, parameters.Currency);
		public int SetParametersEU(ushort fpnum, int logo, int till, int autocut, int transparent, int shortEJ, int currency) => Ok(parameters = new Parameters { FpNumber = fpnum, Logo = logo, Till = till, AutoCut = autocut, Transparent = transparent, ShortEJ = shortEJ, Currency = currency });
		public object GetParameters() => parameters;
		public int SetLogo(sbyte logo) => Ok(this.logo = logo);
		public int SetLogoFile(string filename) => SetLogoFileEx(logo, filename);
		public int SetLogoFileEx(sbyte logo_id, string filename) => File.Exists(filename) ? Ok(logos[logo_id] = filename) : NoFile;
		public string GetLogoInfo() => $"LOGO {logo}: " + string.Join(", ", logos.Select(loaded => $"{loaded.Key} {Path.GetFileName(loaded.Value)}"));
		public int SetExternalDisplayFile(string password, string filename) => password != servicePassword ? WrongPassword : File.Exists(filename) ? Ok(displayFile = filename) : NoFile;
		public int SetEJMode(int bShort) => Ok(parameters.ShortEJ = bShort);
		public int GetEJMode() => parameters.ShortEJ;

		// Clock.
		public int SetDateTime(DateTime datetime) => Ok(clock = datetime - DateTime.Now);
		public int SetLocalDateTime() => Ok(clock = TimeSpan.Zero);
		public DateTime GetDateTime() => Now;

		// Fiscal set-up, each change a special record of the fiscal memory.
		int Special(string text)
		{
			records.Add(new FiscalRecord { Date = Now, Text = text });
			return 0;
		}

		public int SetSerialNumber(string password, string manifactureNum, string fiscalNum, string controlSum)
		{
			if (password != servicePassword)
				return WrongPassword;
			if (fiscal)
				return IsFiscal;
			(factoryNumber, fiscalNumber, this.controlSum) = (manifactureNum, fiscalNum, controlSum);
			return Special($"SERIAL NUMBER {manifactureNum} FISCAL NUMBER {fiscalNum}");
		}

		public int SetTaxNumber(string password, string taxNum, string fiscalNum)
		{
			if (password != servicePassword)
				return WrongPassword;
			if (fiscal)
				return IsFiscal;
			(taxNumber, fiscalNumber) = (taxNum, fiscalNum);
			return Special($"TAX NUMBER {taxNum} FISCAL NUMBER {fiscalNum}");
		}

		public int MakeFiscal(string password)
		{
			if (password != servicePassword)
				return WrongPassword;
			if (factoryNumber == null || taxNumber == null)
				return NoNumbers;
			fiscal = true;
			return Special("FISCALIZED");
		}

		public int SetTaxPercents(string password, double tgr1, double tgr2, double tgr3, double tgr4) => SetRates(password, tgr1, tgr2, tgr3, tgr4);
		public int SetTaxPercentsEU(string password, double tgr1, double tgr2, double tgr3, double tgr4, double tgr5, double tgr6, double tgr7, double tgr8) => SetRates(password, tgr1, tgr2, tgr3, tgr4, tgr5, tgr6, tgr7, tgr8);

		int SetRates(string password, params double[] rates)
		{
			if (password != servicePassword)
				return WrongPassword;
			if (receipt != null)
				return ReceiptOpen;
			rates.CopyTo(taxes.Rates, 0);
			return Special("TAX RATES " + string.Join(" ", rates.Select((rate, group) => $"{Letter(group + 1)} {Money(rate)}%")));
		}

		public int SetDecimalPoint(string password, int point)
		{
			if (password != servicePassword)
				return WrongPassword;
			if (receipt != null)
				return ReceiptOpen;
			taxes.Decimals = point;
			return Special($"DECIMAL POINT {point}");
		}

		public object GetTaxPercents() => taxes;
		public int GetDecimalPoint() => taxes.Decimals;
		public string GetTaxNumber() => taxNumber;
		public string GetFactoryNumber() => factoryNumber;
		public string GetFiscalNumber() => fiscalNumber;

		// Reports.
		void PrintTotals(Totals totals)
		{
			for (var group = 0; group < 8; group++)
				if (totals.TaxGroups[group] != 0)
					Print($"{Letter(group + 1)} {Money(taxes.Rates[group])}%", totals.TaxGroups[group]);
			Print("TOTAL", totals.Total);
			foreach (var (name, sums) in new[] { ("", totals.Payments), ("CHANGE ", totals.Change), ("PAID IN ", totals.Incomes), ("PAID OUT ", totals.Expenses) })
				for (var type = 0; type < PayTypeCount; type++)
					if (sums[type] != 0)
						Print(name + payTypes.Names[type], sums[type]);
			Print($"RECEIPTS {totals.Receipts}");
		}

		public int ReportDaily(int zero, int extended)
		{
			Print(zero != 0 ? $"Z REPORT {day.Number}" : "X REPORT");
			Print(Stamp(Now));
			PrintTotals(day);
			if (zero != 0)
			{
				records.Add(new FiscalRecord { Number = day.Number, Date = Now, Text = $"Z REPORT {day.Number}", Totals = day });
				day = new Totals { Number = day.Number + 1 };
			}
			return 0;
		}

		int ReportItems(string title, IEnumerable<(object Number, Item Item)> items, int zero)
		{
			Print(title);
			foreach (var (number, item) in items)
			{
				Print($"{number} {item.Name} x{Quantity(item.Quantity)}", item.Sum);
				if (zero != 0)
					item.Quantity = item.Sum = 0;
			}
			return 0;
		}

		public int ReportArticles(int zero) => ReportItems("ARTICLES", articles.Select(article => ((object)article.Key, (Item)article.Value)), zero);
		public int ReportDepartments(int zero) => ReportItems("DEPARTMENTS", departments.Select(department => ((object)department.Key, department.Value)), zero);

		public int ReportOperator(int zero, byte oper)
		{
			var totals = Op(oper);
			Print($"OPERATOR {oper} {totals.Name}");
			PrintTotals(totals);
			if (zero != 0)
				operators[oper] = new Operator { Number = oper, Name = totals.Name, Password = totals.Password };
			return 0;
		}

		int ReportRecords(string title, Func<FiscalRecord, bool> match, int detailed)
		{
			Print(title);
			var found = records.Where(match).ToList();
			foreach (var record in found)
			{
				Print(record.Text);
				Print(Stamp(record.Date));
				if (record.Totals != null && detailed != 0)
					PrintTotals(record.Totals);
				else if (record.Totals != null)
					Print("TOTAL", record.Totals.Total);
			}
			return found.Count == 0 ? Print("NO RECORDS") : 0;
		}

		public int ReportFiscalByBlock(int detailed, ushort startNumber, ushort endNumber) => ReportRecords("FISCAL MEMORY BY BLOCK", record => record.Totals != null && record.Number >= startNumber && record.Number <= endNumber, detailed);
		public int ReportFiscalByDate(int detailed, DateTime start, DateTime end) => ReportRecords("FISCAL MEMORY BY DATE", record => record.Totals != null && record.Date.Date >= start.Date && record.Date.Date <= end.Date, detailed);
		public int ReportSpecialFiscal() => ReportRecords("SPECIAL RECORDS", record => record.Totals == null, 0);

		int ReportJournal(Func<Receipt, bool> match)
		{
			Print("ELECTRONIC JOURNAL");
			foreach (var line in journal.Where(match).SelectMany(kept => kept.Lines))
				Print(line);
			return 0;
		}

		public int ReportEJ() => ReportJournal(kept => true);
		public int ReportEJ2(ushort num) => ReportJournal(kept => kept.Number == num);
		public int ReadFiscalMemory(string filename)
		{
			File.WriteAllLines(filename, records.Select(record => $"{record.Text};{Stamp(record.Date)};{(record.Totals == null ? "" : Money(record.Totals.Total))}"));
			return 0;
		}

		public object GetLastFiscalReportData() => records.LastOrDefault(record => record.Totals != null);
		public int GetFreeFiscalSpace() => FiscalMemorySize - records.Count;

		// Day and operator totals, status.
		public object GetDailySums() => day;
		public object GetDailyInfo() => day;
		public object GetDailyPayments() => day;
		public object GetDailyIncomes() => day;
		public object GetDailyChangeEU() => day;
		public object GetDailyReport() => day;
		public object GetOperatorInfo(byte oper) => Find(oper);
		public object GetOperatorReceives(byte oper) => Find(oper);
		public object GetOperatorIncomes(byte oper) => Find(oper);
		public object GetOperatorExpenses(byte oper) => Find(oper);
		public object GetOperatorCounter(byte oper) => Find(oper);
		public object GetOperatorChangeEU(byte oper) => Find(oper);
		public object GetStatus() => new Status { PortOpen = portOpen, ReceiptOpen = receipt != null, Fiscal = fiscal };

		// Customer display.
		public int Display(string line) => Show(line, line.Length > 20 ? line.Substring(20) : "");
		public int DisplayLine1(string line) => Show(line, display[1]);
		public int DisplayLine2(string line) => Show(display[0], line);
		public int DisplayClear() => Show("", "");
		public int DisplayDateTime() => Show(Now.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));

		// Scale link.
		public int EnableCommGS(sbyte enable, ushort device_no) => Ok((scale, scaleDevice) = (enable != 0, device_no));
		public int SetSpeedGS(sbyte speed) => Ok(scaleSpeed = speed);
		public int LoadScaleProtocolGS(string protocol) => Ok(scaleProtocol = protocol);
		public string GetVersionGS() => scale ? $"GS DEVICE {scaleDevice} SPEED {scaleSpeed} PROTOCOL {scaleProtocol}" : null;

		// Raw commands and errors; a command is a method's name and its arguments, separated by ';'.
		public string SendCommandDirect(string cmd)
		{
			var parts = cmd.Split(';');
			var method = typeof(IZekaFP).GetMethods().FirstOrDefault(found => found.Name == parts[0] && found.GetParameters().Length == parts.Length - 1);
			var arguments = method?.GetParameters().Select((parameter, i) => Convert.ChangeType(parts[i + 1], parameter.ParameterType, CultureInfo.InvariantCulture)).ToArray();
			input = cmd;
			return response = method == null ? UnknownCommand.ToString() : Convert.ToString(method.Invoke(this, arguments), CultureInfo.InvariantCulture);
		}

		public string GetInputBuffer() => input;
		public string GetResponseBuffer() => response;
		public string GetInputHexFormated() => Hex(input);
		public string GetResponseHexFormated() => Hex(response);
		public string GetErrorString(int error, int lang) => error <= 0 && -error < Errors.Length ? Errors[-error] : "Unknown error";
	}
}
