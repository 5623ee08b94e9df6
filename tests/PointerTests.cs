/*
 * Checks the COM and ATL pointer holders by writing raw values into their single slot. The holders
 * must fail with E_POINTER when they are null. The wide-character array must bound its index, and
 * freeing it must zero all three fields. None of the written values is dereferenced; the tests
 * only compare them.
 */
using System.Runtime.InteropServices;
using Xunit;
using static Native;

// COM interface pointers and the ATL array of wide characters.
public unsafe class PointerTests
{
	/// <summary>
	/// The standard HRESULT for an invalid pointer, raised through _com_issue_error.
	/// </summary>
	const int E_POINTER = unchecked((int)0x80004003);

	[Fact]
	public void ComPtrOnNullRaisesEPointer()
	{
		// A zeroed holder is null, so ars raises E_POINTER straight away.
		bq* errors = New<bq>();
		Assert.Equal(E_POINTER, Assert.Throws<COMException>(() => Module.ars(errors)).ErrorCode);
		es* document = New<es>();
		Module.asp(document);
		Assert.Equal(E_POINTER, Assert.Throws<COMException>(() => Module.ass(document)).ErrorCode);
		*(int*)document = 0x1000;
		Assert.Equal(0x1000, (int)Module.ass(document));

		br* error = New<br>();
		*(int*)error = 0x1000;
		// art throws even though the slot held 0x1000, and leaves the slot 0; arv on that null
		// slot throws as well.
		Assert.Equal(E_POINTER, Assert.Throws<COMException>(() => Module.art(error, 1)).ErrorCode);
		Assert.Equal(0, Slot(error, 0));
		Assert.Equal(E_POINTER, Assert.Throws<COMException>(() => Module.arv(error)).ErrorCode);
	}

	[Fact]
	public void CComPtrIsEmptyThenHoldsWhatIsWritten()
	{
		ATL.hb* filter = New<ATL.hb>();
		*(int*)filter = 0x1000;
		// After ayi, asn reads null, although 0x1000 was stored; aso then hands out the slot's
		// address for a writer.
		Module.ayi(filter);
		Assert.True(Module.asn(filter) == null);
		*(int*)Module.aso(filter) = 0x2000;
		Assert.Equal(0x2000, (int)Module.asn(filter));

		ATL.hm* moniker = New<ATL.hm>();
		Module.baj(moniker);
		// auq is true only while the slot is null.
		Assert.True(Module.auq(moniker));
		*(int*)moniker = 0x3000;
		Assert.False(Module.auq(moniker));
		Assert.Equal(0x3000, (int)Module.aup(moniker));

		ATL.hi* graph = New<ATL.hi>();
		Module.baf(graph, 0);
		*(int*)Module.atz(graph) = 0x4000;
		Assert.Equal(0x4000, (int)Module.aty(graph));
	}

	[Fact]
	public void ArrayIsIndexedInRangeAndFreedOnce()
	{
		ATL.gt* array = New<ATL.gt>();
		Module.asb(array);
		int buffer = Module.@new(6u);
		*(int*)array = buffer;
		*(int*)((nint)array + 4) = 3;
		*(int*)((nint)array + 8) = 3;
		Assert.Equal(3, Module.asd(array));
		// Elements are two bytes wide, so index 2 of the 3 lies at buffer + 4.
		Assert.Equal(buffer + 4, (int)Module.asf(array, 2));
		// Both -1 and 3, the size, fall outside 0 to 2, and RaiseException carries the code out as
		// ExternalException.ErrorCode.
		Assert.Equal(unchecked((int)0xC000008C), Assert.Throws<ExternalException>(() => Module.asf(array, -1)).ErrorCode);
		Assert.Equal(unchecked((int)0xC000008C), Assert.Throws<ExternalException>(() => Module.asf(array, 3)).ErrorCode);
		Module.asc(array);
		// The second call finds every field already zero and leaves them so.
		Module.asc(array);
		Assert.Equal(0, Slot(array, 0) | Slot(array, 4) | Slot(array, 8));
		Module.ase(array);
		Assert.Equal(0, Module.asd(array));
	}
}
