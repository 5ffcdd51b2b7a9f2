using System;

namespace Diag.Win
{
    /// <summary>
    /// One unmanaged allocation of Length bytes.
    /// </summary>
    public interface IUnmanagedMemoryBlock : IDisposable
    {
        int Length { get; }
        void Reallocate( int new_minimum_length );
        IntPtr PtrAt( int offset );
        IntPtr Ptr { get; }
    }
}
