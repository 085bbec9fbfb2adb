/*
 * Binds a COM coclass to managed code, so callers can create it with new and call its methods as
 * if they were ordinary instance methods. The class keeps no managed state and has no managed
 * method bodies: each member is an extern InternalCall stub, and the runtime forwards the call to
 * the COM object through the interfaces the class lists. On the way, strings become BSTRs,
 * DateTime values become OLE Automation dates, and IDispatch results come back as wrapper objects.
 * Events reach managed handlers through the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZFPCOMLib
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so members are reached only
	/// through the listed interfaces or the methods declared here. With ComImport and
	/// TypeLibTypeFlags.FCanCreate, the Guid is the CLSID that new ZekaFPClass() activates.
	/// ComSourceInterfaces ties the _IZekaFPEvents_Event events to the COM object's event source.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_IZekaFPEvents))]
	[Guid("2394FFB1-BB5E-4454-9B40-6F75006D27AA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ZekaFPClass : IZekaFP, ZekaFP, _IZekaFPEvents_Event
	{
		/// <summary>
		/// Every stub below pairs MethodImplOptions.InternalCall with extern, so the runtime's COM
		/// call path supplies the body. The parameter types, their order and the DispId must match
		/// the COM side; the compiler cannot check this, and a mismatch appears only when the call
		/// runs. An IDispatch return arrives as a plain object whose members must be reached
		/// late-bound, for instance through dynamic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetCurrentBonInfo();
		/// <summary>
		/// Returns void, so unlike most members here it hands back no int that a caller could
		/// inspect. Setup2 further down takes the same four arguments with narrower or signed
		/// types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public extern virtual void Setup([In] ushort wCom, [In] uint baud, [In] ushort retries, [In] uint retryWait);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public extern virtual int Diagnostic();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public extern virtual int DisplayClear();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public extern virtual int DisplayDateTime();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public extern virtual int OpenTill();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public extern virtual int LineFeed();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public extern virtual int printLogo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public extern virtual int CloseBon();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public extern virtual int CloseFiscalBon();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public extern virtual int PrintDuplicate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public extern virtual int SetLocalDateTime();
		/// <summary>
		/// The BSTR returned by the COM side is turned into a managed string by the marshaler,
		/// which also frees the native string. Callers see only the managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetTaxNumber();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual int GetDecimalPoint();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetClicheLine([In] byte num);
		/// <summary>
		/// oper is a byte, so only 0 to 255 can be passed. A wider value needs an explicit cast,
		/// which wraps silently in an unchecked context: (byte)300 arrives as 44.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public extern virtual int OpenBon([In] byte oper, [In][MarshalAs(UnmanagedType.BStr)] string passwd);
		/// <summary>
		/// defPass and dds are typed byte rather than bool, so any value from 0 to 255 passes
		/// through unchanged. No managed code limits them to 0 and 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public extern virtual int OpenFiscalBon([In] byte oper, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In] byte defPass, [In] byte dds);
		/// <summary>
		/// Amounts cross as 8-byte doubles. A decimal such as 1.10m must be converted first, and it
		/// becomes the nearest binary double, which is not exactly 1.1. Any rounding after that
		/// happens on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public extern virtual int SellFree([In][MarshalAs(UnmanagedType.BStr)] string name, [In] byte taxgrp, [In] double price, [In] double quantity, [In] double discount);
		/// <summary>
		/// noRest is an int, not a bool, so callers pass a number and the marshaler applies no
		/// true/false mapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public extern virtual int Payment([In] double sum, [In] byte type, [In] int noRest);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public extern virtual int OfficialSums([In] byte num, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In] byte type, [In] double sum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public extern virtual int GetBonNumber();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public extern virtual int SetPayType([In] byte type, [In][MarshalAs(UnmanagedType.BStr)] string line);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public extern virtual int SetParameters([In] ushort fpnum, [In] int logo, [In] int till, [In] int autocut, [In] int transparent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public extern virtual int SetClicheLine([In] byte num, [In][MarshalAs(UnmanagedType.BStr)] string text);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public extern virtual int SetOperatorUserPass([In] byte oper, [In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.BStr)] string passwd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public extern virtual int SetArticleInfo([In] ushort num, [In][MarshalAs(UnmanagedType.BStr)] string name, [In] double price, [In] byte taxgrp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public extern virtual int SetLogoFile([In][MarshalAs(UnmanagedType.BStr)] string filename);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetFactoryNumber();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetFiscalNumber();
		/// <summary>
		/// Both isVoid and number are passed unchecked. A ushort caps number at 65535, while
		/// SellDBEx accepts a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public extern virtual int SellDB([In] int isVoid, [In] ushort number, [In] double quantity, [In] double discount);
		/// <summary>
		/// This getter and the other IDispatch getters that follow each return a fresh runtime
		/// wrapper object. Nothing in this class caches or shares these results between calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetTaxPercents();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetPayTypes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetParameters();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorUserPass([In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailySums();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetArticleInfo([In] ushort number);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyInfo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorInfo([In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorReceives([In] byte oper);
		/// <summary>
		/// The COM side returns an OLE Automation date, a double count of days, which the marshaler
		/// converts to DateTime. No time zone information crosses the boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		public extern virtual DateTime GetDateTime();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		public extern virtual int Display([In][MarshalAs(UnmanagedType.BStr)] string line);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		public extern virtual int DisplayLine1([In][MarshalAs(UnmanagedType.BStr)] string line);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		public extern virtual int DisplayLine2([In][MarshalAs(UnmanagedType.BStr)] string line);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetVersion();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetInputBuffer();
		/// <summary>
		/// This getter and its three neighbours take no arguments, so what they return depends only
		/// on state held inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetResponseBuffer();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetInputHexFormated();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetResponseHexFormated();
		/// <summary>
		/// Both error and lang are forwarded as plain ints. The managed side performs no lookup or
		/// validation of either value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetErrorString([In] int error, [In] int lang);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorIncomes([In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorExpenses([In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyPayments();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyIncomes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyOfficialIncomes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyOfficialExpenses();
		/// <summary>
		/// Unlike most members here, this returns a double rather than an int. The three do-flags
		/// are ints, so any nonzero or zero number is passed through as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		public extern virtual double CalcIntermediateSum([In] int doprint, [In] int dodisplay, [In] int dopercents, [In] double discount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetLastFiscalReportData();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		public extern virtual int ReportSpecialFiscal();
		/// <summary>
		/// The block numbers are ushorts (0 to 65535). No managed code checks that startNumber is
		/// not greater than endNumber before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public extern virtual int ReportFiscalByBlock([In] int detailed, [In] ushort startNumber, [In] ushort endNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		public extern virtual int ReportDaily([In] int zero, [In] int extended);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63)]
		public extern virtual int ReportArticles([In] int zero);
		/// <summary>
		/// The DateTime argument is converted to an OLE Automation date for the call. Its Kind is
		/// not carried, so a UTC value and a local value with the same clock reading arrive
		/// identically.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		public extern virtual int SetDateTime([In] DateTime datetime);
		/// <summary>
		/// start and end are converted like SetDateTime's argument. The managed side does not check
		/// their order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		public extern virtual int ReportFiscalByDate([In] int detailed, [In] DateTime start, [In] DateTime end);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		public extern virtual int ReportOperator([In] int zero, [In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		public extern virtual int PrintText([In][MarshalAs(UnmanagedType.BStr)] string text, [In] int align);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyReport();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(69)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorCounter([In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(70)]
		public extern virtual int SetExternalDisplayFile([In][MarshalAs(UnmanagedType.BStr)] string password, [In][MarshalAs(UnmanagedType.BStr)] string filename);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(71)]
		public extern virtual int ReadFiscalMemory([In][MarshalAs(UnmanagedType.BStr)] string filename);
		/// <summary>
		/// Returns an unsigned 32-bit value, so a caller that stores it in an int must cast and may
		/// see a negative number for results above int.MaxValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		public extern virtual uint FindFirstFPCOM();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(73)]
		public extern virtual int PaperCut();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(74)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetStatus();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		public extern virtual int GetFreeFiscalSpace();
		/// <summary>
		/// Five of the seven arguments are strings, so swapping client, receiver, vatNum, identNum
		/// or address still compiles. Their order must match the COM signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		public extern virtual int OpenInvoice([In] byte oper, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In][MarshalAs(UnmanagedType.BStr)] string client, [In][MarshalAs(UnmanagedType.BStr)] string receiver, [In][MarshalAs(UnmanagedType.BStr)] string vatNum, [In][MarshalAs(UnmanagedType.BStr)] string identNum, [In][MarshalAs(UnmanagedType.BStr)] string address);
		/// <summary>
		/// BusyWait returns an int, while SetAutoBusyWait below returns nothing. Both pass timeout
		/// as an unsigned 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		public extern virtual int BusyWait([In] uint timeout);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(79)]
		public extern virtual void SetAutoBusyWait([In] uint timeout);
		/// <summary>
		/// All four arguments are BSTR strings, so the compiler cannot catch arguments given in the
		/// wrong order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		public extern virtual int SetSerialNumber([In][MarshalAs(UnmanagedType.BStr)] string password, [In][MarshalAs(UnmanagedType.BStr)] string manifactureNum, [In][MarshalAs(UnmanagedType.BStr)] string fiscalNum, [In][MarshalAs(UnmanagedType.BStr)] string controlSum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public extern virtual int SetTaxNumber([In][MarshalAs(UnmanagedType.BStr)] string password, [In][MarshalAs(UnmanagedType.BStr)] string taxNum, [In][MarshalAs(UnmanagedType.BStr)] string fiscalNum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		public extern virtual int MakeFiscal([In][MarshalAs(UnmanagedType.BStr)] string password);
		/// <summary>
		/// Takes exactly four percentage doubles after the password. SetTaxPercentsEU takes eight.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		public extern virtual int SetTaxPercents([In][MarshalAs(UnmanagedType.BStr)] string password, [In] double tgr1, [In] double tgr2, [In] double tgr3, [In] double tgr4);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(84)]
		public extern virtual int SetDecimalPoint([In][MarshalAs(UnmanagedType.BStr)] string password, [In] int point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		public extern virtual int GetEJMode();
		/// <summary>
		/// bShort is an int flag like the others, not a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(86)]
		public extern virtual int SetEJMode([In] int bShort);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		public extern virtual int ReportEJ();
		/// <summary>
		/// depNum is a ushort. Otherwise the argument list mirrors SellFree, with depNum in place
		/// of taxgrp.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(88)]
		public extern virtual int SellDepartment([In][MarshalAs(UnmanagedType.BStr)] string name, [In] ushort depNum, [In] double price, [In] double quantity, [In] double discount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(89)]
		public extern virtual int SetDepartment([In] ushort number, [In][MarshalAs(UnmanagedType.BStr)] string name, [In] byte taxgrp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(90)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDepartment([In] ushort number);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(91)]
		public extern virtual int SetArticleInfoEx([In] ushort num, [In][MarshalAs(UnmanagedType.BStr)] string name, [In] double price, [In] byte taxgrp, [In] ushort department);
		/// <summary>
		/// taxgrp here is a signed short, while other members take a byte. A byte widens implicitly
		/// to short, so the same variable can be passed to both without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		public extern virtual double CalcIntermediateSum2([In] int doprint, [In] int dodisplay, [In] int dopercents, [In] double discount, [In] short taxgrp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(93)]
		public extern virtual int ReportEJ2([In] ushort num);
		/// <summary>
		/// Takes eight tax doubles instead of SetTaxPercents' four. All eight must be supplied,
		/// since the managed declaration has no optional parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(94)]
		public extern virtual int SetTaxPercentsEU([In][MarshalAs(UnmanagedType.BStr)] string password, [In] double tgr1, [In] double tgr2, [In] double tgr3, [In] double tgr4, [In] double tgr5, [In] double tgr6, [In] double tgr7, [In] double tgr8);
		/// <summary>
		/// Adds exchRate as a double to the arguments of SetPayType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(95)]
		public extern virtual int SetPayTypeEU([In] byte type, [In][MarshalAs(UnmanagedType.BStr)] string line, [In] double exchRate);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(96)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetOperatorChangeEU([In] byte oper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(97)]
		public extern virtual int SetInvoiceNumbersRangeEU([In][MarshalAs(UnmanagedType.BStr)] string startNum, [In][MarshalAs(UnmanagedType.BStr)] string lastNum);
		/// <summary>
		/// Adds a byte changeType to Payment's arguments, and names the int flag noChange.
		/// PaymentEx below adds one more int flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(98)]
		public extern virtual int PaymentEU([In] double sum, [In] byte type, [In] int noChange, [In] byte changeType);
		/// <summary>
		/// Carries SetParameters' five arguments in the same order, followed by shortEJ and
		/// currency.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		public extern virtual int SetParametersEU([In] ushort fpnum, [In] int logo, [In] int till, [In] int autocut, [In] int transparent, [In] int shortEJ, [In] int currency);
		/// <summary>
		/// The command string passes through the marshaler unchanged and the reply comes back as a
		/// managed string. No managed code inspects either one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string SendCommandDirect([In][MarshalAs(UnmanagedType.BStr)] string cmd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetDailyChangeEU();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		public extern virtual int UpdateClicheKE([In] byte mode, [In][MarshalAs(UnmanagedType.BStr)] string password);
		/// <summary>
		/// wCom is a byte here, where Setup takes a ushort, so passing Setup's value needs a cast:
		/// (byte)300 arrives as 44. The other three arguments are signed ints instead of unsigned
		/// types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		public extern virtual void Setup2([In] byte wCom, [In] int baud, [In] int retries, [In] int retryWait);
		/// <summary>
		/// Same as OpenBon with an extra int flag, hasEJ.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		public extern virtual int OpenBonWithEJ([In] byte oper, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In] int hasEJ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetInvoiceNextNumberEU();
		/// <summary>
		/// logo is an sbyte, from -128 to 127. A value such as 200 must be cast and arrives as -56.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		public extern virtual int SetLogo([In] sbyte logo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetLogoInfo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		public extern virtual uint FindFirstFPCOMEx();
		/// <summary>
		/// logo_id is an sbyte like SetLogo's argument. PrintLogoEx takes the same type for the id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		public extern virtual int SetLogoFileEx([In] sbyte logo_id, [In][MarshalAs(UnmanagedType.BStr)] string filename);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		public extern virtual int PrintLogoEx([In] sbyte logo_id);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		public extern virtual int CloseBonInCash();
		/// <summary>
		/// Extends PaymentEU's arguments with fPaidExactSum, another int flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(115)]
		public extern virtual int PaymentEx([In] double sum, [In] byte type, [In] int noChange, [In] byte changeType, [In] int fPaidExactSum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(116)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetVersionGS();
		/// <summary>
		/// enable is an sbyte and device_no a ushort, both forwarded without checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(117)]
		public extern virtual int EnableCommGS([In] sbyte enable, [In] ushort device_no);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(118)]
		public extern virtual int SetSpeedGS([In] sbyte speed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		public extern virtual int LoadScaleProtocolGS([In][MarshalAs(UnmanagedType.BStr)] string protocol);
		/// <summary>
		/// Same as SellDepartment plus a trailing sbyte flag. SellFreeEx and SellDBEx follow the
		/// same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		public extern virtual int SellDepartmentEx([In][MarshalAs(UnmanagedType.BStr)] string name, [In] ushort depNum, [In] double price, [In] double quantity, [In] double discount, [In] sbyte flag);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(121)]
		public extern virtual int SellFreeEx([In][MarshalAs(UnmanagedType.BStr)] string name, [In] byte taxgrp, [In] double price, [In] double quantity, [In] double discount, [In] sbyte flag);
		/// <summary>
		/// number widens to uint here. For example, 70000 fits, while casting it for SellDB's
		/// ushort would wrap it to 4464.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(122)]
		public extern virtual int SellDBEx([In] int isVoid, [In] uint number, [In] double quantity, [In] double discount, [In] sbyte flag);
		/// <summary>
		/// Takes a uint article number, matching SellDBEx and SetArticleInfo2 rather than
		/// GetArticleInfo's ushort.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(123)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetArticleInfoEx([In] uint number);
		/// <summary>
		/// Same arguments as SetArticleInfoEx except num, which is a uint instead of a ushort.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(124)]
		public extern virtual int SetArticleInfo2([In] uint num, [In][MarshalAs(UnmanagedType.BStr)] string name, [In] double price, [In] byte taxgrp, [In] ushort department);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(125)]
		public extern virtual int ReportDepartments([In] int zero);
		/// <summary>
		/// Adds a trailing note string to OfficialSums' arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(126)]
		public extern virtual int OfficialSumsEx([In] byte num, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In] byte type, [In] double sum, [In][MarshalAs(UnmanagedType.BStr)] string note);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(127)]
		public extern virtual int EnableBarcode([In] sbyte enable);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(128)]
		public extern virtual int FormatBarcode([In][MarshalAs(UnmanagedType.BStr)] string format);
		/// <summary>
		/// type is a byte, so values from 0 to 255 pass unchanged. The barcode text is sent as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(129)]
		public extern virtual int PrintBarcode([In][MarshalAs(UnmanagedType.BStr)] string barcode, [In] byte type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(130)]
		public extern virtual int SetLineWidth([In] int width);
		/// <summary>
		/// mode is an unsigned 32-bit value, forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(131)]
		public extern virtual int SetPrintMode([In] uint mode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(132)]
		public extern virtual int OpenTillEx([In] sbyte mode);
		/// <summary>
		/// No managed field records whether the port is open. Nothing here stops a second open, or
		/// a close without an earlier open; any such rule is enforced, if at all, by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(133)]
		public extern virtual int OpenSerialPort();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(134)]
		public extern virtual int CloseSerialPort();
		/// <summary>
		/// Takes no discount argument, unlike SellFree, and its other four arguments appear in the
		/// same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(135)]
		public extern virtual int Storno([In][MarshalAs(UnmanagedType.BStr)] string name, [In] byte taxgrp, [In] double price, [In] double quantity);
		/// <summary>
		/// divider has no [In] attribute, but a by-value argument is passed inward by default, so
		/// it crosses the boundary like the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(136)]
		public extern virtual int SellFreeDiv([In][MarshalAs(UnmanagedType.BStr)] string name, [In] byte taxgrp, [In] double price, [In] double quantity, [In] double discount, [In] sbyte flag, uint divider);
	}
}
