// Objects for the tests, each from Module.@new, as the program creates them.
internal static unsafe class Native
{
	/// <summary>
	/// The block is zeroed but not constructed; the tests still run a constructor on it where one
	/// is needed.
	/// </summary>
	public static T* New<T>() where T : unmanaged
	{
		return (T*)Module.@new((uint)sizeof(T));
	}

	public static sbyte* CString(string text)
	{
		sbyte* p = (sbyte*)Module.@new((uint)text.Length + 1);
		for (int i = 0; i < text.Length; i++)
		{
			p[i] = (sbyte)text[i];
		}
		return p;
	}

	public static ushort* WString(string text)
	{
		ushort* p = (ushort*)Module.@new((uint)(text.Length + 1) * 2);
		for (int i = 0; i < text.Length; i++)
		{
			p[i] = text[i];
		}
		return p;
	}

	/// <summary>
	/// Reads the 32-bit slot at a byte offset, the same width that every layout here uses.
	/// </summary>
	public static int Slot(void* self, int offset)
	{
		return *(int*)((nint)self + offset);
	}
}
