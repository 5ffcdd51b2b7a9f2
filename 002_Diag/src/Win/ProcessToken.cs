/*
 * Wraps a Windows access token handle opened from a process handle, and closes it on Dispose or
 * finalization. Open calls OpenProcessToken and returns null on failure, so callers must check
 * before using the instance. The instance methods pass Handle to two operations: enabling a single
 * privilege, or resolving the account name of the token's user. GetTokenUserName sizes and fills a
 * TokenUser buffer in two calls, then hands the SID pointer inside it to LookupAccountSID, which
 * does the same two-call sizing for the name and domain buffers. All buffers are
 * HGlobalMemoryBlock instances freed by using blocks before the method returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Diag.Win
{
    public class ProcessToken : IDisposable
    {
        /// <summary>
        /// Raw token handle. It is reset to zero after Dispose, which is what keeps a second
        /// Dispose from calling CloseHandle again.
        /// </summary>
        public IntPtr Handle { get; private set; }
        
        private ProcessToken( IntPtr TokenHandle )
        {
            Handle = TokenHandle;
        }

        /// <summary>
        /// Lets an undisposed token still be closed. Dispose does not suppress finalization, so the
        /// finalizer runs even after an explicit Dispose, but by then Handle is zero and it does
        /// nothing.
        /// </summary>
        ~ProcessToken()
        {
            Dispose();
        }

        public void Dispose()
        {
            if( Handle != IntPtr.Zero )
            {
                CloseHandle( Handle );
            }
            Handle = IntPtr.Zero;
        }

        [DllImport("advapi32.dll", EntryPoint="OpenProcessToken", SetLastError=true)]
        private static extern
            bool OpenProcessToken( IntPtr ProcessHandle, uint DesiredAccess, out IntPtr TokenHandle );

        [DllImport("kernel32.dll", EntryPoint="CloseHandle")]
        private static extern
            void CloseHandle( IntPtr handle );
        
        [DllImport( "advapi32.dll", EntryPoint = "AdjustTokenPrivileges", SetLastError = true )]
        private static extern bool AdjustTokenPrivileges( IntPtr TokenHandle, bool DisableAllPrivileges,
            ref TokenPrivileges NewState, uint BufferLength, IntPtr PreviousState, IntPtr ReturnLength );

        [DllImport( "advapi32.dll", EntryPoint = "GetTokenInformation", SetLastError = true )]
        private static extern bool GetTokenInformation( IntPtr tokenHandle, 
            TokenInformationClass tokenInformationClass, 
            IntPtr tokenInformation, int tokenInformationLength, out int returnLength );

        [DllImport( "advapi32.dll", EntryPoint = "LookupAccountSidW", SetLastError = true )]
        private static extern bool LookupAccountSidW( string lpSystemName, IntPtr Sid, 
            IntPtr Name, ref uint cchName, IntPtr ReferencedDomainName, 
            ref uint cchReferencedDomainName, out uint peUse );

        /// <summary>
        /// Failure yields null instead of an exception. Because SetLastError is true on the import,
        /// Marshal.GetLastWin32Error can still report why. The TokenAccess flags are passed as the
        /// raw uint access mask.
        /// </summary>
        public static ProcessToken Open( IntPtr ProcessHandle, TokenAccess DesiredAccess )
        {
            IntPtr phTok = IntPtr.Zero;

            if( OpenProcessToken( ProcessHandle, ( uint )DesiredAccess, out phTok ) )
            {
                return new ProcessToken( phTok );
            }
            return null;
        }

        /// <summary>
        /// Builds a privileges structure with exactly one entry marked Enabled, using
        /// PrivilegeValue directly as its LUID. PreviousState and ReturnLength are passed as null
        /// pointers, so the prior state is not returned. The result is the API's bool unchanged.
        /// </summary>
        public bool AdjustTokenPrivileges( bool DisableAllPrivileges, long PrivilegeValue, uint BufferLength )
        {
            TokenPrivileges newstate = new TokenPrivileges( PrivilegeValue, TokenPrivilegeAttributes.Enabled );
            return AdjustTokenPrivileges( Handle, DisableAllPrivileges, ref newstate, BufferLength, IntPtr.Zero, IntPtr.Zero );
        }

        public string GetTokenUserName()
        {
            int tokenInfoLength;
  
  // Get the number of bytes required to store the token information.
            if( GetTokenInformation( Handle, TokenInformationClass.TokenUser, IntPtr.Zero, 0, out tokenInfoLength ) == false &&
                Marshal.GetLastWin32Error() == 122 && // ERROR_INSUFFICIENT_BUFFER
                tokenInfoLength > 0 )
            {
                // The first call reported the required size in tokenInfoLength, and that size is
                // used here to allocate the buffer.
                using( var hglblk = new HGlobalMemoryBlock( tokenInfoLength ) )
                {
                    if( GetTokenInformation( Handle, TokenInformationClass.TokenUser, hglblk.Ptr, hglblk.Length, out tokenInfoLength ) )
                    {
                        // The TokenUser data starts with a pointer to the SID, which lies inside
                        // this same buffer. The lookup therefore has to finish before the using
                        // block frees the memory.
                        IntPtr sidPtr = Marshal.ReadIntPtr( hglblk.Ptr );
                        return LookupAccountSID( sidPtr );
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Resolves a SID to its account name using two calls. The first call, with null buffers,
        /// fails with ERROR_INSUFFICIENT_BUFFER and reports lengths in characters. Those lengths
        /// are doubled into UTF-16 byte sizes for the second call. Null is returned if either call
        /// fails in any other way.
        /// </summary>
        private string LookupAccountSID( IntPtr psid )
        {
            uint cchName = 0;
            uint cchReferencedDomainName = 0;
            uint SidType;
  
  // Get the buffer sizes required for the account and domain names.
            if( LookupAccountSidW( null, psid, IntPtr.Zero, ref cchName, IntPtr.Zero, ref cchReferencedDomainName, out SidType) == false &&
                Marshal.GetLastWin32Error() == 122 ) // ERROR_INSUFFICIENT_BUFFER
            {
                using( var nameblk = new HGlobalMemoryBlock( ( int )cchName * 2 ) )
                {
                    using( var domainblk = new HGlobalMemoryBlock( ( int )cchReferencedDomainName * 2 ) )
                    {
                        if( LookupAccountSidW( null, psid, nameblk.Ptr, ref cchName, domainblk.Ptr, ref cchReferencedDomainName, out SidType ) )
                        {
                            if( cchName > 0 )
                            {
                                // Forces a zero UTF-16 character into the last two bytes so that
                                // PtrToStringUni stops inside the block. For example, cchName 6
                                // gives a 12-byte block, and the terminator goes at offset 10. The
                                // domain buffer is filled but not read.
                                Marshal.WriteInt16( nameblk.Ptr, nameblk.Length - 2, 0 );
                                return Marshal.PtrToStringUni( nameblk.Ptr );
                            }
                            return null;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// With Pack=1 and a one-element ByValArray, this marshals as a 4-byte count followed
        /// inline by one 12-byte LuidAndAttributes entry, which is the layout AdjustTokenPrivileges
        /// reads.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, Pack=1 )]
        private struct TokenPrivileges
        {
            public uint PrivilegeCount;
            [MarshalAs( UnmanagedType.ByValArray, SizeConst = 1 )]
            public LuidAndAttributes[] Privileges;

            public TokenPrivileges( long value, TokenPrivilegeAttributes attributes )
            {
                PrivilegeCount = 1;
                Privileges = new LuidAndAttributes[]
                {
                    new LuidAndAttributes( value, attributes )
                };
            }
        }

        [StructLayout( LayoutKind.Sequential, Pack = 1 )]
        private struct LuidAndAttributes
        {
            /// <summary>
            /// A LUID is 64 bits, so it is kept here as a single long.
            /// </summary>
            public long Luid;
            public UInt32 Attributes;

            public LuidAndAttributes( long value, TokenPrivilegeAttributes attributes )
            {
                Luid = value;
                Attributes = ( uint )attributes;
            }
        }

        /// <summary>
        /// Token access rights used as a flags mask. The three StandardRights* members share one
        /// value, so Read, Write and Execute each include the same standard bit.
        /// </summary>
        [Flags]
        public enum TokenAccess : uint
        {
            AssignPrimary       = 0x0001,
            Duplicate           = 0x0002,
            Impersonate         = 0x0004,
            Query               = 0x0008,
            QuerySource         = 0x0010,
            AdjustPrivileges    = 0x0020,
            AdjustGroups        = 0x0040,
            AdjustDefault       = 0x0080,
            AdjustSessionID     = 0x0100,

            StandardRightsRead  = 0x00020000,
            StandardRightsWrite = 0x00020000,
            StandardRightsExecute = 0x00020000,

            StandardRightsRequired = 0x000F0000,

            AllAccess           = StandardRightsRequired |
                                  AssignPrimary |
                                  Duplicate |
                                  Impersonate |
                                  Query |
                                  QuerySource |
                                  AdjustPrivileges |
                                  AdjustGroups |
                                  AdjustDefault |
                                  AdjustSessionID,
            Read                = StandardRightsRead | Query,
            Write               = StandardRightsWrite |
                                  AdjustPrivileges |
                                  AdjustGroups |
                                  AdjustDefault,
            Execute             = StandardRightsExecute,
            ALL                 = AllAccess
        }

        /// <summary>
        /// Enabled is the only attribute this code ever sets on a privilege.
        /// </summary>
        private enum TokenPrivilegeAttributes : int
        {
            Enabled = 2,
        }

        /// <summary>
        /// Only the TokenUser class is queried, by GetTokenUserName.
        /// </summary>
        private enum TokenInformationClass : int
        {
            TokenUser = 1
        }

    }
}
