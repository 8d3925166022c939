using System.CodeDom.Compiler;

namespace WellaNor.EvteToModel.Interface.SSPI
{
    [GeneratedCode("vrm agent SSPI", "1.0")]
    public enum SecBufferType
    {
        SECBUFFER_VERSION = 0,
        SECBUFFER_EMPTY = 0,
        SECBUFFER_DATA = 1,
        SECBUFFER_TOKEN = 2
    }
}
