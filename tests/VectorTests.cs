using System;
using Xunit;
using static Native;

// J3 record vectors: first at +4, last at +8, end at +12.
public unsafe class VectorTests
{
	// Three elements of the given size in use out of a reserve of four.
	static void UseThree(void* vector, int size)
	{
		Assert.Equal(Slot(vector, 4), Slot(vector, 8));
		Assert.Equal(Slot(vector, 4) + 4 * size, Slot(vector, 12));
		*(int*)((nint)vector + 8) += 3 * size;
	}

	static void AssertFreed(void* vector)
	{
		Assert.Equal(0, Slot(vector, 4) | Slot(vector, 8) | Slot(vector, 12));
	}

	[Fact]
	public void EachVectorIsReservedCountedAndFreed()
	{
		std.ae* attributes = New<std.ae>();
		Assert.True(Module.awr(attributes, 4u));
		UseThree(attributes, 60);
		Assert.Equal(3u, Module.are(attributes));
		Module.awt(attributes);
		AssertFreed(attributes);

		std.af* objects = New<std.af>();
		Assert.True(Module.awx(objects, 4u));
		UseThree(objects, 132);
		Assert.Equal(3u, Module.ari(objects));
		std.af.iterator* it = New<std.af.iterator>();
		Module.arg(objects, it);
		Module.bcf(it, 3);
		Assert.Equal(Slot(objects, 8), (int)Module.axe(it));
		Module.awy(objects);
		AssertFreed(objects);

		std.eo* buttons = New<std.eo>();
		Assert.True(Module.ayd(buttons, 4u));
		UseThree(buttons, 296);
		Assert.Equal(3u, Module.asi(buttons));
		Assert.Equal(4u, Module.axz(buttons));
		std.eo.iterator* first = New<std.eo.iterator>();
		std.eo.iterator* last = New<std.eo.iterator>();
		Module.aya(buttons, first);
		Module.ayb(buttons, last);
		Module.bfm(first, 3);
		Assert.True(Module.bbb(first) == Module.bbb(last));
		Module.aye(buttons);
		AssertFreed(buttons);
		Assert.True(Module.ayd(buttons, 1u));
		Module.ash(buttons);
		AssertFreed(buttons);

		std.dq* devices = New<std.dq>();
		Assert.True(Module.ayo(devices, 4u));
		UseThree(devices, 156);
		Assert.Equal(3u, Module.ayn(devices));
		Module.ayp(devices);
		AssertFreed(devices);

		std.dr* fans = New<std.dr>();
		Assert.True(Module.ayv(fans, 4u));
		UseThree(fans, 276);
		Assert.Equal(3u, Module.ayu(fans));
		Module.ayw(fans);
		AssertFreed(fans);

		std.ds* zones = New<std.ds>();
		Assert.True(Module.azc(zones, 4u));
		UseThree(zones, 212);
		Assert.Equal(3u, Module.azb(zones));
		Module.azd(zones);
		AssertFreed(zones);
		Assert.Equal(0u, Module.azb(zones));
	}

	[Fact]
	public void ReserveOfZeroAllocatesNothing()
	{
		std.dr* fans = New<std.dr>();
		*(int*)((nint)fans + 4) = 1;
		Assert.False(Module.ayv(fans, 0u));
		AssertFreed(fans);
		Assert.Equal(0u, Module.ayu(fans));
	}

	[Fact]
	public void ReservePastTheMaximumThrowsBeforeAllocating()
	{
		std.ae* attributes = New<std.ae>();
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
		for (int i = 0; i < 296; i++)
		{
			((byte*)value)[i] = (byte)i;
		}
		ButtonDefStruct* first = (ButtonDefStruct*)Slot(buttons, 4);
		ButtonDefStruct* end = Module.ayf(buttons, first, 3u, value);
		Assert.Equal(Slot(buttons, 4) + 888, (int)end);
		for (int i = 0; i < 3; i++)
		{
			Assert.True(new ReadOnlySpan<byte>(value, 296).SequenceEqual(new ReadOnlySpan<byte>((byte*)first + i * 296, 296)));
		}
		Assert.Equal(0, *(int*)end);
		Module.aye(buttons);
	}
}
