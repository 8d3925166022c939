using System.Dynamic;
using System.Linq;

namespace WellaNor.VcoModel.Common
{
    /// <summary>
    /// The vCO SDK provides a dynamic model that allows commands like in the following piece of code:
    /// <c>if (vcoItem.itemDefinition.previewDescription != null) // ...</c>
    /// Unfortunatly it does not allow to determine if a member exists or not. This utility class
    /// provides an extension method that enables such kind of query. Checking for existence of a property
    /// before accessing it is a suggested pattern.
    /// </summary>
    /// <remarks>
    /// Consider the vCO item itemDefinition where all those properties are added dynamically on the server side:
    /// build, buildNumber, fqn, categoryTypeIsUserPermission, previewDescription, bridgeType?.
    /// </remarks>
    public static class DynamicUtilities
    {
        /// <summary>
        /// Returns <see langword="true"/> if a given object has a property. 
        /// </summary>
        /// <param name="receiver">The accessor to object whose members will be checked.</param>
        /// <param name="member">The value that indicates the name of the property whose existence will be checked.</param>
        /// <returns>If <paramref name="receiver"/> is not a <see cref="System.Dynamic.DynamicObject"/> or <paramref name="member"/> does not belongs to it, then <see langword="false" /> is returned. Otherwise <see langword="true"/> is returned.</returns>
        public static bool DoesMemberExist(object receiver, string member)
        {
            // Only DynamicObject subclasses are examined. An ExpandoObject or any other dynamic
            // type reports false even when the member exists.
            var dynamicObject = receiver as DynamicObject;
            if (dynamicObject == null)
            {
                return false;
            }

            // Relies on the subclass overriding GetDynamicMemberNames, whose base version returns
            // nothing. Names compare case-sensitively, so "Fqn" does not match "fqn".
            return dynamicObject.GetDynamicMemberNames().Contains(member);
        }
    }
}
