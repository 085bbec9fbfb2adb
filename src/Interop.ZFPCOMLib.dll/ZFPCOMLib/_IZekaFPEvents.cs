/*
 * Declares the printer's event interface, dispatch-only, with no members yet.
 */
using System.Runtime.InteropServices;

namespace ZFPCOMLib
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IZekaFPEvents
	{
	}
}
