// Stand-in for the C++ runtime (msvcp) that the helpers call: the string position error, the
// stream state and its standard-stream number, the stream buffer's mutex and the locale's char
// converter.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

internal unsafe partial class Module
{
	private static readonly ConcurrentDictionary<int, object> mutexes = new ConcurrentDictionary<int, object>();

	private static int standardStreams;

	private static int charConverter;

	/// <summary>
	/// The out_of_range error of a string position.
	/// </summary>
	public static void brb(std._String_base* self)
	{
		throw new ArgumentOutOfRangeException(null, "invalid string position");
	}

	/// <summary>
	/// ios_base::clear: stores the state at +8 and throws when it meets the exception mask at +12.
	/// </summary>
	public static void bqs(std.ios_base* self, int _State, bool _Reraise)
	{
		*(int*)((nint)self + 8) = _State;
		if ((_State & *(int*)((nint)self + 12)) != 0)
		{
			throw new IOException("ios_base failure: state " + _State);
		}
	}

	/// <summary>
	/// Locks the mutex at that address; the lock is recursive, as the runtime's is.
	/// </summary>
	public static void bqt(std._Mutex* self)
	{
		Monitor.Enter(mutexes.GetOrAdd((int)self, _ => new object()));
	}

	public static void bqu(std._Mutex* self)
	{
		Monitor.Exit(mutexes[(int)self]);
	}

	/// <summary>
	/// ios_base::_Init: the state, the exception mask and the standard-stream number cleared.
	/// </summary>
	public static void brj(std.ios_base* self)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// ios_base::_Addstd: gives the stream its standard-stream number at +4.
	/// </summary>
	public static void bri(std.ios_base* self)
	{
		*(int*)((nint)self + 4) = Interlocked.Increment(ref standardStreams);
	}

	/// <summary>
	/// The locale's codecvt&lt;char, char, int&gt;: one converter for all locales.
	/// </summary>
	public static std.ht* bhy(std.locale* _Loc)
	{
		if (charConverter == 0)
		{
			Interlocked.CompareExchange(ref charConverter, @new(4), 0);
		}
		return (std.ht*)charConverter;
	}
}
