using System;
using System.CodeDom.Compiler;

namespace WellaNor.EvteToModel.Interface.SSPI
{
    [GeneratedCode("vrm agent SSPI", "1.0")]
    public struct SecHandle
    {
        private uint dwLower;
        private uint dwUpper;
    }

    [System.CLSCompliant(false)] // uint SecPkgContext_Sizes.cbMaxToken
    [GeneratedCode("vrm agent SSPI", "1.0")]
    public struct SecPkgContext_Sizes
    {
        public uint cbMaxToken;
        public uint cbMaxSignature;
        public uint cbBlockSize;
        public uint cbSecurityTrailer;
    }
}
