/*
 * Owns one unmanaged pointer plus its length in bytes, and leaves allocating and freeing to
 * subclasses: HGlobal, CoTaskMem, and SecureString-backed blocks. Dispose, also reached from the
 * finalizer, frees at most once and sets Length to zero. SecureStringMemoryBlock copies a
 * SecureString into unmanaged memory through Marshal, can join two such blocks byte by byte, and
 * can turn UTF-16 content into a new block of JSON-escaped UTF-8. Where it allocates buffers
 * itself, it overwrites them with zeros before freeing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security;

namespace Diag.Win
{
    public abstract class UnmanagedMemoryBlock : IUnmanagedMemoryBlock, IDisposable
    {
        /// <summary>
        /// Length must be positive, or zero when allow_zero_length is set; a negative length
        /// throws. Zero leaves memory null so that a subclass can install a pointer later through
        /// SetPtr. Allocate runs here, before any derived constructor body.
        /// </summary>
        protected UnmanagedMemoryBlock( int length, bool allow_zero_length = false )
        {
            if( length > 0 || ( length == 0 && allow_zero_length ) )
            {
                if( length > 0 )
                {
                    memory = Allocate( length );
                }
            }
            else
            {
                throw new ArgumentException( "Argument out of range", "length" );
            }
            Length = length;
        }

        ~UnmanagedMemoryBlock()
        {
            Dispose();
        }

        protected abstract IntPtr Allocate( int length );
        protected abstract void Free( IntPtr location );

        public int Length { get; private set; }

        protected virtual bool CanReallocate { get { return true; } }

        /// <summary>
        /// Only grows the block: a request that is equal or smaller does nothing. It allocates the
        /// new block, copies the old Length bytes and then frees the old block. For example, going
        /// from 16 to 64 bytes copies 16, and this method does not set the other 48.
        /// </summary>
        public void Reallocate( int new_minimum_length )
        {
            if( !CanReallocate )
            {
                throw new InvalidOperationException( "Cannot reallocate this type of block" );
            }
            if( new_minimum_length <= 0 )
            {
                throw new ArgumentException( "Argument out of range", "new_minimum_length" );
            }
            if( new_minimum_length > Length )
            {
                IntPtr old_memory = memory;

                memory = Allocate( new_minimum_length );
                if( Length > 0 )
                {
                    RtlMoveMemory( memory, old_memory, new IntPtr( Length ) );
                }

                Length = new_minimum_length;
                Free( old_memory );
            }
        }

        public void Dispose()
        {
            if( memory != IntPtr.Zero )
            {
                Free( memory );
                memory = IntPtr.Zero;
            }
            Length = 0;
        }

        /// <summary>
        /// An offset equal to Length is accepted, which gives a pointer one past the end. A block
        /// with nothing allocated throws NullReferenceException.
        /// </summary>
        public IntPtr PtrAt( int offset )
        {
            if( offset < 0 || offset > Length )
            {
                throw new IndexOutOfRangeException();
            }
            if( memory == IntPtr.Zero )
            {
                throw new NullReferenceException();
            }
            else
            {
                return new IntPtr( memory.ToInt64() + offset );
            }
        }

        public IntPtr Ptr { get { return memory; } }

        /// <summary>
        /// Gives the raw pointer, or zero when nothing is allocated, so blocks can be passed where
        /// an IntPtr is expected.
        /// </summary>
        public static implicit operator IntPtr( UnmanagedMemoryBlock umb )
        {
            return umb.memory;
        }


        private IntPtr memory = IntPtr.Zero;

        /// <summary>
        /// Installs an externally allocated buffer and releases the previous one through the
        /// subclass Free. The subclass Free skips a zero pointer, as in the constructors.
        /// </summary>
        protected void SetPtr( IntPtr new_location, int new_length )
        {
            IntPtr old_memory = memory;
            memory = new_location;
            Length = new_length;
            Free( old_memory );
        }

        [DllImport("kernel32.dll")]
        internal static extern void RtlMoveMemory(IntPtr Destination, IntPtr Source, IntPtr Length);
    }

    public class HGlobalMemoryBlock : UnmanagedMemoryBlock
    {
        public HGlobalMemoryBlock( int length ) : base( length, false ) { }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        protected override IntPtr Allocate( int length )
        {
            return Marshal.AllocHGlobal( length );
        }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        protected override void Free( IntPtr location )
        {
            if( location != IntPtr.Zero )
            {
                Marshal.FreeHGlobal( location );
            }
        }
    }

    public class SecureStringMemoryBlock : UnmanagedMemoryBlock
    {
        private bool Unicode;
        private bool IsHGlobal;

        /// <summary>
        /// A Unicode string of n characters takes 2n+2 bytes including the terminator, so 5
        /// characters give 12 bytes. The ANSI form takes n+1 bytes, so 6. IsHGlobal stays false, so
        /// Free pairs the block with the matching ZeroFreeGlobalAlloc call.
        /// </summary>
        public SecureStringMemoryBlock( System.Security.SecureString str, bool unicode = true ) : base( 0, true )
        {
            Unicode = unicode;
            if( unicode )
            {
                SetPtr( Marshal.SecureStringToGlobalAllocUnicode( str ), ( ( str.Length * 2 ) + 2 ) );
            }
            else
            {
                SetPtr( Marshal.SecureStringToGlobalAllocAnsi( str ),  ( ( str.Length ) + 1 ) );
            }
        }

        /// <summary>
        /// The new size is the sum of both Lengths. The bytes of a are copied first and b's follow
        /// from offset lena. IsHGlobal is set so that Free zeroes and releases the AllocHGlobal
        /// buffer.
        /// </summary>
        public SecureStringMemoryBlock( SecureStringMemoryBlock a, SecureStringMemoryBlock b ) : base( 0, true )
        {
            if( a == null )
            {
                throw new ArgumentNullException( "a" );
            }
            if( b == null )
            {
                throw new ArgumentNullException( "b" );
            }
            if( a.Unicode != b.Unicode )
            {
                throw new InvalidOperationException( "Cannot mix Unicode and non-Unicode blocks when concatenating secure strings" );
            }
            
            IsHGlobal = true;
            Unicode = a.Unicode;
            int newsize = a.Length + b.Length;
            SetPtr( Marshal.AllocHGlobal( newsize ), newsize );

            IntPtr ptr = ( IntPtr )this;


            int lena = a.Length;
            int lenb = b.Length;

            for( int i = 0; i<lena; i++ )
            {
                Marshal.WriteByte( ptr, i, Marshal.ReadByte( ( IntPtr )a, i ) );
            }
            for( int i = 0; i < lenb; i++ )
            {
                Marshal.WriteByte( ptr, lena + i, Marshal.ReadByte( ( IntPtr )b, i ) );
            }
        }

        /// <summary>
        /// Takes ownership of an already filled HGlobal buffer. Unicode stays false on such a
        /// block.
        /// </summary>
        private SecureStringMemoryBlock( IntPtr p_hglobal, int length ) : base( 0, true  )
        {
            IsHGlobal = true;
            SetPtr( p_hglobal, length );
        }

        internal SecureStringMemoryBlock ConvertToUTF8JSON()
        {
            if( Unicode )
            {
                return ConvertUnicodeToUTF8JSON();
            }
            else
            {
                return ConvertANSIToUTF8JSON();
            }
        }

        private SecureStringMemoryBlock ConvertUnicodeToUTF8JSON()
        {
            IntPtr p = Marshal.AllocHGlobal( this.Length * 3 );
            int offs = 0;
            try
            {
                int chars = Length >> 1;
                ushort c = 0;
                for( int i = 0; i < chars; i++ )
                {
                    c = ( ushort )Marshal.ReadInt16( this.PtrAt(i * 2) );
                    if( c == 0 )
                    {
                        Marshal.WriteByte( p, offs, 0 );
                        offs++;
                        break;
                    }
                    if( c < 32 )
                    {
                        Marshal.WriteByte( p, offs, ( byte )'\\');
                        Marshal.WriteByte( p, offs + 1, ( byte )'u');
                        Marshal.WriteByte( p, offs + 2, ( byte )'0');
                        Marshal.WriteByte( p, offs + 3, ( byte )'0');
                        Marshal.WriteByte( p, offs + 4, ToHexChar( c >> 4 ) );
                        Marshal.WriteByte( p, offs + 5, ToHexChar( c ) );
                        offs += 6;
                    }
                    else
                    {
                        // A quote or a backslash is escaped by writing a backslash before it.
                        if( c == '"' || c == '\\')
                        {
                            Marshal.WriteByte( p, offs, ( byte )'\\' );
                            Marshal.WriteByte( p, offs + 1, ( byte )c );
                            offs += 2;
                        }
                        else
                        {
                            offs += WriteUtf8(p, offs, c);
                        }
                    }
                    // The character is cleared after each step so that no copy of it is left in
                    // this local.
                    c = 0;
                }
                return new SecureStringMemoryBlock( p, offs );
            }
            catch
            {
                ZeroFreeHGlobal( p, Length * 3 );
                throw;
            }
        }


        /// <summary>
        /// Maps the low four bits to an ASCII hex digit. For example, 10 becomes '0'+10 = 58, then
        /// 58+7 = 65, which is 'A'.
        /// </summary>
        private byte ToHexChar( int value )
        {
            value &= 0xF;
            value += '0';
            if( value > '9' ) value += 'A' - '9' - 1;
            return ( byte )value;
        }

        private int WriteUtf8(IntPtr p, int offs, ushort c )
        {
            if( c < 128 )
            {
                Marshal.WriteByte( p, offs, ( byte )c );
                return 1;
            }
            else
            {
                return WriteUtf8Sequence( p, offs, c, 2 );
            }

        }

        /// <summary>
        /// Writes the high-order bits first by recursing, then appends continuation bytes of the
        /// form 10xxxxxx. For example, 0xE9 exceeds mask 0x3F, so the recursion writes 0xC0|0x03 =
        /// 0xC3 and then 0x29|0x80 = 0xA9, giving C3 A9. The return value is the number of bytes
        /// written.
        /// </summary>
        private int WriteUtf8Sequence( IntPtr p, int offs, ushort c, int msbits_header )
        {
            ushort less_significant_bits_mask = ( ushort )( 0xFF >> msbits_header );
            if( c > less_significant_bits_mask )
            {
                int offs_after = WriteUtf8Sequence( p, offs, ( ushort )( c >> 6 ), msbits_header + 1 );
                Marshal.WriteByte( p, offs + offs_after, ( byte )( ( c & 0x3F ) | 0x80 ) );
                return offs_after + 1;
            }
            else
            {
                byte msbit_mask = ( byte )( 0xFF << ( 9 - msbits_header ) );
                Marshal.WriteByte( p, offs, ( byte )( msbit_mask | c ) );
                return 1;
            }
        }

        /// <summary>
        /// Overwrites every byte with zero before releasing the buffer with FreeHGlobal. A zero
        /// pointer is ignored.
        /// </summary>
        private void ZeroFreeHGlobal( IntPtr p, int length )
        {
            if( p.ToInt64() != 0 )
            {
                for( int i = 0; i < length; i++ )
                {
                    Marshal.WriteByte( p, i, 0 );
                }
                Marshal.FreeHGlobal( p );
                p = IntPtr.Zero;
            }
        }

        private SecureStringMemoryBlock ConvertANSIToUTF8JSON()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always returns zero, because this class gets its memory through SetPtr after a base
        /// constructor call with length 0.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        protected override IntPtr Allocate( int length )
        {
            // managed by Marshal.Secure...
            return IntPtr.Zero;
        }

        /// <summary>
        /// Chooses the release call that matches how the buffer was made. Blocks this class
        /// allocated are zeroed over Length bytes and then freed; Dispose calls Free before it
        /// resets Length. SecureString copies use the matching ZeroFreeGlobalAlloc variant.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        protected override void Free( IntPtr location )
        {
            if( location != IntPtr.Zero )
            {
                if( IsHGlobal )
                {
                    ZeroFreeHGlobal( location, Length );
                }
                else if( Unicode )
                {
                    Marshal.ZeroFreeGlobalAllocUnicode( location );
                }
                else
                {
                    Marshal.ZeroFreeGlobalAllocAnsi( location );
                }
            }
        }
    }


    /// <summary>
    /// Same contract as HGlobalMemoryBlock, with memory from AllocCoTaskMem and released by
    /// FreeCoTaskMem.
    /// </summary>
    public class CoTaskMemBlock : UnmanagedMemoryBlock
    {
        public CoTaskMemBlock( int length ) : base( length, false ) { }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        protected override IntPtr Allocate( int length )
        {
            return Marshal.AllocCoTaskMem( length );
        }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        protected override void Free( IntPtr location )
        {
            if( location != IntPtr.Zero )
            {
                Marshal.FreeCoTaskMem( location );
            }
        }
    }

}
