/*
 * Keeps a header struct of type T at offset 0 of an unmanaged memory block, and reads and writes
 * variable-length data after it through a byte cursor: primitives, structs, arrays, and ANSI or
 * UTF-16 strings. Read and Write advance the cursor by the marshaled size, and the At variants
 * first move it to a given offset. The managed copy of the header is synchronized lazily: taking
 * Header marks it as changed, and converting to IntPtr first writes it out and then marks the
 * unmanaged side as changed, so the next Header access reads it back. Derived classes can hook
 * both copy steps for their own data.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;

namespace Diag.Win {
	public class VariableLengthStructure<T> : IDisposable where T : struct {
		public enum VLSMemoryBlockType {CoTaskMem, HGlobal}

		/// <summary>
		/// Byte cursor into _data; when it is 0 or less, every read or write that touches data
		/// throws, so the header at offset 0 is reached only through Header.
		/// </summary>
		private int _current_offset;

		private UnmanagedMemoryBlock _data;
		/// <summary>
		/// Set once the block's pointer has been handed out, because native code may then have
		/// changed the header.
		/// </summary>
		private bool _unmanaged_dirty;
		/// <summary>
		/// Set once Header has been handed out, because the managed copy may then hold changes that
		/// are not yet in the block.
		/// </summary>
		private bool _managed_dirty;
		/// <summary>
		/// Box is a class, so callers can change header fields in place through Header.t.
		/// </summary>
		private Box _header = new Box();

		/// <summary>
		/// Wraps an existing block, calling Reallocate when it is shorter than the header, and
		/// loads the header from it.
		/// </summary>
		public VariableLengthStructure(UnmanagedMemoryBlock data) {
			if (data.Length < FirstAvailableOffset) {
				data.Reallocate(FirstAvailableOffset);
			}

			_data = data;
			CopyFromUnmanaged();

			// Assuming all the variable data follows the header struct
			_current_offset = FirstAvailableOffset;
		}

		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public VariableLengthStructure(int total_length = -1, VLSMemoryBlockType type = VLSMemoryBlockType.HGlobal) {
			if (total_length < FirstAvailableOffset) {
				total_length = FirstAvailableOffset;
			}
			if (type == VLSMemoryBlockType.HGlobal) {
				_data = new HGlobalMemoryBlock(total_length);
			}
			else {
				_data = new CoTaskMemBlock(total_length);
			}
			CopyToUnmanaged();

			// Assuming all the variable data follows the header struct
			_current_offset = FirstAvailableOffset;
		}

		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public VariableLengthStructure(ref T initial_data, int total_length = -1, VLSMemoryBlockType type = VLSMemoryBlockType.HGlobal) {
			_header.t = initial_data;

			if (total_length < FirstAvailableOffset) {
				total_length = FirstAvailableOffset;
			}
			if (type == VLSMemoryBlockType.HGlobal) {
				_data = new HGlobalMemoryBlock(total_length);
			}
			else {
				_data = new CoTaskMemBlock(total_length);
			}
			CopyToUnmanaged();

			// Assuming all the variable data follows the header struct
			_current_offset = FirstAvailableOffset;
		}

		/// <summary>
		/// The finalizer and Dispose share one path, and because _data is set to null, a second
		/// Dispose does nothing.
		/// </summary>
		~VariableLengthStructure() {
			Dispose();
		}

		public void Dispose() {
			if (_data != null) {
				_data.Dispose();
			}
			_data = null;
		}

		public class Box {
			public T t;

			internal Box(ref T initial_data) {
				this.t = initial_data;
			}

			internal Box() {}
		}

		//--- Functions read from _data at current position ---

		private void CheckFit(int size) {
			if (_current_offset <= 0) {
				throw new NullReferenceException();
			}

			if (size > BytesLeft) {
				throw new IndexOutOfRangeException();
			}
		}

		/// <summary>
		/// Reads n consecutive elements, each Read advancing the cursor, so the cursor ends just
		/// past the array.
		/// </summary>
		public S[] ReadArray<S>(int n) where S : struct {
			S[] s = new S[n];
			for (int i = 0; i < n; i++) {
				s[i] = Read<S>();
			}
			return s;
		}

		public S[] ReadArrayAt<S>(int offset, int n) where S : struct {
			_current_offset = offset;
			return ReadArray<S>(n);
		}

		//--- Functions that write into _data at current position ---

		private int BytesLeft => _data.Length - _current_offset;

		/// <summary>
		/// Grows the block only when the write would pass its end; for example, with cursor 16,
		/// size 8 and length 20, only 4 bytes remain, so the block expands to 24.
		/// </summary>
		private void ExpandToFit(int size) {
			if (_current_offset <= 0) {
				throw new NullReferenceException();
			}

			if (size > BytesLeft) {
				ExpandTo(_current_offset + size);
			}
		}
		/// <summary>
		/// Null becomes an empty array, which WriteArray treats as nothing to write; otherwise zero
		/// bytes are appended, so AB in UTF-16 with two zero bytes takes 4 + 2 = 6 bytes.
		/// </summary>
		private Byte[] ConvertString(Encoding e, string value, int n_zero_bytes) {

			if (value == null) {
				return new Byte[0];
			}
			int n_bytes = e.GetByteCount(value);

			n_bytes += n_zero_bytes;
			Byte[] b = new Byte[n_bytes];
			e.GetBytes(value, 0, value.Length, b, 0);
			for (int _ = 0; _ < n_zero_bytes; _++) {
				b[n_bytes - 1 - _] = 0;
			}
			return b;
		}

		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public int WriteArray<S>(S[] values, int value_offset = 0, int n = -1) where S : struct {
			if (values == null || values.Length == 0) {
				return _current_offset;
			}
			if (n < 0) {
				n = values.Length - value_offset;
			}

			int element_size = Marshal.SizeOf(values[value_offset]);
			ExpandTo(_current_offset + (element_size * n));

			for (int i = 0; i < n; i++) {
				Write(values[value_offset + i]);
			}
			return _current_offset;
		}

		public int WriteArrayAt<S>(int offset, S[] values, int value_offset = 0, int n = -1) where S : struct {
			_current_offset = offset;
			return WriteArray(values, value_offset, n);
		}

		// Returns length in bytes including the zero terminator
		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		private int GetStringLengthInBytes(int bytes_per_char) {
			bool found = false;

			for (int i = _current_offset; i < (_data.Length - (bytes_per_char - 1)); i += bytes_per_char) {
				found = true;
				for (int j = 0; j < bytes_per_char; j++) {
					if (Marshal.ReadByte(_data.PtrAt(i + j)) != 0) {
						found = false;
						break;
					}
				}
				if (found) {
					return (i - _current_offset);
				}
			}
			// When no terminator is found, returns the remaining byte count with its lowest bit
			// cleared, so 7 becomes 6.
			return BytesLeft & -2;
		}

		// Returns an Ansi string
		// If n_bytes is -1 then then the length is determined from the block
		public string ReadAnsiString(int n_bytes = -1) {
			CheckFit(0);

			// With a negative length, the string runs to the terminator and the cursor is moved
			// past it afterwards; a measured length equal to all remaining bytes means no
			// terminator was found, so nothing is skipped.
			bool pretend_length = n_bytes < 0;
			if (pretend_length) {
				n_bytes = GetStringLengthInBytes(1);
				if (n_bytes == BytesLeft) {
					pretend_length = false;
				}
			}
			else {
				CheckFit(n_bytes);
			}

			if (n_bytes == 0) {
				return "";
			}
			Byte[] b = ReadArray<Byte>(n_bytes);
			_current_offset += pretend_length ? 1 : 0;
			// Decodes with Encoding.Default, the same encoding that WriteAnsiString uses.
			return Encoding.Default.GetString(b);
		}
		// Returns an Ansi string
		//	offset is position to read from
		//	length is the length of the string. -1 is NULL terminated
		public string ReadAnsiStringAt(int offset, int length = -1) {
			// An offset of 0 means there is no string, so this returns null without moving the
			// cursor.
			if (offset == 0) {
				return null;
			}

			_current_offset = offset;
			return ReadAnsiString(length);
		}

		public int WriteAnsiString(string value, bool zero_terminated) {
			// Returns the offset just past the written bytes, including the single zero terminator
			// when one is requested.
			byte[] b = ConvertString(Encoding.Default, value, zero_terminated ? 1 : 0);
			return WriteArray(b);
		}

		public int WriteAnsiStringAt(int offset, string value, bool zero_terminated) {
			_current_offset = offset;
			return WriteAnsiString(value, zero_terminated);
		}

		// Returns a Unicode string
		public string ReadUnicodeString(int n_bytes = -1) {
			CheckFit(0);

			bool pretend_length = n_bytes < 0;
			if (pretend_length) {
				n_bytes = GetStringLengthInBytes(2);
				// Compared with the remaining byte count rounded down to even, which is what
				// GetStringLengthInBytes returns when there is no terminator.
				if (n_bytes == (BytesLeft & -2)) {
					pretend_length = false;
				}
			}
			else {
				CheckFit(n_bytes);
			}

			if (n_bytes == 0) {
				return "";
			}
			Byte[] b = ReadArray<Byte>(n_bytes);
			_current_offset += pretend_length ? 2 : 0;
			// Decodes UTF-16 little-endian, and the cursor skips the two-byte terminator when one
			// was found.
			return Encoding.Unicode.GetString(b);
		}

		public string ReadUnicodeStringAt(int offset, int length = -1) {
			if (offset == 0) {
				return null;
			}

			_current_offset = offset;
			return ReadUnicodeString(length);
		}

		public int WriteUnicodeString(string value, bool zero_terminated) {
			// Encodes UTF-16 and adds a two-byte terminator when one is requested.
			byte[] b = ConvertString(Encoding.Unicode, value, zero_terminated ? 2 : 0);
			return WriteArray(b);
		}

		public int WriteUnicodeStringAt(int offset, string value, bool zero_terminated) {
			_current_offset = offset;
			return WriteUnicodeString(value, zero_terminated);
		}

		// Read a struct. current pointer is incremented by its size
		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public S Read<S>() where S : struct {
			S s = new S();
			// The size from Marshal.SizeOf decides both the fit check and how far the cursor
			// advances.
			int size = Marshal.SizeOf(s);
			CheckFit(size);

			Type t = typeof(S);
			if (t == typeof(Byte)) {
				// Primitives are read directly at the offset; signed and unsigned types of the
				// same width share one read and are then cast, so bytes FF FF read as Int16 -1
				// become 65535 for UInt16.
				s = (S)(object)Marshal.ReadByte(_data, _current_offset);
			}
			else if (t == typeof(Char) || t == typeof(Int16) || t == typeof(UInt16)) {
				Int16 v = Marshal.ReadInt16(_data, _current_offset);
				s = (S)(t == typeof(Char) ? (Char)v : t == typeof(UInt16) ? (UInt16)v : (object)v);
			}
			else if (t == typeof(int) || t == typeof(UInt32)) {
				Int32 v = Marshal.ReadInt32(_data, _current_offset);
				s = (S)(t == typeof(UInt32) ? (UInt32)v : (object)v);
			}
			else if (t == typeof(Int64) || t == typeof(UInt64)) {
				Int64 v = Marshal.ReadInt64(_data, _current_offset);
				s = (S)(t == typeof(UInt64) ? (UInt64)v : (object)v);
			}
			else {
				// Any other struct is marshaled out of the block by PtrToStructure.
				s = (S)Marshal.PtrToStructure(_data.PtrAt(_current_offset), typeof(S));
			}

			_current_offset += size;
			return s;

		}

		public S ReadAt<S>(int offset) where S : struct {
			_current_offset = offset;
			return Read<S>();
		}

		// Write a structure. current pointer is incremented by its size
		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public int Write<S>(S value) where S : struct {
			// The block grows to fit before the write, and the result is the offset just past the
			// value.
			int size = Marshal.SizeOf(value);
			ExpandToFit(size);

			Type t = typeof(S);
			if (t == typeof(Byte)) {
				Marshal.WriteByte(_data, _current_offset, (Byte)(object)value);
			}
			else if (t == typeof(Char) || t == typeof(Int16) || t == typeof(UInt16)) {
				Marshal.WriteInt16(_data, _current_offset, (Int16)Convert.ToInt32(value));
			}
			else if (t == typeof(Int32) || t == typeof(UInt32)) {
				// Convert.ToInt64 accepts both Int32 and UInt32, and the cast keeps the low 32
				// bits, so UInt32 4294967295 is stored with the same bits as -1.
				Marshal.WriteInt32(_data, _current_offset, (Int32)Convert.ToInt64(value));
			}
			else if (t == typeof(Int64) || t == typeof(UInt64)) {
				Marshal.WriteInt64(_data, _current_offset, t == typeof(UInt64) ? (Int64)(UInt64)(object)value : (Int64)(object)value);
			}
			else {
				// Passing true for fDeleteOld makes StructureToPtr free what the previous bytes
				// referenced before it overwrites them.
				Marshal.StructureToPtr(value, _data.PtrAt(_current_offset), true);
			}
			_current_offset += size;
			return _current_offset;
		}

		public int WriteAt<S>(int offset, S data) where S : struct {
			_current_offset = offset;
			return Write(data);
		}

		// Attributes

		public int TotalSize => _data.Length;

		/// <summary>
		/// The marshaled size of T, which is also where variable data begins; reading it goes
		/// through Header, so it marks the managed copy as changed.
		/// </summary>
		public int FirstAvailableOffset {
			[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
			get => Marshal.SizeOf(Header.t);
		}

		/// <summary>
		/// Passes the requested minimum length to the block's Reallocate.
		/// </summary>
		public void ExpandTo(int minimum_length) {
			_data.Reallocate(minimum_length);
		}

		// The wrapper of the underlying unmanaged data block
		public Box Header {
			// Brings in native changes first, then assumes the caller will modify the returned
			// Box.
			get {
				if (_unmanaged_dirty) {
					CopyFromUnmanaged();
				}
				_managed_dirty = true;
				return _header;
			}
		}

		/// <summary>
		/// Pending managed header changes are written before native code gets the pointer, and the
		/// native side is then assumed to have changed.
		/// </summary>
		public static implicit operator IntPtr(VariableLengthStructure<T> vls) {
			if (vls._managed_dirty) {
				vls.CopyToUnmanaged();
			}
			vls._unmanaged_dirty = true;
			return (IntPtr)vls._data;
		}

		//--- Interop mechanism with the data via the header struct ---

		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		private void CopyFromUnmanaged() {
			// Copies the header first, then the derived class's variable data.
			_header.t = (T)Marshal.PtrToStructure(_data, typeof(T));
			_unmanaged_dirty = false;

			CopyVariableDataFromUnmanaged();
		}

		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		private void CopyToUnmanaged() {
			// Derived variable data is written first; then Reallocate is called with the header
			// size, and the header is written at offset 0.
			CopyVariableDataToUnmanaged();

			int first_free_offset = Marshal.SizeOf(_header.t);
			_data.Reallocate(first_free_offset);

			Marshal.StructureToPtr(_header.t, _data, true);
			_managed_dirty = false;
		}

		//--- Support functions for derived classes ---

		protected void SetDirty() {
			_managed_dirty = true;
		}

		/// <summary>
		/// Lets a derived class pull in native changes before it reads its own managed data.
		/// </summary>
		protected void CheckDirty() {
			if (_unmanaged_dirty) {
				CopyFromUnmanaged();
			}
		}

		/// <summary>
		/// Both do nothing by default, and derived classes override them to copy their extra data
		/// along with the header.
		/// </summary>
		protected virtual void CopyVariableDataToUnmanaged() { }
		protected virtual void CopyVariableDataFromUnmanaged() { }
	}
}
