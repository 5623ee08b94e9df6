// Runs a few of the library's jobs end to end on objects from Module.@new, as the program does.
using System;

unsafe
{
	static sbyte* CString(string text)
	{
		sbyte* p = (sbyte*)Module.@new((uint)text.Length + 1);
		for (int i = 0; i < text.Length; i++)
		{
			p[i] = (sbyte)text[i];
		}
		return p;
	}

	// A string built from a repeated character, assigned a C string and compared.
	std.f* s = (std.f*)Module.@new((uint)sizeof(std.f));
	Module.apf(s, 3u, (sbyte)'-');
	Console.WriteLine("built: " + new string(Module.avq(s)));
	Module.avm(s, CString("a string past the inline buffer"));
	Console.WriteLine("assigned: " + new string(Module.avq(s)) + " (" + *(int*)((nint)s + 20) + " characters)");
	Console.WriteLine("compared with \"a string\": " + Module.apo(s, 0u, uint.MaxValue, CString("a string"), 8u));
	Module.avi(s, 1u);

	// A vector of fans reserved, counted and freed.
	std.dr* fans = (std.dr*)Module.@new((uint)sizeof(std.dr));
	Module.ayv(fans, 4u);
	*(int*)((nint)fans + 8) += 2 * sizeof(Fan);
	Console.WriteLine("fans: " + Module.ayu(fans) + " of " + (*(int*)((nint)fans + 12) - *(int*)((nint)fans + 4)) / sizeof(Fan));
	Module.ayw(fans);
	Console.WriteLine("fans after free: " + Module.ayu(fans));

	// A list of strings made and destroyed.
	std.er* names = (std.er*)Module.@new((uint)sizeof(std.er));
	Module.atm(names);
	Console.WriteLine("list of strings: " + Module.atq(names) + " strings");
	Module.atn(names);

	// The printf format for an unsigned long in upper-case hex.
	sbyte* format = (sbyte*)Module.@new(8u);
	Module.bfa(null, format, CString("lu"), 2048 | 4);
	Console.WriteLine("integer format: " + new string(format));
}
