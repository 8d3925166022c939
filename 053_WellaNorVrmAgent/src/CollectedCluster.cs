using WellaNor.Common.Communications.Data;

namespace WellaNor.Vrm.Agent
{
}
