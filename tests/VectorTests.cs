/*
 * Tests the native record-vector routines by calling each vector's reserve, count and free
 * functions through function pointers and reading the three pointer slots directly. The checks are
 * that reserve makes first equal last and puts end one capacity past first, and that count follows
 * the gap between first and last. They also check that free zeroes all three slots, and that
 * iterators and fill move in whole-element steps.
 */
using System;
using Xunit;
using static Native;

// Record vectors: first at +4, last at +8, end at +12.
public unsafe class VectorTests
{
	static void AssertFreed(void* vector)
	{
		// The OR is zero only when all three slots are zero.
		Assert.Equal(0, Slot(vector, 4) | Slot(vector, 8) | Slot(vector, 12));
	}

	// Reserves four elements of the given size, puts three in use, counts them and frees the block.
	static void ReserveCountFree<T>(delegate*<T*, uint, bool> reserve, delegate*<T*, uint> count, delegate*<T*, void> free, int size) where T : unmanaged
	{
		T* vector = New<T>();
		Assert.True(reserve(vector, 4u));
		Assert.Equal(Slot(vector, 4), Slot(vector, 8));
		// For size 60 and four elements, end must be first + 240.
		Assert.Equal(Slot(vector, 4) + 4 * size, Slot(vector, 12));
		*(int*)((nint)vector + 8) += 3 * size;
		// Moving last forward by 3 * size marks three elements in use without writing them, so
		// count must give 3.
		Assert.Equal(3u, count(vector));
		free(vector);
		AssertFreed(vector);
		// With every slot zero, count must give 0.
		Assert.Equal(0u, count(vector));
	}

	[Fact]
	public void EachVectorIsReservedCountedAndFreed()
	{
		ReserveCountFree<std.ae>(&Module.awr, &Module.are, &Module.awt, 60);
		ReserveCountFree<std.af>(&Module.awx, &Module.ari, &Module.awy, 132);
		ReserveCountFree<std.eo>(&Module.ayd, &Module.asi, &Module.aye, 296);
		// Uses the same reserve and count as the line above but a different free routine, and it
		// must also zero the vector.
		ReserveCountFree<std.eo>(&Module.ayd, &Module.asi, &Module.ash, 296);
		ReserveCountFree<std.dq>(&Module.ayo, &Module.ayn, &Module.ayp, 156);
		ReserveCountFree<std.dr>(&Module.ayv, &Module.ayu, &Module.ayw, 276);
		ReserveCountFree<std.ds>(&Module.azc, &Module.azb, &Module.azd, 212);
	}

	[Fact]
	public void IteratorsStepByWholeElements()
	{
		std.af* objects = New<std.af>();
		Module.awx(objects, 4u);
		std.af.iterator* it = New<std.af.iterator>();
		Module.arg(objects, it);
		Module.bcf(it, 3);
		// Advancing by 3 must move 3 * 132 = 396 bytes, not 3 bytes.
		Assert.Equal(Slot(objects, 4) + 3 * 132, (int)Module.axe(it));

		std.eo* buttons = New<std.eo>();
		Module.ayd(buttons, 4u);
		*(int*)((nint)buttons + 8) += 3 * 296;
		// With three elements in use, axz must still give the reserved 4.
		Assert.Equal(4u, Module.axz(buttons));
		std.eo.iterator* first = New<std.eo.iterator>();
		std.eo.iterator* last = New<std.eo.iterator>();
		Module.aya(buttons, first);
		Module.ayb(buttons, last);
		Module.bfm(first, 3);
		// After three steps, first must reach last, 888 bytes on.
		Assert.True(Module.bbb(first) == Module.bbb(last));
		Module.aye(buttons);
	}

	[Fact]
	public void ReserveOfZeroAllocatesNothing()
	{
		std.dr* fans = New<std.dr>();
		*(int*)((nint)fans + 4) = 1;
		// The first slot was set nonzero, so passing here shows that reserving zero also reset it.
		Assert.False(Module.ayv(fans, 0u));
		AssertFreed(fans);
		Assert.Equal(0u, Module.ayu(fans));
	}

	[Fact]
	public void ReservePastTheMaximumThrowsBeforeAllocating()
	{
		std.ae* attributes = New<std.ae>();
		// The vector must stay all zero, so the limit check comes before any allocation.
		Assert.Throws<InvalidOperationException>(() => Module.awr(attributes, Module.bbx(attributes) + 1));
		AssertFreed(attributes);
		std.ds* zones = New<std.ds>();
		Assert.Throws<InvalidOperationException>(() => Module.azc(zones, Module.bdn(zones) + 1));
		AssertFreed(zones);
	}

	[Fact]
	public void FillCopiesTheValueAndReturnsOnePastTheLast()
	{
		std.eo* buttons = New<std.eo>();
		Module.ayd(buttons, 4u);
		ButtonDefStruct* value = New<ButtonDefStruct>();
		// Each byte differs from its neighbours, so any bytes copied out of place fail the
		// comparison.
		for (int i = 0; i < 296; i++)
		{
			((byte*)value)[i] = (byte)i;
		}
		ButtonDefStruct* first = (ButtonDefStruct*)Slot(buttons, 4);
		ButtonDefStruct* end = Module.ayf(buttons, first, 3u, value);
		// Three copies of 296 bytes put the result 888 bytes past first.
		Assert.Equal(Slot(buttons, 4) + 888, (int)end);
		for (int i = 0; i < 3; i++)
		{
			Assert.True(new ReadOnlySpan<byte>(value, 296).SequenceEqual(new ReadOnlySpan<byte>((byte*)first + i * 296, 296)));
		}
		// The first int past the third copy must still be zero, so fill wrote exactly three
		// elements.
		Assert.Equal(0, *(int*)end);
		Module.aye(buttons);
	}
}
