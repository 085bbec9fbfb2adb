// Stand-in for the Zeka fiscal printer behind the ZFPCOMLib COM server: each object is one printer
// on the serial port and speed that the server was registered with. What it prints, and what its
// customer display shows, goes to standard output, one line per printed line.
using System;

namespace ZFPCOMLib
{
	public class FiscalPrinter : IZekaFP
	{
		const string Version = "ZFP stand-in 1.0";
		const int NoPrinter = -1;
		static readonly string[] Errors = { "OK", "No printer answers on this port and speed" };

		readonly ushort port;
		readonly uint baud;
		readonly string servicePassword;
		ushort comPort;
		uint comBaud;
		ushort retries;
		uint retryWait;
		uint autoBusyWait;
		bool portOpen;

		public FiscalPrinter(ushort port, uint baud, string servicePassword)
		{
			this.port = port;
			this.baud = baud;
			this.servicePassword = servicePassword;
		}

		public int Diagnostic()
		{
			Console.WriteLine($"VERSION {Version}");
			Console.WriteLine($"PORT COM{comPort} {comBaud} BAUD {(portOpen ? "OPEN" : "CLOSED")}");
			Console.WriteLine($"RETRIES {retries} WAIT {retryWait} AUTO BUSY WAIT {autoBusyWait}");
			return 0;
		}

