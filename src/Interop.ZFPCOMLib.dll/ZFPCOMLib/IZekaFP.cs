/*
 * Declares a managed view of a COM dual interface with a fixed IID. .NET callers use it to invoke
 * the component's methods. No member has a managed body, and the runtime forwards each call to the
 * underlying COM object. Since no member uses PreserveSig, a failing HRESULT is thrown as an
 * exception, and every declared int, uint, double, string, DateTime or object result is the
 * method's retval. Several members come as pairs in which the later form widens a numeric
 * parameter or adds trailing arguments, and both forms stay callable side by side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZFPCOMLib
{
    /// <summary>
    /// ComImport with this Guid makes the runtime query the COM object for exactly this IID. With
    /// no InterfaceType attribute, the interface is treated as dual. Early-bound calls therefore go
    /// through the vtable, where the members take the slots after IUnknown's three and IDispatch's
    /// four, in declaration order. Reordering, inserting or removing a member shifts every later
    /// slot, even if the DispIds stay put. The DispIds matter only to late-bound IDispatch callers.
    /// Each must stay unique and match the component's own numbering.
    /// </summary>
    [ComImport]
    [Guid("955B3931-1A9C-4E6D-8343-000BEF1E4C27")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IZekaFP
    {
        /// <summary>
        /// The IDispatch marshaling hands back a runtime callable wrapper rather than a typed
        /// interface. Callers read its members late-bound, for example through dynamic or
        /// reflection. The same holds for every other member whose return is marshaled as
        /// IDispatch.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCurrentBonInfo();
        /// <summary>
        /// Returns void, so this method has no value to inspect. A failure can only show up as a
        /// thrown exception. The types are unsigned: ushort limits wCom to 0–65535, and uint lets
        /// baud and retryWait exceed int's range.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Setup([In] ushort wCom, [In] uint baud, [In] ushort retries, [In] uint retryWait);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Diagnostic();
        /// <summary>
        /// The order of attributes on a member does not matter. Here MethodImpl comes before
        /// DispId, and the meaning is the same as in the neighbouring declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int DisplayClear();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DisplayDateTime();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenTill();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LineFeed();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int printLogo();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CloseBon();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CloseFiscalBon();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PrintDuplicate();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetLocalDateTime();
        /// <summary>
        /// The string comes back as a BSTR, and the marshaler frees it after copying it into a
        /// managed string. The same holds for every member whose return is marshaled as BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTaxNumber();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int GetDecimalPoint();
        /// <summary>
        /// Because num is a byte, a caller passing an int must cast it. A value above 255 wraps:
        /// (byte)260 becomes 4 in an unchecked context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClicheLine([In] byte num);
        /// <summary>
        /// passwd is sent as a BSTR. A null managed string is passed as a null BSTR rather than an
        /// empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        int OpenBon([In] byte oper, [MarshalAs(UnmanagedType.BStr)][In] string passwd);
        /// <summary>
        /// Compared with OpenBon, this takes two extra byte arguments, defPass and dds, each
        /// limited to 0–255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        int OpenFiscalBon([In] byte oper, [MarshalAs(UnmanagedType.BStr)][In] string passwd, [In] byte defPass, [In] byte dds);
        /// <summary>
        /// price, quantity and discount travel as 8-byte doubles, so decimal amounts are converted
        /// before the call. For example, 0.1m becomes the nearest double, not exactly one tenth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        int SellFree([MarshalAs(UnmanagedType.BStr)][In] string name, [In] byte taxgrp, [In] double price, [In] double quantity, [In] double discount);
        /// <summary>
        /// noRest is a 32-bit int rather than bool, so the caller picks the exact value sent. No
        /// conversion to 0/1 happens on the managed side.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Payment([In] double sum, [In] byte type, [In] int noRest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        int OfficialSums([In] byte num, [MarshalAs(UnmanagedType.BStr)][In] string passwd, [In] byte type, [In] double sum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int GetBonNumber();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetPayType([In] byte type, [MarshalAs(UnmanagedType.BStr)][In] string line);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        int SetParameters([In] ushort fpnum, [In] int logo, [In] int till, [In] int autocut, [In] int transparent);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetClicheLine([In] byte num, [MarshalAs(UnmanagedType.BStr)][In] string text);
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetOperatorUserPass([In] byte oper, [MarshalAs(UnmanagedType.BStr)][In] string name, [MarshalAs(UnmanagedType.BStr)][In] string passwd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int SetArticleInfo([In] ushort num, [MarshalAs(UnmanagedType.BStr)][In] string name, [In] double price, [In] byte taxgrp);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetLogoFile([MarshalAs(UnmanagedType.BStr)][In] string filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(30)]
        string GetFactoryNumber();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFiscalNumber();
        /// <summary>
        /// number is a ushort, so only 0–65535 can be passed. SellDBEx takes the same role as a
        /// uint when larger values are needed.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SellDB([In] int isVoid, [In] ushort number, [In] double quantity, [In] double discount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetTaxPercents();
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPayTypes();
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetParameters();
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOperatorUserPass([In] byte oper);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailySums();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(38)]
        object GetArticleInfo([In] ushort number);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailyInfo();
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOperatorInfo([In] byte oper);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(41)]
        object GetOperatorReceives([In] byte oper);
        /// <summary>
        /// The COM DATE result is converted to a managed DateTime. DATE is a double of days, so the
        /// value's precision is that of the OLE Automation date format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        DateTime GetDateTime();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        int Display([In][MarshalAs(UnmanagedType.BStr)] string line);
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DisplayLine1([In][MarshalAs(UnmanagedType.BStr)] string line);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        int DisplayLine2([In][MarshalAs(UnmanagedType.BStr)] string line);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInputBuffer();
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetResponseBuffer();
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInputHexFormated();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetResponseHexFormated();
        /// <summary>
        /// Both arguments are plain ints, and the result is a BSTR string. What values error and
        /// lang accept is decided by the component, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int error, [In] int lang);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOperatorIncomes([In] byte oper);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOperatorExpenses([In] byte oper);
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailyPayments();
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailyIncomes();
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetDailyOfficialIncomes();
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailyOfficialExpenses();
        /// <summary>
        /// The sum comes back as a double retval. doprint, dodisplay and dopercents are ints,
        /// passed unchanged.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double CalcIntermediateSum([In] int doprint, [In] int dodisplay, [In] int dopercents, [In] double discount);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLastFiscalReportData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        int ReportSpecialFiscal();
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReportFiscalByBlock([In] int detailed, [In] ushort startNumber, [In] ushort endNumber);
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReportDaily([In] int zero, [In] int extended);
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReportArticles([In] int zero);
        /// <summary>
        /// datetime is marshaled as an OLE Automation DATE. A value outside the range
        /// DateTime.ToOADate accepts cannot be represented and fails during marshaling, before the
        /// component is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        int SetDateTime([In] DateTime datetime);
        /// <summary>
        /// start and end are converted the same way as in SetDateTime. Nothing on the managed side
        /// checks that start precedes end.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReportFiscalByDate([In] int detailed, [In] DateTime start, [In] DateTime end);
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReportOperator([In] int zero, [In] byte oper);
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PrintText([In][MarshalAs(UnmanagedType.BStr)] string text, [In] int align);
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailyReport();
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetOperatorCounter([In] byte oper);
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetExternalDisplayFile([In][MarshalAs(UnmanagedType.BStr)] string password, [In][MarshalAs(UnmanagedType.BStr)] string filename);
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReadFiscalMemory([MarshalAs(UnmanagedType.BStr)][In] string filename);
        /// <summary>
        /// Unlike most members here, this returns a uint. A caller storing the result in an int
        /// must cast it, and values above 2147483647 then turn negative.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint FindFirstFPCOM();
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PaperCut();
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        int GetFreeFiscalSpace();
        /// <summary>
        /// Takes seven arguments, six of them BSTRs. They bind by position through the vtable, so
        /// swapping two string arguments at a call site compiles but sends each value to the other
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        int OpenInvoice([In] byte oper, [MarshalAs(UnmanagedType.BStr)][In] string passwd, [MarshalAs(UnmanagedType.BStr)][In] string client, [MarshalAs(UnmanagedType.BStr)][In] string receiver, [MarshalAs(UnmanagedType.BStr)][In] string vatNum, [MarshalAs(UnmanagedType.BStr)][In] string identNum, [MarshalAs(UnmanagedType.BStr)][In] string address);
        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int BusyWait([In] uint timeout);
        /// <summary>
        /// Returns void, like Setup and Setup2. The timeout is a uint, as in BusyWait.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAutoBusyWait([In] uint timeout);
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetSerialNumber([MarshalAs(UnmanagedType.BStr)][In] string password, [MarshalAs(UnmanagedType.BStr)][In] string manifactureNum, [MarshalAs(UnmanagedType.BStr)][In] string fiscalNum, [MarshalAs(UnmanagedType.BStr)][In] string controlSum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        int SetTaxNumber([MarshalAs(UnmanagedType.BStr)][In] string password, [MarshalAs(UnmanagedType.BStr)][In] string taxNum, [MarshalAs(UnmanagedType.BStr)][In] string fiscalNum);
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MakeFiscal([MarshalAs(UnmanagedType.BStr)][In] string password);
        /// <summary>
        /// Takes four rate values. SetTaxPercentsEU takes eight, so choosing a method fixes how
        /// many values are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        int SetTaxPercents([MarshalAs(UnmanagedType.BStr)][In] string password, [In] double tgr1, [In] double tgr2, [In] double tgr3, [In] double tgr4);
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetDecimalPoint([MarshalAs(UnmanagedType.BStr)][In] string password, [In] int point);
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEJMode();
        /// <summary>
        /// bShort is an int rather than bool, in line with the other flag-like parameters in this
        /// interface.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetEJMode([In] int bShort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        int ReportEJ();
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SellDepartment([MarshalAs(UnmanagedType.BStr)][In] string name, [In] ushort depNum, [In] double price, [In] double quantity, [In] double discount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        int SetDepartment([In] ushort number, [MarshalAs(UnmanagedType.BStr)][In] string name, [In] byte taxgrp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(90)]
        object GetDepartment([In] ushort number);
        /// <summary>
        /// Same as SetArticleInfo with a trailing ushort department. The article number is still a
        /// ushort here, while SetArticleInfo2 widens it to uint.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetArticleInfoEx([In] ushort num, [MarshalAs(UnmanagedType.BStr)][In] string name, [In] double price, [In] byte taxgrp, [In] ushort department);
        /// <summary>
        /// Adds a taxgrp parameter, but as a signed short. Elsewhere taxgrp is a byte, so here
        /// negative values and values up to 32767 can be passed as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        double CalcIntermediateSum2([In] int doprint, [In] int dodisplay, [In] int dopercents, [In] double discount, [In] short taxgrp);
        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReportEJ2([In] ushort num);
        /// <summary>
        /// Eight double rates follow the password. Passing them in the wrong order goes unnoticed
        /// by the compiler, since all eight have the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        int SetTaxPercentsEU([MarshalAs(UnmanagedType.BStr)][In] string password, [In] double tgr1, [In] double tgr2, [In] double tgr3, [In] double tgr4, [In] double tgr5, [In] double tgr6, [In] double tgr7, [In] double tgr8);
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetPayTypeEU([In] byte type, [MarshalAs(UnmanagedType.BStr)][In] string line, [In] double exchRate);
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetOperatorChangeEU([In] byte oper);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        int SetInvoiceNumbersRangeEU([MarshalAs(UnmanagedType.BStr)][In] string startNum, [MarshalAs(UnmanagedType.BStr)][In] string lastNum);
        /// <summary>
        /// Compared with Payment, noRest is named noChange here, and a trailing byte changeType is
        /// added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        int PaymentEU([In] double sum, [In] byte type, [In] int noChange, [In] byte changeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        int SetParametersEU([In] ushort fpnum, [In] int logo, [In] int till, [In] int autocut, [In] int transparent, [In] int shortEJ, [In] int currency);
        /// <summary>
        /// Takes a string in and returns a string, both as BSTRs. The command text passes through
        /// this declaration unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(101)]
        string SendCommandDirect([In][MarshalAs(UnmanagedType.BStr)] string cmd);
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDailyChangeEU();
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UpdateClicheKE([In] byte mode, [In][MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// Differs from Setup only in parameter types: wCom is a byte, and the rest are signed
        /// ints. A port value of 300 cannot be passed here; (byte)300 wraps to 44. Meanwhile
        /// retries and retryWait accept negative values that Setup's unsigned types would reject at
        /// compile time.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Setup2([In] byte wCom, [In] int baud, [In] int retries, [In] int retryWait);
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenBonWithEJ([In] byte oper, [MarshalAs(UnmanagedType.BStr)][In] string passwd, [In] int hasEJ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetInvoiceNextNumberEU();
        /// <summary>
        /// logo is an sbyte, in the range -128 to 127. A caller holding 200 must write
        /// unchecked((sbyte)200), which sends -56. The same range applies to logo_id in
        /// SetLogoFileEx and PrintLogoEx.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetLogo([In] sbyte logo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLogoInfo();
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint FindFirstFPCOMEx();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        int SetLogoFileEx([In] sbyte logo_id, [MarshalAs(UnmanagedType.BStr)][In] string filename);
        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PrintLogoEx([In] sbyte logo_id);
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CloseBonInCash();
        /// <summary>
        /// Extends PaymentEU's four arguments with a trailing int fPaidExactSum. The first four
        /// parameters keep the same order and types.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PaymentEx([In] double sum, [In] byte type, [In] int noChange, [In] byte changeType, [In] int fPaidExactSum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionGS();
        /// <summary>
        /// enable is an sbyte, and device_no a ushort. Both are sent unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        int EnableCommGS([In] sbyte enable, [In] ushort device_no);
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetSpeedGS([In] sbyte speed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        int LoadScaleProtocolGS([In][MarshalAs(UnmanagedType.BStr)] string protocol);
        /// <summary>
        /// Same parameters as SellDepartment, with a trailing sbyte flag. The same pattern adds
        /// flag to SellFreeEx and SellDBEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        int SellDepartmentEx([In][MarshalAs(UnmanagedType.BStr)] string name, [In] ushort depNum, [In] double price, [In] double quantity, [In] double discount, [In] sbyte flag);
        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SellFreeEx([MarshalAs(UnmanagedType.BStr)][In] string name, [In] byte taxgrp, [In] double price, [In] double quantity, [In] double discount, [In] sbyte flag);
        /// <summary>
        /// number is widened to uint here, up to 4294967295, compared with SellDB's ushort limit of
        /// 65535.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SellDBEx([In] int isVoid, [In] uint number, [In] double quantity, [In] double discount, [In] sbyte flag);
        /// <summary>
        /// Takes a uint number, whereas GetArticleInfo takes a ushort. The result is again an
        /// IDispatch object read late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetArticleInfoEx([In] uint number);
        /// <summary>
        /// Matches SetArticleInfoEx except that num is a uint. This allows article numbers above
        /// 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        int SetArticleInfo2([In] uint num, [MarshalAs(UnmanagedType.BStr)][In] string name, [In] double price, [In] byte taxgrp, [In] ushort department);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        int ReportDepartments([In] int zero);
        /// <summary>
        /// Same as OfficialSums with a trailing BSTR note.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OfficialSumsEx([In] byte num, [MarshalAs(UnmanagedType.BStr)][In] string passwd, [In] byte type, [In] double sum, [MarshalAs(UnmanagedType.BStr)][In] string note);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        int EnableBarcode([In] sbyte enable);
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FormatBarcode([MarshalAs(UnmanagedType.BStr)][In] string format);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        int PrintBarcode([MarshalAs(UnmanagedType.BStr)][In] string barcode, [In] byte type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        int SetLineWidth([In] int width);
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetPrintMode([In] uint mode);
        /// <summary>
        /// mode is an sbyte. OpenTill takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(132)]
        int OpenTillEx([In] sbyte mode);
        /// <summary>
        /// Takes no arguments and returns an int. CloseSerialPort has the same shape.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenSerialPort();
        [DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CloseSerialPort();
        /// <summary>
        /// Takes the first four parameters of SellFree, without discount.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Storno([MarshalAs(UnmanagedType.BStr)][In] string name, [In] byte taxgrp, [In] double price, [In] double quantity);
        /// <summary>
        /// divider lacks the [In] attribute the other parameters carry. A by-value uint is
        /// marshaled in only either way, so this changes nothing. Adding, removing or reordering
        /// any parameter of this member changes the vtable call signature, and the COM side would
        /// then read the arguments wrongly.
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SellFreeDiv([In][MarshalAs(UnmanagedType.BStr)] string name, [In] byte taxgrp, [In] double price, [In] double quantity, [In] double discount, [In] sbyte flag, uint divider);
    }
}
