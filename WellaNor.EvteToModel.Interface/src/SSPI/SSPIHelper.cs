/*
 * Performs the client side of an SSPI Negotiate handshake for the current logon through
 * secur32.dll. Each InitializeClient call is one round: the first passes a null server token and
 * creates the context, and each later call feeds the server's reply into that same context.
 * Credential and context handles live in the instance, so one SSPIHelper carries one handshake and
 * its calls must come in order. The caller sends each clientToken and loops while
 * continueProcessing is true.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace WellaNor.EvteToModel.Interface.SSPI
{
    /// <summary>
    /// The client side of a Windows SSPI (Negotiate) handshake for the process's own logon: each call gives the next
    /// token to send, answering the server's token from the previous round.
    /// </summary>
    public class SSPIHelper
    {
        /// <summary>
        /// Any status other than these two success codes is turned into a Win32Exception.
        /// </summary>
        private const int SEC_E_OK = 0;
        private const int SEC_I_CONTINUE_NEEDED = 0x90312;
        private const int SECPKG_CRED_OUTBOUND = 2;
        private const int SECURITY_NATIVE_DREP = 0x10;
        private const int ISC_REQ_CONNECTION = 0x800;
        /// <summary>
        /// This is the size of the output buffer allocated each round. The package writes the token
        /// into it and records the token's real length.
        /// </summary>
        private const int MAX_TOKEN_SIZE = 12288;

        private SECURITY_HANDLE credentials = new SECURITY_HANDLE(0);
        private SECURITY_HANDLE context = new SECURITY_HANDLE(0);
        /// <summary>
        /// This is set only after a successful acquire, so a failed attempt is retried on the next
        /// call.
        /// </summary>
        private bool haveCredentials;

        public void InitializeClient(out byte[] clientToken, byte[] serverToken, out bool continueProcessing)
        {
            SECURITY_INTEGER expiry = new SECURITY_INTEGER(0);
            if (!this.haveCredentials)
            {
                // A null principal selects the current logon's credentials, and outbound use marks
                // them for the client side.
                int acquired = AcquireCredentialsHandle(null, "Negotiate", SECPKG_CRED_OUTBOUND, IntPtr.Zero, IntPtr.Zero, 0, IntPtr.Zero, ref this.credentials, ref expiry);
                if (acquired != SEC_E_OK)
                {
                    throw new Win32Exception(acquired);
                }

                this.haveCredentials = true;
            }

            SecBufferDesc output = new SecBufferDesc(MAX_TOKEN_SIZE);
            try
            {
                uint attributes;
                int result;
                // A null serverToken marks the first round. There is no context yet, so the
                // overload taking IntPtr.Zero for both context and input is used.
                if (serverToken == null)
                {
                    result = InitializeSecurityContext(ref this.credentials, IntPtr.Zero, null, ISC_REQ_CONNECTION, 0, SECURITY_NATIVE_DREP, IntPtr.Zero, 0, out this.context, ref output, out attributes, out expiry);
                }
                else
                {
                    SecBufferDesc input = new SecBufferDesc(serverToken);
                    try
                    {
                        // The context field goes in by ref and comes back by out, so each round
                        // continues the same handshake.
                        result = InitializeSecurityContext(ref this.credentials, ref this.context, null, ISC_REQ_CONNECTION, 0, SECURITY_NATIVE_DREP, ref input, 0, out this.context, ref output, out attributes, out expiry);
                    }
                    finally
                    {
                        input.Dispose();
                    }
                }

                if (result != SEC_E_OK && result != SEC_I_CONTINUE_NEEDED)
                {
                    throw new Win32Exception(result);
                }

                // The token is copied to a managed array before the finally disposes the buffer.
                // If the package sets cbBuffer to 0, the result is an empty array.
                clientToken = output.GetSecBufferByteArray();
                continueProcessing = result == SEC_I_CONTINUE_NEEDED;
            }
            finally
            {
                output.Dispose();
            }
        }

        [DllImport("secur32.dll", CharSet = CharSet.Unicode)]
        private static extern int AcquireCredentialsHandle(string pszPrincipal, string pszPackage, int fCredentialUse, IntPtr pvLogonId, IntPtr pAuthData, int pGetKeyFn, IntPtr pvGetKeyArgument, ref SECURITY_HANDLE phCredential, ref SECURITY_INTEGER ptsExpiry);

        [DllImport("secur32.dll", CharSet = CharSet.Unicode)]
        private static extern int InitializeSecurityContext(ref SECURITY_HANDLE phCredential, IntPtr phContext, string pszTargetName, int fContextReq, int reserved1, int targetDataRep, IntPtr pInput, int reserved2, out SECURITY_HANDLE phNewContext, ref SecBufferDesc pOutput, out uint pfContextAttr, out SECURITY_INTEGER ptsExpiry);

        [DllImport("secur32.dll", CharSet = CharSet.Unicode)]
        private static extern int InitializeSecurityContext(ref SECURITY_HANDLE phCredential, ref SECURITY_HANDLE phContext, string pszTargetName, int fContextReq, int reserved1, int targetDataRep, ref SecBufferDesc pInput, int reserved2, out SECURITY_HANDLE phNewContext, ref SecBufferDesc pOutput, out uint pfContextAttr, out SECURITY_INTEGER ptsExpiry);
    }

    /// <summary>
    /// A descriptor of one token buffer, as SSPI takes and fills it.
    /// </summary>
    public struct SecBufferDesc : IDisposable
    {
        public int ulVersion;
        public int cBuffers;
        public IntPtr pBuffers;

        public SecBufferDesc(int bufferSize) : this(new SecBuffer(bufferSize))
        {
        }

        public SecBufferDesc(byte[] secBufferBytes) : this(new SecBuffer(secBufferBytes))
        {
        }

        /// <summary>
        /// Both public constructors end here, so a descriptor always holds exactly one buffer,
        /// copied into unmanaged memory.
        /// </summary>
        private SecBufferDesc(SecBuffer buffer)
        {
            ulVersion = (int)SecBufferType.SECBUFFER_VERSION;
            cBuffers = 1;
            pBuffers = Marshal.AllocHGlobal(Marshal.SizeOf(buffer));
            Marshal.StructureToPtr(buffer, pBuffers, false);
        }

        /// <summary>
        /// Frees the SecBuffer's own memory, then the block holding it. Zeroing pBuffers makes a
        /// repeated Dispose do nothing.
        /// </summary>
        public void Dispose()
        {
            if (pBuffers != IntPtr.Zero)
            {
                ((SecBuffer)Marshal.PtrToStructure(pBuffers, typeof(SecBuffer))).Dispose();
                Marshal.FreeHGlobal(pBuffers);
                pBuffers = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Reads the struct back because the package may have changed cbBuffer. It must run before
        /// Dispose clears pBuffers.
        /// </summary>
        public byte[] GetSecBufferByteArray()
        {
            SecBuffer buffer = (SecBuffer)Marshal.PtrToStructure(pBuffers, typeof(SecBuffer));
            byte[] bytes = new byte[buffer.cbBuffer];
            Marshal.Copy(buffer.pvBuffer, bytes, 0, buffer.cbBuffer);
            return bytes;
        }
    }
}
