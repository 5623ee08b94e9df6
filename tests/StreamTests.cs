/*
 * Checks the file stream buffer's ties to its FILE and the stream state. Attaching points the
 * buffer's get and put slots at the FILE's own _base, _ptr and _cnt fields. Closing moves those
 * slots back onto the buffer's own fields. Without a FILE, setting a buffer and closing both fail
 * and leave the object alone. The state tests follow bbk's initialisation through avu's clear and
 * the exception mask.
 */
using System.IO;
using Xunit;
using static Native;

// The file stream buffer (std.gf, FILE at +88) and the stream state (std.fz).
public unsafe class StreamTests
{
	static std.gf* Attached(_iobuf* file)
	{
		std.gf* buffer = New<std.gf>();
		// bbv builds the buffer in place over the given FILE.
		Module.bbv(buffer, file, 1);
		return buffer;
	}

	[Fact]
	public void FileBufferIsAttachedBufferedImbuedLockedAndClosed()
	{
		_iobuf* file = New<_iobuf>();
		std.gf* buffer = Attached(file);
		Assert.Equal((int)file, Slot(buffer, 88));
		// The byte at +84 is 1 while a FILE is attached.
		Assert.Equal(1, *(byte*)((nint)buffer + 84));
		// The slots hold addresses of FILE fields: +16 and +20 point at _base (file + 8), +32 and
		// +36 at _ptr (file + 0), and +48 and +52 at _cnt (file + 4).
		Assert.Equal((int)file + 8, Slot(buffer, 16));
		Assert.Equal((int)file + 8, Slot(buffer, 20));
		Assert.Equal((int)file, Slot(buffer, 32));
		Assert.Equal((int)file, Slot(buffer, 36));
		Assert.Equal((int)file + 4, Slot(buffer, 48));
		Assert.Equal((int)file + 4, Slot(buffer, 52));

		sbyte* bytes = (sbyte*)Module.@new(64u);
		// On success aqv returns the buffer itself, and setvbuf records the 64 bytes as _base.
		// setvbuf refuses a buffered size below 2, so a size of 1 makes aqv return null.
		Assert.True(Module.aqv(buffer, bytes, 64) == (std.ga*)buffer);
		Assert.Equal((int)bytes, file->_base);
		Assert.True(Module.aqv(buffer, bytes, 1) == null);

		Module.aqx(buffer, New<std.locale>());
		// Imbuing leaves the converter slot at +60 at 0.
		Assert.Equal(0, Slot(buffer, 60));

		Module.avz((std.ga*)buffer);
		Module.bbn((std.ga*)buffer);

		// Closing returns the buffer, clears the FILE and the +84 byte, and points +16 at the
		// buffer's own +8 and +52 at its own +44.
		Assert.True(Module.awo(buffer) == buffer);
		Assert.Equal(0, Slot(buffer, 88));
		Assert.Equal(0, *(byte*)((nint)buffer + 84));
		Assert.Equal((int)buffer + 8, Slot(buffer, 16));
		Assert.Equal((int)buffer + 44, Slot(buffer, 52));
	}

	[Fact]
	public void WithoutAFileNothingIsBufferedOrClosed()
	{
		std.gf* buffer = Attached(null);
		// Without a FILE, the +32 slot points at the buffer's own +24.
		Assert.Equal((int)buffer + 24, Slot(buffer, 32));
		Assert.True(Module.aqv(buffer, null, 0) == null);
		*(int*)((nint)buffer + 64) = 7;
		// A failed close returns null and changes nothing: the 7 at +64 and the +32 slot stay as
		// they were.
		Assert.True(Module.awo(buffer) == null);
		Assert.Equal(7, Slot(buffer, 64));
		Assert.Equal((int)buffer + 24, Slot(buffer, 32));
	}

	[Fact]
	public void StreamStateIsInitClearedAndFilled()
	{
		std.fz* stream = New<std.fz>();
		std.ga* buffer = New<std.ga>();
		// With false, the standard-stream number at +4 stays 0; true makes bri give it a nonzero
		// number.
		Module.bbk(stream, buffer, false);
		Assert.Equal(0, Slot(stream, 8));
		Assert.Equal((sbyte)' ', Module.avv(stream));
		Assert.True(Module.bbj(stream) == null);
		Assert.Equal(0, Slot(stream, 4));
		Module.bbk(stream, buffer, true);
		Assert.NotEqual(0, Slot(stream, 4));

		Module.avu(stream, 2, false);
		Assert.Equal(2, Slot(stream, 8));

		std.q.sentry* sentry = New<std.q.sentry>();
		*(byte*)((nint)sentry + 4) = 1;
		Assert.True(Module.bap(sentry));
		std.fx* it = New<std.fx>();
		*(byte*)it = 1;
		Module.bat(it, buffer);
		Assert.False(Module.bau(it));
		Assert.Equal((int)buffer, Slot(it, 4));
	}

	[Fact]
	public void NoBufferSetsTheBadBit()
	{
		std.fz* stream = New<std.fz>();
		Module.bbk(stream, null, false);
		// With no buffer the state starts at 4, and clearing to 0 still leaves 4, so the bad bit
		// is kept while no buffer is attached.
		Assert.Equal(4, Slot(stream, 8));
		Module.avu(stream, 0, false);
		Assert.Equal(4, Slot(stream, 8));
	}

	[Fact]
	public void StateMeetingTheExceptionMaskThrows()
	{
		std.fz* stream = New<std.fz>();
		Module.bbk(stream, New<std.ga>(), false);
		*(int*)((nint)stream + 12) = 2;
		Module.avu(stream, 1, false);
		Assert.Throws<IOException>(() => Module.avu(stream, 2, false));
	}
}
