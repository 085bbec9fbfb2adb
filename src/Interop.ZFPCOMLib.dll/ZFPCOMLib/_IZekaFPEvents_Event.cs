/*
 * Hidden from COM; the event-side interface ZekaFP inherits, declaring no events.
 */
using System.Runtime.InteropServices;

namespace ZFPCOMLib
{
	[ComVisible(false)]
	public interface _IZekaFPEvents_Event
	{
	}
}