		public object GetCurrentBonInfo() => throw new NotImplementedException();
		public void Setup(ushort wCom, uint baud, ushort retries, uint retryWait) => (comPort, comBaud, this.retries, this.retryWait) = (wCom, baud, retries, retryWait);
		public int DisplayClear() => throw new NotImplementedException();
		public int DisplayDateTime() => throw new NotImplementedException();
		public int OpenTill() => throw new NotImplementedException();
		public int LineFeed() => throw new NotImplementedException();
		public int printLogo() => throw new NotImplementedException();
		public int CloseBon() => throw new NotImplementedException();
		public int CloseFiscalBon() => throw new NotImplementedException();
		public int PrintDuplicate() => throw new NotImplementedException();
		public int SetLocalDateTime() => throw new NotImplementedException();
		public string GetTaxNumber() => throw new NotImplementedException();
		public int GetDecimalPoint() => throw new NotImplementedException();
		public string GetClicheLine(byte num) => throw new NotImplementedException();
		public int OpenBon(byte oper, string passwd) => throw new NotImplementedException();
		public int OpenFiscalBon(byte oper, string passwd, byte defPass, byte dds) => throw new NotImplementedException();
		public int SellFree(string name, byte taxgrp, double price, double quantity, double discount) => throw new NotImplementedException();
		public int Payment(double sum, byte type, int noRest) => throw new NotImplementedException();
		public int OfficialSums(byte num, string passwd, byte type, double sum) => throw new NotImplementedException();
		public int GetBonNumber() => throw new NotImplementedException();
		public int SetPayType(byte type, string line) => throw new NotImplementedException();
		public int SetParameters(ushort fpnum, int logo, int till, int autocut, int transparent) => throw new NotImplementedException();
		public int SetClicheLine(byte num, string text) => throw new NotImplementedException();
		public int SetOperatorUserPass(byte oper, string name, string passwd) => throw new NotImplementedException();
		public int SetArticleInfo(ushort num, string name, double price, byte taxgrp) => throw new NotImplementedException();
		public int SetLogoFile(string filename) => throw new NotImplementedException();
		public string GetFactoryNumber() => throw new NotImplementedException();
		public string GetFiscalNumber() => throw new NotImplementedException();
		public int SellDB(int isVoid, ushort number, double quantity, double discount) => throw new NotImplementedException();
		public object GetTaxPercents() => throw new NotImplementedException();
		public object GetPayTypes() => throw new NotImplementedException();
		public object GetParameters() => throw new NotImplementedException();
		public object GetOperatorUserPass(byte oper) => throw new NotImplementedException();
		public object GetDailySums() => throw new NotImplementedException();
		public object GetArticleInfo(ushort number) => throw new NotImplementedException();
		public object GetDailyInfo() => throw new NotImplementedException();
		public object GetOperatorInfo(byte oper) => throw new NotImplementedException();
		public object GetOperatorReceives(byte oper) => throw new NotImplementedException();
		public DateTime GetDateTime() => throw new NotImplementedException();
		public int Display(string line) => throw new NotImplementedException();
		public int DisplayLine1(string line) => throw new NotImplementedException();
		public int DisplayLine2(string line) => throw new NotImplementedException();
		public string GetVersion() => Version;
		public string GetInputBuffer() => throw new NotImplementedException();
		public string GetResponseBuffer() => throw new NotImplementedException();
		public string GetInputHexFormated() => throw new NotImplementedException();
		public string GetResponseHexFormated() => throw new NotImplementedException();
		public string GetErrorString(int error, int lang) => -error < Errors.Length && error <= 0 ? Errors[-error] : "Unknown error";
		public object GetOperatorIncomes(byte oper) => throw new NotImplementedException();
		public object GetOperatorExpenses(byte oper) => throw new NotImplementedException();
		public object GetDailyPayments() => throw new NotImplementedException();
		public object GetDailyIncomes() => throw new NotImplementedException();
		public object GetDailyOfficialIncomes() => throw new NotImplementedException();
		public object GetDailyOfficialExpenses() => throw new NotImplementedException();
		public double CalcIntermediateSum(int doprint, int dodisplay, int dopercents, double discount) => throw new NotImplementedException();
		public object GetLastFiscalReportData() => throw new NotImplementedException();
		public int ReportSpecialFiscal() => throw new NotImplementedException();
		public int ReportFiscalByBlock(int detailed, ushort startNumber, ushort endNumber) => throw new NotImplementedException();
		public int ReportDaily(int zero, int extended) => throw new NotImplementedException();
		public int ReportArticles(int zero) => throw new NotImplementedException();
		public int SetDateTime(DateTime datetime) => throw new NotImplementedException();
		public int ReportFiscalByDate(int detailed, DateTime start, DateTime end) => throw new NotImplementedException();
		public int ReportOperator(int zero, byte oper) => throw new NotImplementedException();
		public int PrintText(string text, int align) => throw new NotImplementedException();
		public object GetDailyReport() => throw new NotImplementedException();
		public object GetOperatorCounter(byte oper) => throw new NotImplementedException();
		public int SetExternalDisplayFile(string password, string filename) => throw new NotImplementedException();
		public int ReadFiscalMemory(string filename) => throw new NotImplementedException();
		public uint FindFirstFPCOM() { comPort = port; return port; }
		public int PaperCut() => throw new NotImplementedException();
		public object GetStatus() => throw new NotImplementedException();
		public int GetFreeFiscalSpace() => throw new NotImplementedException();
		public int OpenInvoice(byte oper, string passwd, string client, string receiver, string vatNum, string identNum, string address) => throw new NotImplementedException();
		public int BusyWait(uint timeout) => 0;
		public void SetAutoBusyWait(uint timeout) => autoBusyWait = timeout;
		public int SetSerialNumber(string password, string manifactureNum, string fiscalNum, string controlSum) => throw new NotImplementedException();
		public int SetTaxNumber(string password, string taxNum, string fiscalNum) => throw new NotImplementedException();
		public int MakeFiscal(string password) => throw new NotImplementedException();
		public int SetTaxPercents(string password, double tgr1, double tgr2, double tgr3, double tgr4) => throw new NotImplementedException();
		public int SetDecimalPoint(string password, int point) => throw new NotImplementedException();
		public int GetEJMode() => throw new NotImplementedException();
		public int SetEJMode(int bShort) => throw new NotImplementedException();
		public int ReportEJ() => throw new NotImplementedException();
		public int SellDepartment(string name, ushort depNum, double price, double quantity, double discount) => throw new NotImplementedException();
		public int SetDepartment(ushort number, string name, byte taxgrp) => throw new NotImplementedException();
		public object GetDepartment(ushort number) => throw new NotImplementedException();
		public int SetArticleInfoEx(ushort num, string name, double price, byte taxgrp, ushort department) => throw new NotImplementedException();
		public double CalcIntermediateSum2(int doprint, int dodisplay, int dopercents, double discount, short taxgrp) => throw new NotImplementedException();
		public int ReportEJ2(ushort num) => throw new NotImplementedException();
		public int SetTaxPercentsEU(string password, double tgr1, double tgr2, double tgr3, double tgr4, double tgr5, double tgr6, double tgr7, double tgr8) => throw new NotImplementedException();
		public int SetPayTypeEU(byte type, string line, double exchRate) => throw new NotImplementedException();
		public object GetOperatorChangeEU(byte oper) => throw new NotImplementedException();
		public int SetInvoiceNumbersRangeEU(string startNum, string lastNum) => throw new NotImplementedException();
		public int PaymentEU(double sum, byte type, int noChange, byte changeType) => throw new NotImplementedException();
		public int SetParametersEU(ushort fpnum, int logo, int till, int autocut, int transparent, int shortEJ, int currency) => throw new NotImplementedException();
		public string SendCommandDirect(string cmd) => throw new NotImplementedException();
		public object GetDailyChangeEU() => throw new NotImplementedException();
		public int UpdateClicheKE(byte mode, string password) => throw new NotImplementedException();
		public void Setup2(byte wCom, int baud, int retries, int retryWait) => Setup(wCom, (uint)baud, (ushort)retries, (uint)retryWait);
		public int OpenBonWithEJ(byte oper, string passwd, int hasEJ) => throw new NotImplementedException();
		public object GetInvoiceNextNumberEU() => throw new NotImplementedException();
		public int SetLogo(sbyte logo) => throw new NotImplementedException();
		public string GetLogoInfo() => throw new NotImplementedException();
		public uint FindFirstFPCOMEx() { comBaud = baud; return FindFirstFPCOM(); }
		public int SetLogoFileEx(sbyte logo_id, string filename) => throw new NotImplementedException();
		public int PrintLogoEx(sbyte logo_id) => throw new NotImplementedException();
		public int CloseBonInCash() => throw new NotImplementedException();
		public int PaymentEx(double sum, byte type, int noChange, byte changeType, int fPaidExactSum) => throw new NotImplementedException();
		public string GetVersionGS() => throw new NotImplementedException();
		public int EnableCommGS(sbyte enable, ushort device_no) => throw new NotImplementedException();
		public int SetSpeedGS(sbyte speed) => throw new NotImplementedException();
		public int LoadScaleProtocolGS(string protocol) => throw new NotImplementedException();
		public int SellDepartmentEx(string name, ushort depNum, double price, double quantity, double discount, sbyte flag) => throw new NotImplementedException();
		public int SellFreeEx(string name, byte taxgrp, double price, double quantity, double discount, sbyte flag) => throw new NotImplementedException();
		public int SellDBEx(int isVoid, uint number, double quantity, double discount, sbyte flag) => throw new NotImplementedException();
		public object GetArticleInfoEx(uint number) => throw new NotImplementedException();
		public int SetArticleInfo2(uint num, string name, double price, byte taxgrp, ushort department) => throw new NotImplementedException();
		public int ReportDepartments(int zero) => throw new NotImplementedException();
		public int OfficialSumsEx(byte num, string passwd, byte type, double sum, string note) => throw new NotImplementedException();
		public int EnableBarcode(sbyte enable) => throw new NotImplementedException();
		public int FormatBarcode(string format) => throw new NotImplementedException();
		public int PrintBarcode(string barcode, byte type) => throw new NotImplementedException();
		public int SetLineWidth(int width) => throw new NotImplementedException();
		public int SetPrintMode(uint mode) => throw new NotImplementedException();
		public int OpenTillEx(sbyte mode) => throw new NotImplementedException();
		public int OpenSerialPort() { portOpen = comPort == port && comBaud == baud; return portOpen ? 0 : NoPrinter; }
		public int CloseSerialPort() { portOpen = false; return 0; }
		public int Storno(string name, byte taxgrp, double price, double quantity) => throw new NotImplementedException();
		public int SellFreeDiv(string name, byte taxgrp, double price, double quantity, double discount, sbyte flag, uint divider) => throw new NotImplementedException();
	}
}
