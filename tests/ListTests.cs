/*
 * Checks the list helpers against the layout. Each constructor must leave a head node that links
 * to itself with count 0, and each destructor must clear the head slot. The string-list test
 * splices nodes in by hand, then walks them with iterators, counts, empties and destroys the list.
 * The last test checks that iterators compare by node address.
 */
using Xunit;
using static Native;

// Linked lists: head node at +4, count at +8; a node's next link at +0, previous at +4.
public unsafe class ListTests
{
	/// <summary>
	/// An empty list is a ring of one: the head's next at +0 and previous at +4 both point back at
	/// it, and the count is 0.
	/// </summary>
	static void AssertEmpty(void* list)
	{
		int head = Slot(list, 4);
		Assert.NotEqual(0, head);
		Assert.Equal(head, Slot((void*)head, 0));
		Assert.Equal(head, Slot((void*)head, 4));
		Assert.Equal(0, Slot(list, 8));
	}

	// Constructs a list, checks its empty head and destroys it with each of its two destructors.
	static void ConstructDestroy<T>(delegate*<T*, T*> construct, delegate*<T*, void> destroy, delegate*<T*, void> destroyToo) where T : unmanaged
	{
		T* list = New<T>();
		construct(list);
		AssertEmpty(list);
		destroy(list);
		// A zero head slot is taken as proof that the head was released; the same block is then
		// constructed again to check the second destructor.
		Assert.Equal(0, Slot(list, 4));
		construct(list);
		destroyToo(list);
		Assert.Equal(0, Slot(list, 4));
	}

	[Fact]
	public void EachListIsConstructedWithAHeadAndDestroyed()
	{
		// Each row is a list type with its constructor and two destructors; T only sets the block
		// size.
		ConstructDestroy<std.gn>(&Module.ark, &Module.arl, &Module.axj);
		ConstructDestroy<std.gp>(&Module.arm, &Module.arn, &Module.axp);
		ConstructDestroy<std.eq>(&Module.asy, &Module.asz, &Module.azi);
		ConstructDestroy<std.ep>(&Module.atc, &Module.atd, &Module.azn);
		ConstructDestroy<std.er>(&Module.atm, &Module.atn, &Module.azz);
	}

	[Fact]
	public void ListOfStringsIsWalkedCountedEmptiedAndDestroyed()
	{
		std.er* list = New<std.er>();
		Module.atm(list);
		// head and prev are locals because bet copies a node pointer out of the address it is
		// given.
		std.im._Node* head = (std.im._Node*)Slot(list, 4);
		std.im._Node* prev = head;
		foreach (string text in new[] { "first", "a second, longer string" })
		{
			// bet copies head into the new node's next slot (azw) and the old tail into its
			// previous slot (bem). The two writes that follow close the ring from the other side,
			// so each node goes in just before the head.
			std.im._Node* node = Module.bes((std.jt*)list, 1u);
			Module.bet((std.ju*)list, Module.azw(node), &head);
			Module.bet((std.ju*)list, Module.bem(node), &prev);
			*(int*)Module.azw(prev) = (int)node;
			*(int*)Module.bem(head) = (int)node;
			// The node's string starts as zeroed bytes, so apf with count 0 first makes it a valid
			// empty string that avm can assign into.
			Module.apf(Module.ben(node), 0u, (sbyte)0);
			Module.avm(Module.ben(node), CString(text));
			*(int*)((nint)list + 8) += 1;
			prev = node;
		}

		// atp gives end(), the head; the walk starts at the node after it.
		std.er.iterator* it = New<std.er.iterator>();
		std.er.const_iterator* end = New<std.er.const_iterator>();
		// atp writes end(), the head. The walk starts at head's next, steps by each node's next
		// link, and stops when atv finds it equal to end. With two nodes it runs twice, and bae
		// then confirms it is back at the head.
		Module.atp(list, (std.er.iterator*)end);
		var walked = new System.Collections.Generic.List<string>();
		for (Module.ats(it, (std.im._Node*)Slot(head, 0)); Module.atv((std.er.const_iterator*)it, end); *(int*)it = Slot(Module.bev((std.er.const_iterator*)it), 0))
		{
			walked.Add(new string(Module.avq(Module.att(it))));
			Assert.True(Module.att(it) == Module.bac((std.er.const_iterator*)it));
		}
		Assert.Equal(new[] { "first", "a second, longer string" }, walked);
		Assert.Equal(2u, Module.atq(list));
		Assert.True(Module.bae((std.er.const_iterator*)it, end));

		// beo frees the nodes but keeps the head, so the list is empty again before atn frees the
		// head.
		Module.beo(list);
		AssertEmpty(list);
		Module.atn(list);
		Assert.Equal(0, Slot(list, 4));
	}

	[Fact]
	public void IteratorsCompareByNode()
	{
		// Two iterators set to one node are equal under azs and unequal under ati; setting one to
		// null flips both answers. All the assertions compare addresses, not contents.
		std.ep.const_iterator* a = New<std.ep.const_iterator>();
		std.ep.const_iterator* b = New<std.ep.const_iterator>();
		std.ik._Node* node = (std.ik._Node*)Module.@new(88u);
		Module.bei(a, node);
		Module.azq((std.ep.iterator*)b, node);
		Assert.True(Module.azs(a, b));
		Assert.False(Module.ati(a, b));
		Assert.True(Module.azr(a) == Module.atg((std.ep.iterator*)b));
		Module.bei(b, null);
		Assert.False(Module.azs(a, b));
		Assert.True(Module.ati(a, b));

		std.eq.const_iterator* c = New<std.eq.const_iterator>();
		std.eq.const_iterator* d = New<std.eq.const_iterator>();
		Module.bek(c, (std.ii._Node*)node);
		Module.azt((std.eq.iterator*)d, (std.ii._Node*)node);
		Assert.True(Module.azv(c, d) && !Module.atl(c, d));
		Assert.True(Module.azu(c) == Module.atj((std.eq.iterator*)d));
	}
}
