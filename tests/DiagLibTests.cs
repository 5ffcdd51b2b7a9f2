/*
 * Checks the library helpers: random names, temp folders, unmanaged memory blocks, secure-string
 * blocks, and a header followed by variable-length data in one unmanaged buffer.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Diag.Lib;
using Diag.Win;
using Xunit;

public class DiagLibTests {
	[Fact]
	public void RandomStringsHaveTheAskedLengthFromTheAllowedCharacters() {
		const string allowed = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789_";
		// The default length is 15; length 0 gives an empty string and a negative length throws.
		Assert.Equal(15, RandomStringGenerator.NextString().Length);
		Assert.All(RandomStringGenerator.NextString(500), c => Assert.Contains(c, allowed));
		Assert.Equal("", RandomStringGenerator.NextString(0));
		Assert.Throws<ArgumentOutOfRangeException>(() => RandomStringGenerator.NextString(-1));
	}

	[Fact]
	public void TempFoldersComeFromTheEnvironment() {
		// The user's temp variable wins; Path.GetTempPath is used only when that variable is
		// unset.
		Assert.Equal(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath(), Os.GetEnvironmentTemp());
		// Off Windows the local system account's profile is not in a registry: no folder.
		Assert.Equal("", Os.GetLocalSystemTemp());
	}

	[Fact]
	public void MemoryBlocksRejectBadLengthsAndOnlyGrow() {
		Assert.Throws<ArgumentException>(() => new HGlobalMemoryBlock(0));
		Assert.Throws<ArgumentException>(() => new CoTaskMemBlock(-1));
		using (IUnmanagedMemoryBlock block = new CoTaskMemBlock(16)) {
			// Asking for less than the current length keeps 16 bytes, so a block only grows.
			block.Reallocate(8);
			Assert.Equal(16, block.Length);
			Assert.Throws<ArgumentException>(() => block.Reallocate(0));
			// PtrAt accepts an offset equal to Length, one past the last byte, and rejects
			// anything beyond it.
			Assert.Equal(block.Ptr + 16, block.PtrAt(16));
			Assert.Throws<IndexOutOfRangeException>(() => block.PtrAt(17));
			block.Dispose();
			// After Dispose the length is 0, so every positive offset is out of range.
			Assert.Equal(0, block.Length);
			Assert.Throws<IndexOutOfRangeException>(() => block.PtrAt(1));
		}
	}

	[Fact]
	public void SecureStringsJoinAndConvertToEscapedUtf8() {
		var secure = new SecureString();
		foreach (char c in "a\"\u00e9\u20ac\n") {
			secure.AppendChar(c);
		}
		using (var unicode = new SecureStringMemoryBlock(secure))
		using (var json = unicode.ConvertToUTF8JSON()) {
			// Five chars are 10 bytes of UTF-16; the reported 12 has two bytes more, as much as a
			// trailing null char takes.
			Assert.Equal(12, unicode.Length);
			byte[] bytes = new byte[json.Length];
			Marshal.Copy(json.Ptr, bytes, 0, json.Length);
			Assert.Equal(new byte[] { (byte)'a', (byte)'\\', (byte)'"', 0xC3, 0xA9, 0xE2, 0x82, 0xAC, (byte)'\\', (byte)'u', (byte)'0', (byte)'0', (byte)'0', (byte)'A', 0 }, bytes);
		}
		using (var a = new SecureStringMemoryBlock(secure, false))
		using (var b = new SecureStringMemoryBlock(secure, false))
		using (var joined = new SecureStringMemoryBlock(a, b)) {
			Assert.Equal(12, joined.Length);
			// A block joined from two others cannot be converted to JSON.
			Assert.Throws<NotSupportedException>(() => joined.ConvertToUTF8JSON());
		}
		using (var a = new SecureStringMemoryBlock(secure))
		using (var b = new SecureStringMemoryBlock(secure, false)) {
			// Joining throws when the first block was made with the default second argument.
			Assert.Throws<InvalidOperationException>(() => new SecureStringMemoryBlock(a, b));
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	private struct Header {
		/// <summary>
		/// Two ints make an 8-byte header, so free space starts at offset 8.
		/// </summary>
		public int Count;
		public int NameOffset;
	}

	[Fact]
	public void VariableLengthStructureWritesAndReadsAfterItsHeader() {
		var header = new Header { Count = 2 };
		using (var vls = new VariableLengthStructure<Header>(ref header, 64)) {
			Assert.Equal(8, vls.FirstAvailableOffset);
			// Two ints from offset 8 end at 16, the offset returned and stored as NameOffset
			// through the header.
			int end = vls.WriteArrayAt(8, new[] { 7, 9 });
			vls.Header.t.NameOffset = end;
			int afterName = vls.WriteUnicodeStringAt(end, "név", true);
			vls.WriteAnsiStringAt(afterName, "abc", true);

			IntPtr unmanaged = vls;
			// The field written through Header.t reaches the unmanaged buffer at offset 4.
			Assert.Equal(end, Marshal.ReadInt32(unmanaged, 4));
			Assert.Equal(new[] { 7, 9 }, vls.ReadArrayAt<int>(8, 2));
			Assert.Equal("név", vls.ReadUnicodeStringAt(end));
			Assert.Equal("abc", vls.ReadAnsiStringAt(afterName));
			// Offset 0 reads as no data: a string read gives null and a typed read throws.
			Assert.Null(vls.ReadAnsiStringAt(0));
			Assert.Throws<NullReferenceException>(() => vls.ReadAt<int>(0));
			vls.WriteAt(40, 0xFFFFFFF0u);
			vls.WriteAt<ushort>(44, 65000);
			vls.WriteAt(46, 'Z');
			vls.WriteAt(48, 0xFFFFFFFFFFFFFFF0ul);
			Assert.Equal(0xFFFFFFF0u, vls.ReadAt<uint>(40));
			Assert.Equal((ushort)65000, vls.ReadAt<ushort>(44));
			Assert.Equal('Z', vls.ReadAt<char>(46));
			Assert.Equal(0xFFFFFFFFFFFFFFF0ul, vls.ReadAt<ulong>(48));
			// ExpandTo with 32, less than 64, leaves the size at 64, and a long at 60 would need
			// bytes up to 67.
			vls.ExpandTo(32);
			Assert.Equal(64, vls.TotalSize);
			Assert.Throws<IndexOutOfRangeException>(() => vls.ReadAt<long>(60));
		}
	}
}
