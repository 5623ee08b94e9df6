/*
 * Checks facet helpers by their output alone. bey and bfa write a printf format into an 8-byte
 * block from a length modifier and format flags. The codecvt calls must report no conversion. The
 * numpunct getters must read back characters and strings planted at fixed offsets of a zeroed
 * std.ip.
 */
using Xunit;
using static Native;

// Locale facets: codecvt without conversion, printf formats and numpunct.
public unsafe class FacetTests
{
	/// <summary>
	/// spec is the length modifier, 0 for none. The longest result, "%+#.*Lf", is 7 characters plus
	/// the terminator, which exactly fills the 8 bytes.
	/// </summary>
	static string FloatFormat(sbyte spec, int flags)
	{
		return new string(Module.bey(null, (sbyte*)Module.@new(8u), spec, flags));
	}

	/// <summary>
	/// The first character of spec picks the length: "ld" stays l and "Ld" becomes I64.
	/// </summary>
	static string IntegerFormat(string spec, int flags)
	{
		return new string(Module.bfa(null, (sbyte*)Module.@new(8u), CString(spec), flags));
	}

	[Fact]
	public void FloatFormatsFollowTheFloatFieldAndFlags()
	{
		// 8192 alone gives f and 4096 alone gives e; both together, or neither, give g. ".*" takes
		// the precision as an argument.
		Assert.Equal("%.*f", FloatFormat(0, 8192));
		Assert.Equal("%.*e", FloatFormat(0, 4096));
		Assert.Equal("%.*g", FloatFormat(0, 8192 | 4096));
		Assert.Equal("%.*g", FloatFormat(0, 0));
		Assert.Equal("%+#.*Lf", FloatFormat((sbyte)'L', 32 | 16 | 8192));
	}

	[Fact]
	public void IntegerFormatsFollowTheBaseFieldAndFlags()
	{
		// 1024 gives o, 2048 gives x, 2048 with 4 gives X, and 512 gives d.
		Assert.Equal("%lo", IntegerFormat("ld", 1024));
		Assert.Equal("%lX", IntegerFormat("ld", 2048 | 4));
		Assert.Equal("%lx", IntegerFormat("ld", 2048));
		Assert.Equal("%ld", IntegerFormat("ld", 512));
		Assert.Equal("%+#I64X", IntegerFormat("Ld", 32 | 8 | 2048 | 4));
	}

	[Fact]
	public void CodecvtAnswersNoConversion()
	{
		sbyte* from = CString("ab");
		sbyte* to = (sbyte*)Module.@new(4u);
		sbyte** mids = (sbyte**)Module.@new(8u);
		// 3 is codecvt_base::noconv: both next pointers stay at the starts, so nothing is consumed
		// or written. mids is zeroed before bax to show bax sets them again.
		Assert.Equal(3, Module.baw(null, null, from, from + 2, mids, to, to + 4, (sbyte**)((nint)mids + 4)));
		Assert.Equal((int)from, Slot(mids, 0));
		Assert.Equal((int)to, Slot(mids, 4));
		*(long*)mids = 0;
		Assert.Equal(3, Module.bax(null, null, from, from + 2, mids, to, to + 4, (sbyte**)((nint)mids + 4)));
		Assert.Equal((int)from, Slot(mids, 0));
		Assert.Equal((int)to, Slot(mids, 4));
		Assert.Equal(3, Module.bay(null, null, to, to + 4, mids));
	}

	[Fact]
	public void NumpunctReadsItsCharactersAndNames()
	{
		// The true name has 22 characters, more than the 15 that fit inline, so bfy's copy must go
		// to the heap.
		std.ip* punct = New<std.ip>();
		*(int*)((nint)punct + 8) = (int)CString("\x3");
		*(sbyte*)((nint)punct + 12) = (sbyte)'.';
		*(sbyte*)((nint)punct + 13) = (sbyte)',';
		*(int*)((nint)punct + 16) = (int)CString("false");
		*(int*)((nint)punct + 20) = (int)CString("a longer name for true");
		Assert.Equal((sbyte)'.', Module.bfu(punct));
		Assert.Equal((sbyte)',', Module.bfv(punct));
		Assert.Equal("\x3", new string(Module.avq(Module.bfw(punct, New<std.f>()))));
		Assert.Equal("false", new string(Module.avq(Module.bfx(punct, New<std.f>()))));
		Assert.Equal("a longer name for true", new string(Module.avq(Module.bfy(punct, New<std.f>()))));
	}
}
