
namespace WellaNor.Vrm.Agent
{
}
