/*
 * Treats two RoleDelegation values as equal when their Member names match ignoring case under the
 * current culture; lower-casing before hashing gives such names equal hashes, as Distinct needs.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.Web
{
    public class RoleDelegationComparer : IEqualityComparer<RoleDelegation>
    {
        #region IEqualityComparer<RoleDelegation> Members

        public bool Equals(RoleDelegation r1, RoleDelegation r2)
        {
            return r1.Member.Equals(r2.Member, StringComparison.CurrentCultureIgnoreCase);
        }

        public int GetHashCode(RoleDelegation r)
        {
            return r.Member.ToLower().GetHashCode();
        }

        #endregion
    }
}
