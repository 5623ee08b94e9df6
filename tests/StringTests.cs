/*
 * Checks the narrow and wide string helpers against the 28-byte layout. Text at +4 stays inline up
 * to 15 narrow or 7 wide characters, with the length at +20 and the capacity at +24. Each test
 * builds a string, assigns across the inline limit, takes parts of it or of itself, and compares.
 * Out-of-range positions must throw ArgumentOutOfRangeException.
 */
using System;
using Xunit;
using static Native;

// Narrow strings (std.f) and wide strings (std.u).
public unsafe class StringTests
{
	// A string made empty by apf, then assigned the text.
	static std.f* Made(string text)
	{
		std.f* s = New<std.f>();
		// A zeroed block is not a valid empty string, so apf with count 0 makes one; the 'x' is
		// repeated zero times.
		Module.apf(s, 0u, (sbyte)'x');
		Module.avm(s, CString(text));
		return s;
	}

	static string Text(std.f* s)
	{
		// The terminator must sit at index length; only length characters are copied out.
		Assert.Equal(0, Module.avq(s)[Slot(s, 20)]);
		return new string(Module.avq(s), 0, Slot(s, 20));
	}

	[Fact]
	public void NarrowStringIsBuiltAssignedComparedAndDestroyed()
	{
		std.f* source = New<std.f>();
		Module.apf(source, 4u, (sbyte)'a');
		Module.avm(source, CString("abcdef"));
		std.f* part = New<std.f>();
		// Takes 3 characters from position 1: "abcdef" gives "bcd".
		Module.apf(part, source, 1u, 3u);
		Assert.Equal("bcd", Text(part));
		Assert.Equal(0, Module.apo(part, 0u, uint.MaxValue, CString("bcd"), 3u));

		std.f.iterator* begin = New<std.f.iterator>();
		Module.avo(part, begin);
		Assert.True(Module.bba(begin) == Module.btt(part));
		Module.bfg(begin, Module.avq(part) + 2);
		Assert.Equal((sbyte)'d', *Module.bfe((std.f.const_iterator*)begin));
		// bgd accepts data + 2 but not data + 3, one past the last of the 3 characters.
		Assert.True(Module.bgd(part, Module.avq(part) + 2));
		Assert.False(Module.bgd(part, Module.avq(part) + 3));

		Module.avi(part, 0u);
		Assert.Equal(0, Slot(part, 20));
		// With 0, avi leaves the string in its inline state: length 0 and capacity 15.
		Assert.Equal(15, Slot(part, 24));
		Module.avi(source, 1u);
	}

	[Fact]
	public void AssignmentCrossesTheInlineLimit()
	{
		std.f* s = Made("short");
		Assert.Equal("short", Text(s));
		Assert.True(Module.avq(s) == (sbyte*)((nint)s + 4));
		// 27 characters exceed the inline 15, so the text moves to a heap block with capacity of
		// at least 27.
		Module.avm(s, CString("a text of more than fifteen"));
		Assert.Equal("a text of more than fifteen", Text(s));
		Assert.True(Slot(s, 24) >= 27);
		Assert.False(Module.avq(s) == (sbyte*)((nint)s + 4));
		Module.avm(s, CString("short again"));
		Assert.Equal("short again", Text(s));
		Module.avm(s, 20u, (sbyte)'z');
		Assert.Equal(new string('z', 20), Text(s));
		Module.avi(s, 1u);
	}

	[Fact]
	public void AssignmentFromInsideItselfTakesAPart()
	{
		std.f* s = Made("0123456789abcdefghij");
		// The source lies inside s's own buffer: 6 characters from index 4 of
		// "0123456789abcdefghij" give "456789".
		Module.avm(s, Module.avq(s) + 4, 6u);
		Assert.Equal("456789", Text(s));
		// uint.MaxValue is cut to what is left, so from position 2 of "456789" it takes "6789".
		Module.avm(s, s, 2u, uint.MaxValue);
		Assert.Equal("6789", Text(s));
		Module.avi(s, 1u);
	}

	[Fact]
	public void CompareOrdersByBytesThenLength()
	{
		std.f* s = Made("abc");
		Assert.Equal(0, Module.apo(s, 0u, 3u, CString("abc"), 3u));
		// With equal leading bytes the shorter side is less: "abc" against "ab" gives 1, and
		// against "abcd" gives -1.
		Assert.Equal(1, Module.apo(s, 0u, 3u, CString("ab"), 2u));
		Assert.Equal(-1, Module.apo(s, 0u, 3u, CString("abcd"), 4u));
		Assert.True(Module.apo(s, 0u, 3u, CString("abd"), 3u) < 0);
		// The count of 9 is cut to the 2 characters left after position 1, so "bc" compares equal.
		Assert.Equal(0, Module.apo(s, 1u, 9u, CString("bc"), 2u));
		// Position 3 equals the length, so an empty part is compared and is less than "a".
		// Position 4 is past the end and throws before the null pointer is read.
		Assert.Equal(-1, Module.apo(s, 3u, 1u, CString("a"), 1u));
		Assert.Throws<ArgumentOutOfRangeException>(() => Module.apo(s, 4u, 1u, null, 0u));
	}

	[Fact]
	public void SubstringPastTheSourceLengthThrows()
	{
		std.f* source = New<std.f>();
		Module.apf(source, 3u, (sbyte)'a');
		std.f* s = New<std.f>();
		Assert.Throws<ArgumentOutOfRangeException>(() => Module.apf(s, source, 4u, 1u));
		Module.apf(s, source, 3u, 1u);
		// Position 3 equals the source length, so the substring is empty; only position 4 throws.
		Assert.Equal("", Text(s));
	}

	[Fact]
	public void WideStringIsAssignedAcrossTheInlineLimit()
	{
		std.u* s = New<std.u>();
		*(int*)((nint)s + 24) = 7;
		Module.awg(s, WString("wide"));
		Assert.Equal("wide", new string((char*)Module.aqm(s), 0, (int)Module.aqn(s)));
		Assert.True(Module.awi(s) == (ushort*)((nint)s + 4));

		std.u* longer = New<std.u>();
		*(int*)((nint)longer + 24) = 7;
		Module.awg(longer, WString("a wide text"));
		Module.aql(s, longer);
		Assert.Equal(11u, Module.bbq(s));
		Assert.Equal("a wide text", new string((char*)Module.btu(s)));
		Assert.False(Module.btu(s) == (ushort*)((nint)s + 4));
		// Index 2 of "a wide text" starts "wide", and 4 characters take it exactly; position 12 is
		// past the length of 11 and throws.
		Module.awg(s, longer, 2u, 4u);
		Assert.Equal("wide", new string((char*)Module.aqm(s)));
		Assert.Throws<ArgumentOutOfRangeException>(() => Module.awg(s, longer, 12u, 1u));
	}
}
