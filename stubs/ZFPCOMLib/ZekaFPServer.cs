// Stand-in for the ZFPCOMLib COM server, which on Windows the registry starts for ZekaFPClass:
// it registers a class factory with the ole32 stand-in (ole32.c), and each object it creates is a
// new FiscalPrinter, the stand-in for the Zeka fiscal printer on its serial port.
using System;
using System.Runtime.InteropServices;

namespace ZFPCOMLib
{
	[ComVisible(true)]
	[Guid("00000001-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IClassFactory
	{
		[PreserveSig]
		int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj);
		[PreserveSig]
		int LockServer(int fLock);
	}

	[ComVisible(true)]
	public class ZekaFPServer : IClassFactory
	{
		readonly ushort port;
		readonly uint baud;
		readonly string servicePassword;

		ZekaFPServer(ushort port, uint baud, string servicePassword)
		{
			this.port = port;
			this.baud = baud;
			this.servicePassword = servicePassword;
		}

		public static void Register(ushort port, uint baud, string servicePassword)
		{
			var unknown = Marshal.GetIUnknownForObject(new ZekaFPServer(port, baud, servicePassword));
			var iid = typeof(IClassFactory).GUID;
			var clsid = typeof(ZekaFPClass).GUID;
			Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, ref iid, out var factory));
			Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, factory, 1, 1, out _));
		}

		public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj)
		{
			var unknown = Marshal.GetIUnknownForObject(new FiscalPrinter(port, baud, servicePassword));
			try { return Marshal.QueryInterface(unknown, ref iid, out obj); } finally { Marshal.Release(unknown); }
		}

		public int LockServer(int fLock) => 0;

		[DllImport("ole32.dll")]
		static extern int CoRegisterClassObject(ref Guid clsid, IntPtr factory, uint context, uint flags, out uint cookie);
	}
}
