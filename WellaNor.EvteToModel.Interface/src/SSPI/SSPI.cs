using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace WellaNor.EvteToModel.Interface.SSPI
{
    [GeneratedCodeAttribute("vrm agent SSPI", "1.0")]
    public struct SecBuffer : IDisposable
    {
        public int cbBuffer;                    // Specifies the size, in bytes, of the buffer
        public int BufferType;                  // BufferType flag
        public IntPtr pvBuffer;                 // Pointer to the buffer

        public SecBuffer(int bufferSize)
        {
            cbBuffer = bufferSize;
            BufferType = (int)SecBufferType.SECBUFFER_TOKEN;
            pvBuffer = Marshal.AllocHGlobal(bufferSize);
        }
        public SecBuffer(byte[] secBufferBytes)
        {
            cbBuffer = secBufferBytes.Length;
            BufferType = (int)SecBufferType.SECBUFFER_TOKEN;
            pvBuffer = Marshal.AllocHGlobal(cbBuffer);
            Marshal.Copy(secBufferBytes, 0, pvBuffer, cbBuffer);
        }
        public SecBuffer(byte[] secBufferBytes, SecBufferType bufferType)
        {
            cbBuffer = secBufferBytes.Length;
            BufferType = (int)bufferType;
            pvBuffer = Marshal.AllocHGlobal(cbBuffer);
            Marshal.Copy(secBufferBytes, 0, pvBuffer, cbBuffer);
        }

        public void Dispose()
        {
            if (pvBuffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pvBuffer);
                pvBuffer = IntPtr.Zero;
            }
        }
    }

    [GeneratedCodeAttribute("vrm agent SSPI", "1.0")]
    public struct MultipleSecBufferHelper
    {
        public byte[] Buffer;
        public SecBufferType BufferType;

        public MultipleSecBufferHelper(byte[] buffer, SecBufferType bufferType)
        {
            if (buffer == null || buffer.Length == 0)
                throw new ArgumentException("buffer cannot be null or 0 length");

            Buffer = buffer;
            BufferType = bufferType;
        }
    }

    [GeneratedCodeAttribute("vrm agent SSPI", "1.0")]
    [CLSCompliant(false)]
    public struct SECURITY_INTEGER
    {
        public uint LowPart;
        public int HighPart;
        public SECURITY_INTEGER(int dummy)
        {
            LowPart = 0;
            HighPart = 0;
        }
    };

    [CLSCompliant(false)]
    [GeneratedCodeAttribute("vrm agent SSPI", "1.0")]
    public struct SECURITY_HANDLE
    {
        public uint LowPart;
        public uint HighPart;

        public SECURITY_HANDLE(int dummy)
        {
            LowPart = HighPart = 0;
        }
    };
}
