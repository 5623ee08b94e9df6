/*
 * Lays out native objects by byte size alone: every struct here is empty, so sizeof(T) is exactly
 * what New<T> asks Module.@new for and what pointer arithmetic steps by, as Program does with
 * sizeof(Fan). The tests take a zeroed block of that size, run a Module constructor on it and read
 * fields back with Slot at the offsets noted below. Nested iterator types are a single 4-byte
 * pointer, and each list _Node puts its next and previous links before the value. Structs without
 * a Size attribute have sizeof 1 and are handled through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native C++ types that Module's pointer code works on. Each has only the size the code
// shows; its fields are read and written through 32-bit slots at fixed offsets.

namespace std
{
	// Strings: the characters inline at +4 or on the heap, length at +20, capacity at +24.
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[NativeCppClass]
	internal struct f
	{
		/// <summary>
		/// One 4-byte slot holding a character pointer: StringTests moves it with bfg to data + 2
		/// and reads 'd' through bfe.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		/// <summary>
		/// Same single pointer as iterator, which is why StringTests can pass an iterator cast to
		/// this type.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	/// <summary>
	/// Wide string in the same 28 bytes: the 16 bytes from +4 to +20 hold 7 two-byte characters
	/// plus a terminator. A zeroed block has capacity 0, so StringTests writes 7 to +24 before the
	/// first assignment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)] [NativeCppClass] internal struct u { }

	// Vectors: first at +4, last at +8, end at +12.
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct ae
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	/// <summary>
	/// Each 16-byte vector has the same first, last and end slots and no record of its element
	/// type, so any code that turns byte distances into counts must divide by the right element
	/// size itself.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct af
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct eo
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct dq
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	/// <summary>
	/// Program holds Fan elements in this vector: it moves last at +8 by 2 * sizeof(Fan) = 552
	/// bytes and divides end minus first by 276, so the capacity it prints is in Fans, not bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct dr
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct ds
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	// Lists: head node at +4, count at +8.
	[StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal struct gn { }

	/// <summary>
	/// Every list here is 12 bytes with the same head and count, so ListTests checks all five
	/// constructors with one AssertEmpty; only the node type behind the head differs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct gp
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	/// <summary>
	/// Its iterators hold std.ii nodes, as bek and azt take them in ListTests.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct eq
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	/// <summary>
	/// Its iterators hold std.ik nodes, as bei and azq take them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct ep
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	/// <summary>
	/// List of strings: its nodes are std.im, whose value is one 28-byte std.f right after the two
	/// links.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct er
	{
		/// <summary>
		/// One node pointer; ListTests steps it by writing the current node's next link into this
		/// slot.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct const_iterator { }
	}

	// List nodes: next link at +0, previous link at +4, value from +8.
	[NativeCppClass]
	internal struct hw
	{
		/// <summary>
		/// 204 bytes: 8 bytes of links, then a 196-byte value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 204)] [NativeCppClass] internal struct _Node { }
	}

	[NativeCppClass]
	internal struct hy
	{
		/// <summary>
		/// 104 bytes: 8 bytes of links, then a 96-byte value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 104)] [NativeCppClass] internal struct _Node { }
	}

	[NativeCppClass]
	internal struct ii
	{
		/// <summary>
		/// 160 bytes: 8 bytes of links, then a 152-byte value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 160)] [NativeCppClass] internal struct _Node { }
	}

	[NativeCppClass]
	internal struct ik
	{
		/// <summary>
		/// 88 bytes: 8 bytes of links, then an 80-byte value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 88)] [NativeCppClass] internal struct _Node { }
	}

	[NativeCppClass]
	internal struct im
	{
		/// <summary>
		/// 36 bytes: 8 bytes of links, then exactly one 28-byte std.f.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 36)] [NativeCppClass] internal struct _Node { }
	}

	// Streams: the state at +8 and exception mask at +12; a stream buffer at +40, its tie at +44
	// and fill at +48.
	[StructLayout(LayoutKind.Sequential, Size = 40)] [NativeCppClass] internal struct ios_base { }

	/// <summary>
	/// 52 bytes: the 40-byte ios_base followed by the buffer, tie and fill slots. A zeroed one is
	/// not initialised; bbk sets state 0 with a buffer or 4 without, fill ' ' and a null tie.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 52)] [NativeCppClass] internal struct fz { }

	// A stream buffer: its mutex at +4 and the addresses of its get and put slots from +16.
	[StructLayout(LayoutKind.Sequential, Size = 56)] [NativeCppClass] internal struct ga { }

	// A file stream buffer: a converter at +60, the FILE at +88.
	[StructLayout(LayoutKind.Sequential, Size = 92)] [NativeCppClass] internal struct gf { }

	[NativeCppClass]
	internal struct q
	{
		/// <summary>
		/// 8 bytes; bap answers from the byte at +4, giving true when StreamTests sets it to 1.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct sentry { }
	}

	/// <summary>
	/// 8 bytes: a byte flag at +0 and a stream buffer pointer at +4, which bat stores.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct fx { }

	// numpunct: grouping at +8, the decimal point and thousands separator at +12 and +13, the
	// false and true names at +16 and +20.
	[StructLayout(LayoutKind.Sequential, Size = 24)] [NativeCppClass] internal struct ip { }

	/// <summary>
	/// Its 4 bytes are never read by bqt and bqu: they key a recursive Monitor by this mutex's
	/// address, so the object must stay at one address from lock to unlock, or bqu's lookup fails.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct _Mutex { }

	// No fields: the code reads a local of it that it never assigns.
	[NativeCppClass] internal struct _Nonscalar_ptr_iterator_tag { }

	/// <summary>
	/// brb takes a pointer of this type only to throw ArgumentOutOfRangeException; the pointer
	/// itself is not read.
	/// </summary>
	[NativeCppClass] internal struct _String_base { }
	/// <summary>
	/// sizeof is 1; bhy never reads the locale it is given and returns one shared 4-byte block,
	/// made on first use, for every locale.
	/// </summary>
	[NativeCppClass] internal struct locale { }
	[NativeCppClass] internal struct fy { }
	/// <summary>
	/// The type of the converter pointer that bhy returns.
	/// </summary>
	[NativeCppClass] internal struct ht { }
	[NativeCppClass] internal struct ft { }
	[NativeCppClass] internal struct gb { }
	[NativeCppClass] internal struct gc { }
	[NativeCppClass] internal struct gg { }
	[NativeCppClass] internal struct gk { }
	[NativeCppClass] internal struct gl { }
	[NativeCppClass] internal struct gm { }
	[NativeCppClass] internal struct go { }
	[NativeCppClass] internal struct ha { }
	[NativeCppClass] internal struct hc { }
	[NativeCppClass] internal struct hd { }
	[NativeCppClass] internal struct he { }
	[NativeCppClass] internal struct hf { }
	[NativeCppClass] internal struct hg { }
	[NativeCppClass] internal struct hh { }
	[NativeCppClass] internal struct hq { }
	[NativeCppClass] internal struct hs { }
	[NativeCppClass] internal struct hu { }
	[NativeCppClass] internal struct hv { }
	[NativeCppClass] internal struct hx { }
	[NativeCppClass] internal struct hz { }
	[NativeCppClass] internal struct ic { }
	[NativeCppClass] internal struct ie { }
	[NativeCppClass] internal struct ig { }
	[NativeCppClass] internal struct ih { }
	[NativeCppClass] internal struct ij { }
	[NativeCppClass] internal struct il { }
	[NativeCppClass] internal struct io { }
	[NativeCppClass] internal struct jg { }
	[NativeCppClass] internal struct jh { }
	[NativeCppClass] internal struct ji { }
	[NativeCppClass] internal struct jj { }
	[NativeCppClass] internal struct jk { }
	[NativeCppClass] internal struct jl { }
	[NativeCppClass] internal struct jm { }
	[NativeCppClass] internal struct jn { }
	[NativeCppClass] internal struct jo { }
	[NativeCppClass] internal struct jp { }
	[NativeCppClass] internal struct jq { }
	[NativeCppClass] internal struct jr { }
	[NativeCppClass] internal struct js { }
	/// <summary>
	/// ListTests casts a string list to this type for bes, which returns a new std.im node.
	/// </summary>
	[NativeCppClass] internal struct jt { }
	/// <summary>
	/// ListTests casts a string list to this type for bet, which stores a node pointer into a link
	/// slot.
	/// </summary>
	[NativeCppClass] internal struct ju { }
}

namespace ATL
{
	// CSimpleArray of wide characters: the buffer at +0, size at +4, allocated size at +8.
	[StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal struct gt { }

	// CComPtr and CComQIPtr: the interface pointer at +0.
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct dn { }
	/// <summary>
	/// Each 4-byte ATL struct holds one interface pointer at +0; PointerTests writes raw values
	/// into that slot to check the constructors and accessors.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fd { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fe { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct ff { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fg { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fi { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fj { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fk { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct fs { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hb { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hi { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hj { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hk { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hl { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hm { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hn { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct ho { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct hp { }

	/// <summary>
	/// No Size attribute, so sizeof is 1.
	/// </summary>
	[NativeCppClass] internal struct kk { }
	[NativeCppClass] internal struct kl { }
	[NativeCppClass] internal struct km { }
	[NativeCppClass] internal struct kn { }
	[NativeCppClass] internal struct ko { }
	[NativeCppClass] internal struct kp { }
	[NativeCppClass] internal struct kq { }
}

// _com_ptr_t: the interface pointer at +0.
[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct bq { }
/// <summary>
/// One interface pointer at +0; after art throws E_POINTER, PointerTests finds this slot set to 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct br { }
/// <summary>
/// asp leaves the pointer null, and ass throws E_POINTER until a nonzero pointer is written at +0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal struct es { }

// The program's records: plain data, nothing to release.
[StructLayout(LayoutKind.Sequential, Size = 60)] [NativeCppClass] internal struct XmlAttribute { }
[StructLayout(LayoutKind.Sequential, Size = 132)] [NativeCppClass] internal struct XmlObject { }
[StructLayout(LayoutKind.Sequential, Size = 296)] [NativeCppClass] internal struct ButtonDefStruct { }
/// <summary>
/// 276 bytes: Program's vector arithmetic multiplies and divides by this size, so it must match the
/// native record exactly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 276)] [NativeCppClass] internal struct Fan { }
[StructLayout(LayoutKind.Sequential, Size = 212)] [NativeCppClass] internal struct TempZone { }
[StructLayout(LayoutKind.Sequential, Size = 80)] [NativeCppClass] internal struct CTRL_INFO { }
[StructLayout(LayoutKind.Sequential, Size = 152)] [NativeCppClass] internal struct HDD_CTRL_INFO { }

/// <summary>
/// MotherBoard has no Size and sizeof 1; only the nested DEVICE_INFO has a layout, 156 bytes.
/// </summary>
[NativeCppClass]
internal struct MotherBoard
{
	[StructLayout(LayoutKind.Sequential, Size = 156)] [NativeCppClass] internal struct DEVICE_INFO { }
}
