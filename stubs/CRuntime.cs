// Stand-in for the C runtime (msvcrt) that the program links: the heap behind operator new and
// delete, string and memory helpers, and the FILE calls that the file stream buffer makes.
// Every block lies below 2 GB, so that its address fits the code's 32-bit slots.
using System;
using System.Runtime.InteropServices;

// The C runtime's FILE: _ptr at +0, _cnt at +4, _base at +8, all 32-bit slots.
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct _iobuf
{
	public int _ptr;
	public int _cnt;
	public int _base;
	public int _flag;
	public int _file;
	public int _charbuf;
	public int _bufsiz;
	public int _tmpfname;
}

internal unsafe partial class Module
{
	private static readonly object heapLock = new object();

	// The next address tried; blocks are mapped one after another upwards from it.
	private static nint heapNext = 0x10000000;

	[DllImport("libc")]
	private static extern nint mmap(nint addr, nuint length, int prot, int flags, int fd, nint offset);

	[DllImport("libc")]
	private static extern int munmap(nint addr, nuint length);

	/// <summary>
	/// operator new: a zeroed block below 2 GB, mapped on its own pages. The first 16 bytes of
	/// the mapping keep its length for delete.
	/// </summary>
	public static int @new(uint size)
	{
		nuint page = (nuint)Environment.SystemPageSize;
		nuint length = ((nuint)size + 16 + page - 1) & ~(page - 1);
		lock (heapLock)
		{
			while (heapNext + (nint)length <= 0x80000000)
			{
				nint address = heapNext;
				// PROT_READ | PROT_WRITE; MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE.
				nint block = mmap(address, length, 3, 0x100022, -1, 0);
				if (block == address)
				{
					heapNext = address + (nint)length;
					*(nuint*)block = length;
					return (int)block + 16;
				}
				if (block != -1)
				{
					munmap(block, length);
				}
				// The place is taken: try past it.
				heapNext = address + (nint)page * 256;
			}
		}
		throw new OutOfMemoryException();
	}

	public static void delete(int block)
	{
		if (block != 0)
		{
			munmap(block - 16, *(nuint*)(block - 16));
		}
	}

	public static void delete(void* block)
	{
		delete((int)block);
	}

	public static void free(uint block)
	{
		delete((int)block);
	}

	public static uint strlen(sbyte* text)
	{
		uint length = 0;
		while (text[length] != 0)
		{
			length++;
		}
		return length;
	}

	public static uint wcslen(ushort* text)
	{
		uint length = 0;
		while (text[length] != 0)
		{
			length++;
		}
		return length;
	}

	public static int memcmp(void* left, void* right, uint count)
	{
		return new ReadOnlySpan<byte>(left, (int)count).SequenceCompareTo(new ReadOnlySpan<byte>(right, (int)count));
	}

	/// <summary>
	/// Sets a stream's buffering: mode 0 full, 0x40 line or 4 none; a buffered mode needs a size
	/// of at least 2 and gets a block of its own when no buffer is given. The buffer is recorded
	/// in the FILE. 0, or -1 when refused.
	/// </summary>
	public static int setvbuf(uint stream, sbyte* buffer, int mode, uint size)
	{
		_iobuf* file = (_iobuf*)stream;
		if (file == null || (mode != 0 && mode != 0x40 && mode != 4) || (mode != 4 && (size < 2 || size > int.MaxValue)))
		{
			return -1;
		}
		if (mode != 4 && buffer == null)
		{
			buffer = (sbyte*)@new(size);
		}
		file->_base = (int)buffer;
		file->_ptr = (int)buffer;
		file->_cnt = 0;
		file->_bufsiz = (int)size;
		return 0;
	}

	public static int fclose(int stream)
	{
		return stream == 0 ? -1 : 0;
	}
}
