// Stand-in for the Windows API that the code calls: structured exceptions (kernel32), the COM
// error of comsupp, and the MSXML2 and DirectShow interfaces, which the code only holds pointers
// to and never calls, so they have no members.
using System.Runtime.InteropServices;

namespace MSXML2
{
	internal struct IXMLDOMDocument2
	{
	}

	internal struct IXMLDOMParseError2
	{
	}

	internal struct IXMLDOMParseErrorCollection
	{
	}
}

internal struct IBaseFilter
{
}

internal struct IGraphBuilder
{
}

internal struct ICaptureGraphBuilder2
{
}

internal struct IMediaControl
{
}

internal struct IVideoWindow
{
}

internal struct IEnumMoniker
{
}

internal struct IMoniker
{
}

internal unsafe partial class Module
{
	/// <summary>
	/// Raises a structured exception: thrown as an ExternalException that carries the code.
	/// </summary>
	public static void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, uint* lpArguments)
	{
		throw new ExternalException("structured exception 0x" + dwExceptionCode.ToString("X8"), (int)dwExceptionCode);
	}

	/// <summary>
	/// Raises a COM error with the HRESULT.
	/// </summary>
	public static void _com_issue_error(int hr)
	{
		throw new COMException(null, hr);
	}
}
