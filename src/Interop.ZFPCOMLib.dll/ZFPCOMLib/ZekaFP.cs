/*
 * Joins the printer's method and event interfaces; CoClass makes 'new ZekaFP()' create
 * ZekaFPClass.
 */
using System.Runtime.InteropServices;

namespace ZFPCOMLib
{
	[CoClass(typeof(ZekaFPClass))]
	[Guid("955B3931-1A9C-4E6D-8343-000BEF1E4C27")]
	[ComImport]
	public interface ZekaFP : IZekaFP, _IZekaFPEvents_Event
	{
	}
}
