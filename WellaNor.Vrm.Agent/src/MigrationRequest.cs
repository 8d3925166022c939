/*
 * Empty request type with no fields, properties or methods.
 */
using System.Security.Principal;

namespace WellaNor.Vrm.Agent
{
    public class MigrationRequest
    {
    }
}
